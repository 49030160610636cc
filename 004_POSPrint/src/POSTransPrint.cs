/*
 * Prints a slip for a cash register transaction. It shows a centred company header with register
 * and operator, the transaction number and date as centred bold lines, an amount row and an
 * optional advertisement. Setting Transaction applies the bill margins and font from the POSConfig
 * given to the constructor, and PrintPage draws only the base output while Transaction is null.
 * The company contact is loaded in the constructor through the account service set by
 * InitDataServices.
 */
using POS.DataService.Model;
using POS.DataService.Services;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;

namespace POS.Print
{
    public class POSTransPrint : PrintBase
    {
        private IAccountService _accService;
        private POSTransaction _transaction;
        Currency _defaultCurrency;
        Contact _mainContact;
        POSConfig _cfg;

        public POSTransaction Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                _transaction = value;
                if (_transaction != null)
                {
                    _marginLeft = _cfg.BillMarginLeft;
                    _marginRight = _cfg.BillMarginRight;
                    // The top and bottom margins both take the configured left margin.
                    _marginTop = _marginBottom = _marginLeft;
                    _fontName = _cfg.BillFont;
                    _sizeRatio = _cfg.BillFontSizeRatio;
                }
            }
        }


        public POSTransPrint(POSConfig cfg)
        {
            _defaultCurrency = ce.GetDefaultCurency();
            // Uses _accService, which this constructor never assigns, so InitDataServices must
            // already have run.
            _mainContact = _accService.GetContact((int)ce.GetConfigValue(ConfigKey.Company));
            // _cfg is assigned last, and the Transaction setter reads it, so Transaction can be
            // set only after construction.
            _cfg = cfg;
        }


        protected override void InitDataServices()
        {
            base.InitDataServices();

            _accService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IAccountService>();
        }

        protected override void PrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            base.PrintPage(e);

            if (_transaction != null)
            {

                float[] TabX = new float[] { 100 - _cfg.BillPriceColumnSize, _cfg.BillPriceColumnSize };
                float lastYPosition;
                float[] TabX1 = new float[] { 50, 50 };
                StringFormat[] format = new StringFormat[] { _fmText, _fmNumber };
                POSFontStyle[] style = new POSFontStyle[] { POSFontStyle.Bold, POSFontStyle.Normal };



                lastYPosition = e.MarginBounds.Top;
                PrintHeader(e, ref lastYPosition);

                lastYPosition += _lineHeight;

                // OriginID takes precedence, and pkID is shown when OriginID is null.
                string s = string.Format("Pokladní transakce číslo: {0}", _transaction.OriginID ?? _transaction.pkID);

                // Measuring against the margin width gives the wrapped height, so the next line
                // starts below the whole title.
                SizeF boldOriginalSize = e.Graphics.MeasureString(s, _printBoldFont, e.MarginBounds.Width);
                e.Graphics.DrawString(s, _printBoldFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, lastYPosition, e.MarginBounds.Width, boldOriginalSize.Height), _fmCenter);

                lastYPosition += boldOriginalSize.Height;

                // Uses the default DateTime format of the current culture.
                s = string.Format("Datum transakce: {0}", _transaction.TransactionDate.ToString());

                boldOriginalSize = e.Graphics.MeasureString(s, _printBoldFont, e.MarginBounds.Width);
                e.Graphics.DrawString(s, _printBoldFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, lastYPosition, e.MarginBounds.Width, boldOriginalSize.Height), _fmCenter);

                lastYPosition += boldOriginalSize.Height;


                lastYPosition += _lineHeight;

                // The amount uses the current culture's currency format.
                PrintTableLine(e, ref lastYPosition, new string[] { "Částka:", _transaction.Amount.ToString("C") }, TabX1, format, style);
                lastYPosition += _lineHeight;

                PrintAdvertisement(e, ref lastYPosition);
            }
        }

        /// <summary>
        /// Draws the centred company block (name, street, zip and city, registration and VAT
        /// numbers), then one line with the register id and the transaction's operator key.
        /// </summary>
        void PrintHeader(PrintPageEventArgs e, ref float Yposition)
        {
            SizeF boldOriginalSize;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(_mainContact.CompanyName);
            sb.AppendLine(_mainContact.Street);
            // AppendFormat adds no line break, hence the separate AppendLine.
            sb.AppendFormat("{0} {1}", _mainContact.Zip, _mainContact.City);
            sb.AppendLine();
            sb.AppendFormat("IČ: {0}, DIČ: {1}",  _mainContact.RegistrationNo, _mainContact.VatNo);
            string adress = sb.ToString();

            boldOriginalSize = e.Graphics.MeasureString(adress, _printFont, e.MarginBounds.Width);
            e.Graphics.DrawString(adress, _printFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, Yposition, e.MarginBounds.Width, boldOriginalSize.Height), _fmCenter);
            Yposition += boldOriginalSize.Height;
            Yposition += _lineHeight;

            // Reads Transaction, which is set on this path because PrintPage calls PrintHeader
            // only in its non-null branch.
            e.Graphics.DrawString(string.Format("Pokladna: {0}, Obsluha: {1}", _cfg.pkID, this.Transaction.ModifiedBy_FK), _printFont, Brushes.Black, e.MarginBounds.Left, Yposition);
            Yposition += _lineHeight;
        }

      
        /// <summary>
        /// Draws the configured advertisement in bold, centred and wrapped; a null value skips it
        /// and adds no spacing.
        /// </summary>
        void PrintAdvertisement(PrintPageEventArgs e, ref float YPosition)
        {
            string s = _cfg.Advertisement;
            if (s != null)
            {
                SizeF boldOriginalSize = e.Graphics.MeasureString(s, _printBoldFont, e.MarginBounds.Width);
                e.Graphics.DrawString(s, _printBoldFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, YPosition, e.MarginBounds.Width, boldOriginalSize.Height), _fmCenter);
                YPosition += boldOriginalSize.Height;
                YPosition += _lineHeight;
            }
        }
    }
}
