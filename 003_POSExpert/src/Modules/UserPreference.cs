/*
 * Keeps per-user grid layouts in XML files, one for each user and control type, plus an optional
 * suffix. Loading reads the file if it exists, applies column width and visibility to matching
 * grids found anywhere in the control tree, and then raises the custom-load event with the root
 * element. Saving builds a new document from the current grids, raises the custom-save event so
 * subscribers can add their own elements, and then writes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using POS.Security;
using Telerik.WinControls.UI;

namespace POS.Expert.Modules
{
    public delegate void UserPreferenceHandler(UserPreference sender, XmlElement elem);

    /// <summary>
    /// Uzivatelske predvolby formularu a modulu: jeden XML soubor na uzivatele a typ ovladaciho prvku
    /// v uzivatelske slozce aplikace. Drzi sirky a viditelnost sloupcu gridu a vlastni predvolby.
    /// </summary>
    public class UserPreference : IDisposable
    {
        public event UserPreferenceHandler OnLoadCustomUserPreferences;
        public event UserPreferenceHandler OnSaveCustomUserPreferences;

        private static string GetFileName(Control c, string type)
        {
            var user = DataServiceContext.Current.User;
            // With no user signed in, folder "0" is used. The folder is created beforehand so the
            // later save does not fail on a missing directory.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "POS.Expert", user == null ? "0" : user.pkID.ToString());
            Directory.CreateDirectory(folder);
            // A null or empty type gives "FullName.xml"; type "A" gives "FullName.A.xml", keeping
            // separate files for the same control type.
            return Path.Combine(folder, c.GetType().FullName + (string.IsNullOrEmpty(type) ? "" : "." + type) + ".xml");
        }

        public void LoadControlUserPreferences(Control c, string type = null)
        {
            string file = GetFileName(c, type);
            if (!File.Exists(file))
                return;
            var doc = new XmlDocument();
            doc.Load(file);
            foreach (var grid in Grids(c))
                foreach (GridViewDataColumn column in grid.Columns)
                {
                    // Columns are matched by grid name and column name. Columns missing from the
                    // file keep their current settings.
                    var el = doc.DocumentElement.SelectSingleNode(string.Format("Grid[@Name='{0}']/Column[@Name='{1}']", grid.Name, column.Name)) as XmlElement;
                    if (el == null)
                        continue;
                    // A missing or malformed attribute makes Parse throw, which skips the
                    // remaining columns and the custom-load event.
                    column.Width = int.Parse(el.GetAttribute("Width"));
                    column.IsVisible = bool.Parse(el.GetAttribute("Visible"));
                }
            if (OnLoadCustomUserPreferences != null)
                OnLoadCustomUserPreferences(this, doc.DocumentElement);
        }

        public void SaveControlUserPreferences(Control c, string type = null)
        {
            var doc = new XmlDocument();
            // Load reads this root element as DocumentElement.
            doc.AppendChild(doc.CreateElement("UserPreference"));
            foreach (var grid in Grids(c))
            {
                var el = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement("Grid"));
                el.SetAttribute("Name", grid.Name);
                foreach (GridViewDataColumn column in grid.Columns)
                {
                    var col = (XmlElement)el.AppendChild(doc.CreateElement("Column"));
                    col.SetAttribute("Name", column.Name);
                    col.SetAttribute("Width", column.Width.ToString());
                    col.SetAttribute("Visible", column.IsVisible.ToString());
                }
            }
            // Handlers run before the save so that whatever they add to the root is written to the
            // file.
            if (OnSaveCustomUserPreferences != null)
                OnSaveCustomUserPreferences(this, doc.DocumentElement);
            doc.Save(GetFileName(c, type));
        }

        private static IEnumerable<RadGridView> Grids(Control parent)
        {
            // Depth-first walk of the whole control tree. A grid's own child controls are searched
            // too, so nested grids are found.
            foreach (Control c in parent.Controls)
            {
                if (c is RadGridView)
                    yield return (RadGridView)c;
                foreach (var grid in Grids(c))
                    yield return grid;
            }
        }

        public void Dispose()
        {
        }
    }
}
