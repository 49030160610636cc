/*
 * A base window that saves and restores its own size and position, shows who created and last
 * changed a record, and checks access rights. On load it asks a UserPreference to restore
 * settings, which calls back into LoadCustomUserPreferences. It then applies one shared grid
 * behavior to its grids. On closing, the save path runs the same way through
 * SaveCustomUserPreferences. SetDataEntity fills the status strip labels that InitializeComponent
 * builds.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CommonServiceLocator;
using POS.DataService.Services;
using POS.Expert.Code;
using POS.Expert.Modules;
using POS.Security;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public class POSBaseForm : RadForm
    {
        public POSBaseForm()
        {
            InitializeComponent();
            // The status strip stays hidden until SetDataEntity fills its labels.
            radStatusStrip1.Visible = false;
            // One behavior instance is created per form and shared by every grid that
            // SetRadGridBehaviour finds.
            _gridBehavior = new POSGridBehavior();
        }

        #region Export

        /// <summary>
        ///     Nastavi chovani gridu pro telerik
        /// </summary>
        private void SetRadGridBehaviour()
        {
            // Only direct children of the form are scanned, so grids inside panels or other
            // containers are not reached.
            foreach (Control c in Controls)
            {
                // This is an exact type match, so a class derived from RadGridView is skipped.
                if (c.GetType() == typeof (RadGridView))
                {
                    var grd = (RadGridView) c;
                    grd.EnterKeyMode = RadGridViewEnterKeyMode.EnterMovesToNextRow;
                    grd.GridBehavior = _gridBehavior;
                }
            }
        }

        #endregion

        #region User Preferences

        /// <summary>
        /// The returned key is passed to both the load and the save call, so derived forms that
        /// override it must return the same value each time.
        /// </summary>
        protected virtual string GetUserPreferenceType()
        {
            return null;
        }

        /// <summary>
        /// This forwards the event to the virtual method, so derived forms can add their own
        /// elements and call the base to keep size and location.
        /// </summary>
        private void up_OnLoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            LoadCustomUserPreferences(sender, elem);
        }

        /// <summary>
        ///     zpracuje elem <FormSize> a <FormLocation> z XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="elem"></param>
        public virtual void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            XmlElement elSize = elem["FormSize"];
            if (elSize != null)
            {
                // The text must split into exactly two parts: "800,600" sets Width 800 and Height
                // 600, while "800" or "1,2,3" is ignored. A non-numeric part makes int.Parse throw
                // a FormatException.
                string[] sizeParse = elSize.InnerText.Split(',');
                if (sizeParse.Length == 2)
                {
                    var size = Size.Empty;
                    size.Width = int.Parse(sizeParse[0]);
                    size.Height = int.Parse(sizeParse[1]);
                    Size = size;
                }
            }

            XmlElement elLoc = elem["FormLocation"];
            if (elLoc != null)
            {
                string[] locParse = elLoc.InnerText.Split(',');
                if (locParse.Length == 2)
                {
                    var location = Point.Empty;
                    location.X = int.Parse(locParse[0]);
                    location.Y = int.Parse(locParse[1]);
                    Location = location;
                }
            }
        }

        private void Up_OnSaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            SaveCustomUserPreferences(sender, elem);
        }

        /// <summary>
        ///     Ulozi elem <FormSize> a <FormLocation> pro XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="elem"></param>
        public virtual void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            // A minimized form's Bounds describe the minimized window, so RestoreBounds supplies
            // its normal size and position instead.
            var bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            XmlElement elSize = elem.OwnerDocument.CreateElement("FormSize");
            elSize.InnerText = string.Format("{0},{1}", bounds.Width, bounds.Height);
            elem.AppendChild(elSize);

            XmlElement elLoc = elem.OwnerDocument.CreateElement("FormLocation");
            elLoc.InnerText = string.Format("{0},{1}", bounds.X, bounds.Y);
            elem.AppendChild(elLoc);
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This keeps the designer from loading preferences or changing grids.
            if (!DesignMode)
            {
                using (var up = new UserPreference())
                {
                    // The handler is attached only for the length of this load call and detached
                    // before the UserPreference is disposed.
                    up.OnLoadCustomUserPreferences += up_OnLoadCustomUserPreferences;
                    up.LoadControlUserPreferences(this, GetUserPreferenceType());
                    up.OnLoadCustomUserPreferences -= up_OnLoadCustomUserPreferences;
                }
                SetRadGridBehaviour();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Preferences are saved before base.OnClosing raises the Closing event, so they are
            // written even if a handler then cancels the close.
            using (var up = new UserPreference())
            {
                up.OnSaveCustomUserPreferences += Up_OnSaveCustomUserPreferences;
                up.SaveControlUserPreferences(this, GetUserPreferenceType());
                up.OnSaveCustomUserPreferences -= Up_OnSaveCustomUserPreferences;
            }
            base.OnClosing(e);
        }

        public void SetDataEntity(EntityObject entity)
        {
            // The service is resolved lazily on the first call and kept for later calls.
            if (_sysService == null)
            {
                _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            }
            // The audit properties are found by name, so an entity without a matching
            // Modified/ModifiedBy_FK or Created/CreatedBy_FK pair leaves that label unchanged.
            PropertyInfo modified = entity.GetType().GetProperty("Modified");
            PropertyInfo created = entity.GetType().GetProperty("Created");
            PropertyInfo modifiedBy = entity.GetType().GetProperty("ModifiedBy_FK");
            PropertyInfo createdBy = entity.GetType().GetProperty("CreatedBy_FK");
            if (modified != null && modifiedBy != null)
            {
                // The foreign key value is unboxed straight to int, so it must hold a non-null
                // integer.
                int userModifiedID = (int) modifiedBy.GetValue(entity, null);
                var dtModified = (DateTime?) modified.GetValue(entity, null);
                var user_mod = _sysService.GetUser(userModifiedID, true);
                if (user_mod != null)
                    lblModifiedBy.Text = String.Format("Upravil: {0} {1} - {2}", user_mod.FirstName, user_mod.LastName, dtModified);
            }
            if (created != null && createdBy != null)
            {
                int userCreatedID = (int) createdBy.GetValue(entity, null);
                var dtCreated = (DateTime?) created.GetValue(entity, null);
                var user_created = _sysService.GetUser(userCreatedID, true);
                if (user_created != null)
                    lblCreatedBy.Text = String.Format("Vytvořil: {0} {1} - {2}", user_created.FirstName, user_created.LastName, dtCreated);
            }
            // The strip is shown even when neither label was filled.
            radStatusStrip1.Visible = true;
        }

        public bool CheckPermission(AccessRight right)
        {
            // Inherited attributes are included because the lookup passes true.
            var authorizationAttribute = GetType().GetCustomAttributes(typeof (AuthorizationAttribute), true);
            foreach (var attr in authorizationAttribute)
            {
                // Any one attribute that grants the right is enough.
                if (((AuthorizationAttribute) attr).CheckPersmission(right))
                    return true;
            }
            // A form with no authorization attributes grants every right.
            if (authorizationAttribute.Count() == 0)
                return true;
            return false;
        }

        #endregion

        /// <summary>
        /// This builds the status strip with the created label, a separator and the modified label,
        /// stacked in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblCreatedBy = new Telerik.WinControls.UI.RadLabelElement();
            this.radToolStripSeparatorItem1 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.lblModifiedBy = new Telerik.WinControls.UI.RadLabelElement();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblCreatedBy,
            this.radToolStripSeparatorItem1,
            this.lblModifiedBy});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 240);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(292, 26);
            this.radStatusStrip1.TabIndex = 18;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Margin = new System.Windows.Forms.Padding(1);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.radStatusStrip1.SetSpring(this.lblCreatedBy, false);
            this.lblCreatedBy.TextWrap = true;
            this.lblCreatedBy.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripSeparatorItem1
            // 
            this.radToolStripSeparatorItem1.AccessibleDescription = "radToolStripSeparatorItem1";
            this.radToolStripSeparatorItem1.AccessibleName = "radToolStripSeparatorItem1";
            this.radToolStripSeparatorItem1.Margin = new System.Windows.Forms.Padding(1);
            this.radToolStripSeparatorItem1.Name = "radToolStripSeparatorItem1";
            this.radStatusStrip1.SetSpring(this.radToolStripSeparatorItem1, false);
            this.radToolStripSeparatorItem1.Text = "radToolStripSeparatorItem1";
            this.radToolStripSeparatorItem1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblModifiedBy
            // 
            this.lblModifiedBy.Margin = new System.Windows.Forms.Padding(1);
            this.lblModifiedBy.Name = "lblModifiedBy";
            this.radStatusStrip1.SetSpring(this.lblModifiedBy, false);
            this.lblModifiedBy.TextWrap = true;
            this.lblModifiedBy.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // POSBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.radStatusStrip1);
            this.Name = "POSBaseForm";
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Propertis

        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement lblCreatedBy;
        private Telerik.WinControls.UI.CommandBarSeparator radToolStripSeparatorItem1;
        private Telerik.WinControls.UI.RadLabelElement lblModifiedBy;

        #endregion

        #region Variables

        /// <summary>
        /// This is set on the first SetDataEntity call.
        /// </summary>
        private ISystemService _sysService;
        private POSGridBehavior _gridBehavior;

        #endregion
    }
}
