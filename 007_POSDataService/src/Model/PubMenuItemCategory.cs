/*
 * Defines a named category entity for menu items, with a key and a Deleted flag. Each setter
 * raises change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubMenuItemCategoryMetadata))]
    public partial class PubMenuItemCategory : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        /// <summary>
        /// Setting Deleted only changes the stored flag; the entity itself is not removed.
        /// </summary>
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }

        public class PubMenuItemCategoryMetadata
        {
        }
    }
}
