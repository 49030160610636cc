/*
 * Entity for one configuration entry: key, string value, category, data type, title, description
 * and a read-only flag. Each setter wraps the assignment in ReportPropertyChanging and
 * ReportPropertyChanged for the change tracker.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(AppConfigMetadata))]
    public partial class AppConfig : EntityObject
    {
        private string _configCategory;
        public string configCategory { get { return _configCategory; } set { ReportPropertyChanging("configCategory"); _configCategory = value; ReportPropertyChanged("configCategory"); } }
        private string _dataType;
        public string dataType { get { return _dataType; } set { ReportPropertyChanging("dataType"); _dataType = value; ReportPropertyChanged("dataType"); } }
        private string _itemDescription;
        public string itemDescription { get { return _itemDescription; } set { ReportPropertyChanging("itemDescription"); _itemDescription = value; ReportPropertyChanged("itemDescription"); } }
        private string _itemKey;
        public string itemKey { get { return _itemKey; } set { ReportPropertyChanging("itemKey"); _itemKey = value; ReportPropertyChanged("itemKey"); } }
        private string _itemTitle;
        public string itemTitle { get { return _itemTitle; } set { ReportPropertyChanging("itemTitle"); _itemTitle = value; ReportPropertyChanged("itemTitle"); } }
        private bool _readOnly;
        /// <summary>
        /// Only stored: no setter here checks it, so a read-only entry can still be changed through
        /// this class.
        /// </summary>
        public bool readOnly { get { return _readOnly; } set { ReportPropertyChanging("readOnly"); _readOnly = value; ReportPropertyChanged("readOnly"); } }
        private string _value;
        /// <summary>
        /// Always held as a string whatever dataType holds; nothing here converts or checks it.
        /// </summary>
        public string value { get { return _value; } set { ReportPropertyChanging("value"); _value = value; ReportPropertyChanged("value"); } }

        /// <summary>
        /// Empty, so no labels or validation rules apply.
        /// </summary>
        public class AppConfigMetadata
        {
        }
    }
}
