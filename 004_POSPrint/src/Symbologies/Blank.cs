/*
 * Barcode symbology that encodes nothing: reading Encoded_Value always throws
 * NotSupportedException.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace POS.Print.Symbologies
{
    class Blank : BarcodeGenCommon, IBarcode
    {
        #region IBarcode Members

        public string Encoded_Value
        {
            get { throw new NotSupportedException(); }
        }

        #endregion
    }
}
