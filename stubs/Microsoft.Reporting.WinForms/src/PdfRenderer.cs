// Stands in for ReportViewer's PDF rendering extension: writes the plain layout to A4 pages with PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using ReportStandIn;

namespace Microsoft.Reporting.WinForms
{
    internal static class PdfRenderer
    {
        /// <summary>Gives PDFsharp a Unicode TrueType font (DejaVu Sans, else Arial) for every face.</summary>
        sealed class FontResolver : IFontResolver
        {
            static readonly string[] Regular = { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", @"C:\Windows\Fonts\arial.ttf" };
            static readonly string[] Bold = { "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", @"C:\Windows\Fonts\arialbd.ttf" };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Every family maps to one face and italic is dropped in this stub, whereas
                // ReportViewer's PDF output uses the report's own fonts.
                return new FontResolverInfo(isBold ? "bold" : "regular");
            }

            public byte[] GetFont(string faceName)
            {
                foreach (string file in faceName == "bold" ? Bold : Regular)
                {
                    if (File.Exists(file))
                    {
                        return File.ReadAllBytes(file);
                    }
                }
                throw new FileNotFoundException("No font for the PDF: install fonts-dejavu-core.");
            }
        }

        static readonly object Lock = new object();

        public static byte[] Render(PlainDocument document)
        {
            lock (Lock)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new FontResolver();
                }
            }
            const double margin = 40;
            var regular = new XFont("Sans", 8);
            var bold = new XFont("Sans", 8, XFontStyleEx.Bold);
            var pdf = new PdfDocument();
            PdfPage page = pdf.AddPage();
            // Pages are always A4 with 40-point margins in this stub; ReportViewer's PDF rendering
            // takes page size and margins from the report or from deviceInfo.
            page.Size = PdfSharp.PageSize.A4;
            XGraphics g = XGraphics.FromPdfPage(page);
            double width = page.Width.Point - 2 * margin, bottom = page.Height.Point - margin, y = margin;
            Func<string, bool, float> measure = (s, b) => (float)g.MeasureString(s ?? "", b ? bold : regular).Width;
            foreach (PlainDocument.Line line in document.Layout(measure, (float)width, (float)(regular.GetHeight() * 1.3)))
            {
                if (y + line.Height > bottom)
                {
                    g.Dispose();
                    page = pdf.AddPage();
                    page.Size = PdfSharp.PageSize.A4;
                    g = XGraphics.FromPdfPage(page);
                    y = margin;
                }
                foreach (PlainDocument.Cell c in line.Cells)
                {
                    XFont f = c.Bold ? bold : regular;
                    string s = PlainDocument.Fit(c.Text, c.Width, t => (float)g.MeasureString(t, f).Width);
                    if (!string.IsNullOrEmpty(s))
                    {
                        double x = margin + c.X + (c.Right ? c.Width - g.MeasureString(s, f).Width : 0);
                        g.DrawString(s, f, XBrushes.Black, x, y, XStringFormats.TopLeft);
                    }
                }
                y += line.Height;
            }
            g.Dispose();
            using (var ms = new MemoryStream())
            {
                pdf.Save(ms);
                return ms.ToArray();
            }
        }
    }
}
