/*
 * Turns RawData into a barcode image through ZXing.Net. Encode maps EncodedType to a ZXing format,
 * writes a fixed-size image and then swaps it in for the previous one, while Errors keeps the
 * message of a failed encoding. Dispose releases the current image, and Encode also uses it for
 * that swap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace POS.Print
{
    public enum TYPE { EAN8, EAN13, CODE128 }

    /// <summary>
    /// Data and errors shared by the barcode generator and the symbologies.
    /// </summary>
    public abstract class BarcodeGenCommon
    {
        /// <summary>
        /// Encode clears this list at the start of every call, so it only ever holds the failure of
        /// the last call.
        /// </summary>
        private List<string> _errors = new List<string>();

        public string RawData { get; set; }

        public List<string> Errors
        {
            get { return _errors; }
        }
    }

    /// <summary>
    /// Draws RawData as a barcode image of EncodedType; the encoding itself is done by ZXing.Net.
    /// EAN codes take their digits with or without the check digit.
    /// </summary>
    public class BarcodeGen : BarcodeGenCommon, IDisposable
    {
        private const int _width = 300;
        private const int _height = 150;

        public BarcodeGen()
        {
        }

        public BarcodeGen(string data, TYPE type)
        {
            RawData = data;
            EncodedType = type;
        }

        public TYPE EncodedType { get; set; }

        /// <summary>
        /// When false, PureBarcode is set, so ZXing draws only the bars without the human-readable
        /// text.
        /// </summary>
        public bool IncludeLabel { get; set; }

        public Image EncodedImage { get; private set; }

        public void Encode()
        {
            BarcodeFormat format;
            switch (EncodedType)
            {
                case TYPE.EAN8:
                    format = BarcodeFormat.EAN_8;
                    break;
                case TYPE.EAN13:
                    format = BarcodeFormat.EAN_13;
                    break;
                // Only CODE128 reaches this branch, but any other TYPE value would also fall back
                // to Code 128.
                default:
                    format = BarcodeFormat.CODE_128;
                    break;
            }
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = format,
                Options = new EncodingOptions { Width = _width, Height = _height, PureBarcode = !IncludeLabel }
            };
            Errors.Clear();
            try
            {
                // The old image is disposed only after the new one exists, so if Write throws,
                // EncodedImage still holds the previous result.
                Image image = writer.Write(RawData);
                Dispose();
                EncodedImage = image;
            }
            catch (ArgumentException ex)
            {
                Errors.Add(ex.Message);
                throw;
            }
        }

        public void Dispose()
        {
            // Setting the property to null makes a second call do nothing and lets Encode call
            // this before it stores a new image.
            if (EncodedImage != null)
            {
                EncodedImage.Dispose();
                EncodedImage = null;
            }
        }
    }
}
