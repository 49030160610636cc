/*
 * Lists point-of-sale bills filtered by register, bill state and a creation-date range, and shows
 * the selected bill in a print preview beside the grid. InitToolbar builds the filter controls;
 * each of their handlers stores its value in a field and calls RefreshBillList, which queries the
 * service and rebinds the grid through a fresh BindingSource. Moving the current row raises
 * CurrentChanged, and ShowCurrentBill then pushes that bill into the shared BillPrint, whose
 * document the preview control draws. Toolbar buttons print the current bill, export the closed
 * bills in the grid to an XML file, or open a replay dialog for the current bill. The date range
 * is saved to and restored from user preferences.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Code;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using POS.Security;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.DataService.Model;

namespace POS.Expert.Modules
{
    [AuthorizationAttribute("401B6DB9-C3BA-4865-B817-13CDBA638ABB")]
    public partial class POSBillModule : ModuleBase
    {
        #region Private members
        private IPOSService _posService;
        private ISystemService _sysService;
        /// <summary>
        /// Register filter taken from the register drop-down's value; it starts at 0 until a
        /// register is picked.
        /// </summary>
        private int _selectedPOSID;
        /// <summary>
        /// Bill-state filter, cast to BillStateForList when querying; InitToolbar moves it off this
        /// initial 0 by selecting the second state entry.
        /// </summary>
        private int _selectedState = 0;
        /// <summary>
        /// Both date bounds are nullable so restored preferences can be told apart from unset ones;
        /// InitToolbar fills both before any query relies on them.
        /// </summary>
        private DateTime? _dFrom;
        private DateTime? _dTo;
        /// <summary>
        /// Kept as a field because the print handler reads the selected register's configuration
        /// from it.
        /// </summary>
        private CommandBarDropDownList _cboPOS;
        /// <summary>
        /// Replaced on every refresh; its Position and Current drive the status text and the
        /// previewed bill.
        /// </summary>
        private BindingSource _data;
        /// <summary>
        /// Its Document is shared with the preview control, so changing Bill and invalidating the
        /// preview redraws the shown bill.
        /// </summary>
        private POS.Print.BillPrint billPrint;
        #endregion

        public POSBillModule()
        {
            InitializeComponent();

            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();

            // Columns are defined before any data is bound, since automatic column generation is
            // switched off.
            InitGridColumns();

            billPrint = new POS.Print.BillPrint();
            // Marks every print and preview from this module as a copy of an existing bill.
            billPrint.IsBillCopy = true;
            billPreview.Document = billPrint.Document;
        }

        #region Private Methods

        /// <summary>
        /// Lets the base module export exactly this grid, with its filtered rows and configured
        /// columns.
        /// </summary>
        public override RadGridView ExcelExportGrid
        {
            get
            {
                return grdPOSBill;
            }
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            IList<POS.DataService.Model.POSConfig> poss = _posService.GetPOSConfigList();
            IDictionary<object, string> billStates = _sysService.GetEnumeration(EnumerationType.BillStateForList);

            RadDateTimePickerElement dFrom = new RadDateTimePickerElement() { Format = DateTimePickerFormat.Short, MinSize = new System.Drawing.Size(100, 0) };
            RadDateTimePickerElement dTo = new RadDateTimePickerElement() { Format = DateTimePickerFormat.Short, MinSize = new System.Drawing.Size(100, 0) };

            // Dates restored from preferences are kept only if both exist; if either is missing,
            // both fall back to today.
            if (!_dFrom.HasValue || !_dTo.HasValue)
            {
                _dFrom = DateTime.Today;
                _dTo = DateTime.Today;
            }

            // The initial values are set before the ValueChanged handlers are attached, so setting
            // them does not fire a refresh.
            dFrom.Value = _dFrom.Value;
            dTo.Value = _dTo.Value;

            CommandBarHostItem dFromHostItem = new CommandBarHostItem() { HostedItem = dFrom };
            CommandBarHostItem dToHostItem = new CommandBarHostItem() { HostedItem = dTo };

            dFrom.ValueChanged += new EventHandler(dFrom_ValueChanged);
            dTo.ValueChanged += new EventHandler(dTo_ValueChanged);

            // Bound to the register list with pkID as the value, so the selection handler receives
            // a register ID.
            _cboPOS = new CommandBarDropDownList() { DropDownStyle = (RadDropDownStyle)ComboBoxStyle.DropDownList, DataSource = poss, DisplayMember = "Name", ValueMember = "pkID" };
            _cboPOS.ListElement.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(POS_SelectedIndexChanged);

            // The state list is bound to the enumeration dictionary's entries, so each item's
            // value is its key, which the handler casts to int.
            CommandBarDropDownList cboStates = new CommandBarDropDownList() { DropDownStyle = (RadDropDownStyle)ComboBoxStyle.DropDownList, DataSource = billStates, DisplayMember = "value", ValueMember = "key" };
            cboStates.ListElement.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(State_SelectedIndexChanged);
            cboStates.DropDownListElement.DropDownWidth = 200;

            // Button names given here are the keys used just below to look the buttons up and
            // attach their Click handlers, so they must match.
            toolBar.Items.AddRange(
                new CommandBarLabel() { Text = Localization.POSBillModule.POS }, _cboPOS,
                new CommandBarLabel() { Text = Localization.POSBillModule.BillState }, cboStates,
                    new CommandBarLabel() { Text = Localization.POSBillModule.CreatedFrom }, dFromHostItem,
                    new CommandBarLabel() { Text = Localization.POSBillModule.CreatedTo }, dToHostItem,
                    new CommandBarButton() { Name = "Print", Text = Localization.POSBillModule.Print, ToolTipText = Localization.POSBillModule.PrintTooltip, Image = Properties.Resources.General_Print },
                    new CommandBarButton() { Name = "ExportToPohoda", Text = Localization.POSBillModule.ExportPohoda, ToolTipText = Localization.POSBillModule.ExportPohodaTooltip, Image = Properties.Resources.PohodaExport },
                    new CommandBarButton() { Name = "DahuaPlayback", Text = Localization.POSBillModule.DahuaPlayback, ToolTipText = Localization.POSBillModule.DahuaPlaybackTooltip, Image = Properties.Resources.Up }
            );

            ((RadButtonElement)toolBar.Items["Print"]).Click += new EventHandler(PrintBill_Click);
            ((RadButtonElement)toolBar.Items["ExportToPohoda"]).Click += new EventHandler(ExportToPohoda_Click);
            ((RadButtonElement)toolBar.Items["DahuaPlayback"]).Click += new EventHandler(DahuaPlayback_Click);

            // Selecting the second state entry runs State_SelectedIndexChanged, which stores that
            // state and refreshes the list.
            cboStates.ListElement.SelectedIndex = 1;
        }

        void dTo_ValueChanged(object sender, EventArgs e)
        {
            // Stores the picked date as the upper bound; RefreshBillList stretches it to the end
            // of that day.
            _dTo = ((RadDateTimePickerElement)sender).Value;
            RefreshBillList();
        }

        void dFrom_ValueChanged(object sender, EventArgs e)
        {
            _dFrom = ((RadDateTimePickerElement)sender).Value;
            RefreshBillList();
        }

        private void PrintBill_Click(object sender, EventArgs e)
        {
            // Mono's preview pane leaves its own print controller on the shared document (.NET puts the old one back).
            billPrint.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
            // Bill is null when the list is empty, and then nothing is printed.
            if (billPrint.Bill != null)
            {
                // The fiscal decision uses the register currently selected in the toolbar, not any
                // value stored on the bill.
                POSConfig posConf = (POSConfig)_cboPOS.SelectedItem.DataBoundItem;

                // With FiscalType 5 and a device code on the bill, the copy goes through the
                // fiscal print path; otherwise the shared document is printed as drawn in the
                // preview.
                if (posConf.FiscalType == 5 && billPrint.Bill.DeviceCode != null)
                    billPrint.FiscalPrintBillCopy(billPrint.Bill, posConf);
                else
                    billPrint.Document.Print();
            }
        }

        private void InitGridColumns()
        {
            // Dotted names such as Contact.FirstName bind to properties of the bill's related
            // contact.
            grdPOSBill.Columns.AddRange(
                new GridViewDataColumn[]
                {
                    new GridViewDateTimeColumn("Created") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.POSBill.POSBillMetadata), "Created") },
                    new GridViewDateTimeColumn("Closed") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.POSBill.POSBillMetadata), "Closed") },
                    new GridViewTextBoxColumn("BillNo") { Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.POSBill.POSBillMetadata), "BillNo") },
                    new GridViewDecimalColumn("BillAmount") { Width = 100, FormatString = "{0:C}", HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.POSBill.POSBillMetadata), "BillAmount") },
                    new GridViewTextBoxColumn("PaymentTypeDescription") { Width = 100, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.POSBill), "PaymentTypeDescription") },
                    new GridViewTextBoxColumn("Contact.FirstName") { Width = 200, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.Contact.ContactMetadata), "FirstName") },
                    new GridViewTextBoxColumn("Contact.LastName") { Width = 200, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.Contact.ContactMetadata), "LastName") },
                    new GridViewTextBoxColumn("ERPDateOfSend") { Width = 80, HeaderText = LocalizationExtensions.GetDisplayName(typeof(DataService.Model.Contact.ContactMetadata), "ERPDateOfSend") }
                }
            );

            grdPOSBill.CellDoubleClick += new GridViewCellEventHandler(grdPOSBill_CellDoubleClick);
            grdPOSBill.AutoGenerateColumns = false;
            grdPOSBill.EnableFiltering = true;
        }

        void grdPOSBill_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
        }

        void POS_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // A null selection is ignored, and so is reselecting the stored register, which avoids
            // re-querying the same list.
            if (((RadListElement)sender).SelectedValue != null && _selectedPOSID != (int)((RadListElement)sender).SelectedValue)
            {
                _selectedPOSID = (int)((RadListElement)sender).SelectedValue;
                RefreshBillList();
            }
        }

        void State_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Same guard as for the register: only a different non-null state triggers a refresh.
            if (((RadListElement)sender).SelectedValue != null && _selectedState != (int)((RadListElement)sender).SelectedValue)
            {
                _selectedState = (int)((RadListElement)sender).SelectedValue;
                RefreshBillList();
            }
        }

        public override void RefreshModule()
        {
            base.RefreshModule();

            RefreshBillList();
        }

        private void RefreshBillList()
        {
            // Moving the upper bound forward a day and back one millisecond gives the last instant
            // of the chosen day; a To date of midnight on day D becomes D 23:59:59.999, so bills
            // from anywhere in D are included.
            IList<POSBill> data = _posService.GetPOSBillList(_selectedPOSID, _dFrom, _dTo.Value.AddDays(1).AddMilliseconds(-1), (BillStateForList)_selectedState, null);

            // The grid is detached first so it stops using the old BindingSource before that
            // source is disposed.
            grdPOSBill.DataSource = null;

            if (_data != null)
            {
                // The handler is removed before disposal so the old source cannot call
                // ShowCurrentBill any more.
                _data.CurrentChanged -= new EventHandler(CurrentBillChanged);
                _data.Dispose();
            }

            _data = new BindingSource(data, null);
            _data.CurrentChanged += new EventHandler(CurrentBillChanged);
            grdPOSBill.DataSource = _data;

            // Called directly so the status text and preview match the new list even if the new
            // source raises no CurrentChanged.
            ShowCurrentBill();
        }

        private void CurrentBillChanged(object sender, EventArgs e)
        {
            ShowCurrentBill();
        }

        private void ShowCurrentBill()
        {
            // For an empty list Position is -1, so the status reads 0/0; for the first of five
            // bills it reads 1/5.
            StatusInfo.Text = string.Format("{0}/{1}", _data.Position + 1, _data.Count);

            // Current is null for an empty list, which clears the previewed bill and leaves
            // printing disabled by its null check.
            POSBill bill = (POSBill)_data.Current;
            billPrint.Bill = bill;
            billPreview.InvalidatePreview();
        }

        private void ExportToPohoda_Click(object sender, EventArgs e)
        {
            System.Xml.XmlDocument xmlDoc;
            System.Xml.XmlElement xmlRoot;
            System.Xml.XmlElement xmlItem;
            System.Xml.XmlElement xmlChild;
            System.Xml.XmlElement xmlElement;
            System.Xml.XmlElement xmlSubElement;
            System.Xml.XmlElement xmlPrice;
            System.Xml.XmlAttribute xmlAttribute;

            List<POSBill> bills = new List<POSBill>();

            // A fixed culture makes the quantities and prices use a period as the decimal
            // separator whatever the user's locale is.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");

            Contact myContact;
            IList<Tax> taxes;
            Tax tax;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML Soubor (*.xml)|*.xml";

            string dataNamespace = "http://www.stormware.cz/schema/version_2/data.xsd";
            string invoiceNamespace = "http://www.stormware.cz/schema/version_2/prodejka.xsd";
            string typeNamespace = "http://www.stormware.cz/schema/version_2/type.xsd";

            // Stays 1 and is written as the root id of every export file.
            int documentNumber = 1;

            // If the dialog is cancelled, nothing is queried or written.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //zaciatok generovania pohody
                xmlDoc = new System.Xml.XmlDocument();

                taxes = ServiceLocator.Current.GetInstance<ISystemService>().GetTaxes();
                POS.DataService.Services.IAccountService accountService = ServiceLocator.Current.GetInstance<POS.DataService.Services.IAccountService>();
                // The root ico attribute needs the own company's registration number, read through
                // the company ID kept in configuration.
                myContact = accountService.GetContact((int)accountService.GetConfigValue(ConfigKey.MyPOCompanyID));

                // Bills are taken from the grid's child rows, so the export follows the grid's
                // current filtering; open bills are skipped.
                foreach (var row in grdPOSBill.ChildRows)
                {
                    POSBill b = (POSBill)row.DataBoundItem;
                    if (b.Closed != null)
                        bills.Add(b);
                }

                // xmlRoot first holds the root element and is then reused for each bill's item
                // element.
                xmlRoot = xmlDoc.CreateElement("dat", "dataPack", dataNamespace);
                xmlDoc.AppendChild(xmlRoot);

                xmlAttribute = xmlDoc.CreateAttribute("id");
                xmlAttribute.Value = documentNumber.ToString();
                xmlRoot.Attributes.Append(xmlAttribute);

                xmlAttribute = xmlDoc.CreateAttribute("ico");
                xmlAttribute.Value = myContact.RegistrationNo;
                xmlRoot.Attributes.Append(xmlAttribute);

                xmlAttribute = xmlDoc.CreateAttribute("application");
                xmlAttribute.Value = "POSExpert";
                xmlRoot.Attributes.Append(xmlAttribute);

                xmlAttribute = xmlDoc.CreateAttribute("version");
                xmlAttribute.Value = "2.0";
                xmlRoot.Attributes.Append(xmlAttribute);

                xmlAttribute = xmlDoc.CreateAttribute("note");
                xmlAttribute.Value = "Export uctenek";
                xmlRoot.Attributes.Append(xmlAttribute);

                // The namespace declarations are added as plain attributes so the prefixes are
                // declared on the root element.
                xmlAttribute = xmlDoc.CreateAttribute("xmlns:dat");
                xmlAttribute.Value = dataNamespace;
                xmlRoot.Attributes.Append(xmlAttribute);

                xmlAttribute = xmlDoc.CreateAttribute("xmlns:inv");
                xmlAttribute.Value = invoiceNamespace;
                xmlRoot.Attributes.Append(xmlAttribute);

                xmlAttribute = xmlDoc.CreateAttribute("xmlns:typ");
                xmlAttribute.Value = typeNamespace;
                xmlRoot.Attributes.Append(xmlAttribute);

                foreach (POSBill b in bills)
                {
                    // For each bill
                    xmlRoot = xmlDoc.CreateElement("dat", "dataPackItem", dataNamespace);
                    // Appended to DocumentElement because xmlRoot now refers to the new item
                    // element and no longer to the root.
                    xmlDoc.DocumentElement.AppendChild(xmlRoot);

                    xmlAttribute = xmlDoc.CreateAttribute("id");
                    xmlAttribute.Value = b.pkID.ToString();
                    xmlRoot.Attributes.Append(xmlAttribute);

                    xmlAttribute = xmlDoc.CreateAttribute("version");
                    xmlAttribute.Value = "2.0";
                    xmlRoot.Attributes.Append(xmlAttribute);

                    xmlItem = xmlDoc.CreateElement("pro", "prodejka", invoiceNamespace);
                    xmlRoot.AppendChild(xmlItem);

                    xmlAttribute = xmlDoc.CreateAttribute("version");
                    xmlAttribute.Value = "2.0";
                    xmlItem.Attributes.Append(xmlAttribute);

                    xmlChild = xmlDoc.CreateElement("pro", "prodejkaHeader", invoiceNamespace);
                    xmlItem.AppendChild(xmlChild);

                    xmlElement = xmlDoc.CreateElement("pro", "date", invoiceNamespace);
                    xmlChild.AppendChild(xmlElement);
                    // Closed is known to have a value here because only closed bills were
                    // collected.
                    xmlElement.InnerText = b.Closed.Value.ToString("yyyy-MM-dd");

                    //Type of payment
                    xmlElement = xmlDoc.CreateElement("inv", "paymentType", invoiceNamespace);
                    xmlChild.AppendChild(xmlElement);
                    xmlSubElement = xmlDoc.CreateElement("typ", "paymentType", typeNamespace);
                    xmlElement.AppendChild(xmlSubElement);
                    // Codes 1, 2, 4 and 8 map to cash, creditcard, cheque and draft; any other
                    // code is exported as cash.
                    xmlSubElement.InnerText = b.PaymentType == 1 ? "cash" : b.PaymentType == 2 ? "creditcard" : b.PaymentType == 4 ? "cheque" : b.PaymentType == 8 ? "draft" : "cash";

                    xmlChild = xmlDoc.CreateElement("pro", "prodejkaDetail", invoiceNamespace);
                    xmlItem.AppendChild(xmlChild);

                    // For each item of the bill that was not canceled
                    foreach (POSBillItem billItem in b.POSBillItem.Where(p => p.Canceled == false))
                    {
                        xmlElement = xmlDoc.CreateElement("pro", "prodejkaItem", invoiceNamespace);
                        xmlChild.AppendChild(xmlElement);

                        //Item Text
                        xmlSubElement = xmlDoc.CreateElement("pro", "text", invoiceNamespace);
                        xmlSubElement.InnerText = billItem.ShortName;
                        xmlElement.AppendChild(xmlSubElement);

                        xmlSubElement = xmlDoc.CreateElement("pro", "quantity", invoiceNamespace);
                        // Up to two decimals with trailing zeros dropped: 2 is written as 2 and
                        // 1.5 as 1.5.
                        xmlSubElement.InnerText = billItem.Quantity.ToString("0.##", culture);
                        xmlElement.AppendChild(xmlSubElement);

                        xmlSubElement = xmlDoc.CreateElement("pro", "unit", invoiceNamespace);
                        xmlSubElement.InnerText = "ks";
                        xmlElement.AppendChild(xmlSubElement);

                        // The VAT rate is matched by comparing the tax value with the item's sale
                        // VAT; the first match is used.
                        tax = taxes.Where(p => p.Value == billItem.SaleVat).FirstOrDefault();

                        // Items whose VAT matches no tax get no rateVAT element.
                        if (tax != null)
                        {
                            xmlSubElement = xmlDoc.CreateElement("inv", "rateVAT", invoiceNamespace);
                            // The tax's ListOrder decides the rate name: 1 is high, 2 is low, 3 is
                            // none.
                            switch (tax.ListOrder)
                            {
                                case 1:
                                    xmlSubElement.InnerText = "high";
                                    break;
                                case 2:
                                    xmlSubElement.InnerText = "low";
                                    break;
                                case 3:
                                    xmlSubElement.InnerText = "none";
                                    break;
                                default:
                                    break;
                            }
                            xmlElement.AppendChild(xmlSubElement);
                        }

                        xmlSubElement = xmlDoc.CreateElement("pro", "homeCurrency", invoiceNamespace);
                        xmlElement.AppendChild(xmlSubElement);

                        xmlPrice = xmlDoc.CreateElement("typ", "unitPrice", typeNamespace);
                        xmlSubElement.AppendChild(xmlPrice);
                        // The per-unit price adds the case price, or 0 when it is null, and
                        // subtracts the total discount spread over the quantity; for unit price
                        // 10, no case price, discount 4 and quantity 2 this gives 10 + 0 - 2 = 8,
                        // written as 8.
                        xmlPrice.InnerText = (billItem.UnitPrice + (billItem.CasePrice ?? 0) - billItem.TotalDiscount / (billItem.Quantity)).ToString("0.####", culture);
                    }

                    xmlElement = xmlDoc.CreateElement("pro", "prodejkaSummary", invoiceNamespace);
                    xmlItem.AppendChild(xmlElement);

                    xmlSubElement = xmlDoc.CreateElement("pro", "roundingDocument", invoiceNamespace);
                    xmlElement.AppendChild(xmlSubElement);
                    // Every bill gets the same fixed rounding settings in its summary.
                    xmlSubElement.InnerText = "math2one";

                    xmlSubElement = xmlDoc.CreateElement("pro", "roundingVAT", invoiceNamespace);
                    xmlElement.AppendChild(xmlSubElement);
                    xmlSubElement.InnerText = "none";
                }

                xmlDoc.Save(dlg.FileName);
            }
        }

        private void DahuaPlayback_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current or the row has no bound bill.
            if (grdPOSBill.CurrentRow != null && grdPOSBill.CurrentRow.DataBoundItem != null)
            {
                // The current row's bill is handed to the replay form, which is shown modally.
                POS.DataService.Model.POSBill bill = grdPOSBill.CurrentRow.DataBoundItem as POS.DataService.Model.POSBill;
                (new DahuaReplayForm() { Bill = bill }).ShowDialog();
            }
        }

        public override void LoadCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            System.Xml.XmlElement node = elem["DFrom"];
            DateTime temp;

            // A missing or unparsable date leaves the stored value unchanged, and InitToolbar then
            // falls back to today if either bound is still unset.
            if (node != null && DateTime.TryParse(node.InnerText, out temp))
            {
                _dFrom = temp;
            }

            node = elem["DTo"];
            if (node != null && DateTime.TryParse(node.InnerText, out temp))
            {
                _dTo = temp;
            }
        }

        public override void SaveCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            // Dates are written with the current culture's default format; loading parses them
            // with DateTime.TryParse, so the round trip depends on the culture staying the same.
            System.Xml.XmlElement node = elem.OwnerDocument.CreateElement("DFrom");
            node.InnerText = _dFrom.ToString();
            elem.AppendChild(node);

            node = elem.OwnerDocument.CreateElement("DTo");
            node.InnerText = _dTo.ToString();
            elem.AppendChild(node);

            // The base class adds its own preferences after the two date elements.
            base.SaveCustomUserPreferences(sender, elem);
        }
        #endregion
    }
}
