using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(AppConfigMetadata))]
    public partial class AppConfig : EntityObject
    {
        public string configCategory { get; set; }
        public string dataType { get; set; }
        public string itemDescription { get; set; }
        public string itemKey { get; set; }
        public string itemTitle { get; set; }
        public bool readOnly { get; set; }
        public string value { get; set; }

        public class AppConfigMetadata
        {
        }
    }
}
