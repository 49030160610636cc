/*
 * Lists the pending stock transaction queue of one stock in a read-only, filterable grid, with
 * toolbar commands to process, edit, reassign and delete queue items and to show a stock item's
 * transactions. The constructor builds the columns, and InitToolbar fills the stock drop-down and
 * records its first selection in _selectedStockID. RefreshModule reloads the grid for that stock
 * whenever the selection changes or a command finishes. The commands that act on the listed items
 * collect them from the grid's ChildRows, the rows left after the user's filter, so the filter
 * narrows what gets processed, reassigned or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Localization;
using POS.Expert.Properties;
using POS.Security;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace POS.Expert.Modules
{
    [Authorization("A679602E-6E3E-4747-A950-6E29A023A823")]
    public partial class StockTransactionQueueModule : ModuleBase
    {
        #region Member-Variablen
        /// <summary>
        /// Resolved once in the constructor and used for every read, save, process and delete in
        /// this module.
        /// </summary>
        private IStockService _stockService;
        /// <summary>
        /// Stock whose queue is shown. It stays 0 until InitToolbar or the drop-down sets it, and
        /// RefreshModule passes it to GetStockTransactionQueue.
        /// </summary>
        private int _selectedStockID;
        /// <summary>
        /// List bound to the grid. RefreshModule replaces it on each reload.
        /// </summary>
        private BindingList<StockTransactionQueue> _data;
        #endregion

        #region Konstruktor,Destruktor
        /// <summary>
        /// Initialisiert eine neue Instanz der StockTransactionQueueModule-Klasse.
        /// </summary>
        public StockTransactionQueueModule()
        {
            // Must run before InitGridColumns because it creates grdQueue.
            InitializeComponent();

            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            InitGridColumns();
        }
        #endregion

        #region Toolbar
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            // The drop-down shows stock names and holds each stock's pkID as its value, which the
            // handlers cast to int.
            var commandBarDropDownList = new CommandBarDropDownList
            {
                // Select the given stock
                DropDownStyle = RadDropDownStyle.DropDownList,
                DataSource = _stockService.GetStockList(false, null),
                DisplayMember = "Name",
                ValueMember = "pkID"
            };

            // The Name strings given here are the keys used right below to attach the click
            // handlers, so a renamed button must be renamed in both places.
            toolBar.Items.AddRange(new RadCommandBarBaseItem[] {
                    new CommandBarButton()
                    {
                        // Process the transaction queue
                        Name = "ProcessQueue",
                        Text = Localization.StockTransactionQueueModule.ProcessQueue,
                        ToolTipText = Localization.StockTransactionQueueModule.ProcessQueueTooltip,
                        Image = Resources.StockTransaction_Process
                    },
                    new CommandBarButton()
                    {
                        // Process the transaction queue up to today
                        Name = "ProcessQueueToDate",
                        Text = Localization.StockTransactionQueueModule.ProcessQueueToDate,
                        ToolTipText = Localization.StockTransactionQueueModule.ProcessQueueToDateTooltip,
                        Image = Resources.StockTransaction_ProcessUpToday
                    },
                    new CommandBarButton()
                    {
                        // Show the stock transaction
                        Name = "Transaction",
                        Text = Localization.StockContentModule.ShowTransaction,
                        ToolTipText = Localization.StockContentModule.ShowTransactionToolTip,
                        Image = Resources.Stock_ShowTransaction
                    },
                    new CommandBarButton()
                    {
                        // Edit the selected transaction queue item
                        Name = "EditTransaction",
                        Text = Localization.StockTransactionQueueModule.EditQueueItem,
                        ToolTipText = Localization.StockTransactionQueueModule.EditQueueItemTooltip,
                        Image = Resources.General_EditRecord
                    },
                    new CommandBarButton()
                    {
                        // Change all queue items
                        Name = "MassChangeTransaction",
                        Text = Localization.StockTransactionQueueModule.MassChangeTransaction,
                        ToolTipText = Localization.StockTransactionQueueModule.MassChangeTransactionTooltip,
                        Image = Resources.Order_ProcessOrder1
                    },
                    new CommandBarButton()
                    {
                        // Delete the listed transaction queue items
                        Name = "DeleteTransaction",
                        Text = Localization.StockTransactionQueueModule.DeleteQueue,
                        ToolTipText = Localization.StockTransactionQueueModule.DeleteQueueTooltip,
                        Image = Resources.General_DeleteRecord
                    },
                    commandBarDropDownList
                });

            // Handler binden
            toolBar.Items["ProcessQueue"].Click += ProcessQueue_Click;
            toolBar.Items["ProcessQueueToDate"].Click += ProcessQueueToDate_Click;
            toolBar.Items["Transaction"].Click += ShowTransaction_Click;
            toolBar.Items["DeleteTransaction"].Click += DeleteTransaction_Click;
            toolBar.Items["EditTransaction"].Click += EditTransaction_Click;
            toolBar.Items["MassChangeTransaction"].Click += MassChangeTransaction_Click;
            // Changing the selected stock reloads the grid for that stock through
            // cboStock_SelectedIndexChanged.
            commandBarDropDownList.ListElement.SelectedIndexChanged += cboStock_SelectedIndexChanged;

            // Remember the initially selected stock
            if (commandBarDropDownList.SelectedValue != null)
                _selectedStockID = (int)commandBarDropDownList.SelectedValue;
        }

        /// <summary>
        /// Show the dialog for the current item
        /// </summary>
        void ShowTransaction_Click(object sender, EventArgs e)
        {            
            // Does nothing when no row is current or the current row has no bound queue item.
            if (this.grdQueue.CurrentRow != null && this.grdQueue.CurrentRow.DataBoundItem != null)
            {
               // Opens the transaction dialog for the stock item referenced by the current queue
               // entry, and disposes the form after the modal dialog closes.
               using(StockItemTransactionForm form = new StockItemTransactionForm(((StockTransactionQueue)this.grdQueue.CurrentRow.DataBoundItem).StockItem_FK))
               {
                   form.ShowDialog();
               }
            }
        }

        /// <summary>
        /// Process all transaction queue items
        /// </summary>
        private void ProcessQueue_Click(object sender, EventArgs e)
        {
            // The first prompt confirms processing. The second offers Yes for the service's
            // parameterless overload, No for only the rows currently shown, and Cancel for
            // neither.
            DialogResult dlgResult;
            List<StockTransactionQueue> list = new List<StockTransactionQueue>();

            if (MessageBox.Show(Localization.StockTransactionQueueModule.ProcessQueueConfirmation,Resources.Confirmation,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dlgResult = MessageBox.Show(Localization.StockTransactionQueueModule.ProcessQueueQuestion, Resources.Confirmation, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    _stockService.ProcessTransactionQueue();
                }
                else if (dlgResult == DialogResult.No)
                { 
                    // Create list of queue items
                    foreach (GridViewRowInfo row in grdQueue.ChildRows)
                    {
                        // Each shown row is cast directly to a queue item.
                        list.Add((StockTransactionQueue)row.DataBoundItem);
                    }

                    // Passes a null date, whereas ProcessQueueToDate_Click passes DateTime.Today
                    // to the same overload.
                    _stockService.ProcessTransactionQueue(list.AsQueryable(), null);
                }
                // Runs after any answer to the second prompt, including Cancel, so the grid is
                // reloaded even when nothing was processed.
                RefreshModule();
            }
        }

        /// <summary>
        /// Process all transaction items until the today
        /// </summary>
        private void ProcessQueueToDate_Click(object sender, EventArgs e)
        {
            // Create list of queue items
            List<StockTransactionQueue> queue = new List<StockTransactionQueue>();

            // Collects the rows left after the grid filter. An empty result returns before the
            // confirmation prompt appears.
            foreach (GridViewRowInfo row in grdQueue.ChildRows)
            {
                queue.Add((StockTransactionQueue)row.DataBoundItem);
            }

            // Do some checks
            if (queue.Count == 0) return;
            if (MessageBox.Show(Localization.StockTransactionQueueModule.ProcessQueueToDateConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // DateTime.Today is the date passed to the service with the shown items.
                    _stockService.ProcessTransactionQueue(queue.AsQueryable(), DateTime.Today);
                }
                catch (ApplicationException ex)
                {
                    // Only ApplicationException is turned into a warning box. Any other exception
                    // leaves the handler after the finally block has run.
                    MessageBox.Show(this, ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // The grid reloads whether or not the service threw.
                    RefreshModule();
                }
            }
        }


        /// <summary>
        /// Opens the edit form for the current row's queue item and reloads the grid only when the
        /// form returns OK.
        /// </summary>
        private void EditTransaction_Click(object sender, EventArgs e)
        {
            if (this.grdQueue.CurrentRow != null)
            {
                using (StockTransactionQueueForm form = new StockTransactionQueueForm(this.grdQueue.CurrentRow.DataBoundItem as StockTransactionQueue))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.RefreshModule();
                    }
                }
            }
        }

        /// <summary>
        /// Moves queue entries from one stock item to another. The source defaults to the current
        /// row's stock item, and after OK every shown row whose StockItem_FK equals the source's
        /// pkID is pointed at DestinationStockItemID and saved one by one. For example, with shown
        /// rows referencing items 5, 7 and 5, source 5 and destination 9, two rows are saved with 9
        /// and the row for 7 is untouched.
        /// </summary>
        private void MassChangeTransaction_Click(object sender, EventArgs e)
        {
            StockTransactionQueue queue;
            StockTransactionQueueChangeForm form = new StockTransactionQueueChangeForm();

            // Choose the stock item
            if (this.grdQueue.CurrentRow != null && this.grdQueue.CurrentRow.DataBoundItem is StockTransactionQueue)
            {
                // Only preselects the source. The form decides the final SourceStockItem that the
                // loop compares against.
                form.SourceStockItem = (this.grdQueue.CurrentRow.DataBoundItem as StockTransactionQueue).StockItem;
            }

            // Show the form
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (GridViewRowInfo row in grdQueue.ChildRows)
                {
                    queue = row.DataBoundItem as StockTransactionQueue;

                    // If the stock item is matching => Update!
                    if (queue.StockItem_FK == form.SourceStockItem.pkID)
                    {
                        queue.StockItem_FK = form.DestinationStockItemID.Value;
                        // Each matching item is saved by its own service call, and the grid
                        // reloads once after the loop.
                        _stockService.SaveStockTransactionQueueItem(queue);
                    }
                }

                RefreshModule();
            }
        }

        /// <summary>
        /// Deletes every row left after the grid filter in a single service call, once the user
        /// answers Yes to a warning prompt. An empty grid returns without asking.
        /// </summary>
        private void DeleteTransaction_Click(object sender, EventArgs e)
        {
            // Create list of queue items
            List<StockTransactionQueue> queue = new List<StockTransactionQueue>();

            foreach (GridViewRowInfo row in grdQueue.ChildRows)
            {
                queue.Add((StockTransactionQueue)row.DataBoundItem);
            }

            // Do some checks
            if (queue.Count == 0) return;
            if (MessageBox.Show(Localization.StockTransactionQueueModule.DeleteConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Delete items
                _stockService.DeleteStockTransactionQueue(queue);
                RefreshModule();
            }
        }

        /// <summary>
        /// Ignores a null selection. Otherwise it stores the chosen stock's pkID and reloads the
        /// queue for it.
        /// </summary>
        void cboStock_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {
                _selectedStockID = (int)((RadListElement)sender).SelectedValue;
                RefreshModule();
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Stellt das Grid dar.
        /// </summary>
        private void InitGridColumns()
        {
            // Column names are property paths on StockTransactionQueue, including nested
            // navigation such as StockItem.StockCategory.FullName. Headers come from the display
            // names on each entity's metadata class, so the category column uses the category's
            // Name label.
            grdQueue.Columns.AddRange(new GridViewDataColumn[]
                    {
						new GridViewTextBoxColumn("Date")
						{
							// "{0:g}" shows the date with the short date and short time pattern.
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransactionQueue.StockTransactionQueueMetadata), "Date"),
                            FormatString = "{0:g}"
						},
						new GridViewTextBoxColumn("StockItem.ItemNo")
						{
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ItemNo")
						},
						new GridViewTextBoxColumn("StockItem.Name")
						{
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Name")
						},
                        new GridViewTextBoxColumn("StockItem.Ean1")
						{
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Ean1")
						},
                        new GridViewTextBoxColumn("StockItem.StockCategory.FullName")
						{
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Name")
						},
						new GridViewTextBoxColumn("QuantityToProcess")
						{
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransactionQueue.StockTransactionQueueMetadata), "QuantityToProcess")
						},
						new GridViewTextBoxColumn("ProcessedQuantity")
						{
							HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockTransactionQueue.StockTransactionQueueMetadata), "ProcessedQuantity")
						}						
                    });
			
			// Enable filtering
			grdQueue.EnableFiltering = true;
        }

        /// <summary>
        /// The grid handed out for Excel export, so the export contains the columns defined in
        /// InitGridColumns.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get
            {
                return this.grdQueue;
            }
        }
        #endregion

        #region RefreshModule
        /// <summary>
        /// Fetches the queue of _selectedStockID, wraps it in a new BindingList and rebinds the
        /// grid.
        /// </summary>
        public override void RefreshModule()
        {
            IList<StockTransactionQueue> list = _stockService.GetStockTransactionQueue(_selectedStockID);
            // _data is null on the first reload. Later it is the list still bound to the grid, and
            // it is emptied before the new list replaces it.
            if (_data != null) _data.Clear();

            // Refresh data
            _data = new BindingList<StockTransactionQueue>(list);
            grdQueue.DataSource = _data;
        }
        #endregion
    }
}
