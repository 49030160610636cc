/*
 * Entity Framework entity for one bill line: quantity, unit and case prices with and without VAT,
 * several nullable discount components with their totals, a recycling fee, a cancellation flag and
 * audit stamps. It also references the owning POSBill, a StockItem and a DiscountDefinition. Each
 * scalar and reference setter reports the change to EntityObject before and after storing, and
 * every value is stored as given, so the totals are only as correct as whoever fills them in. The
 * only metadata is a display name for ShortName.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSBillItemMetadata))]
    public partial class POSBillItem : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// BillDiscount, CustomerCreditDiscount, CustomerDiscount and StockItemDiscount are
        /// nullable components, while TotalDiscount and TotalDiscountWithVat are non-nullable;
        /// nothing in this class sums the components into the totals.
        /// </summary>
        private decimal? _billDiscount;
        public decimal? BillDiscount { get { return _billDiscount; } set { ReportPropertyChanging("BillDiscount"); _billDiscount = value; ReportPropertyChanged("BillDiscount"); } }
        /// <summary>
        /// Canceled is a stored flag: setting it keeps the row and leaves its totals unchanged.
        /// </summary>
        private bool _canceled;
        public bool Canceled { get { return _canceled; } set { ReportPropertyChanging("Canceled"); _canceled = value; ReportPropertyChanged("Canceled"); } }
        /// <summary>
        /// HasCase, CasePrice, CaseVat, CasePriceWithVat and TotalCasePriceWithVat are independent
        /// fields. Clearing HasCase leaves the case prices in place, and CasePrice may be null
        /// while CasePriceWithVat always has a value (0 if unset).
        /// </summary>
        private decimal? _casePrice;
        public decimal? CasePrice { get { return _casePrice; } set { ReportPropertyChanging("CasePrice"); _casePrice = value; ReportPropertyChanged("CasePrice"); } }
        private decimal _casePriceWithVat;
        public decimal CasePriceWithVat { get { return _casePriceWithVat; } set { ReportPropertyChanging("CasePriceWithVat"); _casePriceWithVat = value; ReportPropertyChanged("CasePriceWithVat"); } }
        private decimal? _caseVat;
        public decimal? CaseVat { get { return _caseVat; } set { ReportPropertyChanging("CaseVat"); _caseVat = value; ReportPropertyChanged("CaseVat"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private decimal? _customerCreditDiscount;
        public decimal? CustomerCreditDiscount { get { return _customerCreditDiscount; } set { ReportPropertyChanging("CustomerCreditDiscount"); _customerCreditDiscount = value; ReportPropertyChanged("CustomerCreditDiscount"); } }
        private decimal? _customerDiscount;
        public decimal? CustomerDiscount { get { return _customerDiscount; } set { ReportPropertyChanging("CustomerDiscount"); _customerDiscount = value; ReportPropertyChanged("CustomerDiscount"); } }
        /// <summary>
        /// DiscountDefinition and DiscountDefinition_FK are separate fields; setting either does
        /// not touch the other.
        /// </summary>
        private DiscountDefinition _discountDefinition;
        public DiscountDefinition DiscountDefinition { get { return _discountDefinition; } set { ReportPropertyChanging("DiscountDefinition"); _discountDefinition = value; ReportPropertyChanged("DiscountDefinition"); } }
        private int? _discountDefinition_FK;
        public int? DiscountDefinition_FK { get { return _discountDefinition_FK; } set { ReportPropertyChanging("DiscountDefinition_FK"); _discountDefinition_FK = value; ReportPropertyChanged("DiscountDefinition_FK"); } }
        private bool _hasCase;
        public bool HasCase { get { return _hasCase; } set { ReportPropertyChanging("HasCase"); _hasCase = value; ReportPropertyChanged("HasCase"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        /// <summary>
        /// The owning bill is stored three ways: this POSBill reference, POSBill_FK, and membership
        /// in POSBill.POSBillItem. None of these setters updates the others, so moving an item to
        /// another bill means changing all three consistently.
        /// </summary>
        private POSBill _posBill;
        public POSBill POSBill { get { return _posBill; } set { ReportPropertyChanging("POSBill"); _posBill = value; ReportPropertyChanged("POSBill"); } }
        private int _posBill_FK;
        public int POSBill_FK { get { return _posBill_FK; } set { ReportPropertyChanging("POSBill_FK"); _posBill_FK = value; ReportPropertyChanged("POSBill_FK"); } }
        /// <summary>
        /// Quantity is a decimal, so fractional amounts are representable; its sign is not checked
        /// here.
        /// </summary>
        private decimal _quantity;
        public decimal Quantity { get { return _quantity; } set { ReportPropertyChanging("Quantity"); _quantity = value; ReportPropertyChanged("Quantity"); } }
        /// <summary>
        /// RecyclingFee is nullable and is not added into any total by this class.
        /// </summary>
        private decimal? _recyclingFee;
        public decimal? RecyclingFee { get { return _recyclingFee; } set { ReportPropertyChanging("RecyclingFee"); _recyclingFee = value; ReportPropertyChanged("RecyclingFee"); } }
        /// <summary>
        /// SaleVat is a non-nullable decimal stored as given; nothing here applies it to UnitPrice
        /// to produce UnitPriceWithVat.
        /// </summary>
        private decimal _saleVat;
        public decimal SaleVat { get { return _saleVat; } set { ReportPropertyChanging("SaleVat"); _saleVat = value; ReportPropertyChanged("SaleVat"); } }
        /// <summary>
        /// ShortName has no length limit in the metadata, only a display name.
        /// </summary>
        private string _shortName;
        public string ShortName { get { return _shortName; } set { ReportPropertyChanging("ShortName"); _shortName = value; ReportPropertyChanged("ShortName"); } }
        /// <summary>
        /// StockItem and StockItem_FK, like the other reference pairs, are held in separate fields
        /// and must be set together by the caller.
        /// </summary>
        private StockItem _stockItem;
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private decimal? _stockItemDiscount;
        public decimal? StockItemDiscount { get { return _stockItemDiscount; } set { ReportPropertyChanging("StockItemDiscount"); _stockItemDiscount = value; ReportPropertyChanged("StockItemDiscount"); } }
        /// <summary>
        /// TotalCasePriceWithVat, TotalPriceWithVat, TotalPriceWithCaseAndVat and
        /// TotalPriceWithCaseAndVatAndDiscount are plain stored totals. Each setter only stores and
        /// reports its own value, so editing Quantity or a price leaves every total stale until a
        /// caller recalculates it.
        /// </summary>
        private decimal _totalCasePriceWithVat;
        public decimal TotalCasePriceWithVat { get { return _totalCasePriceWithVat; } set { ReportPropertyChanging("TotalCasePriceWithVat"); _totalCasePriceWithVat = value; ReportPropertyChanged("TotalCasePriceWithVat"); } }
        private decimal _totalDiscount;
        public decimal TotalDiscount { get { return _totalDiscount; } set { ReportPropertyChanging("TotalDiscount"); _totalDiscount = value; ReportPropertyChanged("TotalDiscount"); } }
        private decimal _totalDiscountWithVat;
        public decimal TotalDiscountWithVat { get { return _totalDiscountWithVat; } set { ReportPropertyChanging("TotalDiscountWithVat"); _totalDiscountWithVat = value; ReportPropertyChanged("TotalDiscountWithVat"); } }
        private decimal _totalPriceWithCaseAndVat;
        public decimal TotalPriceWithCaseAndVat { get { return _totalPriceWithCaseAndVat; } set { ReportPropertyChanging("TotalPriceWithCaseAndVat"); _totalPriceWithCaseAndVat = value; ReportPropertyChanged("TotalPriceWithCaseAndVat"); } }
        private decimal _totalPriceWithCaseAndVatAndDiscount;
        public decimal TotalPriceWithCaseAndVatAndDiscount { get { return _totalPriceWithCaseAndVatAndDiscount; } set { ReportPropertyChanging("TotalPriceWithCaseAndVatAndDiscount"); _totalPriceWithCaseAndVatAndDiscount = value; ReportPropertyChanged("TotalPriceWithCaseAndVatAndDiscount"); } }
        private decimal _totalPriceWithVat;
        public decimal TotalPriceWithVat { get { return _totalPriceWithVat; } set { ReportPropertyChanging("TotalPriceWithVat"); _totalPriceWithVat = value; ReportPropertyChanged("TotalPriceWithVat"); } }
        private decimal _unitPrice;
        public decimal UnitPrice { get { return _unitPrice; } set { ReportPropertyChanging("UnitPrice"); _unitPrice = value; ReportPropertyChanged("UnitPrice"); } }
        private decimal _unitPriceWithVat;
        public decimal UnitPriceWithVat { get { return _unitPriceWithVat; } set { ReportPropertyChanging("UnitPriceWithVat"); _unitPriceWithVat = value; ReportPropertyChanged("UnitPriceWithVat"); } }

        /// <summary>
        /// Supplies only the display name for ShortName; no validation attributes apply to bill
        /// items.
        /// </summary>
        public class POSBillItemMetadata
        {
            [DisplayName("Krátký název")]
            public object ShortName { get; set; }
        }
    }
}
