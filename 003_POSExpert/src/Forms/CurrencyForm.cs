using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Meny pokladen: kod, kurz, format a vychozi mena. Zmena radku se hned ulozi, smazany radek se oznaci jako smazany.
    /// </summary>
    public class CurrencyForm : RadForm
    {
        private readonly ISystemService _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
        private readonly RadGridView grdCurrency = new RadGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };

        public CurrencyForm()
        {
            grdCurrency.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewTextBoxColumn("Code") { HeaderText = "Kód", Width = 80 },
                new GridViewDecimalColumn("ExchangeRate") { HeaderText = "Kurz", Width = 100 },
                new GridViewTextBoxColumn("format") { HeaderText = "Formát", Width = 100 },
                new GridViewCheckBoxColumn("isDefault") { HeaderText = "Výchozí", Width = 60 } });
            grdCurrency.DataSource = new BindingList<Currency>(_sysService.GetCurrencyList(false).ToList());
            grdCurrency.RowsChanged += grdCurrency_RowsChanged;
            Controls.Add(grdCurrency);
            ClientSize = new Size(400, 300);
            Text = "Měny";
        }

        private void grdCurrency_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            foreach (var row in e.NewItems)
            {
                var currency = (Currency)row.DataBoundItem;
                currency.Deleted = e.Action == NotifyCollectionChangedAction.Remove;
                if (currency.Deleted || e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.ItemChanged)
                    currency.pkID = _sysService.SaveCurrency(currency).pkID;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _sysService.Dispose();
            base.Dispose(disposing);
        }
    }
}
