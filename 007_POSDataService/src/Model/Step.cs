/*
 * Describes a step entity with a level, an optional next level, minimum and maximum value counts,
 * names and a print order. StepValue rows point back to it through Step_FK. Each setter wraps the
 * store in change notifications, and the nested metadata class gives Czech display labels to the
 * step-specific fields.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StepMetadata))]
    public partial class Step : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _maxValues;
        public int MaxValues { get { return _maxValues; } set { ReportPropertyChanging("MaxValues"); _maxValues = value; ReportPropertyChanged("MaxValues"); } }
        private int _minValues;
        /// <summary>
        /// MinValues and MaxValues accept any int. This class never checks that MinValues is at
        /// most MaxValues, or that either one is non-negative.
        /// </summary>
        public int MinValues { get { return _minValues; } set { ReportPropertyChanging("MinValues"); _minValues = value; ReportPropertyChanged("MinValues"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private int? _nextStepLevel;
        /// <summary>
        /// NextStepLevel is nullable while StepLevel is not, so null is the only way to record that
        /// no next level is set.
        /// </summary>
        public int? NextStepLevel { get { return _nextStepLevel; } set { ReportPropertyChanging("NextStepLevel"); _nextStepLevel = value; ReportPropertyChanged("NextStepLevel"); } }
        private int _printOrder;
        public int PrintOrder { get { return _printOrder; } set { ReportPropertyChanging("PrintOrder"); _printOrder = value; ReportPropertyChanged("PrintOrder"); } }
        private string _stepDescription;
        public string StepDescription { get { return _stepDescription; } set { ReportPropertyChanging("StepDescription"); _stepDescription = value; ReportPropertyChanged("StepDescription"); } }
        private int _stepLevel;
        public int StepLevel { get { return _stepLevel; } set { ReportPropertyChanging("StepLevel"); _stepLevel = value; ReportPropertyChanged("StepLevel"); } }
        private string _stepName;
        /// <summary>
        /// Name and StepName are two separate strings, and only StepName receives a display label
        /// below.
        /// </summary>
        public string StepName { get { return _stepName; } set { ReportPropertyChanging("StepName"); _stepName = value; ReportPropertyChanged("StepName"); } }

        /// <summary>
        /// MetadataType matches this buddy class by property name. The object types are ignored,
        /// and only the attributes take effect.
        /// </summary>
        public class StepMetadata
        {
            [DisplayName("Maximum hodnot")]
            public object MaxValues { get; set; }
            [DisplayName("Minimum hodnot")]
            public object MinValues { get; set; }
            [DisplayName("Další úroveň")]
            public object NextStepLevel { get; set; }
            [DisplayName("Pořadí")]
            public object PrintOrder { get; set; }
            [DisplayName("Popis kroku")]
            public object StepDescription { get; set; }
            [DisplayName("Úroveň")]
            public object StepLevel { get; set; }
            [DisplayName("Krok")]
            public object StepName { get; set; }
        }
    }
}
