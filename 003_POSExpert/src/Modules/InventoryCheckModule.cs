/*
 * Lists the inventory checks of one selected stock within a date range in a grid, and lets the
 * user create, edit, delete and print them from toolbar buttons. Toolbar combos and date pickers
 * write the selection fields, and each change calls RefreshModule, which obtains a fresh stock
 * service and rebinds the grid. Deleting a grid row raises RowsChanged, and that handler removes
 * the record through the service. The date range is saved to and loaded from user preferences, and
 * InitToolbar keeps any loaded dates. InitToolbar must run before the department handler, because
 * it creates the stock combo and the New and Delete buttons that the handler changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POS.DataService;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Localization;
using POS.Expert.Properties;
using POS.Security;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Xml;
using CommonServiceLocator;
using POS.DataService.ModelView;
using POS.DataService.Code;


namespace POS.Expert.Modules
{
  [Authorization("B6AABB58-91AA-4691-A8A7-283517E14DBE")]
  public partial class InventoryCheckModule : ModuleBase
  {
    #region Private fields
    /// <summary>
    /// Replaced by a new instance on every RefreshModule, so handlers always use whichever instance
    /// is current at that moment.
    /// </summary>
    IStockService _stockService;
    /// <summary>
    /// While null, RefreshModule loads nothing and NewItem_Click returns without creating a check.
    /// </summary>
    int? _selectedStockID = null;
    /// <summary>
    /// Changes only when the department combo exists, which is when departments are distinguished.
    /// </summary>
    int? _selectedDepartment = null;
    /// <summary>
    /// The list bound to the grid; each refresh builds a new one.
    /// </summary>
    BindingList<InventoryCheck> _data;
    /// <summary>
    /// Both bounds are inclusive by day: at query time _dTo is pushed to the last second of its
    /// day.
    /// </summary>
    DateTime? _dFrom = null;
    DateTime? _dTo = null;
    /// <summary>
    /// Shared with Department_SelectedIndexChanged, which swaps its data source to the stocks of
    /// the chosen department.
    /// </summary>
    CommandBarDropDownList _cboStock;
    /// <summary>
    /// Read once in the constructor and decides whether InitToolbar adds a department combo.
    /// </summary>
    bool _distinguishDepartment;
    /// <summary>
    /// Kept so the department handler can enable or disable these two buttons.
    /// </summary>
    CommandBarButton cmdNew;
    CommandBarButton cmdDelete;
    private System.ComponentModel.IContainer components = null;
    private Telerik.WinControls.UI.RadGridView grdInventoryCheck;
    #endregion
    #region Constructor
    public InventoryCheckModule()
    {
      // Must run before InitGridColumns, because the grid it configures is created here.
      InitializeComponent();
      // Load service
      _stockService = ServiceLocator.Current.GetInstance<IStockService>();
      // Unboxing to bool throws if the config value is null or of another type.
      _distinguishDepartment = (bool)_stockService.GetConfigValue(ConfigKey.DistinguishDepartments);
      // Init Grid columns
      InitGridColumns();
    }
    #endregion
    #region Properties
    /// <summary>
    /// For ExcelExport
    /// </summary>
    public override Telerik.WinControls.UI.RadGridView ExcelExportGrid
    {
      get
      {
        return this.grdInventoryCheck;
      }
    }
    #endregion
    #region Public methods
    /// <summary>
    /// Disposes the current service and takes a new one, then reloads only when a stock and both
    /// dates are set; otherwise the grid is left as it is. The upper bound is _dTo plus one day
    /// minus one second, so a To date at 00:00 becomes 23:59:59 of the same day.
    /// </summary>
    public override void RefreshModule()
    {
      if (_stockService != null)
        _stockService.Dispose();
      _stockService = ServiceLocator.Current.GetInstance<IStockService>();
      if(_selectedStockID.HasValue && _dFrom.HasValue && _dTo.HasValue)
      {
        IList<InventoryCheck> data = _stockService.GetInventoryCheckList(_selectedStockID.Value, _dFrom, _dTo.Value.AddDays(1).AddSeconds(-1));
        // Detaching the grid first means clearing the old list does not reach the grid through its
        // binding.
        grdInventoryCheck.DataSource = null;
        if (_data != null)
          _data.Clear();
        _data = new BindingList<InventoryCheck>(data);
        grdInventoryCheck.DataSource = _data;
      }      
    }
    /// <summary>
    /// With departments distinguished, the stock combo starts empty and is filled only when a
    /// department is picked; without them, it gets every stock at once. The department combo, when
    /// present, is placed before the stock combo and the date pickers.
    /// </summary>
    public override void InitToolbar(CommandBarStripElement toolBar)
    {
      base.InitToolbar(toolBar);
      IList<Stock> st;
      IList<Department> de;
      CommandBarDropDownList cboDepartment = null;
      if (_distinguishDepartment)
      {
        _cboStock = new CommandBarDropDownList { DropDownStyle = RadDropDownStyle.DropDownList, DisplayMember = "Name", ValueMember = "pkID" };
        _cboStock.ListElement.SelectedIndexChanged += Stock_SelectedIndexChanged;
        de = _stockService.GetDepartmentList(false);
        cboDepartment = new CommandBarDropDownList { DropDownStyle = RadDropDownStyle.DropDownList, DataSource = de, DisplayMember = "Name", ValueMember = "pkID" };
        cboDepartment.ListElement.SelectedIndexChanged += Department_SelectedIndexChanged;
      }
      else
      {
        _cboStock = new CommandBarDropDownList { DropDownStyle = RadDropDownStyle.DropDownList, DisplayMember = "Name", ValueMember = "pkID" };
        _cboStock.ListElement.SelectedIndexChanged += Stock_SelectedIndexChanged;
        st = _stockService.GetStockList(false);
        _cboStock.DataSource = st;
      }
      st = _stockService.GetStockList(false);

      RadDateTimePickerElement dtDateFrom = new RadDateTimePickerElement { Format = System.Windows.Forms.DateTimePickerFormat.Short, MinSize = new Size(100, 0) };
      RadDateTimePickerElement dtDateTo = new RadDateTimePickerElement { Format = System.Windows.Forms.DateTimePickerFormat.Short, MinSize = new Size(100, 0) };
      // The default range runs from one month ago to today, used only when a saved range was not
      // loaded.
      if (!_dFrom.HasValue || !_dTo.HasValue)
      {
        _dFrom = DateTime.Today.AddMonths(-1);
        _dTo = DateTime.Today;
      }
      dtDateFrom.Value = _dFrom.Value;
      dtDateTo.Value = _dTo.Value;
      dtDateFrom.ValueChanged += DateFrom_ValueChanged;
      dtDateTo.ValueChanged += DateTo_ValueChanged;

      CommandBarHostItem hostDateFrom = new CommandBarHostItem { HostedItem = dtDateFrom };
      CommandBarHostItem hostDateTo = new CommandBarHostItem { HostedItem = dtDateTo };

      toolBar.Items.AddRange(new RadCommandBarBaseItem[]
      {
        new CommandBarButton { Name = "New", Text = Localization.InventoryCheckModule.NewInventoryCheck, ToolTipText = Localization.InventoryCheckModule.NewInventoryCheckTooltip, Image = POS.Expert.Properties.Resources.General_NewRecord },
        new CommandBarButton { Name = "Edit", Text = Localization.InventoryCheckModule.EditInventoryCheck, ToolTipText = Localization.InventoryCheckModule.EditInventoryCheckTooltip, Image = POS.Expert.Properties.Resources.General_EditRecord },
        new CommandBarButton { Name = "Delete", Text = Localization.InventoryCheckModule.DeleteInventoryCheck, ToolTipText = Localization.InventoryCheckModule.DeleteInventoryCheckTooltip, Image = POS.Expert.Properties.Resources.General_DeleteRecord },
        new CommandBarButton { Name = "Print", Text = Localization.InventoryCheckModule.PrintInventoryCheck, ToolTipText = Localization.InventoryCheckModule.PrintInventoryCheckTooltip, Image = POS.Expert.Properties.Resources.General_Print }
      });
      // Buttons are found by the Name set in the array above, so those names must stay in step.
      cmdNew = (CommandBarButton)toolBar.Items["New"];
      cmdDelete = (CommandBarButton)toolBar.Items["Delete"];
      if (cboDepartment != null)
        toolBar.Items.Add(cboDepartment);
      toolBar.Items.AddRange(new RadCommandBarBaseItem[] { _cboStock, hostDateFrom, hostDateTo });
      // Add Events
      toolBar.Items["New"].Click += this.NewItem_Click;
      toolBar.Items["Edit"].Click += this.OpenItem_Click;
      toolBar.Items["Delete"].Click += this.DeleteItem_Click;
      toolBar.Items["Print"].Click += this.PrintItem_Click;
    }
    #endregion
    #region Event Handlers
    private void DateTo_ValueChanged(object sender, EventArgs e)
    {
      // Stores whatever value the picker holds, time part included, and reloads at once.
      _dTo = ((RadDateTimePickerElement)sender).Value;
      RefreshModule();
    }
    private void DateFrom_ValueChanged(object sender, EventArgs e)
    {
      _dFrom = ((RadDateTimePickerElement)sender).Value;
      RefreshModule();
    }
    private void NewItem_Click(object sender, EventArgs args)
    {
      DateTime checkDate = DateTime.Today;
      TimeSpan? checkTime = (TimeSpan?)_stockService.GetConfigValue(ConfigKey.InventoryCheckDefaultTime);
      // Uses the configured default time of day when set, so a default of 08:00 gives today 08:00;
      // otherwise it uses the current time of day.
      checkDate = checkDate.Add(checkTime.HasValue ? checkTime.Value : DateTime.Now.TimeOfDay);      

      // Requires a selected stock; nothing is created when no stock is chosen.
      if (!_selectedStockID.HasValue)
        return;
      InventoryCheckCreateForm create = new InventoryCheckCreateForm(_selectedStockID.Value, checkDate);
      if (!CheckPermission(AccessRight.ReadWrite))
      {
        MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      // Only after the create dialog returns OK is the new check opened for editing, and the list
      // is reloaded once that editor closes.
      if (create.ShowDialog(this) == DialogResult.OK)
      {
        InventoryCheckForm form = new InventoryCheckForm(create.InventoryCheck.pkID);
        form.ShowDialog(this);
        form.Dispose();
        RefreshModule();
      }
      create.Dispose();
    }
    /// <summary>
    /// Also reached by double-clicking a cell, so both paths go through the same ReadWrite check
    /// and reload only when the editor returns OK.
    /// </summary>
    private void OpenItem_Click(object sender, EventArgs args)
    {
      if (!CheckPermission(AccessRight.ReadWrite))
      {
        MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      if (grdInventoryCheck.CurrentRow != null)
      {
        InventoryCheck item = (InventoryCheck)grdInventoryCheck.CurrentRow.DataBoundItem;
        if (item != null)
        {
          InventoryCheckForm form = new InventoryCheckForm(item.pkID);
          if (form.ShowDialog(this) == DialogResult.OK)
            RefreshModule();
          form.Dispose();
        }
      }
    }
    /// <summary>
    /// Smazany radek inventury smaze inventuru v databazi.
    /// </summary>
    private void grdInventoryCheck_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
    {
      // This is where a deletion reaches the database: DeleteItem_Click only removes the row from
      // the grid.
      if (e.Action == NotifyCollectionChangedAction.Remove)
        foreach (var row in e.NewItems)
          _stockService.DeleteInventoryCheck((InventoryCheck)row.DataBoundItem);
    }
    /// <summary>
    /// Deleting requires Full access, a stricter right than the ReadWrite needed to create or edit.
    /// </summary>
    private void DeleteItem_Click(object sender, EventArgs args)
    {
      if (!CheckPermission(AccessRight.Full))
      {
        MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      if (DeleteItemConfirmation())
      {
        // Removing the row raises RowsChanged, whose handler deletes the record.
        grdInventoryCheck.CurrentRow.Delete();
      }
    }
    /// <summary>
    /// Returns true only when the user answers Yes. A check already linked to a stock document gets
    /// a warning-styled prompt instead of the plain one. When there is no current row or no bound
    /// item, it returns false without asking.
    /// </summary>
    bool DeleteItemConfirmation()
    {
      if (grdInventoryCheck.CurrentRow == null)
        return false;
      InventoryCheck item = (InventoryCheck)grdInventoryCheck.CurrentRow.DataBoundItem;
      if (item != null)
      {
        if (!item.StockDocument_FK.HasValue)
        {
          if (MessageBox.Show(Resources.DeleteItemConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            return true;
        }
        else
        {
          if (MessageBox.Show(Localization.InventoryCheckModule.StockDocumentExist, Resources.Information, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            return true;
        }
      }
      return false;
    }
    private void InitGridColumns()
    {
      // Columns bind by property name because the designer turns off automatic column generation;
      // headers come from metadata display names.
      grdInventoryCheck.Columns.AddRange(new GridViewDataColumn[]{
        new GridViewTextBoxColumn("DocNo") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheck.InventoryCheckMetadata), "DocNo") },
        new GridViewDateTimeColumn("CheckDate") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheck.InventoryCheckMetadata), "CheckDate"), FormatString="{0:g}" },
        new GridViewTextBoxColumn("Note") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheck.InventoryCheckMetadata), "Note") },
        new GridViewCheckBoxColumn("IsRecorded") { HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheck), "IsRecorded") }
      });
      grdInventoryCheck.EnableFiltering = true;
      grdInventoryCheck.CellDoubleClick += grdInventoryCheck_CellDoubleClick;
      grdInventoryCheck.RowsChanged += grdInventoryCheck_RowsChanged;  
    }
    void grdInventoryCheck_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
      OpenItem_Click(sender, EventArgs.Empty);
    }
    /// <summary>
    /// The report layout depends on the InSalePrices setting. Items of a check without a stock
    /// document come from its in-memory items, skipping those flagged Deleted; for a linked check
    /// they are read through the service by pkID.
    /// </summary>
    private void PrintItem_Click(object sender, EventArgs e)
    {
      List<InventoryCheckView> data = new List<InventoryCheckView>(1);
      bool inSalePrices = (bool)_stockService.GetConfigValue(ConfigKey.InSalePrices);
      if (grdInventoryCheck.CurrentRow == null)
        return;
      InventoryCheck item = (InventoryCheck)grdInventoryCheck.CurrentRow.DataBoundItem;
      if (item != null)
      {
        data.Add(InventoryCheckView.FromInventoryCheck(item));
        var report = new ReportViewForm();
        if (!inSalePrices)
        {
          report.InitializeReport("POS.Expert.Reports.InventoryCheck.rdlc");
        }
        else
        {
          report.InitializeReport("POS.Expert.Reports.InventoryCheckInSalePrices.rdlc");
        }        
        report.AddDataSource("InventoryCheck", data);
        if (!item.StockDocument_FK.HasValue)
          report.AddDataSource("InventoryCheckItem", InventoryCheckItemView.FromInventoryCheckItem(item.InventoryCheckItem.Where(p => !p.Deleted)));
        else
          report.AddDataSource("InventoryCheckItem", _stockService.GetInventoryCheckItemView(item.pkID));
        report.ShowDialog(this);
        report.Dispose();
      }
    }
    
    /// <summary>
    /// Reselecting the current department does nothing. A new department clears the stock selection
    /// and refills the stock combo with that department's stocks. New and Delete are enabled only
    /// when the department value is 1. A null selection clears only the department field.
    /// </summary>
    private void Department_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
    {
      if (((RadListElement)sender).SelectedValue != null)
      {
        if (_selectedDepartment != (int)((RadListElement)sender).SelectedValue)
        {
          _selectedDepartment = (int)((RadListElement)sender).SelectedValue;
          IList<Stock> d = _stockService.GetStockList(false, _selectedDepartment);
          // The stock selection is reset before the new data source is set, so no stock from the
          // previous department stays selected.
          _cboStock.SelectedValue = null;
          _selectedStockID = null;
          _cboStock.DataSource = d;
          cmdNew.Enabled = _selectedDepartment == 1;
          cmdDelete.Enabled = _selectedDepartment == 1;
        }
      }
      else
        _selectedDepartment = null;
    }

    /// <summary>
    /// Reloads on every non-null selection, even when the stock is unchanged. A null selection
    /// clears the stock, and RefreshModule then skips loading.
    /// </summary>
    private void Stock_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
    {
      if (((RadListElement)sender).SelectedValue != null)
      {
        if (_selectedStockID != (int)((RadListElement)sender).SelectedValue)
        {
          _selectedStockID = (int)((RadListElement)sender).SelectedValue;
        }
        RefreshModule();
      }
      else
      {
        _selectedStockID = null;
        RefreshModule();
      }
    }
    #endregion

    #region Methods for preferences
    /// <summary>
    /// Missing or unparsable elements leave the current value unchanged. Values are parsed with the
    /// current culture, matching the ToString used when saving.
    /// </summary>
    public override void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
    {
      DateTime dt;
      XmlElement child = elem["DFrom"];
      if (child != null && DateTime.TryParse(child.InnerText, out dt))
        _dFrom = dt;
      child = elem["DTo"];
      if (child != null && DateTime.TryParse(child.InnerText, out dt))
        _dTo = dt;
    }

    public override void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
    {
      XmlElement child = elem.OwnerDocument.CreateElement("DFrom");
      // An unset date is written as empty text, which LoadCustomUserPreferences then fails to
      // parse and ignores.
      child.InnerText = _dFrom.ToString();
      elem.AppendChild(child);
      child = elem.OwnerDocument.CreateElement("DTo");
      child.InnerText = _dTo.ToString();
      elem.AppendChild(child);
      base.SaveCustomUserPreferences(sender, elem);
    }
    #endregion

    #region Auto-generated Code
    /// <summary>
    /// Releases the designer's component container, then lets the base class dispose the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// The grid is read-only, has no new-row line and does not generate columns, so InitGridColumns
    /// defines every column it shows.
    /// </summary>
    private void InitializeComponent()
    {
      this.grdInventoryCheck = new Telerik.WinControls.UI.RadGridView();
      ((System.ComponentModel.ISupportInitialize)(this.grdInventoryCheck)).BeginInit();
      this.SuspendLayout();
      // 
      // grdInventoryCheck
      // 
      this.grdInventoryCheck.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdInventoryCheck.Location = new System.Drawing.Point(0, 0);
      this.grdInventoryCheck.MasterTemplate.AllowAddNewRow = false;
      this.grdInventoryCheck.MasterTemplate.AutoGenerateColumns = false;
      this.grdInventoryCheck.Name = "grdInventoryCheck";
      this.grdInventoryCheck.ReadOnly = true;
      this.grdInventoryCheck.Size = new System.Drawing.Size(669, 318);
      this.grdInventoryCheck.TabIndex = 0;
      this.grdInventoryCheck.Text = "radGridView1";
      // 
      // InventoryCheckModule
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.grdInventoryCheck);
      this.Name = "InventoryCheckModule";
      ((System.ComponentModel.ISupportInitialize)(this.grdInventoryCheck)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
