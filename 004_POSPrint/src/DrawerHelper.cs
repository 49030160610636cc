/*
 * Sends a fixed raw command sequence to a printer through RawPrinterHelper, using the system
 * default printer when no printer path is given.
 */
using System;
using System.Text;
using System.Drawing.Printing;

namespace POS.Print
{
    public class DrawerHelper : RawPrinterHelper
    {
 
        // =========== OPEN THE ASSIGNED PRINTER CASH DRAWER ==================
        public static void OpenDrawer(string billPrinterPath)
        {            
            byte[] commandByte = new byte[] { 27, 112, 0, 25, 250 };
            var command = Encoding.ASCII.GetString(commandByte);

            // A null, empty or whitespace-only path falls back to the default printer reported by
            // a new PrinterSettings.
            if (billPrinterPath == null || billPrinterPath.Trim().Length == 0)
            {
               PrinterSettings s = new PrinterSettings();
               billPrinterPath = s.PrinterName;
            }
            
            RawPrinterHelper.SendBytesToPrinter(billPrinterPath, commandByte, commandByte.Length);

        }
    }
}
