/*
 * Reads Licence.xml from the working directory, checks its XML digital signature against an RSA
 * public key embedded as an assembly resource, and builds a map from module GUIDs to the types the
 * licence lists. The constructor does all of this at once, so expiry, edition and the module map
 * are fixed for the object's lifetime. Each listed module type is found either in a named assembly
 * file or by Type.GetType, and is keyed by the GUID on its AuthorizationAttribute; GetModuleType
 * answers lookups from that map.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.IO;
using POS.Security;


namespace POS.Expert
{
    public class AppLicence
    {
        /// <summary>
        /// Keyed by module GUID; only types carrying an AuthorizationAttribute end up here.
        /// </summary>
        SortedDictionary<Guid, Type> _modulesDef;
        DateTime? _expiration;
        string _edition;
        public AppLicence()
        {
            _modulesDef = new SortedDictionary<Guid, Type>();
            LoadLicence();
        }
        public DateTime? Expiration
        {
            get { return _expiration; }
        }

        public String Edition
        {
            get { return _edition; }
        }

        /// <summary>
        /// Throws ApplicationException when the signature does not verify, or when it verifies but
        /// _expiration is before today, so LoadLicence must set _expiration first. A null
        /// expiration compares false, so a licence without an Expiration element never expires.
        /// </summary>
        void VerifyLicenceSignature(XmlDocument doc)
        {
            SignedXml signedXml = new SignedXml(doc);

            XmlNode node = doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0];
            signedXml.LoadXml((XmlElement)node);

            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            
            // public key
            System.IO.Stream s =
            System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("POS.Expert.PubKey.xml");
            StreamReader sr = new StreamReader(s);
            string publicOnlyKey = sr.ReadToEnd();
            sr.Close();
            s.Close();
            
            
            provider.FromXmlString(publicOnlyKey);

            bool result = signedXml.CheckSignature(provider);

            if (result)
            {
                if (_expiration < DateTime.Today)
                    throw new ApplicationException("Platnost licence vypršela!");
            }
            else
                throw new ApplicationException("Neplatná licence!");
        }



        void LoadLicence()
        {
            CultureInfo ci = new CultureInfo("en-US");

            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            doc.XmlResolver = null;

            doc.Load("Licence.xml");
            XmlNode node = doc.DocumentElement["Expiration"];

            // Expiration must be a four-digit year, two-digit month and two-digit day joined by
            // hyphens; any other form makes ParseExact throw and the whole load fails.
            if (node != null)
                _expiration = DateTime.ParseExact(node.InnerText, "yyyy-MM-dd", ci);
            else
                _expiration = null;

            node = doc.DocumentElement["Edition"];

            if (node != null)
                _edition = node.InnerText;
            else
                _edition = "G";


            // Runs after the fields are read, because the expiry check inside it uses _expiration,
            // and before any module assembly is loaded.
            VerifyLicenceSignature(doc);
            string typeName;
            foreach (XmlElement el in doc.SelectNodes("//Licence/Modules/Module"))
            {
                if (el.Attributes["Type"] != null && el.Attributes["Type"].Value != "")
                {
                    typeName = el.Attributes["Type"].Value;
                    
                    Type moduleType;
                    // With an Assembly attribute the type must be public, since only exported
                    // types are searched by full name; without it, Type.GetType needs an
                    // assembly-qualified name unless the type is in the calling assembly or
                    // mscorlib.
                    if (el.Attributes["Assembly"] != null )
                    {
                        Assembly asm = Assembly.LoadFrom(el.Attributes["Assembly"].Value);
                        moduleType = asm.GetExportedTypes().Where(tt => tt.FullName == typeName).FirstOrDefault();
                    }
                    else
                    {
                        moduleType = Type.GetType(typeName);
                    }
                    if(moduleType==null)
                    {
                        throw new ApplicationException(string.Format("Type '{0}' couldn't be loaded", el.Attributes["Type"].Value));                    
                    }
                    object[] o = moduleType.GetCustomAttributes(typeof(AuthorizationAttribute), true);
                    // Types without the attribute are skipped silently; Add throws if two modules
                    // share a GUID.
                    if (o.Count() != 0)
                    {
                        Guid g = ((AuthorizationAttribute)o[0])._moduleGuid;
                        _modulesDef.Add(g, moduleType);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a GUID the licence did not grant.
        /// </summary>
        public Type GetModuleType(Guid g)
        {
            if (_modulesDef.ContainsKey(g))
            {
                return _modulesDef[g];
            }
            else
            {
                return null;
            }
        }

    }
}
