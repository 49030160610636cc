using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubMenuMetadata))]
    public partial class PubMenu : EntityObject
    {
        public int pkID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool Deleted { get; set; }
        public string Description { get; set; }
        private EntityCollection<PubMenuItem> _pubMenuItem;
        public EntityCollection<PubMenuItem> PubMenuItem { get { return _pubMenuItem ?? (_pubMenuItem = new EntityCollection<PubMenuItem>()); } set { _pubMenuItem = value; } }
        public string Title { get; set; }

        public class PubMenuMetadata
        {
        }
    }
}
