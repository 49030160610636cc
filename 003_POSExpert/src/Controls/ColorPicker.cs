using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    /// <summary>
    /// Vyber barvy tlacitkem: zobrazi vybranou barvu, kliknutim otevre dialog barev.
    /// SelectedArgbColor je barva jako ARGB cislo (null = bez barvy) pro vazbu na data.
    /// </summary>
    public class ColorPicker : RadButton
    {
        private int? _selectedArgbColor;

        public event EventHandler SelectedArgbColorChanged;

        public ColorPicker()
        {
            // Vazba v Monu vraci prazdnou barvu do zdroje jako DBNull (DataSourceNullValue), ktery int? neprijme: vrati null.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add)
                    ((Binding)e.Element).DataSourceNullValue = null;
            };
        }

        public int? SelectedArgbColor
        {
            get { return _selectedArgbColor; }
            set
            {
                _selectedArgbColor = value;
                BackColor = value.HasValue ? Color.FromArgb(value.Value) : SystemColors.Control;
                if (SelectedArgbColorChanged != null)
                    SelectedArgbColorChanged(this, EventArgs.Empty);
            }
        }

        public Color Value
        {
            get { return _selectedArgbColor.HasValue ? Color.FromArgb(_selectedArgbColor.Value) : Color.Empty; }
            set { SelectedArgbColor = value.A == 0 ? (int?)null : value.ToArgb(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = Value })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Value = dialog.Color;
            }
        }
    }
}
