/*
 * Links a stock item, by its key, to one StepValue row, with a Deleted flag. Each setter reports
 * the write to EntityObject change tracking, and the empty metadata class adds no validation.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemStepMetadata))]
    public partial class StockItemStep : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private StepValue _stepValue;
        /// <summary>
        /// The StepValue reference and StepValue_FK are separate fields; assigning one leaves the
        /// other unchanged, so code that switches the step must keep both consistent.
        /// </summary>
        public StepValue StepValue { get { return _stepValue; } set { ReportPropertyChanging("StepValue"); _stepValue = value; ReportPropertyChanged("StepValue"); } }
        private int _stepValue_FK;
        public int StepValue_FK { get { return _stepValue_FK; } set { ReportPropertyChanging("StepValue_FK"); _stepValue_FK = value; ReportPropertyChanged("StepValue_FK"); } }
        private int _stockItem_FK;
        /// <summary>
        /// Holds only the item's key; there is no StockItem reference property on this entity.
        /// </summary>
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }

        public class StockItemStepMetadata
        {
        }
    }
}
