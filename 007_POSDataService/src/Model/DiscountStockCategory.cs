/*
 * Entity tying a discount definition to a stock category through integer keys, with no navigation
 * references. Each setter raises ReportPropertyChanging before and ReportPropertyChanged after
 * storing the value, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    public partial class DiscountStockCategory : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _discountDefinition_FK;
        public int DiscountDefinition_FK { get { return _discountDefinition_FK; } set { ReportPropertyChanging("DiscountDefinition_FK"); _discountDefinition_FK = value; ReportPropertyChanged("DiscountDefinition_FK"); } }
        private int _optimalizationTask;
        /// <summary>
        /// Plain int with no range check here; an unset value stays 0.
        /// </summary>
        public int OptimalizationTask { get { return _optimalizationTask; } set { ReportPropertyChanging("OptimalizationTask"); _optimalizationTask = value; ReportPropertyChanged("OptimalizationTask"); } }
        private int _stockCategory_FK;
        /// <summary>
        /// Non-nullable, so a new instance refers to key 0 until it is assigned.
        /// </summary>
        public int StockCategory_FK { get { return _stockCategory_FK; } set { ReportPropertyChanging("StockCategory_FK"); _stockCategory_FK = value; ReportPropertyChanged("StockCategory_FK"); } }
    }
}
