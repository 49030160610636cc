using System;
using POS.Print;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Options of a barcode label sheet. OK and Cancel set DialogResult, and the caller reads the
    /// properties after the dialog closes. The defaults are 6 rows, 3 columns, margins of 10 and
    /// one label per item, as in LabelPrintForm.
    /// </summary>
    public partial class BarCodePrintForm : RadForm
    {
        public BarCodePrintForm()
        {
            InitializeComponent();
            cboItemToPrint.Items.Add(new RadListDataItem("EAN 1") { Value = BarCodePrint.ItemToPrint.Ean1 });
            cboItemToPrint.Items.Add(new RadListDataItem("EAN 2") { Value = BarCodePrint.ItemToPrint.Ean2 });
            cboItemToPrint.Items.Add(new RadListDataItem("Číslo položky") { Value = BarCodePrint.ItemToPrint.ItemNo });
            cboItemToPrint.SelectedIndex = 0;
        }

        public int XMargin
        {
            get { return Convert.ToInt32(txtXMargin.Value); }
        }

        public int YMargin
        {
            get { return Convert.ToInt32(txtYMargin.Value); }
        }

        public int CountOfRows
        {
            get { return Convert.ToInt32(txtCountOfRows.Value); }
        }

        public int CountOfColumns
        {
            get { return Convert.ToInt32(txtCountOfColumns.Value); }
        }

        public int LabelsPerItem
        {
            get { return Convert.ToInt32(txtLabelsPerItem.Value); }
        }

        /// <summary>
        /// Off when the caller takes the number of copies from elsewhere (a document's quantities).
        /// </summary>
        public bool LabelsPerItemEnabled
        {
            set { txtLabelsPerItem.Enabled = lblLabelsPerItem.Enabled = value; }
        }

        public int LabelsToSkip
        {
            get { return Convert.ToInt32(txtSkip.Value); }
        }

        public bool PrintName
        {
            get { return chkPrintName.Checked; }
        }

        public bool PrintCode
        {
            get { return chkPrintCode.Checked; }
        }

        public bool PrintPrice
        {
            get { return chkPrintPrice.Checked; }
        }

        public bool PrintBorders
        {
            get { return chkPrintBorders.Checked; }
        }

        public bool PrintPLU
        {
            get { return chkPrintPLU.Checked; }
        }

        public BarCodePrint.ItemToPrint ItemToPrint
        {
            get { return (BarCodePrint.ItemToPrint)cboItemToPrint.SelectedItem.Value; }
        }
    }
}
