/*
 * Entity with four change-tracked properties: a nullable quantity and three strings. Every setter
 * calls ReportPropertyChanging before storing the value and ReportPropertyChanged after, so the
 * tracker sees both the old and the new value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ActualStockLevelMetadata))]
    public partial class ActualStockLevel : EntityObject
    {
        /// <summary>
        /// Null is kept as null, not turned into zero.
        /// </summary>
        private decimal? _actualQuantity;
        public decimal? ActualQuantity { get { return _actualQuantity; } set { ReportPropertyChanging("ActualQuantity"); _actualQuantity = value; ReportPropertyChanged("ActualQuantity"); } }
        private string _categoryName;
        public string CategoryName { get { return _categoryName; } set { ReportPropertyChanging("CategoryName"); _categoryName = value; ReportPropertyChanged("CategoryName"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private string _shortName;
        public string ShortName { get { return _shortName; } set { ReportPropertyChanging("ShortName"); _shortName = value; ReportPropertyChanged("ShortName"); } }

        /// <summary>
        /// Empty, so MetadataType adds no labels or rules.
        /// </summary>
        public class ActualStockLevelMetadata
        {
        }
    }
}
