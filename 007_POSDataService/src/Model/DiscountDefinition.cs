/*
 * Defines a discount rule entity with a name, a value, a character code and a manual type code, an
 * optional minimum quantity, a validity date range, and audit stamps. It also holds a weekly
 * schedule of seven day flags, each with an optional time window. Related items hang off four
 * lazily created child collections for departments, stock items, stock item conditions and
 * vouchers. Scalar setters wrap the write in ReportPropertyChanging and ReportPropertyChanged for
 * the EntityObject base, but collection setters do not. The metadata class labels only the name
 * and the validity dates.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountDefinitionMetadata))]
    public partial class DiscountDefinition : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private DateTime? _created;
        /// <summary>
        /// Created is nullable while CreatedBy_FK is a plain int, so a row can carry a CreatedBy_FK
        /// of 0 with no creation time.
        /// </summary>
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private bool _day1;
        /// <summary>
        /// Day1 through Day7 repeat one pattern: a bool flag plus nullable From and To times.
        /// Nothing in this class ties the flag to its times, so a day can be flagged with no window
        /// or carry a window while unflagged; callers decide how to read a null bound.
        /// </summary>
        public bool Day1 { get { return _day1; } set { ReportPropertyChanging("Day1"); _day1 = value; ReportPropertyChanged("Day1"); } }
        private TimeSpan? _day1From;
        /// <summary>
        /// TimeSpan? holds a time without a date. No check limits it to under 24 hours or keeps
        /// From before To, so, for example, From 22:00 and To 02:00 is stored unchanged.
        /// </summary>
        public TimeSpan? Day1From { get { return _day1From; } set { ReportPropertyChanging("Day1From"); _day1From = value; ReportPropertyChanged("Day1From"); } }
        private TimeSpan? _day1To;
        public TimeSpan? Day1To { get { return _day1To; } set { ReportPropertyChanging("Day1To"); _day1To = value; ReportPropertyChanged("Day1To"); } }
        private bool _day2;
        public bool Day2 { get { return _day2; } set { ReportPropertyChanging("Day2"); _day2 = value; ReportPropertyChanged("Day2"); } }
        private TimeSpan? _day2From;
        public TimeSpan? Day2From { get { return _day2From; } set { ReportPropertyChanging("Day2From"); _day2From = value; ReportPropertyChanged("Day2From"); } }
        private TimeSpan? _day2To;
        public TimeSpan? Day2To { get { return _day2To; } set { ReportPropertyChanging("Day2To"); _day2To = value; ReportPropertyChanged("Day2To"); } }
        private bool _day3;
        public bool Day3 { get { return _day3; } set { ReportPropertyChanging("Day3"); _day3 = value; ReportPropertyChanged("Day3"); } }
        private TimeSpan? _day3From;
        public TimeSpan? Day3From { get { return _day3From; } set { ReportPropertyChanging("Day3From"); _day3From = value; ReportPropertyChanged("Day3From"); } }
        private TimeSpan? _day3To;
        public TimeSpan? Day3To { get { return _day3To; } set { ReportPropertyChanging("Day3To"); _day3To = value; ReportPropertyChanged("Day3To"); } }
        private bool _day4;
        public bool Day4 { get { return _day4; } set { ReportPropertyChanging("Day4"); _day4 = value; ReportPropertyChanged("Day4"); } }
        private TimeSpan? _day4From;
        public TimeSpan? Day4From { get { return _day4From; } set { ReportPropertyChanging("Day4From"); _day4From = value; ReportPropertyChanged("Day4From"); } }
        private TimeSpan? _day4To;
        public TimeSpan? Day4To { get { return _day4To; } set { ReportPropertyChanging("Day4To"); _day4To = value; ReportPropertyChanged("Day4To"); } }
        private bool _day5;
        public bool Day5 { get { return _day5; } set { ReportPropertyChanging("Day5"); _day5 = value; ReportPropertyChanged("Day5"); } }
        private TimeSpan? _day5From;
        public TimeSpan? Day5From { get { return _day5From; } set { ReportPropertyChanging("Day5From"); _day5From = value; ReportPropertyChanged("Day5From"); } }
        private TimeSpan? _day5To;
        public TimeSpan? Day5To { get { return _day5To; } set { ReportPropertyChanging("Day5To"); _day5To = value; ReportPropertyChanged("Day5To"); } }
        private bool _day6;
        public bool Day6 { get { return _day6; } set { ReportPropertyChanging("Day6"); _day6 = value; ReportPropertyChanged("Day6"); } }
        private TimeSpan? _day6From;
        public TimeSpan? Day6From { get { return _day6From; } set { ReportPropertyChanging("Day6From"); _day6From = value; ReportPropertyChanged("Day6From"); } }
        private TimeSpan? _day6To;
        public TimeSpan? Day6To { get { return _day6To; } set { ReportPropertyChanging("Day6To"); _day6To = value; ReportPropertyChanged("Day6To"); } }
        private bool _day7;
        /// <summary>
        /// Day7 closes the weekly pattern, and this class does not fix which calendar day each
        /// index stands for.
        /// </summary>
        public bool Day7 { get { return _day7; } set { ReportPropertyChanging("Day7"); _day7 = value; ReportPropertyChanged("Day7"); } }
        private TimeSpan? _day7From;
        public TimeSpan? Day7From { get { return _day7From; } set { ReportPropertyChanging("Day7From"); _day7From = value; ReportPropertyChanged("Day7From"); } }
        private TimeSpan? _day7To;
        public TimeSpan? Day7To { get { return _day7To; } set { ReportPropertyChanging("Day7To"); _day7To = value; ReportPropertyChanged("Day7To"); } }
        private bool _deleted;
        /// <summary>
        /// Deleted is a plain flag on the row, and changing it does not affect the child
        /// collections below.
        /// </summary>
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int? _discount_FK;
        /// <summary>
        /// Discount_FK is nullable, so a definition can carry no Discount_FK value at all.
        /// </summary>
        public int? Discount_FK { get { return _discount_FK; } set { ReportPropertyChanging("Discount_FK"); _discount_FK = value; ReportPropertyChanged("Discount_FK"); } }
        private int _discountCharacter;
        /// <summary>
        /// DiscountCharacter and ManualDiscountType are raw ints, and no enum or range check
        /// constrains them in this class.
        /// </summary>
        public int DiscountCharacter { get { return _discountCharacter; } set { ReportPropertyChanging("DiscountCharacter"); _discountCharacter = value; ReportPropertyChanged("DiscountCharacter"); } }
        private EntityCollection<DiscountDepartment> _discountDepartment;
        /// <summary>
        /// Each collection getter creates an empty EntityCollection on first read and caches it, so
        /// callers can add items without a null check. Assigning null simply produces a fresh empty
        /// collection on the next read.
        /// </summary>
        public EntityCollection<DiscountDepartment> DiscountDepartment { get { return _discountDepartment ?? (_discountDepartment = new EntityCollection<DiscountDepartment>()); } set { _discountDepartment = value; } }
        private EntityCollection<DiscountStockItem> _discountStockItem;
        /// <summary>
        /// Like the other collection properties, this setter reports no change, so the change
        /// tracker is not told when the collection object itself is replaced.
        /// </summary>
        public EntityCollection<DiscountStockItem> DiscountStockItem { get { return _discountStockItem ?? (_discountStockItem = new EntityCollection<DiscountStockItem>()); } set { _discountStockItem = value; } }
        private EntityCollection<DiscountStockItemCondition> _discountStockItemCondition;
        public EntityCollection<DiscountStockItemCondition> DiscountStockItemCondition { get { return _discountStockItemCondition ?? (_discountStockItemCondition = new EntityCollection<DiscountStockItemCondition>()); } set { _discountStockItemCondition = value; } }
        private decimal _discountValue;
        /// <summary>
        /// DiscountValue is stored as given, and this class does not determine whether it means an
        /// amount or a percentage.
        /// </summary>
        public decimal DiscountValue { get { return _discountValue; } set { ReportPropertyChanging("DiscountValue"); _discountValue = value; ReportPropertyChanged("DiscountValue"); } }
        private EntityCollection<DiscountVoucher> _discountVoucher;
        public EntityCollection<DiscountVoucher> DiscountVoucher { get { return _discountVoucher ?? (_discountVoucher = new EntityCollection<DiscountVoucher>()); } set { _discountVoucher = value; } }
        private int? _generatedVoucherValidity;
        /// <summary>
        /// GeneratedVoucherValidity is a nullable int with no unit or range fixed here, and null
        /// stays distinct from 0.
        /// </summary>
        public int? GeneratedVoucherValidity { get { return _generatedVoucherValidity; } set { ReportPropertyChanging("GeneratedVoucherValidity"); _generatedVoucherValidity = value; ReportPropertyChanged("GeneratedVoucherValidity"); } }
        private int _manualDiscountType;
        public int ManualDiscountType { get { return _manualDiscountType; } set { ReportPropertyChanging("ManualDiscountType"); _manualDiscountType = value; ReportPropertyChanged("ManualDiscountType"); } }
        private decimal? _minimumQuantity;
        /// <summary>
        /// MinimumQuantity is nullable, so an unset threshold (null) stays distinct from a
        /// threshold of 0.
        /// </summary>
        public decimal? MinimumQuantity { get { return _minimumQuantity; } set { ReportPropertyChanging("MinimumQuantity"); _minimumQuantity = value; ReportPropertyChanged("MinimumQuantity"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        /// <summary>
        /// ModifiedBy_FK reads 0 until set, even while Modified is still null.
        /// </summary>
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private DateTime? _validFrom;
        /// <summary>
        /// ValidFrom and ValidTo are independent nullable dates, so either end can be left open,
        /// and their order is not checked here.
        /// </summary>
        public DateTime? ValidFrom { get { return _validFrom; } set { ReportPropertyChanging("ValidFrom"); _validFrom = value; ReportPropertyChanged("ValidFrom"); } }
        private DateTime? _validTo;
        public DateTime? ValidTo { get { return _validTo; } set { ReportPropertyChanging("ValidTo"); _validTo = value; ReportPropertyChanged("ValidTo"); } }

        /// <summary>
        /// Only Name, ValidFrom and ValidTo receive labels; the day schedule, the value and the
        /// collections get none from this class.
        /// </summary>
        public class DiscountDefinitionMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("Platnost od")]
            public object ValidFrom { get; set; }
            [DisplayName("Platnost do")]
            public object ValidTo { get; set; }
        }
    }
}
