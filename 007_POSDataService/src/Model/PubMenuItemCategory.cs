using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubMenuItemCategoryMetadata))]
    public partial class PubMenuItemCategory : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Name { get; set; }

        public class PubMenuItemCategoryMetadata
        {
        }
    }
}
