/*
 * Declares a barcode contract exposing the encoded value, the raw input data and any error
 * messages, plus enums for alignment, label placement and image save format.
 */
using System.Collections.Generic;

namespace POS.Print
{
    interface IBarcode
    {
        string Encoded_Value { get; }
        //Data for the barcode
        string RawData { get; }
        //Evntual errors
        List<string> Errors { get; }
    }

    public enum AlignmentPositions
    {
        CENTER = 0,
        LEFT = 1,
        RIGHT = 2
    }

    public enum LabelPositions
    {
        TOPLEFT = 0,
        TOPCENTER = 1,
        TOPRIGHT = 2,
        BOTTOMLEFT = 3,
        BOTTOMCENTER = 4,
        BOTTOMRIGHT = 5
    }

    public enum SaveTypes
    {
        JPG = 0,
        BMP = 1,
        PNG = 2,
        GIF = 3,
        TIFF = 4,
        UNSPECIFIED = 5
    }
}
