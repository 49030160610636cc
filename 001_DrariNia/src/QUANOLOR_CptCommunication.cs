/*
 * Wraps a System.IO.Ports serial port so a program can talk to a device over RS-232, an IR cradle
 * or IrDA. Each operation returns a Results code and does not throw; exception text goes into
 * LastError. QUANOLOR_OpenConnection checks the port number, speed and type, then opens COMn. For
 * Cradle_IR it also runs a handshake that finds the adapter's current speed and switches it to the
 * requested one. The read methods gather bytes until a terminator, a full buffer or a silence
 * longer than ReadTimeout. QUANOLOR_SendLookupRecord adds a checksum and CR to a record, sends it,
 * and retries until a reply passes QUANOLOR_VerifyData.
 */
using System;
using System.Linq;
using System.Text;

using System.IO.Ports;
using System.Threading;


namespace DrariNia
{
    /// <summary>
    /// Values count up from OK = 0, so VERIFY_NO_DATA lands on 0x13 as its note says; inserting a
    /// member shifts every later value and those hex notes.
    /// </summary>
    public enum Results
    {
        //OK
        OK = 0x00,

        //COM Port specific
        COMPORT_WRONG_NUMBER,
        COMPORT_WRONG_BAUD_RATE,
        COMPORT_WRONG_TYPE,
        COMPORT_NOT_OPEN,
        COMPORT_OPEN_FAILED,
        COMPORT_CRADLE_NOT_SET,
        COMPORT_NOT_INIT,
        COMPORT_CLOSE_FAILED,

        //Read specific
        READ_NO_DATA_TO_TRANSFER,
        READ_INVALID_RECORD,
        READ_FAILED,
        READ_NO_MORE_DATA,
        READ_TIMEOUT,

        //Write specific
        WRITE_NO_DATA_TO_TRANSFER,
        WRITE_INVALID_RECORD,
        WRITE_FAILED,
        WRITE_NO_MORE_DATA,
        WRITE_TIMEOUT,

        //Verify Data
        VERIFY_NO_DATA,             //0x13
        VERIFY_ALL_DATA_READ,       //0x14
        VERIFY_UNKNOWN_ORDER,
        VERIFY_WRONG_FORMAT,
        VERIFY_FAILED,
        VERIFY_WRONG_CHECKSUM,      //0x18
        VERIFY_WRONG_SEQUENCE_NO    //0x19
    }

    /// <summary>
    /// Only Cradle_IR changes what QUANOLOR_OpenConnection does; RS_232 and IrDA both just open the
    /// port.
    /// </summary>
    public enum CommunicationTypes
    {
        RS_232,
        Cradle_IR,
        IrDA
    }

    /// <summary>
    /// Each value equals the speed in bits per second, so casting to int gives the number
    /// SerialPort.BaudRate expects.
    /// </summary>
    public enum CommunicationBaudRates
    {
        BR_1200 = 1200,
        BR_2400 = 2400,
        BR_4800 = 4800,
        BR_9600 = 9600,
        BR_19200 = 19200,
        BR_38400 = 38400,
        BR_57600 = 57600,
        BR_115200 = 115200,
    }

    public class QUANOLOR_CptCommunication
    {
        public static string LIBRARY_VERSION = "1.2";
        /// <summary>
        /// Counts bytes, not characters. Each read call allocates a fresh buffer of this size, so
        /// changing it affects only later reads.
        /// </summary>
        public static int READ_BUFFER_SIZE = 1000;

        public SerialPort SerialPortConnection
        {
            get { return pSerialPortConnection; }
            set { pSerialPortConnection = value; }
        }

        /// <summary>
        /// Only failing paths write this, and success never clears it, so it can still hold the
        /// message from an earlier failure.
        /// </summary>
        public string LastError { get { return szLastError; } set { szLastError = value; } }

        /// <summary>
        /// One port object is created with the instance and reused for every open and close; the
        /// public setter can replace it.
        /// </summary>
        private SerialPort pSerialPortConnection = new SerialPort();

        private string szLastError = "";

        /// <summary>
        /// -1 means nothing is held. Otherwise it is a byte already taken from the port that did
        /// not fit into a full read buffer.
        /// </summary>
        private int iPendingByte = -1;

        /// <summary>
        /// A held byte is returned and cleared first; only when none is held does this block on
        /// SerialPort.ReadByte, which throws TimeoutException once ReadTimeout passes with no byte.
        /// </summary>
        private int QUANOLOR_ReadByte()
        {
            int iByte = iPendingByte;
            iPendingByte = -1;
            return iByte >= 0 ? iByte : SerialPortConnection.ReadByte();
        }

        public QUANOLOR_CptCommunication()
        {
            // The default speed only matters until QUANOLOR_OpenConnection sets the requested one.
            SerialPortConnection.BaudRate = 115200;

        }

	    /// <summary>
	    /// Checks run in this order: port outside 1..255, then a speed missing from the enum, then
	    /// an unknown type, each with its own code. For example, iPort 3 with BR_9600 opens "COM3"
	    /// at 9600.
	    /// </summary>
	    public Results QUANOLOR_OpenConnection(int iPort, CommunicationBaudRates eBaudRate, CommunicationTypes eType)
        {
            Results eTest = Results.OK;
	
		    if(iPort <= 0 || iPort > 255)
			    return Results.COMPORT_WRONG_NUMBER;

		    switch(eBaudRate)
		    {
		    case CommunicationBaudRates.BR_1200:
		    case CommunicationBaudRates.BR_2400:
		    case CommunicationBaudRates.BR_4800:
		    case CommunicationBaudRates.BR_9600:
		    case CommunicationBaudRates.BR_19200:
		    case CommunicationBaudRates.BR_38400:
		    case CommunicationBaudRates.BR_57600:
		    case CommunicationBaudRates.BR_115200:
		    	if(eType != CommunicationTypes.RS_232 && eType != CommunicationTypes.Cradle_IR && eType != CommunicationTypes.IrDA)
		    		return Results.COMPORT_WRONG_TYPE;

			    try
			    {
				    SerialPortConnection.PortName = String.Format( "COM{0}", iPort );
				    SerialPortConnection.BaudRate = (int)eBaudRate;
				    SerialPortConnection.Open();

				    // If the cradle handshake fails, the port is closed, 100 ms pass, and the
				    // handshake's own code is returned. BR_2400 has no case in
				    // QUANOLOR_OpenCradleIR, so a cradle at 2400 gets COMPORT_WRONG_BAUD_RATE.
				    if(eType == CommunicationTypes.Cradle_IR)
				    {
					    if((eTest = QUANOLOR_OpenCradleIR(eBaudRate)) != Results.OK)
					    {
						    SerialPortConnection.Close();
						    Thread.Sleep(100);
						    return eTest;
					    }
				    }

			    }
			    catch(Exception e)
			    {
				    // Any exception from setting the name or speed or from Open lands here. The
				    // close call just returns COMPORT_NOT_OPEN if the port never opened. LastError
				    // is set after the close so that it keeps the opening error rather than a
				    // close error.
				    QUANOLOR_CloseConnection();
				    LastError = e.Message;
				    return Results.COMPORT_OPEN_FAILED;
			    }

			    return Results.OK;

		    default:
			    return Results.COMPORT_WRONG_BAUD_RATE;
		    }
	    }

        /// <summary>
        /// Returns COMPORT_NOT_OPEN for a missing or closed port. Otherwise it closes the port and
        /// pauses 200 ms before reporting OK.
        /// </summary>
        public Results QUANOLOR_CloseConnection()
        {
            if (SerialPortConnection == null || SerialPortConnection.IsOpen == false)
                return Results.COMPORT_NOT_OPEN;

            try
            {
                    SerialPortConnection.Close();
                    Thread.Sleep(200);
                    return Results.OK;
            }
            catch(Exception e)
            {
                szLastError = e.Message;
                return Results.COMPORT_CLOSE_FAILED;
            }
        }

        /// <summary>
        /// Sets the probe speed, drops RTS, sends the single byte 0x0F, then polls ReadExisting
        /// every 5 ms for up to 200 ms. The first chunk that arrives decides: OK if its first byte
        /// is 0x0F again, otherwise COMPORT_CRADLE_NOT_SET with no further polling. RTS is raised
        /// again either way. Only speeds from 4800 up can be probed.
        /// </summary>
        private Results QUANOLOR_TestCradleIR(CommunicationBaudRates eBaudRate)
        {
            bool bValidDetected = false;
            switch(eBaudRate)
	        {
	        case CommunicationBaudRates.BR_4800:
	        case CommunicationBaudRates.BR_9600:
	        case CommunicationBaudRates.BR_19200:
	        case CommunicationBaudRates.BR_38400:
	        case CommunicationBaudRates.BR_57600:
	        case CommunicationBaudRates.BR_115200:
	            SerialPortConnection.BaudRate = (int)eBaudRate;
		        SerialPortConnection.RtsEnable = false;
		        Thread.Sleep(50);

		        byte[] btTest = { 0x0F };
                SerialPortConnection.Write(btTest, 0, 1);
                Thread.Sleep(50);

		        String szInput;
		        DateTime dtStart = DateTime.Now;
		
		        while(DateTime.Now.Subtract(dtStart).TotalMilliseconds < 200)
		        {
			        szInput = SerialPortConnection.ReadExisting();
			        if(szInput.Length > 0)
			        {
				        byte[] btData = Encoding.Default.GetBytes(szInput);
				        if(btData[0] == 0x0F)
					        bValidDetected = true;
				        break;
			        }
			        Thread.Sleep(5);
		        }

		        // RTS is restored on both outcomes, so a failed probe leaves the line as the
		        // caller set it before the next speed is tried.
		        SerialPortConnection.RtsEnable = true;
                if (bValidDetected)
                    return Results.OK;
                else
                    return Results.COMPORT_CRADLE_NOT_SET;

            default:
                return Results.COMPORT_WRONG_BAUD_RATE;
            }
        }


        /// <summary>
        /// Raises RTS and DTR and probes the adapter from 115200 down to 4800, keeping the first
        /// speed that echoes. At that speed it drops RTS and sends three single bytes with 100 ms
        /// after each: 7, a digit for the target speed, then 'Q'. Finally it moves the local port
        /// to the target speed and raises RTS. Example: target 19200, adapter answering at 57600,
        /// gives 7, '3', 'Q' sent at 57600, then the port runs at 19200.
        /// </summary>
        private Results QUANOLOR_OpenCradleIR(CommunicationBaudRates eBaudRate)
        {
            // This default only survives for BR_1200, which has no digit below. In that case the 7
            // already in btReply is sent twice and the port ends at 115200.
            int iNewBaudRate = (int)CommunicationBaudRates.BR_115200;
            byte[] btReply = { 7 };
	
            switch(eBaudRate)
            {
            case CommunicationBaudRates.BR_1200:
            case CommunicationBaudRates.BR_4800:
            case CommunicationBaudRates.BR_9600:
            case CommunicationBaudRates.BR_19200:
            case CommunicationBaudRates.BR_38400:
            case CommunicationBaudRates.BR_57600:
            case CommunicationBaudRates.BR_115200:
		        SerialPortConnection.RtsEnable = true;
		        SerialPortConnection.DtrEnable = true;

		        // QUANOLOR_TestCradleIR has already set BaudRate to the probed speed, so each
		        // assignment here only confirms it.
		        if( QUANOLOR_TestCradleIR(CommunicationBaudRates.BR_115200) == Results.OK)
			        SerialPortConnection.BaudRate = (int)CommunicationBaudRates.BR_115200;
		        else if ( QUANOLOR_TestCradleIR(CommunicationBaudRates.BR_57600) == Results.OK)
			        SerialPortConnection.BaudRate = (int)CommunicationBaudRates.BR_57600;
		        else if ( QUANOLOR_TestCradleIR(CommunicationBaudRates.BR_38400) == Results.OK)
			        SerialPortConnection.BaudRate = (int)CommunicationBaudRates.BR_38400;
		        else if ( QUANOLOR_TestCradleIR(CommunicationBaudRates.BR_19200) == Results.OK)
			        SerialPortConnection.BaudRate = (int)CommunicationBaudRates.BR_19200;
		        else if ( QUANOLOR_TestCradleIR(CommunicationBaudRates.BR_9600) == Results.OK)
			        SerialPortConnection.BaudRate = (int)CommunicationBaudRates.BR_9600;
		        else if ( QUANOLOR_TestCradleIR(CommunicationBaudRates.BR_4800) == Results.OK)
			        SerialPortConnection.BaudRate = (int)CommunicationBaudRates.BR_4800;
		        else
			        return Results.COMPORT_CRADLE_NOT_SET;

		        SerialPortConnection.RtsEnable = false;

                SerialPortConnection.Write(btReply, 0, 1);
                Thread.Sleep(100);

		        switch(eBaudRate)
		        {
		        case CommunicationBaudRates.BR_115200:
			        iNewBaudRate = (int)CommunicationBaudRates.BR_115200;
			        btReply[0] = (byte)'6';
			        break;
		        case CommunicationBaudRates.BR_57600:
			        iNewBaudRate = (int)CommunicationBaudRates.BR_57600;
			        btReply[0] = (byte)'5';
			        break;
		        case CommunicationBaudRates.BR_38400:
			        iNewBaudRate = (int)CommunicationBaudRates.BR_38400;
			        btReply[0] = (byte)'4';
			        break;
		        case CommunicationBaudRates.BR_19200:
			        iNewBaudRate = (int)CommunicationBaudRates.BR_19200;
			        btReply[0] = (byte)'3';
			        break;
		        case CommunicationBaudRates.BR_9600:
			        iNewBaudRate = (int)CommunicationBaudRates.BR_9600;
			        btReply[0] = (byte)'2';
			        break;
		        case CommunicationBaudRates.BR_4800:
			        iNewBaudRate = (int)CommunicationBaudRates.BR_4800;
			        btReply[0] = (byte)'1';
			        break;
		        default:
			        break;
		        }

                SerialPortConnection.Write(btReply, 0, 1);
                Thread.Sleep(100);

		        // Special command, it "cleans" the system
		        btReply[0] = (byte)'Q';
                SerialPortConnection.Write(btReply, 0, 1);
                Thread.Sleep(100);

                SerialPortConnection.BaudRate = iNewBaudRate;
		        SerialPortConnection.RtsEnable = true;

                return Results.OK;

            default:
                return Results.COMPORT_WRONG_BAUD_RATE;
            }
        }

        /// <summary>
        /// The text is encoded with Encoding.Default, and GetByteCount gives the same length as the
        /// array written. Null or empty text gives WRITE_NO_DATA_TO_TRANSFER, a closed port gives
        /// COMPORT_NOT_OPEN, and a write exception gives WRITE_FAILED.
        /// </summary>
        public Results QUANOLOR_SendData(String szData)
        {
	        try
	        {
                if (szData == null || szData.Length <= 0)
			        return Results.WRITE_NO_DATA_TO_TRANSFER;

		        if(SerialPortConnection.IsOpen)
                    SerialPortConnection.Write(Encoding.Default.GetBytes(szData), 0, Encoding.Default.GetByteCount(szData));
		        else
			        return Results.COMPORT_NOT_OPEN;
	        }
	        catch(Exception e)
	        {
		        LastError = e.Message;
		        return Results.WRITE_FAILED;
	        }

	        return Results.OK;	
        }

        /// <summary>
        /// Same checks and codes as the string overload, but the bytes are written unchanged.
        /// </summary>
        public Results QUANOLOR_SendData(byte[] btData)
        {
	        try
	        {
                if (btData == null || btData.Length <= 0)
			        return Results.WRITE_NO_DATA_TO_TRANSFER;

		        if(SerialPortConnection.IsOpen)
                    SerialPortConnection.Write(btData, 0, btData.Length);
		        else
			        return Results.COMPORT_NOT_OPEN;
	        }
	        catch(Exception e)
	        {
		        LastError = e.Message;
		        return Results.WRITE_FAILED;
	        }

	        return Results.OK;	
        }

        /// <summary>
        /// Reads until CR (13), which is never stored, then decodes the bytes with
        /// Encoding.Default. Zero bytes before any data are skipped and do not reset the timer.
        /// Once one byte is stored, every byte, zeros included, is kept.
        /// </summary>
        public Results QUANOLOR_ReadData(out String szOutput)
        {
            szOutput = "";

            if (SerialPortConnection.IsOpen == false)
                return Results.COMPORT_NOT_OPEN;

            try
            {
                byte[] btRead = new byte[READ_BUFFER_SIZE];
                int iReadChars = 0;
                DateTime dtStart = DateTime.Now;
                byte btLast = 0;

                while (btLast != 13)
                {
                    btLast = 0;
                    try
                    {
                        // If no byte arrives within ReadTimeout, ReadByte throws TimeoutException.
                        // The catch below reports that as READ_FAILED and drops any partial text.
                        if ((btLast = (byte)QUANOLOR_ReadByte()) > 0 || iReadChars > 0)
                        {
                            // The terminator itself is never stored. A full buffer is treated as
                            // if the terminator arrived, so anything past READ_BUFFER_SIZE bytes
                            // is kept for the next read.
                            if (btLast != 13)
                            {
                                // Check max length to avoid overwritting buffer
						        if(iReadChars < READ_BUFFER_SIZE)
                                    btRead[iReadChars++] = btLast;
						        else
						        {
							        iPendingByte = btLast;
							        btLast = 13;
						        }
                            }

                            // The timer restarts on every accepted byte, so the timeout measures
                            // silence between bytes, not the length of the whole read.
                            dtStart = DateTime.Now;
                        }
                    }
                    catch (Exception e)
                    {
                        LastError = e.Message;
                        return Results.READ_FAILED;
                    }

                    // ReadTimeout of InfiniteTimeout (-1) disables this check. Otherwise it fires
                    // only when zero bytes keep arriving for longer than ReadTimeout before any
                    // data, and it returns what was collected so far.
                    if (SerialPortConnection.ReadTimeout != SerialPort.InfiniteTimeout && DateTime.Now.Subtract(dtStart).TotalMilliseconds > SerialPortConnection.ReadTimeout)
                    {
                        szOutput = Encoding.Default.GetString(btRead, 0, iReadChars);
                        LastError = "Read TimeOut " + SerialPortConnection.ReadTimeout.ToString();
                        return Results.READ_TIMEOUT;
                    }
                }

                szOutput = Encoding.Default.GetString(btRead, 0, iReadChars);
                return Results.OK;
            }
            catch (Exception e)
            {
                LastError = e.Message;
                // Reached only by exceptions outside the inner try. Whether the result is
                // READ_TIMEOUT or READ_FAILED depends on the message text containing "timed out".
                if (e.Message.ToLower().Contains("timed out"))
                    return Results.READ_TIMEOUT;
                else
                    return Results.READ_FAILED;
            }	
        }

	/// <summary>
	/// Same loop as the CR-terminated string read, but it returns raw bytes in an array of exactly
	/// the collected length. Without an inner try, a TimeoutException from ReadByte goes to the
	/// outer catch, and its message decides between READ_TIMEOUT and READ_FAILED.
	/// </summary>
	public Results QUANOLOR_ReadData(out byte[] btOutput)
	{
            btOutput = new byte[0];

            if (SerialPortConnection.IsOpen == false)
                return Results.COMPORT_NOT_OPEN;

            try
            {
                byte[] btRead = new byte[READ_BUFFER_SIZE];
                int iReadChars = 0, i;
                DateTime dtStart = DateTime.Now;
                byte btLast = 0;

                while (btLast != 13)
                {
                    btLast = 0;
                    if ((btLast = (byte)QUANOLOR_ReadByte()) > 0 || iReadChars > 0)
                    {
                        if (btLast != 13)
                        {
                            // Check max length to avoid overwritting buffer
                            if (iReadChars < READ_BUFFER_SIZE)
                                btRead[iReadChars++] = btLast;
                            else
                            {
                                iPendingByte = btLast;
                                btLast = 13;
                            }
                        }

                        dtStart = DateTime.Now;
                    }

                    if (SerialPortConnection.ReadTimeout != SerialPort.InfiniteTimeout && DateTime.Now.Subtract(dtStart).TotalMilliseconds > SerialPortConnection.ReadTimeout)
                    {
                        // Even on timeout the bytes collected so far are handed back, copied into
                        // an array of exactly that size.
                        btOutput = new byte[iReadChars];
                        for (i = 0; i < iReadChars; i++)
                            btOutput[i] = btRead[i];

                        LastError = "Read TimeOut " + SerialPortConnection.ReadTimeout.ToString();
                        return Results.READ_TIMEOUT;
                    }
                }

                btOutput = new byte[iReadChars];
                for (i = 0; i < iReadChars; i++)
                    btOutput[i] = btRead[i];
                return Results.OK;
            }
            catch (Exception e)
            {
                LastError = e.Message;
                if (e.Message.ToLower().Contains("timed out"))
                    return Results.READ_TIMEOUT;
                else
                    return Results.READ_FAILED;
            }
	}

        /// <summary>
        /// Like the CR-terminated string read, but it stops on the given character, compared as a
        /// byte. When the buffer fills, the byte that did not fit is discarded rather than held in
        /// iPendingByte, and the call ends as if the end character had arrived.
        /// </summary>
        public Results QUANOLOR_ReadData(out String szOutput, char cEndTransmissionChar)
        {
            szOutput = "";

            if (SerialPortConnection.IsOpen == false)
                return Results.COMPORT_NOT_OPEN;

            try
            {
                byte[] btRead = new byte[READ_BUFFER_SIZE];
                int iReadChars = 0;
                DateTime dtStart = DateTime.Now;
                byte btLast = 0;

                while (btLast != cEndTransmissionChar)
                {
                    btLast = 0;
                    try
                    {
                        if ((btLast = (byte)QUANOLOR_ReadByte()) > 0 || iReadChars > 0)
                        {
                            if (btLast != (byte)cEndTransmissionChar)
                            {
                                // Check max length to avoid overwritting buffer
                                if (iReadChars < READ_BUFFER_SIZE)
                                    btRead[iReadChars++] = btLast;
                                else
                                    btLast = (byte)cEndTransmissionChar;
                            }

                            dtStart = DateTime.Now;
                        }
                    }
                    catch (Exception e)
                    {
                        LastError = e.Message;
                        return Results.READ_FAILED;
                    }

                    if (SerialPortConnection.ReadTimeout != SerialPort.InfiniteTimeout && DateTime.Now.Subtract(dtStart).TotalMilliseconds > SerialPortConnection.ReadTimeout)
                    {
                        LastError = "Read TimeOut " + SerialPortConnection.ReadTimeout.ToString();
                        szOutput = Encoding.Default.GetString(btRead, 0, iReadChars);
                        return Results.READ_TIMEOUT;
                    }
                }

                szOutput = Encoding.Default.GetString(btRead, 0, iReadChars);

                return Results.OK;
            }
            catch (Exception e)
            {
                LastError = e.Message;
                if (e.Message.ToLower().Contains("timed out"))
                    return Results.READ_TIMEOUT;
                else
                    return Results.READ_FAILED;
            }
        }

        /// <summary>
        /// The reply is first checked against the exact words "OVER", "NAK" and "ACK". Any other
        /// reply is checked for a sequence number: if btSequenceNo % 10 is non-zero, the first
        /// character must have that code point. For 23 it must be '\x03', not the digit '3'. For 0
        /// or 10 no check is made.
        /// </summary>
        public Results QUANOLOR_VerifyData(String szDataToVerify, byte btSequenceNo, out String szOutput)
        {
            try
            {
                char cLow, cHigh;
                int iIndex;
                int iCheckSum = 0;

                szOutput = szDataToVerify;

                if (szDataToVerify == null || szDataToVerify.Length <= 0)
                    return Results.VERIFY_NO_DATA;

                if (szDataToVerify.Equals("OVER"))
                    return Results.VERIFY_ALL_DATA_READ;
                else if (szDataToVerify.Equals("NAK"))
                    return Results.VERIFY_UNKNOWN_ORDER;
                else if (szDataToVerify.Equals("ACK"))
                    return Results.OK;
                else if(btSequenceNo % 10 > 0 && szDataToVerify[0] != (btSequenceNo % 10))
				    return Results.VERIFY_WRONG_SEQUENCE_NO;

		        for(iIndex=0; iIndex<szDataToVerify.Length; iIndex++)
			        iCheckSum += szDataToVerify[iIndex];

		        iCheckSum -= szDataToVerify[szDataToVerify.Length-1];	// Remove <LF>
		        iCheckSum -= szDataToVerify[szDataToVerify.Length-2];	// Remove N/Y

		        cLow = (char)(iCheckSum & 0xFF);
		        if( cLow == '\r')
			        cLow ++;

		        cHigh = (char)(iCheckSum >> 8);
		        if( cHigh == '\r')
			        cHigh ++;

                // On success it removes a matching sequence character and the last two characters.
                // For example, seq 3 and "\x03ABC" plus two trailing characters gives "ABC". A
                // one-character reply reaches index Length-2 = -1 above and ends as VERIFY_FAILED,
                // so VERIFY_WRONG_FORMAT is returned only for exactly two characters.
                if (szDataToVerify.Length > 2)
                {
                    if (btSequenceNo % 10 > 0 && szDataToVerify[0] == (btSequenceNo % 10))
                        szDataToVerify = szDataToVerify.Substring(1);

                    // Last two characters are ignored, they are N/Y and <LF>
                    szDataToVerify = szDataToVerify.Substring(0, szDataToVerify.Length - 2);
                    szOutput = szDataToVerify;
                    Thread.Sleep(50);
                }
                else
                {
				    return Results.VERIFY_WRONG_FORMAT;
                }

                return Results.OK;
            }
            catch (Exception e)
            {
                szOutput = "";
                LastError = e.Message;
                return Results.VERIFY_FAILED;
            }
	    }

        /// <summary>
        /// The frame is decoded with Encoding.Default for the word checks. The sequence check and
        /// the checksum then work on the raw bytes. Example: 'A' (65) and 'B' (66) sum to 131, so
        /// the frame 65,66,131,0 passes. A sum of 269 (0x10D) has low byte 13, so it must end
        /// 0x0E,0x01.
        /// </summary>
        public Results QUANOLOR_VerifyData(byte[] btDataToVerify, byte btSequenceNo, out String szOutput)
        {
            szOutput = "";
            try
            {
                char cLow, cHigh;
                String szData = "";
                int iIndex;
                int iCheckSum = 0;

                if (btDataToVerify == null || btDataToVerify.Length <= 0)
                    return Results.VERIFY_NO_DATA;

                szData = Encoding.Default.GetString(btDataToVerify, 0, btDataToVerify.Length);
                szOutput = szData;

                if (szData.Equals("OVER"))
                    return Results.VERIFY_ALL_DATA_READ;
                else if (szData.Equals("NAK"))
                    return Results.VERIFY_UNKNOWN_ORDER;
                else if (szData.Equals("ACK"))
                    return Results.OK;
                else if (btSequenceNo % 10 > 0 && btDataToVerify[0] != (btSequenceNo % 10))
                    return Results.VERIFY_WRONG_SEQUENCE_NO;

                for (iIndex = 0; iIndex < btDataToVerify.Length; iIndex++)
                    iCheckSum += btDataToVerify[iIndex];

                iCheckSum -= btDataToVerify[btDataToVerify.Length - 1]; // Remove <LF>
                iCheckSum -= btDataToVerify[btDataToVerify.Length - 2]; // Remove N/Y

                cLow = (char)(iCheckSum & 0xFF);
                if (cLow == '\r')
                    cLow++;

                cHigh = (char)(iCheckSum >> 8);
                if (cHigh == '\r')
                    cHigh++;

                // The checksum covers every byte except the last two, and those two must hold the
                // low byte then the high byte. This order is the reverse of what
                // QUANOLOR_SendLookupRecord writes. Either byte equal to '\r' has 1 added,
                // matching the sender's escaping.
                if (btDataToVerify[btDataToVerify.Length - 2] != cLow || btDataToVerify[btDataToVerify.Length - 1] != cHigh)
                    return Results.VERIFY_WRONG_CHECKSUM;

                // The leading byte is stripped whenever it is below 32, whatever btSequenceNo is.
                // Otherwise only the two checksum bytes are dropped. A one-byte frame already
                // fails at index Length-2 and gives VERIFY_FAILED.
                if (btDataToVerify.Length > 2)
                {
                    if (btDataToVerify[0] < 32)
                        szOutput = Encoding.Default.GetString(btDataToVerify, 1, btDataToVerify.Length - 3);
                    else
                        szOutput = Encoding.Default.GetString(btDataToVerify, 0, btDataToVerify.Length - 2);
                    Thread.Sleep(50);
                }
                else
                {
                    return Results.VERIFY_WRONG_FORMAT;
                }

                return Results.OK;
            }
            catch (Exception e)
            {
                szOutput = "";
                LastError = e.Message;
                return Results.VERIFY_FAILED;
            }
        }

        /// <summary>
        /// Appends three spaces as placeholders, then fills them with the checksum high byte, the
        /// low byte and CR. Each checksum byte that equals 13 is raised by 1. Example: "AB" sums to
        /// 131 and is sent as 'A','B',0x00,0x83,0x0D.
        /// </summary>
        public Results QUANOLOR_SendLookupRecord(String szToSend)
        {
            if(szToSend != null && szToSend.Length > 0)
	        {
	            byte[] btDataToSend = Encoding.Default.GetBytes(szToSend + "   ");
                string szReceived;

	            int iCheckSum = 0;
	            int iRetry = 3;
		        Results eData;		
		
		            // Only the record bytes are summed; the three placeholder bytes at the end are
		            // left out.
		            for(int i=0; i<btDataToSend.Length-3; i++)
			            iCheckSum += btDataToSend[i];

		            // Criado para evitar codigos a dar CR enquanto envia o Checksum 
		            if(iCheckSum / 256 == 13)
			            btDataToSend[btDataToSend.Length-3] = (byte)((iCheckSum / 256) +1);
		            else
			            btDataToSend[btDataToSend.Length-3] = (byte)(iCheckSum / 256);

		            if(iCheckSum % 256 == 13)
			            btDataToSend[btDataToSend.Length-2] = (byte)((iCheckSum % 256)+1);
		            else
			            btDataToSend[btDataToSend.Length-2] = (byte)(iCheckSum % 256);

		            // With both checksum bytes moved off 13, neither one can be taken for this
		            // closing CR.
		            btDataToSend[btDataToSend.Length-1] = 13;

		            // Pre-decrementing from 3 gives exactly three attempts, with iRetry at 2, 1
		            // and 0. A failed send or read returns at once; only a reply that fails
		            // verification leads to another attempt.
		            while( (--iRetry) >= 0)
		            {
			            if((eData = QUANOLOR_SendData(btDataToSend)) != Results.OK)
				            return eData;

			            Thread.Sleep(10);
                        if ((eData = QUANOLOR_ReadData(out szReceived)) != Results.OK)
				            return eData;

			            // Sequence number 0 turns off the sequence check. The cleaned reply
			            // replaces szReceived but is not passed back to the caller.
			            if( QUANOLOR_VerifyData(szReceived, 0x00, out szReceived) == Results.OK)
				            return Results.OK;

			            Thread.Sleep(50);
		            }

		            return Results.WRITE_INVALID_RECORD;
	        }
	        else
	        {
		        return Results.WRITE_NO_DATA_TO_TRANSFER;
	        }
        }
    }
}
