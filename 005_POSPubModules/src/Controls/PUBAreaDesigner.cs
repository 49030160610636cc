/*
 * Edits the layout of one area on a scrollable canvas. Setting Area rebuilds one PubDesignerObject
 * per non-deleted PubItem. The handlers attached in AddObject move, resize, rename or delete
 * objects, write the result into the PubItem and then raise OnInserted, OnChanged or OnDeleted.
 * Items hold canvas coordinates, while control locations are shifted by AutoScrollPosition, so it
 * is added on the way in and subtracted on the way out.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POS.DataService.Model;
using POS.Expert.Forms;

namespace POS.Pub.Controls
{
    public delegate void PubDesignerObjectHandler(PubDesignerObject obj);

    /// <summary>
    /// Plocha oblasti: zobrazuje objekty oblasti (stoly a dalsi prvky) a dovoluje je vkladat, presouvat
    /// (tazenim), menit jejich velikost (tazenim za pravy dolni roh), prejmenovat (dvojklik) a mazat
    /// (klavesa Delete nebo kontextova nabidka). Kazdou zmenu ohlasi udalosti az po jejim provedeni.
    /// </summary>
    public class PUBAreaDesigner : Panel
    {
        /// <summary>
        /// The smallest width and height in pixels, applied both when stored items are shown and
        /// while resizing.
        /// </summary>
        private const int MinSize = 20;

        private PubArea _area;
        /// <summary>
        /// Drag state is shared by all objects. WinForms keeps the mouse captured by the pressed
        /// object, so every move between a left mouse down and the mouse up comes from that same
        /// object.
        /// </summary>
        private bool _dragging;
        private bool _resizing;
        private Point _dragStart;
        private Rectangle _startBounds;
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public event PubDesignerObjectHandler OnInserted;
        public event PubDesignerObjectHandler OnChanged;
        public event PubDesignerObjectHandler OnDeleted;

        public PUBAreaDesigner()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            // Both entries act on SourceControl, the object the shared menu was opened on.
            _menu.Items.Add("Přejmenovat", null, (s, e) => RenameObject((PubDesignerObject)_menu.SourceControl));
            _menu.Items.Add("Smazat", null, (s, e) => DeleteObject((PubDesignerObject)_menu.SourceControl));
        }

        /// <summary>Zobrazena oblast; jeji neodstranene polozky (PubItem) jsou objekty plochy.</summary>
        public PubArea Area
        {
            get { return _area; }
            set
            {
                _area = value;
                SuspendLayout();
                // Disposing a child also removes it from Controls, so index 0 always holds the
                // next one and the loop ends when the canvas is empty.
                while (Controls.Count > 0)
                    Controls[0].Dispose();
                if (_area != null)
                    foreach (var item in _area.PubItem.Where(i => !i.Deleted))
                        AddObject(new PubDesignerObject(item));
                ResumeLayout();
            }
        }

        /// <summary>Vlozi do oblasti novou polozku podle sablony, o kus vedle predchozi vlozene.</summary>
        public void InsertPubComponent(PubComponent template)
        {
            if (_area == null)
                return;

            // Each insert moves 20 pixels further along the diagonal and wraps every ten objects:
            // with 3 objects the offset is 10 + 3 * 20 = 70, and with 10 it is back to 10.
            int offset = 10 + Controls.Count % 10 * 20;
            // Subtracting AutoScrollPosition, which is zero or negative, puts the item at the
            // offset inside the visible part: scrolled 100 pixels down, an offset of 70 gives Y =
            // 170.
            var item = new PubItem
            {
                Name = string.Format("{0} {1}", template.Name, Controls.Count + 1),
                PubArea_FK = _area.pkID,
                PubComponent_FK = template.pkID,
                PubComponent = template,
                X = offset - AutoScrollPosition.X,
                Y = offset - AutoScrollPosition.Y,
                Width = 80,
                Height = 60
            };
            var obj = new PubDesignerObject(item);
            AddObject(obj);
            obj.BringToFront();
            obj.Focus();
            OnInserted?.Invoke(obj);
        }

        private void AddObject(PubDesignerObject obj)
        {
            var item = obj.Item;
            // Stored sizes below MinSize are shown enlarged, but the PubItem keeps its own values
            // until a drag writes them back.
            obj.Bounds = new Rectangle(item.X + AutoScrollPosition.X, item.Y + AutoScrollPosition.Y,
                Math.Max(MinSize, item.Width), Math.Max(MinSize, item.Height));
            obj.ContextMenuStrip = _menu;
            obj.MouseDown += obj_MouseDown;
            obj.MouseMove += obj_MouseMove;
            obj.MouseUp += obj_MouseUp;
            obj.DoubleClick += (s, e) => RenameObject(obj);
            obj.KeyDown += obj_KeyDown;
            Controls.Add(obj);
        }

        private void obj_MouseDown(object sender, MouseEventArgs e)
        {
            var obj = (PubDesignerObject)sender;
            // Any button selects the object, so a right click focuses it before its menu opens.
            // Only the left button starts a drag.
            obj.BringToFront();
            obj.Focus();
            if (e.Button != MouseButtons.Left)
                return;
            _dragging = true;
            _resizing = obj.InGrip(e.Location);
            // The start point is kept in canvas coordinates because the object moves during the
            // drag, which would shift its own coordinates under the mouse.
            _dragStart = PointToClient(obj.PointToScreen(e.Location));
            _startBounds = obj.Bounds;
        }

        private void obj_MouseMove(object sender, MouseEventArgs e)
        {
            var obj = (PubDesignerObject)sender;
            if (!_dragging)
            {
                obj.Cursor = obj.InGrip(e.Location) ? Cursors.SizeNWSE : Cursors.SizeAll;
                return;
            }

            var p = PointToClient(obj.PointToScreen(e.Location));
            int dx = p.X - _dragStart.X, dy = p.Y - _dragStart.Y;
            // A resize keeps the location and adds the mouse delta to the start size: 80 by 60
            // dragged by -70, -50 gives 20 by 20.
            if (_resizing)
                obj.Size = new Size(Math.Max(MinSize, _startBounds.Width + dx), Math.Max(MinSize, _startBounds.Height + dy));
            else
                // The canvas has no negative coordinates: an object stops at its top and left edge.
                obj.Location = new Point(Math.Max(AutoScrollPosition.X, _startBounds.X + dx),
                    Math.Max(AutoScrollPosition.Y, _startBounds.Y + dy));
        }

        private void obj_MouseUp(object sender, MouseEventArgs e)
        {
            if (!_dragging)
                return;
            _dragging = false;

            var obj = (PubDesignerObject)sender;
            // A plain click leaves the bounds unchanged and raises nothing.
            if (obj.Bounds != _startBounds)
            {
                var item = obj.Item;
                item.X = obj.Left - AutoScrollPosition.X;
                item.Y = obj.Top - AutoScrollPosition.Y;
                item.Width = obj.Width;
                item.Height = obj.Height;
                OnChanged?.Invoke(obj);
            }
        }

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                DeleteObject((PubDesignerObject)sender);
        }

        private void RenameObject(PubDesignerObject obj)
        {
            using (var f = new InputForm { Caption = "Přejmenovat", Title = "Název:", Value = obj.Item.Name })
            {
                // OnChanged is raised only when the dialog returns OK with a name that differs
                // from the old one.
                if (f.ShowDialog(this) == DialogResult.OK && (string)f.Value != obj.Item.Name)
                {
                    obj.Item.Name = (string)f.Value;
                    obj.Text = obj.Item.Name;
                    obj.Invalidate();
                    OnChanged?.Invoke(obj);
                }
            }
        }

        private void DeleteObject(PubDesignerObject obj)
        {
            if (MessageBox.Show(string.Format("Opravdu chcete smazat objekt {0}?", obj.Item.Name), Properties.Resources.Confirmation,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The object is reported before it leaves the canvas, so the handler still sees it whole.
            OnDeleted?.Invoke(obj);
            // Only the control is removed and disposed; the PubItem's Deleted flag is not touched
            // here.
            Controls.Remove(obj);
            obj.Dispose();
        }
    }
}
