/*
 * Shows complaints in a read-only, filterable grid and lets the user create, edit, delete and
 * print them from toolbar commands. The state drop-down and the two date pickers store their
 * values in the filter fields, and every change reloads the list from the POS service through
 * RefreshComplaintList. Dialog results and deletions are applied directly to the bound list, so
 * the grid updates without a reload. The constructor only builds the columns; the date defaults
 * are set when InitToolbar runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using POS.Security;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.DataService.Code;
using POS.Expert.Forms;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS.Expert.Modules
{
    [AuthorizationAttribute("77E856D8-784A-4258-BBDC-F87EF3704C00")]
    public partial class ComplaintModule : ModuleBase
    {
        /// <summary>
        /// Resolved once in the constructor and used for every query, save-side call and report
        /// lookup.
        /// </summary>
        private IPOSService _posService;
        /// <summary>
        /// Null until the first reload; it wraps the list the service returns, and the grid is
        /// bound to it.
        /// </summary>
        private BindingList<Complaint> _data;
        private DateTime? _dFrom;
        private DateTime? _dTo;
        /// <summary>
        /// Holds the int key of the selected complaint state; it starts at 0 until the drop-down
        /// reports a selection.
        /// </summary>
        private int _complaintState;

        public ComplaintModule() :
            base()
        {
            InitializeComponent();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            InitGridColumns();
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            // The keys are requested as int, which State_SelectedIndexChanged relies on when it
            // casts SelectedValue.
            IDictionary<object, string> complaintStates = _posService.GetEnumeration(EnumerationType.ComplaintState, typeof(int), null);
            RadDateTimePickerElement dt = new RadDateTimePickerElement() { Format = DateTimePickerFormat.Short, MinSize = new Size(100, 0) };
            RadDateTimePickerElement df = new RadDateTimePickerElement() { Format = DateTimePickerFormat.Short, MinSize = new Size(100, 0) };

            #region init dates range
            // Defaults are applied only when either bound is missing. For example, on the 10th of
            // a month the range becomes the 10th of the previous month through the 17th of the
            // current one.
            if (!_dFrom.HasValue || !_dTo.HasValue)
            {
                // filter by default to min previous month and max next week
                _dFrom = DateTime.Today.AddMonths(-1);
                _dTo = DateTime.Today.AddDays(7);
            }
            
            // Values are assigned before the ValueChanged handlers are attached, so setting them
            // here does not trigger a reload.
            dt.Value = _dFrom.Value;
            df.Value = _dTo.Value;
            dt.ValueChanged += new EventHandler(DateFrom_ValueChanged);
            df.ValueChanged += new EventHandler(DateTo_ValueChanged);
            #endregion

            CommandBarHostItem hostDateTimeFrom = new CommandBarHostItem { HostedItem = dt };
            CommandBarHostItem hostDateTimeTo = new CommandBarHostItem { HostedItem = df };
            // Binds the state dictionary so that each entry's value is shown and its key becomes
            // SelectedValue.
            CommandBarDropDownList ComplaintStates = new CommandBarDropDownList() { DropDownStyle = RadDropDownStyle.DropDownList, DataSource = complaintStates, DisplayMember = "value", ValueMember = "key" };
            ComplaintStates.ListElement.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(State_SelectedIndexChanged);
            ComplaintStates.DropDownListElement.DropDownWidth = 200;

            // The Name of each button is the key used just below to look it up and attach its
            // Click handler.
            toolBar.Items.AddRange(new RadCommandBarBaseItem[] {
                new CommandBarButton() { Name = "NewComplaint", Text = Localization.ComplaintModule.NewComplaint, ToolTipText = Localization.ComplaintModule.NewComplaintTooltip, Image = Properties.Resources.General_NewRecord, TextImageRelation = TextImageRelation.ImageBeforeText },                
                new CommandBarButton() { Name = "EditComplain", Text = Localization.ContactModule.EditContact, ToolTipText = Localization.ComplaintModule.EditComplaintTooltip, Image = Properties.Resources.General_EditRecord, TextImageRelation = TextImageRelation.ImageBeforeText },
                new CommandBarButton() { Name = "DeleteContact", Text = Localization.ContactModule.DeleteContact, ToolTipText = Localization.ComplaintModule.DeleteComplaintTooltip, Image = Properties.Resources.General_DeleteRecord, TextImageRelation = TextImageRelation.ImageBeforeText },
                new CommandBarLabel() { Text = Localization.ComplaintModule.State },
                ComplaintStates,
                new CommandBarLabel() { Text = Localization.ComplaintModule.DateFrom },
                hostDateTimeFrom,
                new CommandBarLabel() { Text = Localization.ComplaintModule.DateTo },
                hostDateTimeTo,
                new CommandBarButton() { Name = "Print", Text = Localization.ComplaintModule.Print, ToolTipText = Localization.ComplaintModule.PrintTooltip, Image = Properties.Resources.General_Print },
            });

            ((RadElement)toolBar.Items["NewComplaint"]).Click += new EventHandler(NewComplaint_Click);
            ((RadElement)toolBar.Items["EditComplain"]).Click += new EventHandler(OpenComplaint_Click);
            ((RadElement)toolBar.Items["DeleteContact"]).Click += new EventHandler(DeleteComplaint_Click);
            ((RadElement)toolBar.Items["Print"]).Click += new EventHandler(PrintComplaint_Click);
        }

        /// <summary>
        /// Each change to the end date is stored and reloads the list at once.
        /// </summary>
        void DateTo_ValueChanged(object sender, EventArgs e)
        {
            _dTo = ((RadDateTimePickerElement)sender).Value;
            RefreshComplaintList();
        }

        /// <summary>
        /// The picker bound to the start date writes _dFrom and reloads in the same way.
        /// </summary>
        void DateFrom_ValueChanged(object sender, EventArgs e)
        {
            _dFrom = ((RadDateTimePickerElement)sender).Value;
            RefreshComplaintList();
        }

        void State_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // A null SelectedValue is ignored, and a reload runs only when the key differs from
            // the stored one.
            if (((RadListElement)sender).SelectedValue != null && _complaintState != (int)((RadListElement)sender).SelectedValue)
            {
                _complaintState = (int)((RadListElement)sender).SelectedValue;
                RefreshComplaintList();
            }
        }

        private void RefreshComplaintList()
        {
            // The stored int is cast to ComplaintState, and both dates are passed through as
            // nullable values.
            IList<Complaint> coms = _posService.GetComplaintList(_dFrom, _dTo, (ComplaintState)_complaintState, null);
            // The grid is unbound before the old list is cleared, so the grid does not react to
            // the clear.
            grdComplaintList.DataSource = null;
            if (_data != null) _data.Clear();
            // BindingList wraps the returned list, so later Add, Remove and index assignments on
            // _data show up in the grid.
            _data = new BindingList<Complaint>(coms);
            grdComplaintList.DataSource = _data;
        }

        private void InitGridColumns()
        {
            // Column names are property paths. Dotted names read through the Complaint's Contact
            // and POSBillItem, and headers come from the metadata display names.
            grdComplaintList.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("ComplaintDate"){ HeaderText = typeof(Complaint.ComplaintMetadata).GetDisplayName("ComplaintDate")},
                new GridViewTextBoxColumn("CustomComplaintNo"){ HeaderText = typeof(Complaint.ComplaintMetadata).GetDisplayName("CustomComplaintNo")},
                new GridViewTextBoxColumn("Contact.FirstName"){ HeaderText = typeof(Contact.ContactMetadata).GetDisplayName("FirstName")},
                new GridViewTextBoxColumn("Contact.LastName"){ HeaderText = typeof(Contact.ContactMetadata).GetDisplayName("LastName")},
                new GridViewTextBoxColumn("Contact.Street"){ HeaderText = typeof(Contact.ContactMetadata).GetDisplayName("Street")},
                new GridViewTextBoxColumn("Contact.City"){ HeaderText = typeof(Contact.ContactMetadata).GetDisplayName("City")},
                new GridViewTextBoxColumn("POSBillItem.POSBill.BillNo"){ HeaderText = typeof(POSBill.POSBillMetadata).GetDisplayName("BillNo")},
                new GridViewTextBoxColumn("POSBillItem.ShortName"){ HeaderText = typeof(POSBillItem.POSBillItemMetadata).GetDisplayName("ShortName")},
            });
            grdComplaintList.EnableFiltering = true;
            grdComplaintList.CellDoubleClick += new GridViewCellEventHandler(grdComplaintList_CellDoubleClick);
        }

        /// <summary>
        /// A module refresh re-queries with whatever filters are currently stored.
        /// </summary>
        public override void RefreshModule()
        {
            RefreshComplaintList();
        }

        private void grdComplaintList_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A double-click goes through the same permission check and uses the current row, not
            // the clicked cell.
            OpenComplaint_Click(this, EventArgs.Empty);
        }

        private void NewComplaint_Click(object sender, EventArgs e)
        {
            // Without Create rights the user only sees a message and nothing else happens.
            if (!CheckPermission(AccessRight.Create))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ComplaintForm frm = new ComplaintForm();
            // The new complaint is added to the list only when the dialog returns OK. It is
            // appended as returned, without checking it against the current filters.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                _data.Add(frm.Complaint);
            }
            frm.Dispose();
        }

        private void OpenComplaint_Click(object sender, EventArgs e)
        {
            // Editing is gated on the Create right, the same check as in NewComplaint_Click.
            if (!CheckPermission(AccessRight.Create))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (grdComplaintList.CurrentRow != null)
            {
                Complaint cmp = (Complaint)grdComplaintList.CurrentRow.DataBoundItem;
                // The form receives only the key, so it works from its own copy of the complaint.
                ComplaintForm frm = new ComplaintForm(cmp.pkID);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited object replaces the old one at the same index, which refreshes
                    // that row in the grid.
                    _data[_data.IndexOf(cmp)] = frm.Complaint;
                }

                frm.Dispose();
            }
        }

        private void DeleteComplaint_Click(object sender, EventArgs e)
        {
            // Deletion requires the Delete right and then a Yes answer in the confirmation box.
            if (!CheckPermission(AccessRight.Delete))
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (grdComplaintList.CurrentRow != null)
            {
                if (MessageBox.Show(Properties.Resources.DeleteItemConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Complaint cmp = (Complaint)grdComplaintList.CurrentRow.DataBoundItem;
                    // The service delete runs first, so if it throws, the row stays in the list.
                    _posService.DeleteComplaint(cmp);
                    _data.Remove(cmp);
                }
            }
        }

        private void PrintComplaint_Click(object sender, EventArgs e)
        {
            ShowOrSaveSelectedComplaints(null);
        }

        private void ShowOrSaveSelectedComplaints(string fileName)
        {
            // With no selected rows there is nothing to print, and the method returns before any
            // report is built.
            int cnt = grdComplaintList.SelectedRows.Count;
            if (cnt == 0)
                return;

            List<Complaint> docs = new List<Complaint>();
            // The order of SelectedRows sets the order of complaints in the report.
            foreach (var row in grdComplaintList.SelectedRows)
                docs.Add((Complaint)row.DataBoundItem);

            ShowOrSaveSelectedDocuments(fileName, docs);

        }

        /// <summary>
        /// Renders the complaints into the report and either saves it to fileName as a PDF or, when
        /// fileName is null, shows it in a modal viewer. Subclasses can override it.
        /// </summary>
        protected virtual void ShowOrSaveSelectedDocuments(string fileName, List<Complaint> docs)
        {
            ReportViewForm frm = new ReportViewForm();
            List<ComplaintPrintView> items = new List<ComplaintPrintView>();
            foreach (Complaint doc in docs)
            {
                Complaint complaint = _posService.GetComplaint(doc.pkID);
                // A single complaint can add several print rows, because FromComplaint returns a
                // collection.
                items.AddRange(ComplaintPrintView.FromComplaint(doc, _posService));
            }

            // The report is loaded by resource name. The data source name "DataSet1" must match
            // the dataset defined in that report.
            frm.InitializeReport("POS.Expert.Reports.Complaint.rdlc");
            frm.AddDataSource("DataSet1", items);

            if (fileName != null)
                frm.RenderToPDF(fileName);
            else
                frm.ShowDialog();
            frm.Dispose();
        }
    }
}
