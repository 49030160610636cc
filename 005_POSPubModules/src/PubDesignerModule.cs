/*
 * Hosts a WinForms module that lists pub areas on the left and edits the selected area in a
 * PUBAreaDesigner on the right, saving changes through IPUBService. RefreshModule loads the areas
 * into a BindingSource bound to the list, and each change of the current row reloads that area
 * from the service and hands it to the designer. Toolbar buttons add, edit and delete areas
 * through dialogs, and one button per component template inserts that template into the designer.
 * The designer's insert, change and delete events pass each item to the service and store the
 * returned item back in its Source. The area buttons read _srcArea, which RefreshModule creates,
 * so it must run before they are used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Modules;
using POS.Security;
using POS.Pub.Code;
using POS.Pub.Forms;
using POS.Pub.Localization;
using POS.Pub.Controls;

namespace POS.Pub.Modules
{
    [Authorization("77BE1A4F-5E1C-4D28-A7BC-2C78199AAFC2")]
    public partial class PubDesignerModule : ModuleBase
    {

        /// <summary>
        /// Resolved once in the constructor from the service locator; every read and write of areas
        /// and items goes through it.
        /// </summary>
        private IPUBService _pubService;
        /// <summary>
        /// Stays null until RefreshModule runs, and each later refresh replaces it with a new
        /// BindingSource.
        /// </summary>
        private BindingSource _srcArea;

        #region Initialization

        public PubDesignerModule()
        {
            InitializeComponent();

            _pubService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPUBService>();

            // These handlers are wired in the constructor, before any area is shown, so every item
            // event the designer raises reaches the service.
            pubAreaDesigner1.OnDeleted += pubAreaDesigner1_OnDeleted;
            pubAreaDesigner1.OnChanged += pubAreaDesigner1_OnChanged;
            pubAreaDesigner1.OnInserted += pubAreaDesigner1_OnInserted;
        }

        public override void RefreshModule()
        {
            base.RefreshModule();

            var dataSource = _pubService.GetPUBAreas();

            _srcArea = new BindingSource(dataSource, null);
            _srcArea.CurrentChanged += _srcArea_CurrentChanged;
            // Binding through the BindingSource instead of the raw list lets the module follow the
            // selection via Current and Position.
            lstArea.DataSource = _srcArea;
            lstArea.DisplayMember = "Name";
            lstArea.ValueMember = "pkID";

            // Shows the first row straight away; on an empty list Current is null and the designer
            // is left unchanged.
            ShowCurrentArea();
        }

        void _srcArea_CurrentChanged(object sender, EventArgs e)
        {
            ShowCurrentArea();
        }

        private void ShowCurrentArea()
        {
            if (_srcArea.Current != null)
            {
                var _area = ((PubArea)_srcArea.Current);

                // The bound row is reloaded by pkID and written back at the same Position, so the
                // list row and the designer share one instance that later edit and delete calls
                // act on.
                _area = _pubService.GetPUBArea(_area.pkID);
                _srcArea[_srcArea.Position] = _area;
                
                pubAreaDesigner1.Area = _area;
            }
        }
        #endregion

        #region Toolbar

        /// <summary>
        /// Initializes the toolbar.
        /// </summary>
        /// <param name="toolBar">The tool bar.</param>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            // Buttons are created here and then looked up by Name to attach handlers, so each Name
            // must match its indexer key below.
            toolBar.Items.AddRange(
                new RadCommandBarBaseItem[] 
                {
                    new CommandBarButton 
                    { 
                        Name = "NewArea", 
                        ToolTipText = Localization.PubDesignerModule.InsertArea,
                        Image = Properties.Resources.General_NewRecord
                    },
                    new CommandBarButton 
                    { 
                        Name = "EditArea", 
                        ToolTipText = Localization.PubDesignerModule.EditArea,
                        Image = Properties.Resources.General_EditRecord
                    },
                    new CommandBarButton 
                    { 
                        Name = "PosAreaSelection", 
                        ToolTipText = Localization.PubDesignerModule.PosAreaSelection,
                        Image = Properties.Resources.POS
                    },
                    new CommandBarButton 
                    { 
                        Name = "DeleteArea", 
                        ToolTipText = Localization.PubDesignerModule.DeleteArea,
                        Image = Properties.Resources.General_DeleteRecord
                    },
                });

            toolBar.Items["NewArea"].Click += InsertArea_Click;
            toolBar.Items["EditArea"].Click += EditArea_Click;
            toolBar.Items["PosAreaSelection"].Click += PosAreaSelection;
            toolBar.Items["DeleteArea"].Click += DeleteArea_Click;

            // Template buttons follow the area buttons, after a separator.
            InsertComponentCommands(toolBar);
        }

        private void PosAreaSelection(object sender, EventArgs e)
        {
            POSAreaForm f = new POSAreaForm();
            f.ShowDialog();
            f.Dispose();
        }

        private void EditArea_Click(object sender, EventArgs e)
        {
            if (_srcArea.Current != null)
            {
                PubArea _area = (PubArea)_srcArea.Current;

                PubAreaForm f = new PubAreaForm(_area);

                // PubAreaForm works on _area directly; only on OK are the area and the form's
                // POSAreas saved, and on any other result nothing is saved.
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    _pubService.SavePUBArea(_area);
                    _pubService.SavePOSPUBArea(f.POSAreas);
                }

                f.Dispose();
            }
        }

        private void DeleteArea_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no current row or the user answers No; the service
            // delete runs before the row is removed from the list.
            if (_srcArea.Current != null)
                if (MessageBox.Show(Localization.PubDesignerModule.DeleteAreaConfirmation, Properties.Resources.Confirmation,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PubArea _area = (PubArea)_srcArea.Current;
                    _pubService.DeletePUBArea(_area);
                    _srcArea.RemoveCurrent();
                }
        }

        private void InsertArea_Click(object sender, EventArgs e)
        {
            PubArea _area = new PubArea();

            PubAreaForm f = new PubAreaForm(_area);

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // The area returned by the save replaces the local instance before it is added to
                // the list.
                _area = _pubService.SavePUBArea(_area);
                _srcArea.Add(_area);
                _pubService.SavePOSPUBArea(f.POSAreas);
                // As in RefreshModule: binding may not raise CurrentChanged for the first row.
                if (_srcArea.Count == 1)
                    ShowCurrentArea();
            }

            f.Dispose();
        }


        private void InsertComponentCommands(CommandBarStripElement toolBar)
        {
            var allPubTemplates = _pubService.GetPUBComponents();

            toolBar.Items.Add(new CommandBarSeparator());

            foreach (var template in allPubTemplates)
            {
                CommandBarButton btn = new CommandBarButton();
                // A template without a photo shows its name as the button text; one with a photo
                // gets a 32×32 image and its name as the tooltip.
                if (template.Photo == null)
                    btn.Text = template.Name;
                else
                {
                    btn.ToolTipText = template.Name;
                    btn.Image = ImageHelper.ResizeImage(ImageHelper.ByteArray2Image(template.Photo), new Size(32, 32));
                }

                // The template rides in Tag so one click handler can serve every template button.
                btn.Tag = template;
                toolBar.Items.Add(btn);

                btn.Click += InsertPUBComponent_Click;
            }
        }

        void InsertPUBComponent_Click(object sender, EventArgs e)
        {
            // The sender is cast back to the button to recover the template stored in its Tag.
            var template = (PubComponent)((CommandBarButton)sender).Tag;
            pubAreaDesigner1.InsertPubComponent(template);
        }

        #endregion

        #region PubAreaDesigner Events

        private void pubAreaDesigner1_OnInserted(PubDesignerObject obj)
        {
            // The item returned by the save replaces Source, so the designer object holds the
            // service's copy.
            obj.Source = _pubService.SavePUBItem(obj.Source);
        }

        private void pubAreaDesigner1_OnChanged(PubDesignerObject obj)
        {
            obj.Source = _pubService.SavePUBItem(obj.Source);
        }

        private void pubAreaDesigner1_OnDeleted(PubDesignerObject obj)
        {
            // The return value of DeletePUBItem also replaces Source, as with the save handlers.
            obj.Source = _pubService.DeletePUBItem(obj.Source);
        }

        #endregion
    }
}
