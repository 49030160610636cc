using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSConfigMetadata))]
    public partial class POSConfig : EntityObject
    {
        public int pkID { get; set; }
        public string Advertisement { get; set; }
        public bool AutoLogout { get; set; }
        public int BillEmptyRowsAtEnd { get; set; }
        public string BillFont { get; set; }
        public decimal BillFontSizeRatio { get; set; }
        public bool BillGroupByCategory { get; set; }
        public bool BillGroupItems { get; set; }
        public string BillHeader { get; set; }
        public bool BillIgnoreZeroPriceItem { get; set; }
        public int BillMarginLeft { get; set; }
        public int BillMarginRight { get; set; }
        public bool BillMergeItems { get; set; }
        public int BillPriceColumnSize { get; set; }
        public bool BillPrintAllCurrencies { get; set; }
        public string BillPrinterPath { get; set; }
        public string BillPrintFullName { get; set; }
        public bool BillPrintOrderNo { get; set; }
        public bool BillPrintVatColumn { get; set; }
        public bool BillPrintVatSummary { get; set; }
        public bool BillQuickClose { get; set; }
        public int BillTextColumnSize { get; set; }
        public int BillVatColumnSize { get; set; }
        public bool BillWrapText { get; set; }
        public int? CardReaderCodeLength { get; set; }
        public int? CardReaderCodeMinLength { get; set; }
        public decimal? CardReaderDiscount { get; set; }
        public decimal? CardReaderDiscount2 { get; set; }
        public decimal? CardReaderDiscount3 { get; set; }
        public string CardReaderPrefix { get; set; }
        public string CardReaderPrefix2 { get; set; }
        public string CardReaderPrefix3 { get; set; }
        public int? CardReaderStartIndex { get; set; }
        public string CardReaderSuffix { get; set; }
        public string CardReaderSuffix2 { get; set; }
        public string CardReaderSuffix3 { get; set; }
        public bool CloseBillInPubMode { get; set; }
        public bool CloseShiftValidation { get; set; }
        public int CountOfBillCopy { get; set; }
        public int CountOfBtnColumns { get; set; }
        public int CountOfBtnRows { get; set; }
        public int? CustomerDisplayBaudRate { get; set; }
        public int? CustomerDisplayCodePage { get; set; }
        public int? CustomerDisplayDataBits { get; set; }
        public string CustomerDisplayPort { get; set; }
        public bool Deleted { get; set; }
        public int EETPlaceID { get; set; }
        public int EETType { get; set; }
        public TimeSpan? EndOfDay { get; set; }
        public int? FiscalPrinterBaudRate { get; set; }
        public int? FiscalPrinterCodePage { get; set; }
        public int? FiscalPrinterDataBits { get; set; }
        public int? FiscalPrinterParity { get; set; }
        public string FiscalPrinterPort { get; set; }
        public int? FiscalPrinterStopbits { get; set; }
        public int FiscalType { get; set; }
        public decimal FontSizeRatio { get; set; }
        public bool GroupOrderByItem { get; set; }
        public bool IsCategoryBrowserDefault { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public bool OpenCashDrawer { get; set; }
        public int? PaymentTerminalBaudRate { get; set; }
        public int? PaymentTerminalDataBits { get; set; }
        public string PaymentTerminalPort { get; set; }
        public int paymentTypes { get; set; }
        public int? POSForClose_FK { get; set; }
        public string PreBillText { get; set; }
        public int PriceLevel { get; set; }
        public bool PrintBillConfirmation { get; set; }
        public bool PrintCanceledItems { get; set; }
        public bool PrintCustomerOrder { get; set; }
        public bool PrintInTextMode { get; set; }
        public bool PrintOrderInClassicMode { get; set; }
        public bool PrintPLU { get; set; }
        public int? ProductSource_FK { get; set; }
        public Stock ProductSourceStock { get; set; }
        public decimal ScaleBaudRate { get; set; }
        public int? ScaleDataBits { get; set; }
        public int ScaleParity { get; set; }
        public string ScalePort { get; set; }
        public int ScaleStopbits { get; set; }
        public int ScaleType { get; set; }
        public int? ScannerBaudRate { get; set; }
        public int? ScannerDataBits { get; set; }
        public string ScannerPort { get; set; }
        public bool SetTableNameByUser { get; set; }
        public bool ShowImages { get; set; }
        public int SortBy { get; set; }
        public Stock StockItemSource { get; set; }
        public int? StockItemSource_FK { get; set; }
        public bool TakeOutAuto { get; set; }
        public bool TakeOutFunction { get; set; }
        public bool UseCardReader { get; set; }
        public bool UseCustomerDisplay { get; set; }
        public bool UseExtendedDisplay { get; set; }
        public bool UsePaymentTerminal { get; set; }
        public bool UseScale { get; set; }
        public bool UseSerialScanner { get; set; }
        public bool UseVirtualKeyboard { get; set; }

        public class POSConfigMetadata
        {
            [StringLength(1000, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Reklamní text")]
            public object Advertisement { get; set; }
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Písmo účtenky")]
            public object BillFont { get; set; }
            [Range(0.1d, 10d, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Poměr velikosti písma")]
            public object BillFontSizeRatio { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Levý okraj")]
            public object BillMarginLeft { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Pravý okraj")]
            public object BillMarginRight { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Šířka sloupce ceny")]
            public object BillPriceColumnSize { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Šířka sloupce textu")]
            public object BillTextColumnSize { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Šířka sloupce DPH")]
            public object BillVatColumnSize { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Délka kódu karty")]
            public object CardReaderCodeLength { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Minimální délka kódu karty")]
            public object CardReaderCodeMinLength { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Prefix karty")]
            public object CardReaderPrefix { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Prefix karty 2")]
            public object CardReaderPrefix2 { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Prefix karty 3")]
            public object CardReaderPrefix3 { get; set; }
            [Range(0, 100, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Začátek kódu karty")]
            public object CardReaderStartIndex { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Suffix karty")]
            public object CardReaderSuffix { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Suffix karty 2")]
            public object CardReaderSuffix2 { get; set; }
            [StringLength(10, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Suffix karty 3")]
            public object CardReaderSuffix3 { get; set; }
            [Range(0, 10, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Počet kopií účtenky")]
            public object CountOfBillCopy { get; set; }
            [Range(0, int.MaxValue, ErrorMessage = "{0} musí být v rozsahu {1} až {2}.")]
            [DisplayName("Označení provozovny EET")]
            public object EETPlaceID { get; set; }
            [DisplayName("Konec dne")]
            public object EndOfDay { get; set; }
            [Required(ErrorMessage = "Položka {0} je povinná.")]
            [StringLength(100, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Název")]
            public object Name { get; set; }
            [Required(ErrorMessage = "Položka {0} je povinná.")]
            [StringLength(20, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo")]
            public object Number { get; set; }
            [DisplayName("Řazení")]
            public object SortBy { get; set; }
        }
    }
}
