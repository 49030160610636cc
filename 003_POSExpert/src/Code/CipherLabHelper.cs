/*
 * Drives a serial transfer with a terminal through QUANOLOR_CptCommunication: Open connects over
 * RS-232, SendStockItem pushes lookup records, RecieveItems pulls records until the terminal
 * reports that everything has been read, and Close ends the link. Every library result passes
 * through Check, which stores the failure text in LastError, so after a false return the caller
 * reads the reason there.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DrariNia;
using POS.DataService.Model;

namespace POS.Expert.Code
{
    /// <summary>
    /// Prenos dat s terminalem CipherLab pres DrariNia. Vyhledavaci zaznam: "EAN;nazev";
    /// zaznam inventury: "EAN;mnozstvi". Potvrzeni ACK zada terminal o dalsi zaznam, OVER ukoncuje prenos.
    /// </summary>
    public class CipherLabHelper
    {
        public enum CipherLabRecordType
        {
            InventoryCheck
        }

        public class CipherLabItem
        {
            public string EAN { get; set; }
            public decimal Quantity { get; set; }
        }

        private readonly QUANOLOR_CptCommunication _cpt = new QUANOLOR_CptCommunication();
        private readonly int _port;
        private readonly int _baudRate;

        /// <summary>
        /// Set only on failure and never cleared, so it can still hold text from an earlier call.
        /// </summary>
        public string LastError { get; private set; }

        public CipherLabHelper(int port, int baudRate)
        {
            _port = port;
            _baudRate = baudRate;
        }

        public bool Open(bool receive)
        {
            // The int baud rate is cast straight to CommunicationBaudRates, so it must be one of
            // that enum's values.
            if (!Check(_cpt.QUANOLOR_OpenConnection(_port, (CommunicationBaudRates)_baudRate, CommunicationTypes.RS_232)))
                return false;
            // Bez limitu by cteni cekalo na terminal donekonecna.
            _cpt.SerialPortConnection.ReadTimeout = 3000;
            return true;
        }

        public void Close()
        {
            _cpt.QUANOLOR_CloseConnection();
        }

        public bool SendStockItem(StockItem item)
        {
            return Check(_cpt.QUANOLOR_SendLookupRecord(string.Format("{0};{1}", item.Ean1, item.Name)));
        }

        public bool RecieveItems(Func<CipherLabItem, bool> onItem, IList<CipherLabItem> items, CipherLabRecordType recordType)
        {
            while (true)
            {
                byte[] record;
                string text;
                // Each pass sends ACK to ask for the next record before reading it; a failed send
                // or read returns false, and records received earlier stay in items.
                if (!Check(_cpt.QUANOLOR_SendData("ACK\r")) || !Check(_cpt.QUANOLOR_ReadData(out record)))
                    return false;
                Results result = _cpt.QUANOLOR_VerifyData(record, 0, out text);
                // The end marker is tested before Check because it is not OK and yet means a
                // normal finish.
                if (result == Results.VERIFY_ALL_DATA_READ)
                    return true;
                // A record such as "123;12.5" gives EAN "123" and Quantity 12.5; a third field or
                // an unparsable number makes the record invalid.
                string[] fields = text.Split(';');
                decimal quantity;
                if (!Check(result) || fields.Length != 2
                    || !decimal.TryParse(fields[1], NumberStyles.Number, CultureInfo.InvariantCulture, out quantity))
                {
                    LastError = LastError ?? "Chybný záznam: " + text;
                    return false;
                }
                var item = new CipherLabItem { EAN = fields[0], Quantity = quantity };
                items.Add(item);
                // A false from onItem stops reception early and still counts as success, and that
                // item is already in items.
                if (!onItem(item))
                    return true;
            }
        }

        private bool Check(Results result)
        {
            if (result == Results.OK)
                return true;
            LastError = string.IsNullOrEmpty(_cpt.LastError) ? result.ToString() : _cpt.LastError;
            return false;
        }
    }
}
