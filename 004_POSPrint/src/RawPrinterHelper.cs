using System;
using System.Text;
using System.Runtime.InteropServices;

namespace POS.Print
{
	public class RawPrinterHelper
	{
		// Structure and API declarions:
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public class DOCINFOA
		{
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDocName;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pOutputFile;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDataType;
		}


		/// <summary>
		/// The OpenPrinter function retrieves a handle to the specified printer or print 
		/// server object.
		/// </summary>
		/// <param name="szPrinter">Pointer to the name of the printer or print server object to open.</param>
		/// <param name="hPrinter">The hPrinter parameter can be NULL.</param>
		/// <param name="pd">Pointer to a PRINTER_DEFAULTS structure</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "OpenPrinterA",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter,
			out IntPtr hPrinter, IntPtr pd);

		/// <summary>
		/// The ClosePrinter function closes an open printer object and releases the 
		/// context associated with the printer handle.
		/// </summary>
		/// <param name="hPrinter">Handle to the printer object to be closed.</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "ClosePrinter",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool ClosePrinter(IntPtr hPrinter);

		/// <summary>
		/// The StartDocPrinter function notifies the print spooler that a document is 
		/// to be spooled for printing.
		/// </summary>
		/// <param name="hPrinter">Handle to the printer object on which to start the document.</param>
		/// <param name="level">Specifies the version of the structure passed in the pDocInfo parameter.</param>
		/// <param name="di">Pointer to a structure that contains the names of the output file and the type of data.</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level,
			[In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

		/// <summary>
		/// The EndDocPrinter function ends a print job for the specified printer.
		/// </summary>
		/// <param name="hPrinter">Handle to the printer object for which to end the print job.</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "EndDocPrinter",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool EndDocPrinter(IntPtr hPrinter);

		/// <summary>
		/// The StartPagePrinter function notifies the spooler that the calling application 
		/// is beginning a new page.
		/// </summary>
		/// <param name="hPrinter">Handle to the printer object on which to start a new page.</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "StartPagePrinter",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool StartPagePrinter(IntPtr hPrinter);

		/// <summary>
		/// The EndPagePrinter function notifies the spooler that the application is finished 
		/// writing to a page.
		/// </summary>
		/// <param name="hPrinter">Handle to the printer object in which to end the page.</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "EndPagePrinter",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool EndPagePrinter(IntPtr hPrinter);

		/// <summary>
		/// The WritePrinter function writes data to the specified printer while 
		/// in a print job (between the StartDocPrinter and EndDocPrinter function calls).
		/// </summary>
		/// <param name="hPrinter">Handle to the printer object in which to write a print job.</param>
		/// <param name="pBytes">Pointer to the buffer that contains the characters to be written to the print job.</param>
		/// <param name="dwCount">Specifies the number of bytes to write.</param>
		/// <param name="dwWritten">Pointer to the 32-bit variable that receives the number of bytes actually written.</param>
		/// <returns></returns>
		[DllImport("winspool.Drv", EntryPoint = "WritePrinter",
			SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true,
			CallingConvention = CallingConvention.StdCall)]
		public static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, Int32 dwCount, out Int32 dwWritten);      
        #region "SendBytesToPrinter Functions"

        /// <summary>
        /// Sends bytes to the spooler as a single RAW document of one page. Each opened stage is
        /// closed in reverse order even when a later step fails. Returns true only if WritePrinter
        /// succeeded.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, byte[] pBytes, Int32 dwCount)
        {
            Int32 dwError = 0, dwWritten = 0;
            IntPtr hPrinter = new IntPtr(0);
            DOCINFOA di = new DOCINFOA();
            bool bSuccess = false; // Assume failure unless you specifically succeed.

            di.pDocName = "POS.Jalvirex RAW Document";
            // The RAW data type passes the bytes to the printer unchanged, so control codes such
            // as the paper cut reach the device.
            di.pDataType = "RAW";            

            // Open the printer.
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Start a document.
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    // Start a page.
                    if (StartPagePrinter(hPrinter))
                    {
                        // Write your bytes.
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            // If you did not succeed, GetLastError may give more information
            // about why not.
            if (bSuccess == false)
            {
                // The error code is read but not returned; callers only see the boolean.
                dwError = Marshal.GetLastWin32Error();
            }
            return bSuccess;
        }
        /// <summary>
        /// The string is encoded as ASCII, so characters outside it become '?'. Returns true
        /// only if the spooler accepted the bytes.
        /// </summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
		{
			// Send the string to the printer as ASCII text.
            return SendBytesToPrinter(szPrinterName, Encoding.ASCII.GetBytes(szString), Encoding.ASCII.GetBytes(szString).Length);
		}
		#endregion
	}   
}
