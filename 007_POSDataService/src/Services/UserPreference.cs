using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using POS.Security;

namespace POS.DataService.Services
{
    public delegate void UserPreferenceHandler(UserPreference sender, XmlElement elem);

    /// <summary>
    /// Settings the signed-in user leaves on forms and modules (sizes, filters...), kept per user in an
    /// XML file under the application data folder. Each control has its own element, keyed by the
    /// given type (or the control's type) and its name; the handlers of the events fill and read it.
    /// </summary>
    public class UserPreference : IDisposable
    {
        public event UserPreferenceHandler OnLoadCustomUserPreferences;
        public event UserPreferenceHandler OnSaveCustomUserPreferences;

        private readonly string _fileName;
        private XmlDocument _document;

        public UserPreference()
        {
            var user = DataServiceContext.Current.User;
            _fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "POS.Expert",
                string.Format("UserPreferences_{0}.xml", user != null ? user.pkID : 0));
        }

        public void LoadControlUserPreferences(Control control, string type = null)
        {
            XmlElement elem = FindElement(Key(control, type));
            if (elem != null && OnLoadCustomUserPreferences != null)
                OnLoadCustomUserPreferences(this, elem);
        }

        public void SaveControlUserPreferences(Control control, string type = null)
        {
            string key = Key(control, type);
            XmlElement old = FindElement(key);
            if (old != null)
                old.ParentNode.RemoveChild(old);
            XmlElement elem = _document.CreateElement("Control");
            elem.SetAttribute("key", key);
            _document.DocumentElement.AppendChild(elem);
            if (OnSaveCustomUserPreferences != null)
                OnSaveCustomUserPreferences(this, elem);
            Directory.CreateDirectory(Path.GetDirectoryName(_fileName));
            _document.Save(_fileName);
        }

        private static string Key(Control control, string type)
        {
            return (type ?? control.GetType().FullName) + "/" + control.Name;
        }

        private XmlElement FindElement(string key)
        {
            if (_document == null)
            {
                _document = new XmlDocument();
                if (File.Exists(_fileName))
                {
                    try
                    {
                        _document.Load(_fileName);
                    }
                    catch (XmlException)
                    {
                        _document = new XmlDocument();
                    }
                }
                if (_document.DocumentElement == null)
                    _document.AppendChild(_document.CreateElement("UserPreferences"));
            }
            foreach (XmlElement elem in _document.DocumentElement.ChildNodes)
            {
                if (elem.GetAttribute("key") == key)
                    return elem;
            }
            return null;
        }

        public void Dispose()
        {
            _document = null;
        }
    }
}
