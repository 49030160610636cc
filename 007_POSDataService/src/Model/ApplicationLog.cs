using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ApplicationLogMetadata))]
    public partial class ApplicationLog : EntityObject
    {
        public int pkID { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string EventType { get; set; }
        public int Id { get; set; }
        public string Source { get; set; }

        public class ApplicationLogMetadata
        {
        }
    }
}
