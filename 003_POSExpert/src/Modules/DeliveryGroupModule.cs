/*
 * Edits delivery groups and, for the selected group, its ordered contact list for one day of the
 * week and one plan number. RefreshModule loads the groups, and selecting a group row calls
 * RefreshData, which reloads the contact grid from _currentGroup, _currentDayOfWeek and
 * _currentPlanNo. The toolbar drop-downs change the day and plan, and each change reloads the
 * contacts. Grid edits are saved through the production service from the RowsChanged handlers:
 * removed rows are flagged Deleted and saved rather than dropped. The Up and Down buttons reorder
 * contacts by swapping their ContactOrder values, and removing a contact renumbers the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Security;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace POS.Expert.Modules
{
    [Authorization("04241CF4-20DB-4E6E-91C4-28352A7840A8")]
    public partial class DeliveryGroupModule : ModuleBase
    {
        private IProductionService _prodService;
        private IAccountService _accService;

        private DeliveryGroup _currentGroup;

        private BindingList<DeliveryGroup> _groupList;
        private BindingList<DeliveryGroupContact> _contactList;

        /// <summary>
        /// Lock allowing recursive entry by the same thread.
        /// </summary>
        private ReaderWriterLockSlim _rws = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        /// <summary>
        /// Both values are 1-based and stay in step with the toolbar drop-downs, whose 0-based
        /// SelectedIndex is one lower.
        /// </summary>
        private int _currentDayOfWeek = 1;
        private int _currentPlanNo = 1;

        public DeliveryGroupModule()
        {
            // Must run first, because InitGridColumns adds columns and event handlers to the grids
            // this creates.
            InitializeComponent();

            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();
            _accService = ServiceLocator.Current.GetInstance<IAccountService>();

            // Runs once per instance, so the grids get their columns and handlers only once.
            InitGridColumns();

            _currentGroup = null;
        }

        // Refresh kontaktů aktuální stravovací skupiny
        public void RefreshData()
        {
            // Clearing the list the contact grid is bound to empties the grid, so it shows no
            // stale contacts even when no group is selected below.
            if (_contactList != null)
            {
                _contactList.Clear();
                _contactList = null;
            }

            if (_currentGroup != null)
            {
                // The contacts are chosen by the group key, the day and the plan, so changing any
                // of the three requires this reload.
                var contactList = _prodService.GetDeliveryGroupContactList(_currentGroup.pkID, _currentDayOfWeek, _currentPlanNo);

                _contactList = new BindingList<DeliveryGroupContact>(contactList);
                grdDeliveryGroupContact.DataSource = _contactList;
            }
        }

        public override void RefreshModule()
        {
            // Each call replaces the group list and rebinds the grid to it.
            _groupList = new BindingList<DeliveryGroup>(_prodService.GetDeliveryGroupList());
            grdDeliveryGroup.DataSource = _groupList;

            // Without write permission the group grid is read-only and no save handler is
            // attached, so nothing in it is saved.
            if (!CheckPermission(AccessRight.Write))
            {
                grdDeliveryGroup.ReadOnly = true;
            }
            else
            {
                grdDeliveryGroup.RowsChanged += grdDeliveryGroup_RowsChanged;
            }

            // Fills the contact picker's lookup list, which the contact column needs before any
            // cell can show a designation.
            RefreshContacts();
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            // Výběr dne v týdnu
            CommandBarDropDownList cboWeekDays = new CommandBarDropDownList();
            cboWeekDays.DropDownStyle = RadDropDownStyle.DropDownList;
            cboWeekDays.Items.AddRange(_prodService.GetDayOfWeeks());
            // The selection is set before the handler is attached, so setting it does not trigger
            // a reload.
            cboWeekDays.SelectedIndex = _currentDayOfWeek - 1;
            cboWeekDays.ListElement.SelectedIndexChanged += cboWeekDays_SelectedIndexChanged;

            // Číslo plánu
            CommandBarDropDownList cboPlanNo = new CommandBarDropDownList();
            cboPlanNo.DropDownStyle = RadDropDownStyle.DropDownList;
            // Plan numbers run from 1 to 10 and map to indexes 0 to 9.
            cboPlanNo.Items.AddRange(new string[] {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            cboPlanNo.SelectedIndex = _currentPlanNo - 1;
            cboPlanNo.ListElement.SelectedIndexChanged += cboPlanNo_SelectedIndexChanged;

            toolBar.Items.AddRange(new RadCommandBarBaseItem[] {
                 new CommandBarLabel() {Text = "Den v týdnu: " },
                 cboWeekDays,
                 new CommandBarLabel() {Text = "Číslo plánu: " },
                 cboPlanNo,
                 new CommandBarButton() { Name="CopyDays", Text=Localization.DeliveryGroupModule.CopyDays, ToolTipText=Localization.DeliveryGroupModule.CopyDaysToolTip, Image=Properties.Resources.Production_CopyPlan2 },
                 new CommandBarButton() { Name="Up", Text=Localization.DeliveryGroupModule.Up, ToolTipText=Localization.DeliveryGroupModule.UpToolTip, Image=Properties.Resources.Up },
                 new CommandBarButton() { Name="Down", Text=Localization.DeliveryGroupModule.Down, ToolTipText=Localization.DeliveryGroupModule.DownToolTip, Image=Properties.Resources.Down }
             });

            // The buttons are found by the Name values given just above, so those names must
            // match.
            toolBar.Items["CopyDays"].Click += CopyDays_Click;
            toolBar.Items["Up"].Click += Up_Click;
            toolBar.Items["Down"].Click += Down_Click;
        }

        private void cboPlanNo_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Converts the 0-based index to a plan number, so the third entry gives plan 3, and
            // reloads only when the value actually changes.
            if (_currentPlanNo != ((RadListElement)sender).SelectedIndex + 1)
            {
                _currentPlanNo = ((RadListElement)sender).SelectedIndex + 1;

                RefreshData();
            }
        }

        private void cboWeekDays_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Same mapping as for the plan, with index 0 giving day 1; reselecting the current day
            // does not reload.
            if (_currentDayOfWeek != ((RadListElement)sender).SelectedIndex + 1)
            {
                _currentDayOfWeek = ((RadListElement)sender).SelectedIndex + 1;

                RefreshData();
            }
        }

        private void InitGridColumns()
        {
            grdDeliveryGroup.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewTextBoxColumn("Name")
                        {
                            HeaderText = typeof(DeliveryGroup.DeliveryGroupMetadata).GetDisplayName("Name")
                        }
                });
            // Only the explicitly added Name column is shown.
            grdDeliveryGroup.AutoGenerateColumns = false;
            grdDeliveryGroup.UserDeletingRow += grdDeliveryGroup_UserDeletingRow;
            grdDeliveryGroup.CurrentRowChanged += grdDeliveryGroup_CurrentRowChanged;
            grdDeliveryGroup.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            #region Kontakty
            GridViewMultiComboBoxColumn MultiComboBoxColumn = new GridViewMultiComboBoxColumn();
            MultiComboBoxColumn.HeaderText = typeof(Contact.ContactMetadata).GetDisplayName("Designation");
            MultiComboBoxColumn.Name = "Contact";
            // The cell shows the contact's Designation but stores its pkID in the Contact_FK
            // field.
            MultiComboBoxColumn.DisplayMember = "Designation";
            MultiComboBoxColumn.ValueMember = "pkID";
            MultiComboBoxColumn.FieldName = "Contact_FK";
            MultiComboBoxColumn.AllowSort = false;


            #endregion

            grdDeliveryGroupContact.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewDecimalColumn("ContactOrder")
                    {
                        // Read-only because the order is changed only by Up, Down and the
                        // renumbering after a removal.
                        AllowSort = false,
                        DataType = typeof(int),
                        ReadOnly = true,
                        DecimalPlaces = 0,
                        ShowUpDownButtons = false,
                        FormatString = "{0:N0}",
                        MaxWidth = 50,
                        Name = "ContactOrder",
                        HeaderText = typeof(DeliveryGroupContact.DeliveryGroupContactMetadata).GetDisplayName("ContactOrder")
                    },
                    MultiComboBoxColumn
                });

            grdDeliveryGroupContact.AutoGenerateColumns = false;
            grdDeliveryGroupContact.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            grdDeliveryGroupContact.RowsChanged += grdDeliveryGroupContact_RowsChanged;
            grdDeliveryGroupContact.CellEditorInitialized += grdDeliveryGroupContact_CellEditorInitialized;

            grdDeliveryGroupContact.EnableSorting = true;
            // Sorting by ContactOrder makes the row position in ChildRows follow the stored order,
            // which Up, Down and GetDeliveryGroupContactByIndex depend on.
            grdDeliveryGroupContact.SortDescriptors.Add("ContactOrder", System.ComponentModel.ListSortDirection.Ascending);
        }

        private void RefreshContacts()
        {
            // Nastavení seznamu Editor buňky - Kontakty
            GridViewComboBoxColumn columnContacts = (grdDeliveryGroupContact.Columns["Contact"] as GridViewMultiComboBoxColumn);
            // Relies on the column named Contact added in InitGridColumns; only contacts of the
            // NormalCanteen category are offered.
            columnContacts.DataSource = _accService.GetContactList(ContactCategory.NormalCanteen);
        }

        /// <summary>
        /// Event - Vytvoření editoru pro výběr kontaktu
        /// </summary>
        private void grdDeliveryGroupContact_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Only the contact column gets a custom drop-down; other columns keep their default
            // editors.
            if (grdDeliveryGroupContact.CurrentColumn is GridViewMultiComboBoxColumn)
            {
                RadMultiColumnComboBoxElement editor = (RadMultiColumnComboBoxElement)grdDeliveryGroupContact.ActiveEditor;

                if (editor.EditorControl.Columns.Count != -1)
                {
                    // The editor's columns are rebuilt every time an editor is opened, so they are
                    // cleared first to avoid duplicates.
                    editor.Columns.Clear();
                    editor.Columns.AddRange(
                        new GridViewDataColumn[] {
                         new GridViewTextBoxColumn("pkID")
                             {
                                 Width = 30,
                                 HeaderText = "ID"
                             },

                         new GridViewTextBoxColumn("Designation")
                             {
                                 Width = 150,
                                 HeaderText = typeof(Contact).GetDisplayName("Designation")
                             },
                         new GridViewTextBoxColumn("FullName")
                              {
                                  Width = 150,
                                  HeaderText = typeof(Contact).GetDisplayName("FullName")
                              },

                         new GridViewTextBoxColumn("CustomerNo")
                             {
                                 HeaderText = typeof(Contact.ContactMetadata).GetDisplayName("CustomerNo")
                             }
                     });

                    editor.DropDownSizingMode = SizingMode.UpDownAndRightBottom;
                    editor.AutoFilter = true;
                    // With AutoFilter on, typed text filters the drop-down by Designation
                    // containing that text.
                    editor.EditorControl.FilterDescriptors.Add(new FilterDescriptor("Designation", FilterOperator.Contains, ""));
                    editor.DropDownStyle = RadDropDownStyle.DropDown;
                    editor.EditorControl.MasterTemplate.AutoGenerateColumns = false;
                    editor.AutoSizeDropDownToBestFit = true;

                    // An empty cell gets no selected contact rather than a default row from the
                    // list.
                    if (e.Value == null)
                    {
                        editor.SelectedIndex = -1;
                    }
                }
            }
        }

        private void grdDeliveryGroup_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            if (grdDeliveryGroup.CurrentRow != null)
            {
                // A row not bound to a DeliveryGroup leaves _currentGroup null and skips the
                // reload.
                _currentGroup = grdDeliveryGroup.CurrentRow.DataBoundItem as DeliveryGroup;

                if (_currentGroup != null)
                    RefreshData();
            }
            else
            {
                _currentGroup = null;
            }
        }

        /// <summary>
        /// Nova nebo zmenena skupina se ulozi, odebrana se oznaci jako smazana.
        /// </summary>
        private void grdDeliveryGroup_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // A removed group is saved with Deleted set, so it is flagged in storage rather than
            // dropped; actions other than Add, Remove and ItemChanged are ignored.
            foreach (var row in e.NewItems)
            {
                var group = (DeliveryGroup)row.DataBoundItem;
                if (e.Action == NotifyCollectionChangedAction.Remove)
                    group.Deleted = true;
                if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.ItemChanged)
                    _prodService.SaveDeliveryGroup(group);
            }
        }

        /// <summary>
        /// Novy kontakt patri do vybrane skupiny, dne a planu; zmeny se ulozi a poradi se precisluje.
        /// </summary>
        private void grdDeliveryGroupContact_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Same save pattern as for groups, with new contacts first linked to the selected
            // group, day and plan.
            foreach (var row in e.NewItems)
            {
                var contact = (DeliveryGroupContact)row.DataBoundItem;
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    // Depends on _currentGroup being set, that is, on a group row having been
                    // selected.
                    contact.DeliveryGroup_FK = _currentGroup.pkID;
                    contact.DayOfWeek = _currentDayOfWeek;
                    contact.PlanNo = _currentPlanNo;
                    // The new contact's order is the current number of items in _contactList.
                    contact.ContactOrder = _contactList.Count;
                }
                if (e.Action == NotifyCollectionChangedAction.Remove)
                    contact.Deleted = true;
                if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.ItemChanged)
                    _prodService.SaveDeliveryGroupContact(contact);
            }
            // Runs after the loop so every removal is saved before the remaining contacts are
            // renumbered.
            if (e.Action == NotifyCollectionChangedAction.Remove)
                ReIndexDeliveryGroupContacts();
        }

        private void grdDeliveryGroup_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // Cancelling the event keeps the row, so a group is deleted only after a Yes answer.
            if (!DeleteDeliveryGroupConfirmation())
            {
                e.Cancel = true;
            }
        }

        private bool DeleteDeliveryGroupConfirmation()
        {
            // Stays false for a No answer or an unbound row, and either cancels the deletion.
            bool result = false;

            if ((DeliveryGroup)grdDeliveryGroup.CurrentRow.DataBoundItem != null)
            {
                switch (MessageBox.Show(Properties.Resources.DeleteItemConfirmation,
                                        Properties.Resources.Confirmation,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        result = true;
                        break;
                }
            }

            return result;
        }

        private void CopyDays_Click(object sender, EventArgs e)
        {
            ProductionDayCopyForm dlg = new ProductionDayCopyForm();
            // The dialog starts from the currently selected day.
            dlg.SourceDay = _currentDayOfWeek;

            // The copy runs only after OK and only when a group is selected; the target days come
            // from the dialog.
            if (dlg.ShowDialog() == DialogResult.OK && _currentGroup != null)
                _prodService.CopyDeliveryGroup(_currentGroup.pkID, _currentDayOfWeek, dlg.DestinationDays);
        }

        private void Up_Click(object sender, EventArgs e)
        {
            if (grdDeliveryGroupContact.CurrentRow != null)
            {
                DeliveryGroupContact currentContact = grdDeliveryGroupContact.CurrentRow.DataBoundItem as DeliveryGroupContact;

                // The first row has no row above it, so nothing happens there.
                if (grdDeliveryGroupContact.ChildRows.IndexOf(grdDeliveryGroupContact.CurrentRow) > 0)
                {
                    DeliveryGroupContact contactUP = GetDeliveryGroupContactByIndex(grdDeliveryGroupContact.ChildRows.IndexOf(grdDeliveryGroupContact.CurrentRow) - 1);

                    // Swaps the two order values, for example orders 2 and 3 become 3 and 2, and
                    // then saves both contacts.
                    int orderBuff = contactUP.ContactOrder;

                    contactUP.ContactOrder = currentContact.ContactOrder;
                    currentContact.ContactOrder = orderBuff;

                    _prodService.SaveDeliveryGroupContact(currentContact);
                    _prodService.SaveDeliveryGroupContact(contactUP);
                }
            }
        }

        private void Down_Click(object sender, EventArgs e)
        {
            if (grdDeliveryGroupContact.CurrentRow != null)
            {
                DeliveryGroupContact currentContact = grdDeliveryGroupContact.CurrentRow.DataBoundItem as DeliveryGroupContact;

                // The last row has no row below it, so nothing happens there.
                if (grdDeliveryGroupContact.ChildRows.IndexOf(grdDeliveryGroupContact.CurrentRow) < grdDeliveryGroupContact.ChildRows.Count - 1)
                {
                    DeliveryGroupContact contactDOWN = GetDeliveryGroupContactByIndex(grdDeliveryGroupContact.ChildRows.IndexOf(grdDeliveryGroupContact.CurrentRow) + 1);

                    // Same swap as in Up_Click, done with the row below.
                    int orderBuff = contactDOWN.ContactOrder;

                    contactDOWN.ContactOrder = currentContact.ContactOrder;
                    currentContact.ContactOrder = orderBuff;

                    _prodService.SaveDeliveryGroupContact(currentContact);
                    _prodService.SaveDeliveryGroupContact(contactDOWN);
                }
            }
        }

        /// <summary>
        /// Finds the bound contact at a given display position by scanning ChildRows; returns null
        /// when no row has that index.
        /// </summary>
        private DeliveryGroupContact GetDeliveryGroupContactByIndex(int index)
        {
            foreach (GridViewRowInfo row in grdDeliveryGroupContact.ChildRows)
            {
                if (grdDeliveryGroupContact.ChildRows.IndexOf(row) == index)
                {
                    return (DeliveryGroupContact)row.DataBoundItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Renumbers the contacts in ContactOrder sequence to 1, 2, 3 and so on, closing gaps left
        /// by removals.
        /// </summary>
        private void ReIndexDeliveryGroupContacts()
        {
            int index = 1;
            // ToList takes a fixed copy first, so changing ContactOrder inside the loop does not
            // disturb the sorted enumeration.
            foreach (DeliveryGroupContact contact in _contactList.OrderBy(d => d.ContactOrder).ToList())
            {
                // Only contacts whose number changes are saved: remaining orders 1, 3, 4 become 1,
                // 2, 3, and only the last two are saved.
                if (contact.ContactOrder != index)
                {
                    contact.ContactOrder = index;
                    _prodService.SaveDeliveryGroupContact(contact);
                }

                index++;
            }
        }
    }
}
