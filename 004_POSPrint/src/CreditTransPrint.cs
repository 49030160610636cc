/*
 * Prints a receipt for a customer credit top-up. It shows a centred company header, the register
 * and operator, a bold title, rows for date, card number, customer, amount and resulting credit,
 * and an optional advertisement. Setting Transaction copies the bill margins and font from the
 * POSConfig given to the constructor and computes the credit balance, so it must be set after
 * construction and before printing. PrintPage draws only the base output while Transaction is
 * null.
 */
using POS.DataService.Model;
using POS.DataService.Services;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;

namespace POS.Print
{
    public class CreditTransPrint : PrintBase
    {
        private IAccountService _accService;
        private ContactCreditTransaction _transaction;
        Currency _defaultCurrency;
        Contact _mainContact;
        POSConfig _cfg;
        /// <summary>
        /// Balance printed on the receipt; the Transaction setter computes it.
        /// </summary>
        decimal _currentCredit;



        public ContactCreditTransaction Transaction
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
                    // Sums the amounts of every transaction of the same contact dated at or before
                    // this one, this one included; e.g. earlier +500 and −120 plus this +300 give
                    // 680.
                    _currentCredit = _accService.GetContactCreditTransaction(p => p.Contact_FK == _transaction.Contact_FK && p.TransactionDate <= _transaction.TransactionDate).Sum(p => p.TransactionAmount);
                }
            }
        }


        public CreditTransPrint(POSConfig cfg)
        {
            _defaultCurrency = ce.GetDefaultCurency();
            // Uses _accService, which this constructor never assigns, so InitDataServices must
            // already have run.
            _mainContact = _accService.GetContact((int)ce.GetConfigValue(ConfigKey.Company));
            // _cfg is assigned last, and the Transaction setter reads it, so Transaction can be
            // set only after construction.
            _cfg = cfg;
        }


        /// <summary>
        /// Adds the account service that the constructor and the Transaction setter rely on.
        /// </summary>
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
                float[] TabX2 = new float[] { 15, 85 };
                StringFormat[] format = new StringFormat[] { _fmText, _fmNumber };
                POSFontStyle[] style = new POSFontStyle[] { POSFontStyle.Bold, POSFontStyle.Normal };



                // Layout runs top to bottom from the margin top, and each step advances
                // lastYPosition by the height it drew.
                lastYPosition = e.MarginBounds.Top;
                PrintHeader(e, ref lastYPosition);

                lastYPosition += _lineHeight;

                string s = "Dobití zákaznického kreditu";

                // Measuring against the margin width gives the wrapped height, so a title that
                // wraps pushes the following rows down.
                SizeF boldOriginalSize = e.Graphics.MeasureString(s, _printBoldFont, e.MarginBounds.Width);
                e.Graphics.DrawString(s, _printBoldFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, lastYPosition, e.MarginBounds.Width, boldOriginalSize.Height), _fmCenter);

                lastYPosition += boldOriginalSize.Height;


                lastYPosition += _lineHeight;

                // Each row uses two equal columns: a bold label, then the value formatted with
                // _fmNumber.
                PrintTableLine(e, ref lastYPosition, new string[] { "Datum a čas:", _transaction.TransactionDate.ToString("g") }, TabX1, format, style);
                PrintTableLine(e, ref lastYPosition, new string[] { "Číslo karty:", _transaction.Contact.CustomerNo }, TabX1, format, style);
                PrintTableLine(e, ref lastYPosition, new string[] { "Zákazník:", string.Format("{0} {1}",_transaction.Contact.FirstName, _transaction.Contact.LastName) }, TabX1, format, style);
                // Amounts use the current culture's currency format.
                PrintTableLine(e, ref lastYPosition, new string[] { "Částka:", _transaction.TransactionAmount.ToString("C") }, TabX1, format, style);
                PrintTableLine(e, ref lastYPosition, new string[] { "Aktuální kredit:", _currentCredit.ToString("C") }, TabX1, format, style);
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
            sb.AppendFormat("IČ: {0}, DIČ: {1}", _mainContact.RegistrationNo, _mainContact.VatNo);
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
