/*
 * Converts images between GDI+ Image objects and PNG byte arrays for database storage, scales
 * them, and lets the user pick an image file through a Windows Forms dialog. Loading always goes
 * through ByteArrayToImage, whether the bytes come from the database or from a chosen file, and
 * null or empty input gives null rather than an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace POS.DataService.Services
{
    /// <summary>Images stored in the database as bytes (PNG).</summary>
    public static class ImageHelper
    {
        public static Image ByteArrayToImage(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            // The decoded image is copied into a new Bitmap inside the using blocks, because an
            // image from Image.FromStream needs its stream for its lifetime; the copy stays usable
            // after the stream is disposed.
            using (var stream = new MemoryStream(data))
            using (var image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        public static Image ByteArray2Image(byte[] data)
        {
            return ByteArrayToImage(data);
        }

        public static byte[] ImageToByteArray(Image image)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                // Always PNG, whatever format the image was loaded from.
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>The image scaled to the size; keeping the aspect ratio it fits inside the size instead.</summary>
        public static Image ResizeImage(Image image, Size size, bool keepAspectRatio = false)
        {
            if (image == null)
                return null;
            int width = size.Width, height = size.Height;
            if (keepAspectRatio)
            {
                // The smaller scale factor wins: a 400×200 image into 100×100 gives ratio
                // min(0.25, 0.5) = 0.25 and a 100×50 result; Math.Max keeps each side at least 1
                // pixel.
                float ratio = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height);
                width = Math.Max(1, (int)(image.Width * ratio));
                height = Math.Max(1, (int)(image.Height * ratio));
            }
            // The caller owns the new bitmap; the source image is not disposed here.
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        /// <summary>Asks for an image file and loads it; null when the user cancels.</summary>
        public static Image BrowseImage(IWin32Window owner)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Obrázky (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Všechny soubory (*.*)|*.*";
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return null;
                // The file is read whole into bytes first, so the returned image holds no handle
                // on the file.
                return ByteArrayToImage(File.ReadAllBytes(dialog.FileName));
            }
        }
    }
}
