/*
 * Defines the currency entity: a code, an exchange rate, a format string and flags for deletion
 * and default status. Each property notifies the EntityObject base through ReportPropertyChanging
 * before the write and ReportPropertyChanged after it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(CurrencyMetadata))]
    public partial class Currency : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private string _code;
        public string Code { get { return _code; } set { ReportPropertyChanging("Code"); _code = value; ReportPropertyChanged("Code"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private decimal _exchangeRate;
        /// <summary>
        /// ExchangeRate is a decimal with no range check here, so a zero or negative rate is stored
        /// as given.
        /// </summary>
        public decimal ExchangeRate { get { return _exchangeRate; } set { ReportPropertyChanging("ExchangeRate"); _exchangeRate = value; ReportPropertyChanged("ExchangeRate"); } }
        private string _format;
        public string format { get { return _format; } set { ReportPropertyChanging("format"); _format = value; ReportPropertyChanged("format"); } }
        private bool _isDefault;
        /// <summary>
        /// Nothing in this class limits isDefault to one currency, so each row holds its own flag
        /// independently of the others.
        /// </summary>
        public bool isDefault { get { return _isDefault; } set { ReportPropertyChanging("isDefault"); _isDefault = value; ReportPropertyChanged("isDefault"); } }

        /// <summary>
        /// Because this class is empty, none of the properties receive display labels.
        /// </summary>
        public class CurrencyMetadata
        {
        }
    }
}
