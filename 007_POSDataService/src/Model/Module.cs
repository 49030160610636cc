/*
 * Entity describing a module by integer key, name, description and a Guid identifier. Each setter
 * brackets the store with ReportPropertyChanging and ReportPropertyChanged, and the nested
 * metadata class labels ModuleGUID and Name through MetadataType.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ModuleMetadata))]
    public partial class Module : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private string _description;
        public string Description { get { return _description; } set { ReportPropertyChanging("Description"); _description = value; ReportPropertyChanged("Description"); } }
        private Guid _moduleGUID;
        /// <summary>
        /// Non-nullable Guid, so an unassigned value is Guid.Empty, and no uniqueness is checked
        /// here.
        /// </summary>
        public Guid ModuleGUID { get { return _moduleGUID; } set { ReportPropertyChanging("ModuleGUID"); _moduleGUID = value; ReportPropertyChanged("ModuleGUID"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }

        public class ModuleMetadata
        {
            [DisplayName("Identifikátor modulu")]
            public object ModuleGUID { get; set; }
            [DisplayName("Název")]
            public object Name { get; set; }
        }
    }
}
