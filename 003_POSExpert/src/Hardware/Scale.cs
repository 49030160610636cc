using System;
using System.Globalization;
using System.IO.Ports;

namespace POS.Hardware
{
    /// <summary>
    /// Vaha na seriovem portu. Na dotaz "Q" odpovi radkem "ST,GS,+  1.234kg":
    /// ST ustalena, US neustalena, OL pretizena.
    /// </summary>
    public class Scale
    {
        /// <summary>
        /// Typy vah z nastaveni pokladny; vsechny odpovidaji stejnym formatem.
        /// </summary>
        public enum ScaleType
        {
            CAS,
            Mettler,
            WincorNixdorf
        }

        private readonly SerialPort _port;

        public float Weight { get; private set; }

        public Scale(ScaleType type, string portName, decimal baudRate, Parity parity, int? dataBits, StopBits stopBits)
        {
            _port = new SerialPort(portName, (int)baudRate, parity, dataBits ?? 8, stopBits) { ReadTimeout = 2000, NewLine = "\r\n" };
        }

        /// <summary>
        /// 0 vazeni je v Weight, -1 vaha neodpovida, -2 neznamy format, -3 neustalena, -4 pretizena.
        /// </summary>
        public int getData()
        {
            string line;
            try
            {
                _port.Open();
                _port.Write("Q\r\n");
                line = _port.ReadLine();
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                if (_port.IsOpen)
                    _port.Close();
            }
            string[] fields = line.Split(',');
            if (fields.Length != 3)
                return -2;
            if (fields[0] == "OL")
                return -4;
            if (fields[0] == "US")
                return -3;
            float weight;
            if (fields[0] != "ST" || !float.TryParse(fields[2].Replace("kg", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out weight))
                return -2;
            Weight = weight;
            return 0;
        }
    }
}
