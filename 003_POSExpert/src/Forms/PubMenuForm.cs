/*
 * A Telerik scheduler edit dialog for a scheduled pub menu event: its name, description, validity
 * start and end, and its list of menu items. The constructor loads item categories through
 * IPUBService. The scheduler must call EditAppointment before the form loads, because OnLoad reads
 * the event it stores and the stock button uses the search form it creates. OnLoad copies the
 * event into the controls and binds the menu's items to the grid. Items picked in the stock search
 * are appended and tracked as new; OK saves the menu, and Delete removes the event and its menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

using CommonServiceLocator;

using POS.DataService.Model;
using POS.DataService.Services;
using POS.DataService.Code;
using Telerik.WinControls.UI.Scheduler.Dialogs;
using Telerik.WinControls.UI.Scheduler;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
	public class PubMenuForm : RadSchedulerDialog, IEditAppointmentDialog
	{
		private IEvent appointment;
		private IList<PubMenuItemCategory> _categories;
		private ISchedulerData schedulerData;
		protected IOpenRecurringAppointmentDialog openRecurringAppointmentDialog;
		private static readonly TimeSpan EndOfDayTimeSpan = new TimeSpan(23, 59, 59);
		private static readonly TimeSpan StartOfDayTimeSpan = new TimeSpan(0, 0, 0);
		/// <summary>
		/// Items added to _data since the last load; ApplySettingsToEvent appends them to the menu
		/// before saving.
		/// </summary>
		List<PubMenuItem> _toAdd;
		/// <summary>
		/// Grid data source holding the menu's items not flagged Deleted, as a separate list over
		/// the same item objects.
		/// </summary>
		BindingList<PubMenuItem> _data;
		IPUBService _pubService;
		StockItemSearchForm _searchFrm;

		private System.ComponentModel.IContainer components = null;
		private RadDateTimePicker dtpFrom;
		private RadDateTimePicker dtpTo;
		private RadTimePicker tpFrom;
		private RadTimePicker tpTo;
		private RadTextBox txtSubject;
		private RadLabel radLabel1;
		private RadLabel radLabel2;
		private RadLabel radLabel3;
		private RadGridView grdMenuItem;
		private RadButton cmdOK;
		private RadButton cndCancel;
		private RadTextBox txtDescription;
		private RadLabel radLabel4;
		private RadButton cmdDelete;
		private RadButton cmdBrowseStock;

		public PubMenuForm()
		{
			this.InitializeComponent();
			_pubService = ServiceLocator.Current.GetInstance<IPUBService>();
			_categories = _pubService.GetPubMenuItemCategories();
			InitializeControls();
		}

		#region IEditAppointmentDialog Members

		/// <summary>
		/// Returns false only when the user cancels the recurring-event prompt. Choosing the whole
		/// series swaps the stored event for the master event.
		/// </summary>
		public bool EditAppointment(IEvent appointment, ISchedulerData schedulerData)
		{
			this.appointment = appointment;
			this.schedulerData = schedulerData;

			if (this.appointment != null && this.appointment.MasterEvent != null)
			{
				if (this.openRecurringAppointmentDialog == null)
				{
					this.openRecurringAppointmentDialog = new OpenRecurringAppointmentDialog();
				}
				this.openRecurringAppointmentDialog.ThemeName = this.ThemeName;
				this.openRecurringAppointmentDialog.EventName = appointment.Summary;

				if (this.openRecurringAppointmentDialog.ShowDialog() != DialogResult.OK)
				{
					return false;
				}

				if (!this.openRecurringAppointmentDialog.EditOccurrence)
				{
					this.appointment = appointment.MasterEvent as PubMenuScheduleItem;
				}
			}
			// The search form is seeded with the start of the event passed in, even when the
			// master event was chosen above.
			_searchFrm = new StockItemSearchForm(null, StockDocumentType.Sale, appointment.Start, null, null);
			_searchFrm.StockComboVisible = true;
			_searchFrm.OnStockItemInserting += _searchFrm_OnStockItemInserting;
			return true;
		}

		/// <summary>
		/// Adds a picked stock item only when the event is a PubMenuScheduleItem with a menu.
		/// Quantity and price are not used. The new item takes the first category, so at least one
		/// category must exist or First throws. PrintOrder follows the grid, so with 3 rows it is
		/// 4. Adding to _data raises ListChanged, which records the item in _toAdd.
		/// </summary>
		void _searchFrm_OnStockItemInserting(StockItem item, decimal? oldQantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit)
		{
			PubMenuScheduleItem sitem = this.appointment as PubMenuScheduleItem;
			if (sitem != null && sitem.Menu != null)
			{
		
				PubMenuItem ret = new PubMenuItem() { StockItem = item, StockItem_FK = item.pkID, Category_FK = _categories.First().pkID, PrintOrder = this.grdMenuItem.RowCount + 1 };

				this._data.Add(ret);
			}
		}

		#endregion

		private void InitializeControls()
		{
			this.grdMenuItem.AllowAddNewRow = false;
			this.grdMenuItem.AllowEditRow = true;
			this.grdMenuItem.AllowDeleteRow = true;
			// The first two columns read nested StockItem properties and are read-only. The combo
			// edits Category_FK, showing category names looked up by pkID.
			this.grdMenuItem.Columns.AddRange(new GridViewDataColumn[] {
				// ItemNo
				new GridViewTextBoxColumn("StockItem.ItemNo")
				{	ReadOnly = true, HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"), Width = 70 }, 
				new GridViewTextBoxColumn("StockItem.Name")
				{	ReadOnly = true, HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), Width = 150 }, 

				new GridViewComboBoxColumn("PubMenuItemCategory.Name") { DisplayMember="Name", DataSource = _categories, FieldName = "Category_FK", HeaderText = "Kategorie", Width=100,ValueMember = "pkID" }
			});
			this.grdMenuItem.UserDeletingRow += grdMenuItem_UserDeletingRow;
		}

		/// <summary>
		/// Rows are flagged Deleted rather than dropped from the menu. The flagged object stays in
		/// Menu.PubMenuItem, so the next save carries the flag, and reloads filter it out.
		/// </summary>
		void grdMenuItem_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
		{
			foreach (var info in e.Rows)
			{
				((PubMenuItem)info.DataBoundItem).Deleted = true;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.LoadSettingsFromEvent(this.appointment);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.ApplySettingsToEvent(this.appointment);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.schedulerData != null)
			{
				this.schedulerData.GetEventStorage().Remove(this.appointment);
				// The cast throws if the event is not a PubMenuScheduleItem.
				PubMenuScheduleItem it = (PubMenuScheduleItem)this.appointment;
				_pubService.DeletePubMenu(it.Menu);


			}
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		/// <summary>
		/// Description is always cleared and StatusId set to 1. After saving, the menu is fetched
		/// again by pkID so the event holds the stored state.
		/// </summary>
		private void ApplySettingsToEvent(IEvent targetEvent)
		{
			targetEvent.Summary = this.txtSubject.Text;
			targetEvent.Location = this.txtDescription.Text;
			targetEvent.Description = "";
			targetEvent.StatusId = 1;
			targetEvent.Start = this.GetAppointmentStart();
			targetEvent.End = this.GetAppointmentEnd();
			PubMenuScheduleItem it = targetEvent as PubMenuScheduleItem;
			if (it != null)
			{
				foreach (var item in _toAdd)
				{
					it.Menu.PubMenuItem.Add(item);
				}
				it.Menu = _pubService.SavePUBMenu(it.Menu);
				it.Menu = _pubService.GetPUBMenu(it.Menu.pkID);
			}
		}

		private void LoadSettingsFromEvent(IEvent sourceEvent)
		{
			PubMenuScheduleItem it = sourceEvent as PubMenuScheduleItem;
			// Only a menu with a nonzero pkID is reloaded; an unsaved menu is used as it is.
			if (it != null && it.Menu.pkID != 0)
			{
				it.Menu = _pubService.GetPUBMenu(it.Menu.pkID);
			}
			this.txtSubject.Text = sourceEvent.Summary;
			this.txtDescription.Text = sourceEvent.Location;
			this.SetStartDateAndTime(sourceEvent.Start);
			this.SetEndDateAndTime(sourceEvent.End);
			if (this.appointment != null && this.schedulerData != null)
			{
				// Delete is enabled only for an event already in storage that allows deletion.
				this.cmdDelete.Enabled = this.schedulerData.GetEventStorage().Contains(this.appointment) && sourceEvent.AllowDelete;
			}
			PubMenuScheduleItem scItem = sourceEvent as PubMenuScheduleItem;
			_data = new BindingList<PubMenuItem>(scItem.Menu.PubMenuItem.Where(p => !p.Deleted).ToList());
			
			grdMenuItem.DataSource = _data;
			// Subscribing after binding and resetting _toAdd means only items added from here on
			// count as new.
			_data.ListChanged += Data_ListChanged;
			_toAdd = new List<PubMenuItem>();
		}

		void Data_ListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemAdded:
					_toAdd.Add(_data[e.NewIndex]);
					break;
			}
		}

		/// <summary>
		/// Joins the date from dtpFrom with the time of day from tpFrom, so a date at midnight plus
		/// 11:46:08 gives that day at 11:46:08. An empty time picker makes .Value.Value throw.
		/// </summary>
		private DateTime GetAppointmentStart()
		{
			DateTime dateTimePart = this.dtpFrom.Value.Date;
			TimeSpan timeOfDay = this.tpFrom.Value.Value.TimeOfDay;
			dateTimePart = dateTimePart.Add(timeOfDay);
			return dateTimePart;
		}

		private DateTime GetAppointmentEnd()
		{
			DateTime dateTimePart = this.dtpTo.Value.Date;
			TimeSpan timeOfDay = this.tpTo.Value.Value.TimeOfDay;
			dateTimePart = dateTimePart.Add(timeOfDay);
			return dateTimePart;
		}

		/// <summary>
		/// Both pickers get the full value; only the date or the time part is read back.
		/// </summary>
		private void SetStartDateAndTime(DateTime start)
		{
			this.dtpFrom.Value = start.Date;
			this.tpFrom.Value = new DateTime?(start);
		}

		private void SetEndDateAndTime(DateTime end)
		{
			this.dtpTo.Value = end.Date;
			this.tpTo.Value = new DateTime?(end);
		}

		public void ShowRecurrenceDialog()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Reuses the search form built in EditAppointment, so earlier picks feed the same handler.
		/// </summary>
		private void cmdBrowseStock_Click(object sender, EventArgs e)
		{
			this._searchFrm.ShowDialog(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The OK button also carries DialogResult OK. The Delete button carries Cancel, which its
		/// handler overrides with Abort.
		/// </summary>
		private void InitializeComponent()
		{
			this.dtpFrom = new RadDateTimePicker();
			this.dtpTo = new RadDateTimePicker();
			this.tpFrom = new RadTimePicker();
			this.tpTo = new RadTimePicker();
			this.txtSubject = new RadTextBox();
			this.radLabel1 = new RadLabel();
			this.radLabel2 = new RadLabel();
			this.radLabel3 = new RadLabel();
			this.grdMenuItem = new RadGridView();
			this.cmdOK = new RadButton();
			this.cndCancel = new RadButton();
			this.txtDescription = new RadTextBox();
			this.radLabel4 = new RadLabel();
			this.cmdDelete = new RadButton();
			this.cmdBrowseStock = new RadButton();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tpFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tpTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMenuItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMenuItem.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cndCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// dtpFrom
			// 
			this.dtpFrom.Location = new System.Drawing.Point(115, 96);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(164, 20);
			this.dtpFrom.TabIndex = 5;
			this.dtpFrom.TabStop = false;
			this.dtpFrom.Text = "14. února 2014";
			this.dtpFrom.Value = new DateTime(2014, 2, 14, 11, 45, 20, 395);
			// 
			// dtpTo
			// 
			this.dtpTo.Location = new System.Drawing.Point(115, 131);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(164, 20);
			this.dtpTo.TabIndex = 8;
			this.dtpTo.TabStop = false;
			this.dtpTo.Text = "14. února 2014";
			this.dtpTo.Value = new DateTime(2014, 2, 14, 11, 45, 20, 395);
			// 
			// tpFrom
			// 
			this.tpFrom.Location = new System.Drawing.Point(301, 96);
			this.tpFrom.Name = "tpFrom";
			this.tpFrom.Size = new System.Drawing.Size(100, 20);
			this.tpFrom.TabIndex = 6;
			this.tpFrom.TabStop = false;
			this.tpFrom.Text = "radTimePicker1";
			this.tpFrom.Value = new DateTime?(new DateTime(2014, 2, 14, 11, 46, 8, 0));
			// 
			// tpTo
			// 
			this.tpTo.Location = new System.Drawing.Point(301, 131);
			this.tpTo.Name = "tpTo";
			this.tpTo.Size = new System.Drawing.Size(100, 20);
			this.tpTo.TabIndex = 9;
			this.tpTo.TabStop = false;
			this.tpTo.Text = "radTimePicker1";
			this.tpTo.Value = new DateTime?(new DateTime(2014, 2, 14, 11, 46, 8, 0));
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(115, 23);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(259, 20);
			this.txtSubject.TabIndex = 1;
			// 
			// radLabel1
			// 
			this.radLabel1.Location = new System.Drawing.Point(63, 25);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.Size = new System.Drawing.Size(37, 18);
			this.radLabel1.TabIndex = 0;
			this.radLabel1.Text = "Název";
			// 
			// radLabel2
			// 
			this.radLabel2.Location = new System.Drawing.Point(35, 96);
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.Size = new System.Drawing.Size(65, 18);
			this.radLabel2.TabIndex = 4;
			this.radLabel2.Text = "Platnost od:";
			// 
			// radLabel3
			// 
			this.radLabel3.Location = new System.Drawing.Point(35, 131);
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.Size = new System.Drawing.Size(65, 18);
			this.radLabel3.TabIndex = 7;
			this.radLabel3.Text = "Platnost do:";
			// 
			// grdMenuItem
			// 
			this.grdMenuItem.Location = new System.Drawing.Point(35, 189);
			this.grdMenuItem.Name = "grdMenuItem";
			this.grdMenuItem.Size = new System.Drawing.Size(565, 340);
			this.grdMenuItem.TabIndex = 10;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(39, 554);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(110, 24);
			this.cmdOK.TabIndex = 11;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new EventHandler(this.btnSave_Click);
			// 
			// cndCancel
			// 
			this.cndCancel.DialogResult = DialogResult.Cancel;
			this.cndCancel.Location = new System.Drawing.Point(184, 554);
			this.cndCancel.Name = "cndCancel";
			this.cndCancel.Size = new System.Drawing.Size(110, 24);
			this.cndCancel.TabIndex = 12;
			this.cndCancel.Text = "Storno";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(115, 58);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(485, 20);
			this.txtDescription.TabIndex = 3;
			// 
			// radLabel4
			// 
			this.radLabel4.Location = new System.Drawing.Point(67, 60);
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.Size = new System.Drawing.Size(33, 18);
			this.radLabel4.TabIndex = 2;
			this.radLabel4.Text = "Popis";
			// 
			// cmdDelete
			// 
			this.cmdDelete.DialogResult = DialogResult.Cancel;
			this.cmdDelete.Location = new System.Drawing.Point(490, 554);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(110, 24);
			this.cmdDelete.TabIndex = 12;
			this.cmdDelete.Text = "Odstranit";
			this.cmdDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// cmdBrowseStock
			// 
			this.cmdBrowseStock.Location = new System.Drawing.Point(330, 554);
			this.cmdBrowseStock.Name = "cmdBrowseStock";
			this.cmdBrowseStock.Size = new System.Drawing.Size(110, 24);
			this.cmdBrowseStock.TabIndex = 13;
			this.cmdBrowseStock.Text = "Sklad";
			this.cmdBrowseStock.Click += new EventHandler(this.cmdBrowseStock_Click);
			// 
			// PubMenuForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cndCancel;
			this.ClientSize = new System.Drawing.Size(627, 600);
			this.Controls.Add(this.cmdBrowseStock);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.cndCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.grdMenuItem);
			this.Controls.Add(this.radLabel3);
			this.Controls.Add(this.radLabel2);
			this.Controls.Add(this.radLabel4);
			this.Controls.Add(this.radLabel1);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.tpTo);
			this.Controls.Add(this.tpFrom);
			this.Controls.Add(this.dtpTo);
			this.Controls.Add(this.dtpFrom);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PubMenuForm";
			this.RootElement.ApplyShapeToControl = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Jídelní lístek";
			this.ThemeName = "ControlDefault";
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tpFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tpTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMenuItem.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMenuItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cndCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdBrowseStock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
