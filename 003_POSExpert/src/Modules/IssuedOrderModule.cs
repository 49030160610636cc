using System.Windows.Forms;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.DataService.ModelView;
using POS.Security;
using POS.Expert.Forms;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Form pre upravu vydaných objednávok.
    /// </summary>
    [Authorization("C5C66812-EB10-4F1C-91DC-B2B7E50E6D2B")]
    public class IssuedOrderModule : OrderModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="IssuedOrderModule"/> class.
        /// </summary>
        public IssuedOrderModule()
        {
            // The order type is set after InitializeComponent, so any base logic that runs during
            // construction still sees the previous type.
            InitializeComponent();
            // Limits this module to issued orders; the base class filters by this value.
            SelectedOrderType = OrderType.IssuedOrder;
        }

        /// <summary>
        /// Uvolní všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">true ak sa majú spravované prostriedky uvoľniť, inak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
