/*
 * Draws one area object and tells the designer where its resize grip is. The constructor loads the
 * template photo once into an image that the control owns until Dispose. OnPaint draws that image,
 * the name taken from Source and a border, and the focus overrides repaint the control so the
 * border follows the focus.
 */
using System.Drawing;
using System.Windows.Forms;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.Pub.Controls
{
    /// <summary>
    /// Objekt na plose oblasti (stul nebo jiny prvek). Source je ulozena polozka oblasti (PubItem):
    /// jeji nazev a obrazek sablony se kresli, jeji poloha a velikost odpovidaji objektu.
    /// </summary>
    public class PubDesignerObject : Control
    {
        /// <summary>
        /// The side of the bottom-right square that acts as the resize grip; the designer tests it
        /// through InGrip.
        /// </summary>
        internal const int GripSize = 8;

        private object _source;
        private Image _image;

        public PubDesignerObject(PubItem item)
        {
            // UserPaint with double buffering lets OnPaint draw everything without flicker, and
            // ResizeRedraw repaints the whole control on every resize.
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.WhiteSmoke;
            if (item.PubComponent != null)
                _image = ImageHelper.ByteArrayToImage(item.PubComponent.Photo);
            Source = item;
        }

        public object Source
        {
            get { return _source; }
            set
            {
                _source = value;
                // Only a PubItem sets Text; any other source keeps the previous text, and Item's
                // cast fails for it.
                var item = value as PubItem;
                if (item != null)
                    Text = item.Name;
                Invalidate();
            }
        }

        internal PubItem Item
        {
            get { return (PubItem)_source; }
        }

        internal bool InGrip(Point p)
        {
            // For an 80 by 60 object, the grip is every point with X of at least 72 and Y of at
            // least 52.
            return p.X >= Width - GripSize && p.Y >= Height - GripSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The rectangle is one pixel smaller than the control, so the right and bottom border
            // lines fall inside it.
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.Clear(BackColor);
            if (_image != null)
                e.Graphics.DrawImage(_image, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            // The focused object gets a 3-pixel blue border; all others get a 1-pixel black one.
            using (var pen = new Pen(Focused ? Color.RoyalBlue : Color.Black, Focused ? 3 : 1))
                e.Graphics.DrawRectangle(pen, r);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, Width - GripSize, Height - GripSize, GripSize, GripSize);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _image != null)
            {
                _image.Dispose();
                _image = null;
            }
            base.Dispose(disposing);
        }
    }
}
