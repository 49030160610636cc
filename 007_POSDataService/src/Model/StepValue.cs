/*
 * Describes one selectable value of a Step, linked by Step_FK. The value carries a price, a print
 * order, an optional next level and an optional StockItem. The IsDummy and IsResearch flags are
 * stored alongside these fields. Every setter reports the change, and the metadata class gives
 * labels to the fields a user edits.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StepValueMetadata))]
    public partial class StepValue : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private bool _isDummy;
        public bool IsDummy { get { return _isDummy; } set { ReportPropertyChanging("IsDummy"); _isDummy = value; ReportPropertyChanged("IsDummy"); } }
        private bool _isResearch;
        /// <summary>
        /// IsDummy and IsResearch are independent bools, so both may be true at once. Nothing here
        /// relates either flag to Price.
        /// </summary>
        public bool IsResearch { get { return _isResearch; } set { ReportPropertyChanging("IsResearch"); _isResearch = value; ReportPropertyChanged("IsResearch"); } }
        private int? _nextStepLevel;
        /// <summary>
        /// NextStepLevel is nullable, so null means that this value records no level of its own.
        /// </summary>
        public int? NextStepLevel { get { return _nextStepLevel; } set { ReportPropertyChanging("NextStepLevel"); _nextStepLevel = value; ReportPropertyChanged("NextStepLevel"); } }
        private decimal _price;
        /// <summary>
        /// Price is a decimal, so amounts keep their exact decimal digits. Any sign is accepted.
        /// </summary>
        public decimal Price { get { return _price; } set { ReportPropertyChanging("Price"); _price = value; ReportPropertyChanged("Price"); } }
        private int _printOrder;
        public int PrintOrder { get { return _printOrder; } set { ReportPropertyChanging("PrintOrder"); _printOrder = value; ReportPropertyChanged("PrintOrder"); } }
        private int _step_FK;
        /// <summary>
        /// Step_FK is required and reads 0 until it is set. This class has only the key and no Step
        /// reference property.
        /// </summary>
        public int Step_FK { get { return _step_FK; } set { ReportPropertyChanging("Step_FK"); _step_FK = value; ReportPropertyChanged("Step_FK"); } }
        private StockItem _stockItem;
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int? _stockItem_FK;
        /// <summary>
        /// StockItem_FK is nullable, so a value may have no stock item. It and the StockItem
        /// reference are separate fields that do not update each other.
        /// </summary>
        public int? StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private string _valueName;
        public string ValueName { get { return _valueName; } set { ReportPropertyChanging("ValueName"); _valueName = value; ReportPropertyChanged("ValueName"); } }

        public class StepValueMetadata
        {
            [DisplayName("Fiktivní")]
            public object IsDummy { get; set; }
            [DisplayName("Průzkum")]
            public object IsResearch { get; set; }
            [DisplayName("Další úroveň")]
            public object NextStepLevel { get; set; }
            [DisplayName("Cena")]
            public object Price { get; set; }
            [DisplayName("Pořadí")]
            public object PrintOrder { get; set; }
            [DisplayName("Hodnota")]
            public object ValueName { get; set; }
        }
    }
}
