/*
 * Drives a fiscal receipt printer over a serial port using framed ASCII commands. Each public
 * method builds a frame with CreatePrefix (STX, a rolling sequence number, a status byte and a
 * four-character command), appends fixed-width fields, ends it with CreateSuffix (a checksum from
 * calculateCRC plus ETX), writes it and waits for a reply. A first reply byte equal to ACK means
 * success; otherwise the method throws ApplicationException, and some methods put the rest of the
 * reply in the message. The sequence counter is shared by all methods and advances with every
 * frame built. Each frame and each reply is appended to a log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using POS.DataService;

namespace POS.Print.Fiscal
{
    /// <summary>
    /// Holds one open SerialPort from construction until Dispose. Every public method is a blocking
    /// request and reply exchange, and nothing here locks the port or the sequence counter.
    /// </summary>
    public class CustomFiscal : IDisposable
    {
        private SerialPort _port;
        private const int suffixLen = 3;
        /// <summary>
        /// Every command uses the same frame layout: 8 prefix bytes, then the payload, then 3
        /// suffix bytes (two checksum digits and ETX). A frame is therefore 11 bytes plus its
        /// payload, which is why every buffer size starts with 11.
        /// </summary>
        private const int prefixLen = 8;
        /// <summary>
        /// Two-digit ASCII sequence number stamped into each frame. The constructor and
        /// ResetCounter set it to 0, and CreatePrefix advances it modulo 100, so it runs from 00 to
        /// 99 and then wraps.
        /// </summary>
        private int _counter = 1;
        /// <summary>
        /// STX opens each frame and ETX ends it; a reply whose first byte equals ACK counts as
        /// success.
        /// </summary>
        private byte STX = 0x02;
        private byte ACK = 0x06;
        private byte ETX = 0x03;
        /// <summary>
        /// Command codes go into prefix bytes 4-7 as four ASCII characters. Each code here has
        /// exactly four characters, which CreatePrefix relies on because its 8-byte buffer has no
        /// room for more.
        /// </summary>
        private string CMD_fiscalLine = "3101";
        private string CMD_fiscalLineDiscount = "3001";
        private string CMD_receiptClosing = "3011";
        private string CMD_prefixedPayment = "3007";
        private string CMD_receiptCut = "3013";
        private string CMD_AdditionalLine = "3002";
        private string CMD_FiscalReportZ = "2002";
        private string CMD_FiscalReportZPlus = "2202";
        private string CMD_FiscalReportX = "2003";
        private string CMD_FiscalReportXPlus = "2203";
        private string CMD_FiscalPaidOrRecieve = "7106";
        private string CMD_FiscalIntervalReportByDate = "5003";
        private string CMD_FiscalIntervalDetailReportByDate = "5002";
        private string CMD_FiscalIntervalReportByNo = "5006";
        private string CMD_FiscalIntervalDetailReportByNo = "5001";
        private string CMD_DisplayText = "7007";
        /// <summary>
        /// Text fields are encoded with this code page and then passed through CorrectDiacritics
        /// before they are copied into a frame.
        /// </summary>
        private int codepage = 852;
        /// <summary>
        /// Each value is cast to a byte and written unchanged as the first payload byte of a fiscal
        /// line. Cancel is an alias with the same value as Returns.
        /// </summary>
        public enum SaleType : byte
        {
            Sale = 49,
            ExtraCharge = 50,
            Discount = 51,
            Void = 52,
            VoidLastOper = 53,
            AllVoid = 56,
            Returns = 57,
            Cancel = Returns,
            SecurityDeposit = 65,
            DiscountFoundation = 66
        }

        /// <summary>
        /// Sent as a two-digit decimal string, so ReducedVat becomes "02". The English names are
        /// aliases of the first three and encode the same way.
        /// </summary>
        public enum VatType : int
        {
            Zakladni = 1,
            Snizena = 2,
            BezDPH = 3,
            StandardVat = Zakladni, ReducedVat = Snizena, NoVat = BezDPH
        }

        /// <summary>
        /// AddPayment sends this as a two-digit decimal string, so PlatebniKarta becomes "03".
        /// </summary>
        public enum PaymentType : int
        {
            Hotovost = 1,
            Poukazky = 2,
            PlatebniKarta = 3,
            Kredit = 4
        }


        /// <summary>
        /// Opens the port at once, so the object holds the port until Dispose is called.
        /// </summary>
        public CustomFiscal(string port, int baudDate, Parity parity, int dataBits, StopBits stopBits)
        {
            //otevreni pripojeni k tiskarn
            _port = new SerialPort(port, baudDate, parity, dataBits, stopBits); //prvni param je cislo portu, tiskarna je zapojena pres RS232
            // A printer that does not answer within 5 s makes ReadByte throw a TimeoutException.
            _port.ReadTimeout = 5000;
            _port.Open();
            if (!_port.IsOpen) throw new ApplicationException(string.Format("Nepodařilo se otevřít port {0} pro Custom fiskalní tiskárnu!", port));

            // Raises RTS after the port is open and pauses 50 ms before any frame can be sent.
            _port.RtsEnable = true;
            System.Threading.Thread.Sleep(50);
            // This overwrites the field initializer value of 1, so the first frame after
            // construction carries sequence "00".
            _counter = 0; //Reset sekvencniho cislo prikazu
        }

        /// <summary>
        /// Makes the next frame carry "00". Because the counter is shared, this affects whichever
        /// command is sent next.
        /// </summary>
        public void ResetCounter()
        {
            _counter = 0; //Reset sekvencniho cislo prikazu
        }

        /// <summary>
        /// Sends one fiscal sale line. The payload is the sale type byte, a two-digit VAT code, a
        /// two-digit text length, the text (at most 22 characters) and a nine-digit amount in
        /// hundredths. A reply of exactly "ERR70" gets its own message.
        /// </summary>
        public void PrintBillLine(string text, decimal price, SaleType saleType, VatType vatType)
        {
            bool success = false;

            // Truncating here keeps the two-digit length field valid. The buffer size below is
            // computed from this truncated length.
            text = text.Substring(0, Math.Min(text.Length, 22));

            // This is 11 framing bytes, plus 1 sale-type, 2 VAT, 2 length and 9 amount bytes, plus
            // the text. For example, "Coffee" (6 characters) gives 11 + 6 + 14 = 31 bytes.
            byte[] byteArr = new byte[11 + text.Length + 1 + 2 + 2 + 9];

            CreatePrefix(CMD_fiscalLine).CopyTo(byteArr, 0);

            int i = prefixLen;
            byteArr[i++] = (byte)saleType;
            byte[] vat = System.Text.Encoding.ASCII.GetBytes(((int)vatType).ToString("00"));
            byteArr[i++] = vat[0]; //DPH zakl - 1 Snížená - 2 Bez DPH - 3
            byteArr[i++] = vat[1];
            byte[] len = System.Text.Encoding.ASCII.GetBytes(text.Length.ToString("00"));
            byteArr[i++] = len[0];
            byteArr[i++] = len[1];
            // Code page 852 is single-byte, so the byte count equals text.Length and the buffer
            // size computed above still fits.
            byte[] text1 = System.Text.Encoding.GetEncoding(codepage).GetBytes(text);
            text1 = CorrectDiacritics(text1);
            text1.CopyTo(byteArr, i);
            i += text1.Length;
            // The price is turned into whole hundredths. Math.Round rounds to even by default, so
            // 12.345 becomes 12.34, times 100 gives 1234, formatted as "000001234".
            byte[] amount = System.Text.Encoding.ASCII.GetBytes(FormatNumber(Math.Round(price, 2) * 100));
            amount.CopyTo(byteArr, i);
            i += amount.Length;
            // The checksum covers indexes 1 through Length-4, which is everything between STX and
            // the suffix. Here i equals Length-3, so the suffix fills the last three bytes.
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            // ReadExisting returns only bytes already buffered, so this pause gives the reply time
            // to arrive. ReadByte still blocks up to the 5 s timeout for the first byte.
            System.Threading.Thread.Sleep(120);
            // Only the first reply byte decides success. Whatever follows is read afterwards as
            // the reply text and logged.
            if (_port.ReadByte() == ACK)
                success = true;

            string error = _port.ReadExisting();
            LogInputData(success, error);
            if (!success)
            {
                if (error == "ERR70")
                    throw new ApplicationException("Doklad sa nepodarilo vytlačiť. Denná uzávierka nebola vykonaná. Vykonajte dennú uzávierku a zopakujte zaúčtovanie dokladu.");
                throw new ApplicationException("Zlyhal tlač riadku na fiškálnu tlačiareň, chyba: " + error);
            }
        }

        /// <summary>
        /// Sends a discount or surcharge line. A positive price is sent as Discount, and zero or
        /// negative as ExtraCharge. The payload is the type byte, a two-digit length, text up to 22
        /// characters and a nine-digit amount; there is no VAT field.
        /// </summary>
        public void PrintBillDiscount(string text, decimal price)
        {
            bool success = false;

            text = text.Substring(0, Math.Min(text.Length, 22));

            byte[] byteArr = new byte[11 + text.Length + 1 + 2 + 9];

            CreatePrefix(CMD_fiscalLineDiscount).CopyTo(byteArr, 0);

            int i = prefixLen;
            byteArr[i++] = (price > 0) ? (byte)SaleType.Discount : (byte)SaleType.ExtraCharge; //50 - přirážka - 51 - sleva

            byte[] len = System.Text.Encoding.ASCII.GetBytes(text.Length.ToString("00"));
            byteArr[i++] = len[0];
            byteArr[i++] = len[1];
            byte[] text1 = System.Text.Encoding.GetEncoding(codepage).GetBytes(text);
            text1 = CorrectDiacritics(text1);
            text1.CopyTo(byteArr, i);
            i += text1.Length;
            // Math.Abs drops the sign because the type byte already carries the direction, so
            // -5.50 is sent as "000000550".
            byte[] amount = System.Text.Encoding.ASCII.GetBytes(FormatNumber(Math.Round(Math.Abs(price), 2) * 100));
            amount.CopyTo(byteArr, i);
            i += amount.Length;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK)
                success = true;

            LogInputData(success, _port.ReadExisting());
            if (!success) throw new ApplicationException("Selhal tisk řádku na fiskální tiskárnu Custom (PrintBillDiscount)");
        }
        /// <summary>
        /// Records a cash deposit when add is true, otherwise a withdrawal. The payload is one
        /// direction byte and the nine-digit amount in hundredths, giving a 21-byte frame.
        /// </summary>
        public void AddOrRemoveCash(decimal price, bool add)
        {
            bool success = false;

            byte[] byteArr = new byte[11 + 1 + 9];

            CreatePrefix(CMD_FiscalPaidOrRecieve).CopyTo(byteArr, 0);

            int i = prefixLen;
            byteArr[i++] = (byte)(add ? 68 : 80); //68 - vlozeni - 80 - vyber
            byte[] amount = System.Text.Encoding.ASCII.GetBytes(FormatNumber(Math.Round(price, 2) * 100));
            amount.CopyTo(byteArr, i);
            i += amount.Length;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK) success = true;

            string error = _port.ReadExisting();
            LogInputData(success, error);
            if (!success)
                throw new ApplicationException("Selhal vklad/výběr na fiskální tiskárnu. Chyba:" + error);
        }

        /// <summary>
        /// Shows two lines on the printer's display. Each line is padded with spaces or truncated
        /// to exactly 20 characters, so the frame is always 51 bytes.
        /// </summary>
        public void ShowDisplayInfo(string line1, string line2)
        {
            bool success = false;

            byte[] byteArr = new byte[11 + 20 + 20];

            CreatePrefix(CMD_DisplayText).CopyTo(byteArr, 0);

            int i = prefixLen;

            // PadRight runs before Substring so a short line never makes Substring throw. For
            // example, "Total" becomes "Total" followed by 15 spaces.
            byte[] text = System.Text.Encoding.GetEncoding(codepage).GetBytes(line1.PadRight(20).Substring(0, 20));
            text = CorrectDiacritics(text);
            text.CopyTo(byteArr, i);
            i += text.Length;
            text = System.Text.Encoding.GetEncoding(codepage).GetBytes(line2.PadRight(20).Substring(0, 20));
            text = CorrectDiacritics(text);
            text.CopyTo(byteArr, i);
            i += text.Length;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK)
                success = true;

            LogInputData(success, _port.ReadExisting());
            if (!success) throw new ApplicationException("Selhal zobrazení textu na dislpeji tiskárny");
        }


        /// <summary>
        /// Prints a text line of at most 32 characters. The payload is a fixed byte 49, a two-digit
        /// length and the text. ERR70 is handled the same way as in PrintBillLine.
        /// </summary>
        public void PrintAdditionalLine(string text)
        {
            bool success = false;

            text = text.Substring(0, Math.Min(text.Length, 32));

            byte[] byteArr = new byte[11 + 3 + text.Length];

            CreatePrefix(CMD_AdditionalLine).CopyTo(byteArr, 0);

            int i = prefixLen;
            byteArr[i++] = (byte)49;
            byte[] len = System.Text.Encoding.ASCII.GetBytes(text.Length.ToString("00"));
            byteArr[i++] = len[0];
            byteArr[i++] = len[1];
            byte[] text1 = System.Text.Encoding.GetEncoding(codepage).GetBytes(text);
            text1 = CorrectDiacritics(text1);
            text1.CopyTo(byteArr, i);
            i += text1.Length;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK)
                success = true;

            string error = _port.ReadExisting();
            LogInputData(success, error);
            if (!success)
            {
                if (error == "ERR70")
                    throw new ApplicationException("Doklad sa nepodarilo vytlačiť. Denná uzávierka nebola vykonaná. Vykonajte dennú uzávierku a zopakujte zaúčtovanie dokladu.");
                throw new ApplicationException("Selhal tisk řádku na fiskální tiskárnu, chyba:" + error);
            }
        }


        /// <summary>
        /// Closes the receipt and sends the cut command only after the close frame is ACKed.
        /// Success needs both ACKs; if the close is not ACKed, no cut is sent and the method
        /// throws.
        /// </summary>
        public void BillClose()
        {
            bool success = false;

            byte[] byteArr = new byte[11];

            CreatePrefix(CMD_receiptClosing).CopyTo(byteArr, 0);
            // With no payload, the suffix starts at index 8 and the checksum covers indexes 1-7.
            // With sequence 05: "05" (48+53) + status 48 + "3011" (51+48+49+49) = 346, so the
            // checksum is "46".
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, 8);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK)
            {
                LogInputData(true, _port.ReadExisting());
                //bezprostredne po suffixu platby,  treba poslat prikaz na vysunutie papiera
                byteArr = new byte[11];
                // The cut frame takes the next sequence number, because CreatePrefix already
                // advanced the counter for the close frame.
                CreatePrefix(CMD_receiptCut).CopyTo(byteArr, 0);
                CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, 8);

                LogOutputData(byteArr);
                _port.Write(byteArr, 0, byteArr.Length);

                System.Threading.Thread.Sleep(120);
                if (_port.ReadByte() == ACK)
                    success = true;

                LogInputData(success, _port.ReadExisting());
            }

            else
            {
                LogInputData(success, _port.ReadExisting());
            }

            if (!success) throw new ApplicationException("Selhalo ukončení účtenky (BillClose)");
        }


        /// <summary>
        /// Registers a payment: the two-digit type, the fixed fields "01" and "00", then the
        /// amount. For example, PlatebniKarta with 250 sends "03", "01", "00", "000025000". It
        /// waits 400 ms before checking for ACK.
        /// </summary>
        public void AddPayment(PaymentType type, decimal amount)
        {
            bool success = false;

            byte[] byteArr = new byte[11 + 2 + 2 + 2 + 9];

            CreatePrefix(CMD_prefixedPayment).CopyTo(byteArr, 0);

            int i = prefixLen;
            byte[] byteArrVal = System.Text.Encoding.ASCII.GetBytes(((int)type).ToString("00"));
            byteArr[i++] = byteArrVal[0];
            byteArr[i++] = byteArrVal[1];
            byteArrVal = System.Text.Encoding.ASCII.GetBytes("01");
            byteArr[i++] = byteArrVal[0];
            byteArr[i++] = byteArrVal[1];
            byteArrVal = System.Text.Encoding.ASCII.GetBytes("00");
            byteArr[i++] = byteArrVal[0];
            byteArr[i++] = byteArrVal[1];
            byteArrVal = System.Text.Encoding.ASCII.GetBytes(FormatNumber(Math.Round(amount, 2) * 100));
            byteArrVal.CopyTo(byteArr, i);
            i += byteArrVal.Length;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(400);
            if (_port.ReadByte() == ACK)
                success = true;

            LogInputData(success, _port.ReadExisting());
            if (!success) throw new ApplicationException("Selhalo nastavení platbky účtenky (AddPayment)");
        }

        /// <summary>
        /// Runs the Z closing in two steps: the Z report command, then, only after an ACK, the
        /// follow-up command with parameter "02". Success needs both ACKs, and the error message
        /// carries the last reply read.
        /// </summary>
        public void FiscalClose()
        {
            bool success = false;

            byte[] byteArr = new byte[11];

            CreatePrefix(CMD_FiscalReportZ).CopyTo(byteArr, 0);

            int i = prefixLen;

            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            // The pauses are longer than for other commands: 1.5 s before the first ACK check,
            // then 2 s before and 2 s after reading the rest of the reply, before the second frame
            // is sent.
            System.Threading.Thread.Sleep(1500);
            string result;
            if (_port.ReadByte() == ACK)
            {
                System.Threading.Thread.Sleep(2000);
                LogInputData(true, _port.ReadExisting());
                System.Threading.Thread.Sleep(2000);

                byteArr = new byte[11 + 2];
                CreatePrefix(CMD_FiscalReportZPlus).CopyTo(byteArr, 0);
                i = prefixLen;
                var byteArrString = System.Text.Encoding.ASCII.GetBytes("02");
                byteArr[i++] = byteArrString[0];
                byteArr[i++] = byteArrString[1];
                CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

                LogOutputData(byteArr);
                _port.Write(byteArr, 0, byteArr.Length);

                System.Threading.Thread.Sleep(1500);

                if (_port.ReadByte() == ACK)
                    success = true;
                result = _port.ReadExisting();
                LogInputData(success, result);
            }
            else
            {
                result = _port.ReadExisting();
                LogInputData(success, result);
            }

            if (!success) throw new ApplicationException("Selhala uzávěrka, chyba:" + result);
        }

        /// <summary>
        /// Uses the same two-step sequence, timing and success rule as FiscalClose, but with the X
        /// report commands.
        /// </summary>
        public void FiscalCloseX()
        {
            bool success = false;

            byte[] byteArr = new byte[11];

            CreatePrefix(CMD_FiscalReportX).CopyTo(byteArr, 0);

            int i = prefixLen;

            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(1500);
            string result;
            if (_port.ReadByte() == ACK)
            {
                System.Threading.Thread.Sleep(2000);
                LogInputData(true, _port.ReadExisting());
                System.Threading.Thread.Sleep(2000);

                byteArr = new byte[11 + 2];
                CreatePrefix(CMD_FiscalReportXPlus).CopyTo(byteArr, 0);
                i = prefixLen;
                var byteArrString = System.Text.Encoding.ASCII.GetBytes("02");
                byteArr[i++] = byteArrString[0];
                byteArr[i++] = byteArrString[1];
                CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

                LogOutputData(byteArr);
                _port.Write(byteArr, 0, byteArr.Length);

                System.Threading.Thread.Sleep(1500);

                if (_port.ReadByte() == ACK)
                    success = true;
                result = _port.ReadExisting();
                LogInputData(success, result);
            }
            else
             {
                result = _port.ReadExisting();
                LogInputData(success, result);
            }

            if (!success) throw new ApplicationException("Selhala X uzávěrka, chyba: " + result);
        }

        /// <summary>
        /// Requests a summary report, or a detailed one when detailed is true, for a date range.
        /// Both dates are sent as six ASCII digits in ddMMyy form, so day 5 of month 3 starts with
        /// "0503" followed by the two-digit year.
        /// </summary>
        public void FiscalIntervalClose(DateTime dFrom, DateTime dTo, bool detailed)
        {
            bool success = false;

            byte[] byteArr = new byte[11 + 12];

            CreatePrefix(detailed ? CMD_FiscalIntervalDetailReportByDate : CMD_FiscalIntervalReportByDate).CopyTo(byteArr, 0);

            int i = prefixLen;
            System.Text.Encoding.ASCII.GetBytes(dFrom.ToString("ddMMyy")).CopyTo(byteArr, i);
            i += 6;
            System.Text.Encoding.ASCII.GetBytes(dTo.ToString("ddMMyy")).CopyTo(byteArr, i);
            i += 6;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK)
                success = true;

            string result = _port.ReadExisting();
            LogInputData(success, result);
            if (!success)
                throw new ApplicationException("Selhala intervalová uzávěrka, chyba:" + result);
        }
        /// <summary>
        /// Requests the same reports by number range. Each number is zero-padded on the left to
        /// four characters and then cut to its first four, so "7" becomes "0007" and "12345"
        /// becomes "1234".
        /// </summary>
        public void FiscalIntervalClose(string noFrom, string noTo, bool detailed)
        {
            bool success = false;

            byte[] byteArr = new byte[11 + 8];

            CreatePrefix(detailed ? CMD_FiscalIntervalDetailReportByNo : CMD_FiscalIntervalReportByNo).CopyTo(byteArr, 0);

            int i = prefixLen;
            System.Text.Encoding.ASCII.GetBytes(noFrom.PadLeft(4, '0').Substring(0, 4)).CopyTo(byteArr, i);
            i += 4;
            System.Text.Encoding.ASCII.GetBytes(noTo.PadLeft(4, '0').Substring(0, 4)).CopyTo(byteArr, i);
            i += 4;
            CreateSuffix(byteArr, 1, (byteArr.Length - 3) - 1).CopyTo(byteArr, i);

            LogOutputData(byteArr);
            _port.Write(byteArr, 0, byteArr.Length);

            System.Threading.Thread.Sleep(120);
            if (_port.ReadByte() == ACK)
                success = true;
            string result = _port.ReadExisting();
            LogInputData(success, result);
            if (!success) throw new ApplicationException("Selhala intervalová uzávěrka, chyba:" + result);
        }

        /// <summary>
        /// Builds the 3-byte suffix: the checksum as two ASCII digits, then ETX. The checksum is
        /// taken modulo 100, so it always formats to exactly two digits. offset and len are
        /// inclusive indexes passed on to calculateCRC.
        /// </summary>
        private byte[] CreateSuffix(byte[] dataForCRC, int offset, int len)
        {
            byte[] result = new byte[3];
            byte[] crc = System.Text.Encoding.ASCII.GetBytes(calculateCRC(dataForCRC, offset, len).ToString("00"));
            result[0] = crc[0];
            result[1] = crc[1];
            result[2] = ETX;
            return result;
        }

        /// <summary>
        /// Builds the 8-byte prefix and, as a side effect, advances the shared counter. Each call
        /// uses up one sequence number even if the frame is never written.
        /// </summary>
        private byte[] CreatePrefix(string command)
        {
            byte[] result = new byte[8];
            int i = 0;
            result[i++] = STX;
            byte[] count = System.Text.Encoding.ASCII.GetBytes(_counter.ToString("00"));
            result[i++] = count[0];
            result[i++] = count[1];
            result[i++] = 0x30; //0x30 - klidovy stav
            byte[] cmd = System.Text.Encoding.ASCII.GetBytes(command);
            foreach (byte B in cmd)
                result[i++] = B;
            _counter = (_counter + 1) % 100;
            return result;
        }

        /// <summary>
        /// Adds up the bytes from offset through length inclusive and reduces the sum modulo 100.
        /// Here length is a last index, not a count.
        /// </summary>
        private int calculateCRC(byte[] bytes, int offset, int length)
        {
            int result = 0;
            for (int i = offset; i <= length; i++)
            {
                result += bytes[i];
            }
            return result % 100;
        }

        /// <summary>
        /// This stays true, since nothing in the class changes it. Every frame and reply is
        /// therefore appended to CustomFiscalData.log, a path relative to the working directory.
        /// </summary>
        private bool createLog = true;
        private void LogOutputData(byte[] data)
        {
            if (createLog)
            {
                StreamWriter sw = File.AppendText("CustomFiscalData.log");
                // Skips the first four bytes (STX, two sequence digits, status) and the three
                // suffix bytes, so only the command and payload are logged, e.g. "3011" for
                // BillClose. Under ASCII decoding, non-ASCII text bytes show as '?'.
                string sData = System.Text.Encoding.ASCII.GetString(data, 4, data.Length - 4 - 3);
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff") + " ---> " + sData);
                sw.Close();
            }
        }

        /// <summary>
        /// Writes ACK or ERROR with the text ReadExisting returned, treating null as an empty
        /// string.
        /// </summary>
        private void LogInputData(bool isACK, string data)
        {
            if (createLog)
            {
                StreamWriter sw = File.AppendText("CustomFiscalData.log");
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff") + " <--- " + (isACK ? "ACK" : "ERROR") + "(" + (data != null ? data : "") + ")");
                sw.Close();
            }
        }


        #region IDisposable Members

        /// <summary>
        /// Waits 120 ms, then closes the port and drops the reference. It does nothing if the port
        /// is already closed.
        /// </summary>
        public void Dispose()
        {
            if (_port.IsOpen)
            {
                System.Threading.Thread.Sleep(120);
                _port.Close();
                _port = null;
            }
        }



        #endregion

        #region Private Method
        /// <summary>
        /// Pads to at least nine digits with no decimal places. Callers pass amounts already
        /// rounded and multiplied by 100, so the digits are hundredths.
        /// </summary>
        private string FormatNumber(decimal n)
        {
            return n.ToString("000000000");
        }

        /// <summary>
        /// Replaces each byte found in replPix with the byte at the same index in replBy, so 216
        /// becomes 176. It changes the array in place and returns the same array. No replacement
        /// value appears in replPix, so no byte is rewritten twice.
        /// </summary>
        private byte[] CorrectDiacritics(byte[] src)
        {
            byte[] replBy = { 176, 177, 178, 179, 185 };
            byte[] replPix = { 216, 183, 253, 252, 133 };
            for (int i = 0; i < src.Length; i++)
            {
                for (int r = 0; r < replPix.Length; r++)
                {
                    if (replPix[r] == src[i])
                    {
                        src[i] = replBy[r];
                        break;
                    }
                }
            }
            return src;
        }

        #endregion

    }
}
