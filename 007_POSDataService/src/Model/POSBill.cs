/*
 * Entity Framework entity for a point-of-sale bill: amounts paid, returned and covered by credit
 * or vouchers, bill and order numbers, and timestamps for creation, closing, cancellation and ERP
 * sending. It also holds EET strings for the sale and its cancellation, plus references to
 * contact, currency, discount definition, POS configuration and pub item. Children are a lazily
 * created POSBillItem collection and a GeneratedVouchers collection of DiscountVoucher. Every
 * scalar and reference setter reports the change through EntityObject before and after storing,
 * while the collection setters store silently. POSBillMetadata supplies display names for bound
 * lists and forms.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSBillMetadata))]
    public partial class POSBill : EntityObject
    {
        /// <summary>
        /// Each reference (Contact, Currency, DiscountDefinition, POSConfig, PubItem) sits beside
        /// its own _FK key in an independent field. Setting the object does not copy its pkID into
        /// the key, nor the reverse, so callers must set both when they need them to agree.
        /// </summary>
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// BillAmount, PaidAmount, ReturnedAmount, CustomerCreditAmount and VoucherAmount are
        /// nullable, so null stays distinct from 0; nothing in this class computes one amount from
        /// another.
        /// </summary>
        private decimal? _billAmount;
        public decimal? BillAmount { get { return _billAmount; } set { ReportPropertyChanging("BillAmount"); _billAmount = value; ReportPropertyChanged("BillAmount"); } }
        private string _billNo;
        public string BillNo { get { return _billNo; } set { ReportPropertyChanging("BillNo"); _billNo = value; ReportPropertyChanged("BillNo"); } }
        /// <summary>
        /// CancelDate and Closed are nullable timestamps; null means no value has been stored, and
        /// nothing here keeps them consistent with State.
        /// </summary>
        private DateTime? _cancelDate;
        public DateTime? CancelDate { get { return _cancelDate; } set { ReportPropertyChanging("CancelDate"); _cancelDate = value; ReportPropertyChanged("CancelDate"); } }
        private DateTime? _closed;
        public DateTime? Closed { get { return _closed; } set { ReportPropertyChanging("Closed"); _closed = value; ReportPropertyChanged("Closed"); } }
        private Contact _contact;
        public Contact Contact { get { return _contact; } set { ReportPropertyChanging("Contact"); _contact = value; ReportPropertyChanged("Contact"); } }
        private int? _contact_FK;
        public int? Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private Currency _currency;
        public Currency Currency { get { return _currency; } set { ReportPropertyChanging("Currency"); _currency = value; ReportPropertyChanged("Currency"); } }
        private int? _currency_FK;
        public int? Currency_FK { get { return _currency_FK; } set { ReportPropertyChanging("Currency_FK"); _currency_FK = value; ReportPropertyChanged("Currency_FK"); } }
        private decimal? _customerCreditAmount;
        public decimal? CustomerCreditAmount { get { return _customerCreditAmount; } set { ReportPropertyChanging("CustomerCreditAmount"); _customerCreditAmount = value; ReportPropertyChanged("CustomerCreditAmount"); } }
        private string _deviceCode;
        public string DeviceCode { get { return _deviceCode; } set { ReportPropertyChanging("DeviceCode"); _deviceCode = value; ReportPropertyChanged("DeviceCode"); } }
        private DiscountDefinition _discountDefinition;
        public DiscountDefinition DiscountDefinition { get { return _discountDefinition; } set { ReportPropertyChanging("DiscountDefinition"); _discountDefinition = value; ReportPropertyChanged("DiscountDefinition"); } }
        private int? _discountDefinition_FK;
        public int? DiscountDefinition_FK { get { return _discountDefinition_FK; } set { ReportPropertyChanging("DiscountDefinition_FK"); _discountDefinition_FK = value; ReportPropertyChanged("DiscountDefinition_FK"); } }
        /// <summary>
        /// The three EET strings for the sale and the three EETCancel strings are separate fields
        /// with no length validation, stored exactly as given.
        /// </summary>
        private string _eETBKP;
        public string EETBKP { get { return _eETBKP; } set { ReportPropertyChanging("EETBKP"); _eETBKP = value; ReportPropertyChanged("EETBKP"); } }
        private string _eetCancelBKP;
        public string EETCancelBKP { get { return _eetCancelBKP; } set { ReportPropertyChanging("EETCancelBKP"); _eetCancelBKP = value; ReportPropertyChanged("EETCancelBKP"); } }
        private string _eetCancelFIK;
        public string EETCancelFIK { get { return _eetCancelFIK; } set { ReportPropertyChanging("EETCancelFIK"); _eetCancelFIK = value; ReportPropertyChanged("EETCancelFIK"); } }
        private string _eetCancelPKP;
        public string EETCancelPKP { get { return _eetCancelPKP; } set { ReportPropertyChanging("EETCancelPKP"); _eetCancelPKP = value; ReportPropertyChanged("EETCancelPKP"); } }
        private string _eETFIK;
        public string EETFIK { get { return _eETFIK; } set { ReportPropertyChanging("EETFIK"); _eETFIK = value; ReportPropertyChanged("EETFIK"); } }
        private string _eETPKP;
        public string EETPKP { get { return _eETPKP; } set { ReportPropertyChanging("EETPKP"); _eETPKP = value; ReportPropertyChanged("EETPKP"); } }
        /// <summary>
        /// ERPDateOfSend stays null until a caller stores a time.
        /// </summary>
        private DateTime? _erpDateOfSend;
        public DateTime? ERPDateOfSend { get { return _erpDateOfSend; } set { ReportPropertyChanging("ERPDateOfSend"); _erpDateOfSend = value; ReportPropertyChanged("ERPDateOfSend"); } }
        /// <summary>
        /// ExchangeRate is non-nullable, so a bill that never had it set holds 0 rather than null,
        /// and any arithmetic with it sees that 0.
        /// </summary>
        private decimal _exchangeRate;
        public decimal ExchangeRate { get { return _exchangeRate; } set { ReportPropertyChanging("ExchangeRate"); _exchangeRate = value; ReportPropertyChanged("ExchangeRate"); } }
        /// <summary>
        /// Like POSBillItem below, this getter creates and caches an empty collection on first read
        /// and never returns null; assigning a new collection bypasses change reporting.
        /// </summary>
        private EntityCollection<DiscountVoucher> _generatedVouchers;
        public EntityCollection<DiscountVoucher> GeneratedVouchers { get { return _generatedVouchers ?? (_generatedVouchers = new EntityCollection<DiscountVoucher>()); } set { _generatedVouchers = value; } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _orderNo;
        public string OrderNo { get { return _orderNo; } set { ReportPropertyChanging("OrderNo"); _orderNo = value; ReportPropertyChanged("OrderNo"); } }
        private decimal? _paidAmount;
        public decimal? PaidAmount { get { return _paidAmount; } set { ReportPropertyChanging("PaidAmount"); _paidAmount = value; ReportPropertyChanged("PaidAmount"); } }
        /// <summary>
        /// PaymentType is an int code and PaymentTypeDescription a separate text. The setters do
        /// not derive one from the other, so both must be set together to stay in step.
        /// </summary>
        private int _paymentType;
        public int PaymentType { get { return _paymentType; } set { ReportPropertyChanging("PaymentType"); _paymentType = value; ReportPropertyChanged("PaymentType"); } }
        private string _paymentTypeDescription;
        public string PaymentTypeDescription { get { return _paymentTypeDescription; } set { ReportPropertyChanging("PaymentTypeDescription"); _paymentTypeDescription = value; ReportPropertyChanged("PaymentTypeDescription"); } }
        /// <summary>
        /// Items also refer to their bill through POSBillItem.POSBill and POSBillItem.POSBill_FK;
        /// none of these setters updates the other two stores, so the caller keeps collection,
        /// reference and key in step.
        /// </summary>
        private EntityCollection<POSBillItem> _posBillItem;
        public EntityCollection<POSBillItem> POSBillItem { get { return _posBillItem ?? (_posBillItem = new EntityCollection<POSBillItem>()); } set { _posBillItem = value; } }
        private POSConfig _posConfig;
        public POSConfig POSConfig { get { return _posConfig; } set { ReportPropertyChanging("POSConfig"); _posConfig = value; ReportPropertyChanged("POSConfig"); } }
        /// <summary>
        /// POSConfig_FK is a non-nullable int, so every bill holds a configuration key (0 if
        /// unset), whereas POSShift_FK is nullable and has no matching object reference here.
        /// </summary>
        private int _posConfig_FK;
        public int POSConfig_FK { get { return _posConfig_FK; } set { ReportPropertyChanging("POSConfig_FK"); _posConfig_FK = value; ReportPropertyChanged("POSConfig_FK"); } }
        private int? _posShift_FK;
        public int? POSShift_FK { get { return _posShift_FK; } set { ReportPropertyChanging("POSShift_FK"); _posShift_FK = value; ReportPropertyChanged("POSShift_FK"); } }
        private PubItem _pubItem;
        public PubItem PubItem { get { return _pubItem; } set { ReportPropertyChanging("PubItem"); _pubItem = value; ReportPropertyChanged("PubItem"); } }
        private int? _pubItem_FK;
        public int? PubItem_FK { get { return _pubItem_FK; } set { ReportPropertyChanging("PubItem_FK"); _pubItem_FK = value; ReportPropertyChanged("PubItem_FK"); } }
        private decimal? _returnedAmount;
        public decimal? ReturnedAmount { get { return _returnedAmount; } set { ReportPropertyChanging("ReturnedAmount"); _returnedAmount = value; ReportPropertyChanged("ReturnedAmount"); } }
        /// <summary>
        /// State is a bare int code; no enum or validation here restricts its values.
        /// </summary>
        private int _state;
        public int State { get { return _state; } set { ReportPropertyChanging("State"); _state = value; ReportPropertyChanged("State"); } }
        private string _userName;
        public string UserName { get { return _userName; } set { ReportPropertyChanging("UserName"); _userName = value; ReportPropertyChanged("UserName"); } }
        private decimal? _voucherAmount;
        public decimal? VoucherAmount { get { return _voucherAmount; } set { ReportPropertyChanging("VoucherAmount"); _voucherAmount = value; ReportPropertyChanged("VoucherAmount"); } }

        /// <summary>
        /// Display names for the bill list and forms. None of these entries carries a validation
        /// attribute, so BillNo length and amount ranges are not checked by data annotations.
        /// </summary>
        public class POSBillMetadata
        {
            [DisplayName("Částka")]
            public object BillAmount { get; set; }
            [DisplayName("Číslo účtenky")]
            public object BillNo { get; set; }
            [DisplayName("Uzavřeno")]
            public object Closed { get; set; }
            [DisplayName("Vytvořeno")]
            public object Created { get; set; }
            [DisplayName("Způsob platby")]
            public object PaymentTypeDescription { get; set; }
        }
    }
}
