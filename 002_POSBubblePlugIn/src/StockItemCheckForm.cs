/*
 * Shows the caller's ItemToCheck list in a grid bound straight to it, so a count typed into the
 * Quantity column lands in those same objects, and the caller reads it back from its list after
 * the dialog closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace POS.BubblePlugIn
{
    /// <summary>
    /// Obsluha zapise napocitane mnozstvi kazde polozky; hodnoty se ukladaji primo do predaneho seznamu.
    /// </summary>
    public class StockItemCheckForm : Form
    {
        public StockItemCheckForm(List<ItemToCheck> items)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Name = "grdItems"
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ItemNo", HeaderText = "Číslo", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ItemName", HeaderText = "Název", ReadOnly = true, Width = 200 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Quantity", HeaderText = "Napočítáno" });
            grid.DataSource = items;
            var cmdOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Name = "cmdOK" };
            // Adding the grid before the button lets the bottom-docked button take its strip
            // first, so the filling grid does not cover it.
            Controls.Add(grid);
            Controls.Add(cmdOK);
            AcceptButton = cmdOK;
            Text = "Kontrola skladu";
            Width = 450;
            Height = 300;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
