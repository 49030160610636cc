/*
 * Prints the discount vouchers generated for a bill, either as a graphic page through the
 * PrintBase page event or as plain text sent to a fiscal printer. The constructor loads the
 * voucher logo, the department count and the main contact once through ce. Setting Bill copies
 * margins, font name and size ratio from the bill's POSConfig. PrintPage stacks the logo and then,
 * for each voucher, its name, a CODE128 barcode, the validity date and the department scope,
 * moving a running y coordinate down the page. FiscalPrint chooses the fiscal path by FiscalType,
 * and VarosFiscalPrint builds the payload in memory and judges success from the printer's reply
 * character.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using POS.DataService.Model;
using System.IO;
using System.Windows.Forms;
using POS.DataService.Services;

namespace POS.Print
{
    public class VoucherPrint : PrintBase
    {
        private POSBill _bill;
        /// <summary>
        /// Bill must be set before printing. The setter copies layout settings into base fields
        /// only when the value is non-null, so assigning null keeps the earlier margins and font.
        /// </summary>
        public POSBill Bill
        {
            get { return _bill; }
            set
            {
                _bill = value;
                if (_bill != null)
                {
                _marginLeft = _bill.POSConfig.BillMarginLeft;
                _marginRight = _bill.POSConfig.BillMarginRight;
                // Top and bottom margins both reuse the left margin value.
                _marginTop = _marginBottom = _marginLeft;
                _fontName = _bill.POSConfig.BillFont;
                _sizeRatio = _bill.POSConfig.BillFontSizeRatio;
                }
            }
        }

        Bitmap _voucherLogo;
        private int _countOfDepartments;
        private Contact _mainContact;
        public VoucherPrint()
            : base()
        {
            _voucherLogo = (Bitmap)ce.GetConfigValue(ConfigKey.VoucherLogo);
            _countOfDepartments = ce.GetDepartments(false).Count();
            _mainContact = ce.GetContact((int)ce.GetConfigValue(ConfigKey.MainContactId));
        }
        protected override void PrintPage(PrintPageEventArgs e)
        {
            // Without a bill nothing is drawn, and base.PrintPage is not called either.
            if (_bill != null)
            {
                base.PrintPage(e);
                float y = e.MarginBounds.Top;
                SizeF sizeF;

                if (_voucherLogo != null)
                {
                    // The logo is scaled to fill the margin width while keeping its aspect ratio.
                    // For example, a 200 px wide logo in a 400 unit wide margin gives ratio 2, so
                    // its height is doubled too.
                    float ratio = (float)e.MarginBounds.Width / (float)_voucherLogo.Width;
                    e.Graphics.DrawImage(_voucherLogo, new RectangleF(e.MarginBounds.Left, y, _voucherLogo.Width * ratio, _voucherLogo.Height * ratio));
                    y += _voucherLogo.Height * ratio;
                    y += _lineHeight * 2;
                }
                
                // One BarcodeGen is reused for every voucher. RawData is replaced and Encode is
                // called per voucher so that EncodedImage matches the current code.
                BarcodeGen barcode = new BarcodeGen();
                barcode.EncodedType = TYPE.CODE128;
                barcode.IncludeLabel = true;

                foreach (var voucher in _bill.GeneratedVouchers)
                {
                    barcode.RawData = voucher.VoucherCode;
                    barcode.Encode();

                    sizeF = e.Graphics.MeasureString(voucher.DiscountDefinition.Name, _printFont, e.MarginBounds.Width);
                    e.Graphics.DrawString(voucher.DiscountDefinition.Name, _printFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, sizeF.Height), _fmCenter);
                    y += sizeF.Height;

                    // The barcode image is stretched to the full margin width and to a height of
                    // three big lines.
                    Rectangle rect = new Rectangle(e.MarginBounds.Left, (int)y, e.MarginBounds.Width, (int)_bigLineHeight*3);
                    e.Graphics.DrawImage(barcode.EncodedImage, rect);
                    
                    y += _bigLineHeight*3;
                    y += _lineHeight;

                    if (voucher.ValidTo.HasValue)
                    {
                        e.Graphics.DrawString(string.Format("Platnost do: {0:d}", voucher.ValidTo.Value), _printFont, Brushes.Black, e.MarginBounds.Left, y, _fmText);
                        y += _lineHeight;
                    }

                    // The scope line is printed only when at least one department exists.
                    if (_countOfDepartments > 0)
                    {
                        int countOfDepartmentsVoucher = voucher.DiscountDefinition.DiscountDepartment.Count(p => !p.Deleted);
                        // Only counts are compared. With 3 departments, a voucher with 3
                        // non-deleted assignments, or with none, gets the all-branches text, and
                        // any other count lists the names.
                        if (countOfDepartmentsVoucher == 0 || countOfDepartmentsVoucher == _countOfDepartments)
                        {
                            e.Graphics.DrawString("Možno uplatnit na všech pobočkách", _printFont, Brushes.Black, e.MarginBounds.Left, y, _fmText);
                            y += _lineHeight;
                        }
                        else
                        {
                            // Names are appended with "; " after each one, including the last.
                            string departemntsName = "Možno uplatnit na pobočkách: ";
                            foreach (var discountDepartment in voucher.DiscountDefinition.DiscountDepartment.Where(p => !p.Deleted))
                            {
                                departemntsName += discountDepartment.Department.Name + "; ";
                            }
                            // Measuring with the margin width gives the height of the wrapped
                            // text, so y moves past every wrapped line.
                            sizeF = e.Graphics.MeasureString(departemntsName, _printFont, e.MarginBounds.Width);
                            e.Graphics.DrawString(departemntsName, _printFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, sizeF.Height), _fmText);
                            y += sizeF.Height;
                        }
                    }

                    y += _lineHeight * 2;
                }

                // The contact email is printed once, centred, after all vouchers.
                if (_mainContact.Email1 != null)
                    e.Graphics.DrawString(_mainContact.Email1, _printFont, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, _lineHeight), _fmCenter);
                y += _lineHeight;
            }
        }

        public bool FiscalPrint()
        {
            bool result = false;
            try
            {
                // FiscalType 1 and 2 both go to VarosFiscalPrint, and any other value returns
                // false without sending. Only ApplicationException is turned into false; other
                // exceptions propagate to the caller.
                switch (_bill.POSConfig.FiscalType)
                {
                    case 1:
                        result = VarosFiscalPrint();
                        break;
                    case 2:
                        result = VarosFiscalPrint();
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            catch (ApplicationException)
            {
                result = false;
            }
            return result;

        }

        public bool VarosFiscalPrint()
        {
            MemoryStream memStrm = null;
            memStrm = new MemoryStream();
            // The encoding uses the configured code page, or 1250 when none is set.
            StreamWriter strm = new StreamWriter(memStrm, System.Text.Encoding.GetEncoding(_bill.POSConfig.FiscalPrinterCodePage ?? 1250));

            // Escape character followed by 'n', written raw before the text lines.
            strm.Write((char)27);
            strm.Write((char)'n');

            strm.WriteLine("-------- SLEVOVÝ KUPÓN -----------");

            foreach (var voucher in _bill.GeneratedVouchers)
            {
                strm.WriteLine(voucher.DiscountDefinition.Name);
                strm.WriteLine(string.Format("Kód kupónu: {0}", voucher.VoucherCode));
                if (voucher.ValidTo.HasValue)
                    strm.WriteLine(string.Format("Platnost do: {0:d}", voucher.ValidTo.Value));
                if (_countOfDepartments > 0)
                {
                    int countOfDepartmentsVoucher = voucher.DiscountDefinition.DiscountDepartment.Count(p => !p.Deleted);
                    if (countOfDepartmentsVoucher == 0 || countOfDepartmentsVoucher == _countOfDepartments)
                    {
                        strm.WriteLine("Možno uplatnit na všech pobočkách");
                    }
                    else
                    {
                        string departemntsName = "Možno uplatnit na pobočkách: ";
                        foreach (var discountDepartment in voucher.DiscountDefinition.DiscountDepartment.Where(p => !p.Deleted))
                        {
                            departemntsName += discountDepartment.Department.Name + "; ";
                        }
                        strm.WriteLine(departemntsName);
                    }
                }
            }

            // Form feed (char 12) ends the payload.
            strm.Write((char)12);
            // Flush is needed before reading memStrm, because otherwise text still buffered in the
            // writer would be missing from the byte array.
            strm.Flush();

            byte[] b = new byte[memStrm.Length];
            // Rewind so the copy starts at the first written byte.
            memStrm.Position = 0;
            memStrm.Read(b, 0, (int)memStrm.Length);

            // The whole payload goes to the printer in one call, and the single reply character
            // decides the result.
            char rets = DirectSendToVarosFiscal(_bill.POSConfig, b);

            strm.Close();
            memStrm.Close();


            // pokud vsechno OK vraci se znak B
            return (rets == 'B');
        }
    }
}
