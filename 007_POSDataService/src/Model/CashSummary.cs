/*
 * Entity for one summary line: name, currency ID, amount, current shift amount and two flags,
 * EmptyRow and PrintBold. Each setter reports the change to the tracker around the assignment.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(CashSummaryMetadata))]
    public partial class CashSummary : EntityObject
    {
        /// <summary>
        /// Amount and CurrentShiftAmount are separate decimals; nothing here derives one from the
        /// other.
        /// </summary>
        private decimal _amount;
        public decimal Amount { get { return _amount; } set { ReportPropertyChanging("Amount"); _amount = value; ReportPropertyChanged("Amount"); } }
        /// <summary>
        /// A plain integer with no navigation property beside it; 0 on a new instance.
        /// </summary>
        private int _currencyID;
        public int CurrencyID { get { return _currencyID; } set { ReportPropertyChanging("CurrencyID"); _currencyID = value; ReportPropertyChanged("CurrencyID"); } }
        private decimal _currentShiftAmount;
        public decimal CurrentShiftAmount { get { return _currentShiftAmount; } set { ReportPropertyChanging("CurrentShiftAmount"); _currentShiftAmount = value; ReportPropertyChanged("CurrentShiftAmount"); } }
        private bool _emptyRow;
        public bool EmptyRow { get { return _emptyRow; } set { ReportPropertyChanging("EmptyRow"); _emptyRow = value; ReportPropertyChanged("EmptyRow"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private bool _printBold;
        public bool PrintBold { get { return _printBold; } set { ReportPropertyChanging("PrintBold"); _printBold = value; ReportPropertyChanged("PrintBold"); } }

        /// <summary>
        /// Empty, so no labels or validation rules apply.
        /// </summary>
        public class CashSummaryMetadata
        {
        }
    }
}
