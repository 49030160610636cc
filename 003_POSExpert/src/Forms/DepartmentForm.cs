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
    /// Strediska. Zmena radku se hned ulozi, smazany radek se oznaci jako smazany.
    /// </summary>
    public class DepartmentForm : RadForm
    {
        private readonly ISystemService _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
        private readonly RadGridView grdDepartment = new RadGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };

        public DepartmentForm()
        {
            grdDepartment.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewTextBoxColumn("Name") { HeaderText = "Název", Width = 300 } });
            grdDepartment.DataSource = new BindingList<Department>(_sysService.GetDepartments(false).ToList());
            grdDepartment.RowsChanged += grdDepartment_RowsChanged;
            Controls.Add(grdDepartment);
            ClientSize = new Size(400, 300);
            Text = "Střediska";
        }

        private void grdDepartment_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            foreach (var row in e.NewItems)
            {
                var department = (Department)row.DataBoundItem;
                department.Deleted = e.Action == NotifyCollectionChangedAction.Remove;
                if (department.Deleted || e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.ItemChanged)
                    department.pkID = _sysService.SaveDepartment(department).pkID;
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
