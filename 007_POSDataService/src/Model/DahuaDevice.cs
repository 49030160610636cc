using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DahuaDeviceMetadata))]
    public partial class DahuaDevice : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public string Ip { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string UserName { get; set; }

        public class DahuaDeviceMetadata
        {
        }
    }
}
