// Stand-in for Telerik UI for WinForms: RadSplitContainer and SplitPanel, panels side by side with splitters to drag.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class SplitPanel : Panel, ISupportInitialize
    {
        private readonly SplitPanelSizeInfo sizeInfo = new SplitPanelSizeInfo();
        private RootRadElement rootElement;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public SplitPanelSizeInfo SizeInfo
        {
            get { return sizeInfo; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
    }

    /// <summary>
    /// Lays its SplitPanels out from left to right with SplitterWidth between them. Each panel keeps its share
    /// of the width it had when first laid out; dragging a splitter moves width between its two neighbours.
    /// </summary>
    public class RadSplitContainer : SplitPanel
    {
        private readonly Dictionary<Control, float> shares = new Dictionary<Control, float>();
        private int splitterWidth = 4;
        private int dragSplitter = -1;
        private int dragStartX;

        public int SplitterWidth
        {
            get { return splitterWidth; }
            set
            {
                splitterWidth = Math.Max(0, value);
                PerformLayout();
            }
        }

        private List<Control> Panels
        {
            get
            {
                List<Control> panels = new List<Control>();
                foreach (Control control in Controls)
                {
                    if (control is SplitPanel && control.Visible)
                        panels.Add(control);
                }
                return panels;
            }
        }

        /// <summary>
        /// Each panel's width at first layout becomes its fixed share, and panels are always placed
        /// left to right. This stub ignores SizeInfo.AutoSizeScale and has no orientation, unlike
        /// Telerik's RadSplitContainer, which sizes auto panels by their AutoSizeScale and can also
        /// stack panels top to bottom.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            List<Control> panels = Panels;
            if (panels.Count == 0)
            {
                base.OnLayout(levent);
                return;
            }
            float total = 0;
            foreach (Control panel in panels)
            {
                if (!shares.ContainsKey(panel))
                    shares[panel] = Math.Max(1, panel.Width);
                total += shares[panel];
            }
            Rectangle area = DisplayRectangle;
            int available = Math.Max(0, area.Width - splitterWidth * (panels.Count - 1));
            int x = area.Left;
            for (int i = 0; i < panels.Count; i++)
            {
                int width = i == panels.Count - 1 ? area.Right - x : (int)(available * shares[panels[i]] / total);
                panels[i].SetBounds(x, area.Top, Math.Max(0, width), area.Height);
                x += width + splitterWidth;
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            shares.Remove(e.Control);
            base.OnControlRemoved(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragSplitter = SplitterAt(e.X);
            dragStartX = e.X;
            if (dragSplitter >= 0)
                Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragSplitter < 0)
            {
                Cursor = SplitterAt(e.X) >= 0 ? Cursors.VSplit : Cursors.Default;
                return;
            }
            List<Control> panels = Panels;
            Control left = panels[dragSplitter];
            Control right = panels[dragSplitter + 1];
            int delta = Math.Max(-left.Width, Math.Min(right.Width, e.X - dragStartX));
            if (delta == 0)
                return;
            float pairShare = shares[left] + shares[right];
            int pairWidth = left.Width + right.Width;
            if (pairWidth <= 0)
                return;
            shares[left] = pairShare * (left.Width + delta) / pairWidth;
            shares[right] = pairShare - shares[left];
            dragStartX = e.X;
            PerformLayout();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragSplitter = -1;
            Capture = false;
        }

        /// <summary>The index of the splitter at x (splitter i lies right of panel i), or -1.</summary>
        private int SplitterAt(int x)
        {
            List<Control> panels = Panels;
            for (int i = 0; i < panels.Count - 1; i++)
            {
                if (x >= panels[i].Right && x < panels[i + 1].Left)
                    return i;
            }
            return -1;
        }
    }
}
