// Stands in for Enterprise Library's configuration sections: a section of the .exe.config kept as XML.
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public abstract class XmlConfigurationSection : ConfigurationSection
    {
        public XElement Xml { get; private set; }

        protected override void DeserializeSection(XmlReader reader)
        {
            Xml = XElement.Load(reader);
        }

        /// <summary>
        /// Reads the named section; a missing section is a configuration error.
        /// </summary>
        internal static XElement Load(string sectionName)
        {
            var section = ConfigurationManager.GetSection(sectionName) as XmlConfigurationSection;
            if (section == null || section.Xml == null)
            {
                throw new ConfigurationErrorsException("The configuration section '" + sectionName + "' could not be found.");
            }
            return section.Xml;
        }

        /// <summary>
        /// The &lt;add&gt; entries of the named collection element under the parent.
        /// </summary>
        internal static IEnumerable<XElement> Items(XElement parent, string collection)
        {
            return parent.Elements().Where(e => e.Name.LocalName == collection)
                .Elements().Where(e => e.Name.LocalName == "add");
        }
    }
}
