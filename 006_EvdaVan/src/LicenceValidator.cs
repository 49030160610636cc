/*
 * Decides whether the launcher may run by checking a signed licence.xml file and, when the file is
 * missing or rejected, asking the user for a product key and fetching a new licence from a licence
 * server. CheckProductLicence drives the flow. VerifyLicence loads the file, checks its XML
 * signature against an embedded RSA public key, compares the stored machine code with this
 * machine's, and asks the server through VerifyLicenceOnline whether the key still holds.
 * RequestNewLicense posts the key and machine code and returns the signed XML the server sends
 * back, which is saved and then verified again. The server base URL is read once in the
 * constructor, after FixCompatibility has patched the app config, so every request depends on that
 * order.
 */
using System.IO;
using System.Net;
using System.Configuration;
using System.Xml;
using SKGL;
using System;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using EvdaVan.Properties;
using System.Drawing;

namespace EvdaVan
{
    /// <summary>
    /// Keeps the launcher so results can be shown in its UI and its version sent with each request;
    /// the server URL is read once per instance and never refreshed.
    /// </summary>
    class LicenceValidator
    {
        /// <summary>
        /// A relative path, so the file is read, written and deleted in the process's current
        /// working directory.
        /// </summary>
        private const string LICENCE_FILE = "licence.xml";

        private Launcher launcher;
        private string licenceServerUrl;

        /// <summary>
        /// FixCompatibility must run before the URL is read, because it may add or rewrite
        /// LicenceServerUrl and refreshes appSettings so that the read below sees the saved value.
        /// </summary>
        public LicenceValidator(Launcher launcher)
        {
            this.launcher = launcher;
            FixCompatibility();
            licenceServerUrl = ConfigurationManager.AppSettings["LicenceServerUrl"];
        }

        /// <summary>
        /// Adds LicenceServerUrl when the config lacks it, or passes an older value to
        /// SharedUpdater.ChangeSetting for replacement. It then saves the exe config and refreshes
        /// the cached appSettings section.
        /// </summary>
        private void FixCompatibility()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Checks the cached AppSettings, not the opened config object; the addition reaches
            // disk only through the Save below.
            if (ConfigurationManager.AppSettings["LicenceServerUrl"] == null)
            {
                // Add an Application Setting.
                config.AppSettings.Settings.Add("LicenceServerUrl",
                    "https://licence-server.example/api/values/");
            }

            if (ConfigurationManager.AppSettings["LicenceServerUrl"] == "http://licence.example/api/values/")
            {
                SharedUpdater sharedUpdater = new SharedUpdater();
                sharedUpdater.ChangeSetting("LicenceServerUrl",
                    "https://licence-server.example/api/values/");
                
            }
                config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, the constructor would still read the cached value from before
            // the save.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// The returned Valid tells the caller whether to run. An invalid local licence loops
        /// through asking for a key and requesting a licence until one verifies, the user declines,
        /// or the server can't be reached. After that, a valid rental licence, or a caller passing
        /// true, triggers one silent re-request with the stored key.
        /// </summary>
        public LicenceState CheckProductLicence(bool RequestNewLicenceFromServer = false)
        {
            LicenceState state = VerifyLicence();

            while (!state.Valid)
            {
                // AskForKey returns only keys that pass the local SKGL check, or null when the
                // user declines; the last failure message becomes the question.
                string key = AskForKey(new SKGL.Validate { secretPhase = "SECRET_PHRASE_PLACEHOLDER" }, state.Message + " Chcete zadat nový klíč?");
                if (key == null)
                {
                    return state;        // Product key invalid - user doesn't want to enter new one. Close.
                }

                string errorCode;
                XmlDocument xmlLicence = RequestNewLicense(key, false, out errorCode);

                if (xmlLicence != null)
                {
                    xmlLicence.Save(LICENCE_FILE);
                    // The saved licence can still fail verification here, for example with a
                    // different machine code, which keeps the loop going and asks for another key.
                    state = VerifyLicence();    // Loop until licence is valid
                }
                else if (errorCode == "invalid")   // Invalid product key - loop until user doesn't want to enter another key.
                {
                    // Keep state variable as is (but maybe update error message about wrong key).
                    state.Message = "Neplatný produktový klíč.";
                }
                else if (errorCode == "error") // Server is unavailable or other error
                {
                    // Let user play even if server doesn't respond.
                    return state;
                }
                else
                {
                    // With the shown RequestNewLicense, errorCode is null only when a document was
                    // returned, so this branch isn't reached.
                    throw new Exception("unknown error");
                }
            }

            // For bools, the non-short-circuit | gives the same result as ||. State is valid here
            // and came from VerifyLicence, so ProductKey is set, because every other path has
            // already returned.
            if (state.Rental | RequestNewLicenceFromServer)
            {
                string errorCode;
                // Passing silent = true keeps a network failure from being reported to the user;
                // the current valid state is then returned unchanged.
                XmlDocument xmlLicence = RequestNewLicense(state.ProductKey, true, out errorCode);

                if (xmlLicence != null)
                {
                    xmlLicence.Save(LICENCE_FILE);
                    // If the refreshed licence fails verification, the invalid state is returned
                    // without prompting, unlike the loop above.
                    state = VerifyLicence();
                }
                else if (errorCode == "invalid")
                {
                    // Keep state variable as is (but maybe update error message about wrong key).
                    state.Message = "Neplatný produktový klíč.";
                }
                else if (errorCode == "error") // Server is unavailable or other error
                {
                    // Let user play even if server doesn't respond.
                    return state;
                }
                else
                {
                    throw new Exception("unknown error");
                }
            }
            return state;
        }

        /// <summary>
        /// Checks run offline first: existence, parse, signature, required elements, machine code,
        /// and only then the server. Every rejection except a missing or unparsable file deletes
        /// licence.xml, so the next run starts by asking for a key. When the server can't be
        /// reached, the licence is accepted on local checks alone, with no expiry.
        /// </summary>
        private LicenceState VerifyLicence()
        {
            if (!File.Exists(LICENCE_FILE)) return new LicenceState(false, "Licenční soubor nenalezen.");

            XmlDocument doc;
            try
            {
                doc = new XmlDocument();
                doc.Load(LICENCE_FILE);
            }
            catch (Exception e)
            {
                string exceptionMsg = "Nelze načíst licenční soubor.";
                Program.ReportException(exceptionMsg, e, false);
                // The message carries the exception text, which CheckProductLicence then shows in
                // the key prompt.
                return new LicenceState(false, exceptionMsg + "\n" + e.ToString() + "\n\n");
            }

            // The signature is checked before any element is read, so field values come only from
            // a document whose signature matched the embedded key.
            if (!VerifyLicenceSignature(doc))
            {
                File.Delete(LICENCE_FILE);
                return new LicenceState(false, "Neplatný licenční soubor!");
            }

            XmlElement eMachineCode = doc.DocumentElement["MachineCode"];
            XmlElement eProductKey = doc.DocumentElement["ProductKey"];
            XmlElement eEdition = doc.DocumentElement["Edition"];
            XmlElement eRental = doc.DocumentElement["Rental"];

            // Each element must be a direct child of the root; a licence lacking any of them is
            // treated as an older format and removed.
            if (eMachineCode == null || eProductKey == null || eEdition == null || eRental == null)
            {
                File.Delete(LICENCE_FILE);
                return new LicenceState(false, "Stará verze licence!");
            }

            // Computed the same way in RequestNewLicense, so a licence issued for this machine
            // carries this exact string.
            string slocalMachineCode = SKGL.SKM.getMachineCode(SKGL.SKM.getEightByteHash);
            string lmachCode = eMachineCode.InnerText;
            if (slocalMachineCode != lmachCode)
            {
                File.Delete(LICENCE_FILE);
                return new LicenceState(false, "Neplatný hardwarový kód!");
            }

            // Only the exact text "1" marks a rental; "0", "true" or "1" with surrounding spaces
            // all count as not rental.
            bool rentalBool = false;
            if (eRental.InnerText == "1")
            {
                rentalBool = true;
            }

            

            // A null response means the request failed, since VerifyLicenceOnline catches every
            // exception; that differs from a server reply saying the licence is invalid.
            VerificationResponse response = VerifyLicenceOnline(eProductKey.InnerText, slocalMachineCode);
            if (response == null)
            {
                launcher.ShowLicenceInfo(eProductKey.InnerText, null);
                return new LicenceState(true, rentalBool, eProductKey.InnerText);
            }

            if (!response.Valid)
            {
                File.Delete(LICENCE_FILE);
                return new LicenceState(false, "Neplatná licence!");
            }

            launcher.ShowLicenceInfo(eProductKey.InnerText, response.SpExpiration);
            // The DateTime converts to the nullable property, so a state verified online always
            // has an expiry, unlike the offline path above.
            return new LicenceState(true, response.SpExpiration, rentalBool, eProductKey.InnerText);
        }

        /// <summary>
        /// Posts the launcher version, key and machine code as JSON to VerifyLicenceV3 and
        /// deserializes the reply. Properties missing from the reply keep their defaults, so a
        /// reply without Valid reads as invalid. Any failure, including an error HTTP status for
        /// which GetResponse throws, goes to Program.ReportException with false and yields null.
        /// </summary>
        private VerificationResponse VerifyLicenceOnline(string key, string machineCode)
        {
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(licenceServerUrl + "VerifyLicenceV3");
                req.Method = "POST";
                req.ContentType = "text/json";
                // The writer is disposed before GetResponse, which closes the request stream and
                // completes the body.
                using (var streamWriter = new StreamWriter(req.GetRequestStream()))
                {
                    string json = new JavaScriptSerializer().Serialize(new
                    {
                        launcherVersion = launcher.LauncherVersion,
                        key = key,
                        machineCode = machineCode
                    });
                    streamWriter.Write(json);
                }

                using (var httpResponse = (HttpWebResponse)req.GetResponse())
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8))
                {
                    string res = streamReader.ReadToEnd();
                    VerificationResponse verificationResponse = new JavaScriptSerializer().Deserialize<VerificationResponse>(res);
                    return verificationResponse;
                }
            }
            catch (Exception e)
            {
                Program.ReportException("VerifyLicenceOnline failed", e, false);
                return null;
            }
        }

        /// <summary>
        /// Returns the parsed licence with errorCode null on success. The literal reply "invalid"
        /// gives null and "invalid". Any exception, including a reply that isn't well-formed XML,
        /// gives null and "error". The silent flag only suppresses the ReportException call; both
        /// log lines are always written.
        /// </summary>
        private XmlDocument RequestNewLicense(string key, bool silent, out string errorCode)
        {
            errorCode = null;
            ReportLog("Start RequestNewLicense");
            string sLocalMachineCode = SKGL.SKM.getMachineCode(SKGL.SKM.getEightByteHash);
            ReportLog("machineCode: " + sLocalMachineCode);
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(licenceServerUrl + "NewLicence");
                req.Method = "POST";
                req.ContentType = "text/json";
                using (var streamWriter = new StreamWriter(req.GetRequestStream()))
                {
                    string json = new JavaScriptSerializer().Serialize(new
                    {
                        launcherVersion = launcher.LauncherVersion,
                        key = key,
                        machineCode = sLocalMachineCode
                    });
                    streamWriter.Write(json);
                }

                using (var httpResponse = (HttpWebResponse)req.GetResponse())
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8))
                {
                    string xmlResult = streamReader.ReadToEnd();

                    // Compared before parsing because the plain word isn't XML; LoadXml would
                    // throw and turn a rejected key into "error".
                    if (xmlResult == "invalid")
                    {
                        errorCode = xmlResult;
                        return null;
                    }

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlResult);
                    return doc;
                }
            }
            catch (Exception e)
            {
                errorCode = "error";
                if (!silent) Program.ReportException("Nepodařilo se získat novou licenci.", e, true);

                return null;
            }
        }

        /// <summary>
        /// Uses the first XML-DSig Signature element in the document and rejects a file that has
        /// none. CheckSignature checks the reference digests and the signature value with the given
        /// RSA key, so editing any element the references cover makes the result false.
        /// </summary>
        private static bool VerifyLicenceSignature(XmlDocument doc)
        {
            SignedXml signedXml = new SignedXml(doc);

            // Select signature node from document
            XmlNodeList nodeList;
            nodeList = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (nodeList.Count == 0) return false;

            // Load signature node with signature
            signedXml.LoadXml((XmlElement)nodeList[0]);
            // The public key XML comes from the project resources, so changing the signing key
            // needs a rebuild.
            string publicKeyXml = EvdaVan.Properties.Resources.RsaPublicKey;

            //get the public key of the Issuer
            RSACryptoServiceProvider publicKey = new RSACryptoServiceProvider();
            publicKey.FromXmlString(publicKeyXml);

            return signedXml.CheckSignature(publicKey);
        }


        /// <summary>
        /// Loops until the user enters a key that the SKGL Validate accepts, or answers anything
        /// but Yes. After a rejected key, the prompt changes to ask again. The InputBox result is
        /// ignored, so text typed before Cancel is still validated.
        /// </summary>
        private static string AskForKey(Validate validate, string question)
        {
            while (true)
            {
                if (MessageBox.Show(question, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    // No licence file and user doesn't want to enter product key. Will run in trial mode or close.
                    break;
                }
                
                string key = "";
                InputBox("Licence", "Licenční klíč: ", ref key);
                validate.Key = key;
                if (validate.IsValid)
                {
                    return key;
                }
                else
                {
                    question = "Neplatný klíč. Chcete zadat nový?";
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a modal prompt in code; value seeds the text box and receives its text whichever
        /// button closed the dialog.
        /// </summary>
        private static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The second sizing overrides the width, which is at least 300. For example, a label
            // ending at 250 gives max(300, 260) = 300, while one ending at 380 gives 390.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }

        /// <summary>
        /// Appends to launcher_exception.txt in the working directory, creating the file if needed;
        /// each entry is wrapped in blank lines and starts with a local timestamp.
        /// </summary>
        public static void ReportLog(string message)
        {
            string exceptionMsg = message + "\n\n";
            File.AppendAllText("launcher_exception.txt",
                "\n\n" + DateTime.Now.ToString() + "\n" + exceptionMsg + "\n\n");
        }
    }

    /// <summary>
    /// The shape of the VerifyLicenceV3 JSON reply; JavaScriptSerializer fills these properties by
    /// matching their names.
    /// </summary>
    public class VerificationResponse
    {
        public bool Valid { get; set; }
        public DateTime SpExpiration { get; set; }
    }

    /// <summary>
    /// The result of a licence check. Each constructor sets only some properties, so the rest stay
    /// at defaults: Message, ProductKey and SpExpiration null, Rental false.
    /// </summary>
    public class LicenceState
    {
        public LicenceState(bool valid)
        {
            Valid = valid;
        }

        public LicenceState(bool valid, DateTime spExpiration)
        {
            Valid = valid;
            SpExpiration = spExpiration;
        }

        public LicenceState(bool valid, string message)
        {
            Valid = valid;
            Message = message;
        }

        public LicenceState(bool valid, DateTime spExpiration, bool rental)
        {
            Valid = valid;
            SpExpiration = spExpiration;
            Rental = rental;
        }

        public LicenceState(bool valid, bool rental)
        {
            Valid = valid;
            Rental = rental;
        }

        public LicenceState(bool valid, bool rental, string productkey)
        {
            Valid = valid;
            Rental = rental;
            ProductKey = productkey;
        }

        public LicenceState(bool valid, DateTime spExpiration, bool rental, string productkey)
        {
            Valid = valid;
            SpExpiration = spExpiration;
            Rental = rental;
            ProductKey = productkey;
        }

        public bool Valid { get; set; }
        /// <summary>
        /// Nullable, and null when the licence was accepted offline or no online check succeeded.
        /// </summary>
        public DateTime? SpExpiration { get; set; }
        public string Message { get; set; }
        public bool Rental { get; set; }

        public string ProductKey { get; set; }
    }
}
