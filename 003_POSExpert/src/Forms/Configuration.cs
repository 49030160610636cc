/*
 * Shows application settings and POS transaction types in one dialog and saves both when OK is
 * pressed. At runtime it emits a class with one property per configuration row, fills an instance
 * from the stored strings and hands it to a PropertyGrid; on OK, GetValues copies the grid's
 * values back into the same rows before each is saved. The transaction-type grid edits the loaded
 * objects in place, while three lists record which rows to insert, update or delete. The emitted
 * type must exist before SetValues runs, and GetValues must run before saving.
 */
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Expert.Code;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace POS.Expert.Forms
{
    public class Configuration : Telerik.WinControls.UI.RadForm
    {
        private ISystemRepository _sysRep;
        private IPOSService _posService;

        /// <summary>
        /// Instance of the emitted type; its property names are the rows' itemTitle values, which
        /// is how SetValues and GetValues find each row's property.
        /// </summary>
        private Object _dataClass;
        /// <summary>
        /// The rows loaded at startup; GetValues overwrites their value strings and cmdOK_Click
        /// saves these same objects.
        /// </summary>
        private IList<AppConfig> _cfgs;

        private IList<POSTransactionType> _transTypes;
        /// <summary>
        /// Pending changes collected by the grid handlers and only persisted by cmdOK_Click.
        /// </summary>
        private IList<POSTransactionType> _transToDelete;
        private IList<POSTransactionType> _transToUpdate;
        private IList<POSTransactionType> _transToAdd;

        private BindingSource _srcDiscount;
        private BindingSource _srcTransType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadPageView pageSystemConfig;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private System.Windows.Forms.DataGridView grdTransType;

        public Configuration()
        {
            InitializeComponent();

            _sysRep = ServiceLocator.Current.GetInstance<ISystemRepository>();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();

            _cfgs = _sysRep.GetConfigurations().ToList();
            // The type is built from the full row list first, so SetValues can find a property for
            // every row whose type resolved.
            _dataClass = CreatePropertiesClass(_cfgs);
            SetValues();

            propertyGrid1.SelectedObject = _dataClass;

            #region POS transaction types

            _transTypes = _posService.GetPOSTransactionTypes();
            _transToDelete = new List<POSTransactionType>();
            _transToUpdate = new List<POSTransactionType>();
            _transToAdd = new List<POSTransactionType>();

            // Binds to the loaded list itself, so grid edits change the POSTransactionType objects
            // directly.
            _srcTransType = new BindingSource(_transTypes, null);
            grdTransType.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn(){HeaderText = "Název", DataPropertyName = "Name", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill},
                new DataGridViewCheckBoxColumn(){HeaderText = "Příjem", DataPropertyName = "isIncome", Width = 100}
            });
            // Turned off so only the two columns defined above are shown.
            grdTransType.AutoGenerateColumns = false;
            grdTransType.DataSource = _srcTransType;
            grdTransType.UserDeletingRow += new DataGridViewRowCancelEventHandler(grdTransType_UserDeletingRow);
            grdTransType.UserAddedRow += new DataGridViewRowEventHandler(grdTransactionTypes_UserAddedRow);
            grdTransType.CellValueChanged += new DataGridViewCellEventHandler(grdTransactionTypes_CellValueChanged);

            #endregion
        }

        private void grdTransactionTypes_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
        {
            POSTransactionType data = (grdTransType.Rows[e.RowIndex].DataBoundItem as POSTransactionType);
            // A pkID of 0 marks a row not yet stored, which is already queued in _transToAdd. The
            // lookup queues each stored row once: editing both the name and the income flag of
            // pkID 5 adds it a single time.
            if (data.pkID != 0 && _transToUpdate.Where(p => p.pkID == data.pkID).FirstOrDefault() == null)
            {
                _transToUpdate.Add(data);
            }
        }

        private void grdTransactionTypes_UserAddedRow(Object sender, DataGridViewRowEventArgs e)
        {
            // Treats the binding source's current item as the new row's object and queues it for
            // insertion.
            POSTransactionType data = (_srcTransType.Current as POSTransactionType);
            _transToAdd.Add(data);
        }

        private void grdTransType_UserDeletingRow(Object sender, DataGridViewRowCancelEventArgs e)
        {
            POSTransactionType data = (e.Row.DataBoundItem as POSTransactionType);
            // A stored row is queued for deletion; a row never saved is just taken out of the
            // insert queue, so it is neither inserted nor deleted.
            if (data.pkID != 0)
            {
                _transToDelete.Add(data);
            }
            else
            {
                _transToAdd.Remove(data);
            }
        }

        private void SetValues()
        {
            Object value;
            PropertyInfo pi;
            foreach (AppConfig cfg in _cfgs)
            {
                // Null when CreatePropertiesClass skipped this row because its type name did not
                // resolve.
                pi = _dataClass.GetType().GetProperty(cfg.itemTitle);
                // Images are kept as Base64 text of the image bytes.
                if (cfg.dataType == typeof(Bitmap).ToString())
                {
                    if (cfg.value != null)
                    {
                        value = ImageHelper.ByteArrayToImage(Convert.FromBase64String(cfg.value));
                    }
                    else
                    {
                        value = null;
                    }
                }
                else if (cfg.dataType == typeof(TimeSpan).ToString())
                {
                    if (cfg.value != null)
                    {
                        // The matching property is TimeSpan?, so a missing value can be stored as
                        // null.
                        value = TimeSpan.Parse(cfg.value);
                    }
                    else
                    {
                        value = null;
                    }
                }
                else
                {
                    // For other types, a missing property or a null stored value is skipped and
                    // the property keeps its default.
                    if (pi == null || cfg.value == null)
                    {
                        continue;
                    }
                    // Converts the text to the named type, e.g. dataType "System.Int32" with value
                    // "42" gives the int 42.
                    value = Convert.ChangeType(cfg.value, Type.GetType(cfg.dataType));
                }

                // The image and TimeSpan branches reach here without checking pi, so the check is
                // needed before assigning.
                if (pi != null)
                {
                    pi.SetValue(_dataClass, value, null);
                }
            }
        }

        private void GetValues()
        {
            Object value;
            PropertyInfo pi;
            foreach (AppConfig cfg in _cfgs)
            {
                pi = _dataClass.GetType().GetProperty(cfg.itemTitle);
                if (pi != null)
                {
                    value = pi.GetValue(_dataClass, null);
                    // A null property value, such as a cleared image or empty time, clears the
                    // stored string.
                    if (value != null)
                    {
                        if (cfg.dataType == typeof(Bitmap).ToString())
                        {
                            cfg.value = Convert.ToBase64String(ImageHelper.ImageToByteArray((System.Drawing.Image)value));
                        }
                        else if (cfg.dataType == typeof(TimeSpan).ToString())
                        {
                            // This format is read back by TimeSpan.Parse in SetValues, e.g. 1.5
                            // hours round-trips as "01:30:00".
                            cfg.value = ((TimeSpan)value).ToString();
                        }
                        else
                        {
                            cfg.value = value.ToString();
                        }
                    }
                    else
                    {
                        cfg.value = null;
                    }
                }
            }
        }

        private Object CreatePropertiesClass(IList<AppConfig> cfgs)
        {
            // generates dynamic assembly called "POSDynamicAssembly" and dynamic module called "POSDynamicModule"
            AssemblyName aName = new AssemblyName("POSDynamicAssembly");
            // A run-only dynamic assembly exists only in memory; each construction of this form
            // defines a new one.
            TypeBuilder tb = System.Threading.Thread.GetDomain()
                .DefineDynamicAssembly(aName, AssemblyBuilderAccess.Run)
                .DefineDynamicModule("POSDynamicModule")
                .DefineType("POSPropertiesClass", System.Reflection.TypeAttributes.Public);

            FieldBuilder fb;
            PropertyBuilder pb;
            const MethodAttributes getSetAttr = MethodAttributes.Public | MethodAttributes.HideBySig;
            CustomAttributeBuilder cab;
            Type configType;

            foreach (AppConfig cfg in cfgs)
            {
                if (cfg.dataType == typeof(Bitmap).ToString())
                {
                    configType = typeof(Bitmap);
                }
                else if (cfg.dataType == typeof(TimeSpan).ToString())
                {
                    // Nullable so the grid can hold an empty time and SetValues can assign null.
                    configType = typeof(TimeSpan?);
                }
                else
                {
                    // Type.GetType returns null for a name it cannot resolve; such a row then gets
                    // no property.
                    configType = Type.GetType(cfg.dataType);
                }

                if (configType != null)
                {
                    // The private backing field is named from itemKey, the visible property from
                    // itemTitle.
                    fb = tb.DefineField("_" + cfg.itemKey, configType, FieldAttributes.Private);
                    pb = tb.DefineProperty(cfg.itemTitle, System.Reflection.PropertyAttributes.None, configType, new[] { configType });

                    MethodBuilder mbGet = tb.DefineMethod("get_" + cfg.itemTitle, getSetAttr, configType, Type.EmptyTypes);

                    // Category groups the property in the PropertyGrid and Description supplies
                    // its help text.
                    cab = new CustomAttributeBuilder(
                        typeof(CategoryAttribute).GetConstructor(new Type[] { typeof(string) }),
                        new Object[] { cfg.configCategory });
                    pb.SetCustomAttribute(cab);

                    cab = new CustomAttributeBuilder(
                       typeof(DescriptionAttribute).GetConstructor(new Type[] { typeof(string) }),
                       new Object[] { cfg.itemDescription });
                    pb.SetCustomAttribute(cab);

                    // Only the grid honours ReadOnly; the setter is still emitted so SetValues can
                    // assign the value by reflection.
                    if (cfg.readOnly == true)
                    {
                        cab = new CustomAttributeBuilder(
                            typeof(ReadOnlyAttribute).GetConstructor(new Type[] { typeof(bool) }),
                            new Object[] { true });
                        pb.SetCustomAttribute(cab);
                    }

                    ILGenerator customerGetIL = mbGet.GetILGenerator();
                    // Getter body: load this, read the backing field, return it.
                    customerGetIL.Emit(OpCodes.Ldarg_0);
                    customerGetIL.Emit(OpCodes.Ldfld, fb);
                    customerGetIL.Emit(OpCodes.Ret);

                    MethodBuilder mbSet = tb.DefineMethod("set_" + cfg.itemTitle, getSetAttr, null, new Type[] { configType });

                    ILGenerator customerSetIL = mbSet.GetILGenerator();
                    // Setter body: load this and the incoming value, store it in the backing
                    // field.
                    customerSetIL.Emit(OpCodes.Ldarg_0);
                    customerSetIL.Emit(OpCodes.Ldarg_1);
                    customerSetIL.Emit(OpCodes.Stfld, fb);
                    customerSetIL.Emit(OpCodes.Ret);

                    // Linking the accessors is what makes reflection and the PropertyGrid treat
                    // the pair as one readable, writable property.
                    pb.SetGetMethod(mbGet);
                    pb.SetSetMethod(mbSet);
                }
            }

            // Once CreateType is called the builder accepts no more members; with no constructor
            // defined, the type gets a public parameterless one for Activator to call.
            Type objectType = tb.CreateType();
            return Activator.CreateInstance(objectType);
        }

        private void cmdOK_Click(System.Object sender, System.EventArgs e)
        {
            // Copies the grid's values into the rows first; every row is then saved, changed or
            // not.
            GetValues();
            foreach (AppConfig cfg in _cfgs)
            {
                _sysRep.SaveConfiguration(cfg);
            }

            // Inserts and updates both go through SavePOSTransactionType; deletions run last.
            foreach (POSTransactionType pt in _transToAdd)
            {
                _posService.SavePOSTransactionType(pt);
            }
            foreach (POSTransactionType pt in _transToUpdate)
            {
                _posService.SavePOSTransactionType(pt);
            }
            foreach (POSTransactionType pt in _transToDelete)
            {
                _posService.DeletePOSTransactionType(pt);
            }
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is requested and the container was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.pageSystemConfig = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.grdTransType = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSystemConfig)).BeginInit();
            this.pageSystemConfig.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.radPageViewPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // propertyGrid1
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.Name = "propertyGrid1";
            // cmdCancel
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.AccessibleDescription = resources.GetString("cmdCancel.RootElement.AccessibleDescription");
            this.cmdCancel.RootElement.AccessibleName = resources.GetString("cmdCancel.RootElement.AccessibleName");
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.Text = resources.GetString("cmdCancel.RootElement.Text");
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // cmdOK
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.AccessibleDescription = resources.GetString("cmdOK.RootElement.AccessibleDescription");
            this.cmdOK.RootElement.AccessibleName = resources.GetString("cmdOK.RootElement.AccessibleName");
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.Text = resources.GetString("cmdOK.RootElement.Text");
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // pageSystemConfig
            resources.ApplyResources(this.pageSystemConfig, "pageSystemConfig");
            this.pageSystemConfig.Controls.Add(this.radPageViewPage1);
            this.pageSystemConfig.Controls.Add(this.radPageViewPage3);
            this.pageSystemConfig.Name = "pageSystemConfig";
            this.pageSystemConfig.RootElement.AccessibleDescription = resources.GetString("pageSystemConfig.RootElement.AccessibleDescription");
            this.pageSystemConfig.RootElement.AccessibleName = resources.GetString("pageSystemConfig.RootElement.AccessibleName");
            this.pageSystemConfig.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("pageSystemConfig.RootElement.Alignment")));
            this.pageSystemConfig.RootElement.AngleTransform = ((float)(resources.GetObject("pageSystemConfig.RootElement.AngleTransform")));
            this.pageSystemConfig.RootElement.FlipText = ((bool)(resources.GetObject("pageSystemConfig.RootElement.FlipText")));
            this.pageSystemConfig.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("pageSystemConfig.RootElement.Margin")));
            this.pageSystemConfig.RootElement.Text = resources.GetString("pageSystemConfig.RootElement.Text");
            this.pageSystemConfig.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("pageSystemConfig.RootElement.TextOrientation")));
            this.pageSystemConfig.SelectedPage = this.radPageViewPage1;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageSystemConfig.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageSystemConfig.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Fill;
            // radPageViewPage1
            this.radPageViewPage1.Controls.Add(this.propertyGrid1);
            resources.ApplyResources(this.radPageViewPage1, "radPageViewPage1");
            this.radPageViewPage1.Name = "radPageViewPage1";
            // radPageViewPage3
            this.radPageViewPage3.Controls.Add(this.grdTransType);
            resources.ApplyResources(this.radPageViewPage3, "radPageViewPage3");
            this.radPageViewPage3.Name = "radPageViewPage3";
            // grdTransType
            this.grdTransType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.grdTransType, "grdTransType");
            this.grdTransType.Name = "grdTransType";
            // Configuration
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.pageSystemConfig);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Name = "Configuration";
            this.RootElement.AccessibleDescription = resources.GetString("Configuration.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("Configuration.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("Configuration.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("Configuration.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("Configuration.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("Configuration.RootElement.Margin")));
            this.RootElement.Text = resources.GetString("Configuration.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("Configuration.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSystemConfig)).EndInit();
            this.pageSystemConfig.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTransType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
