/*
 * Entity for a named group holding an image as a byte array and an IsFunctionGroup flag; setters
 * report each change to the EntityObject base around the assignment.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ModuleGroupMetadata))]
    public partial class ModuleGroup : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private byte[] _image;
        /// <summary>
        /// The array is stored as given, so later edits to its contents bypass the change reports,
        /// which fire only when the property is reassigned.
        /// </summary>
        public byte[] Image { get { return _image; } set { ReportPropertyChanging("Image"); _image = value; ReportPropertyChanged("Image"); } }
        private bool _isFunctionGroup;
        public bool IsFunctionGroup { get { return _isFunctionGroup; } set { ReportPropertyChanging("IsFunctionGroup"); _isFunctionGroup = value; ReportPropertyChanged("IsFunctionGroup"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }

        public class ModuleGroupMetadata
        {
        }
    }
}
