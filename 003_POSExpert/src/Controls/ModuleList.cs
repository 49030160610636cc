/*
 * Builds a navigation tree of module groups and licensed modules for the current user, and tells
 * the host what was selected through events. A host calls InitMenu, which styles the tree and then
 * walks the group hierarchy through ISystemService from the top level (null group ID) downward.
 * Each node is tagged with either its ModuleGroup or a ModuleRef. When the selected node changes,
 * the exact type of that tag decides whether GroupSelected or ModuleSelected fires. One module
 * GUID is watched for during population and kept as DefaultModule, so that property means
 * something only after InitMenu has run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommonServiceLocator;
using POS.Expert.Modules;
using POS.Security;
using POS.DataService.Services;
using System.IO;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    public partial class ModuleList : UserControl
    {
        /// <summary>
        /// Set in PopulateMenu when a licensed module with the watched GUID is added. It stays null
        /// if no such module is found, and if several match, the last one visited is kept.
        /// </summary>
        private ModuleRef _defaultModule;
        public ModuleRef DefaultModule
        {
            get 
            {
                return _defaultModule;
            }
        }
        /// <summary>
        /// Handler signatures for the two selection events; the second argument is the Tag object
        /// of the newly selected node.
        /// </summary>
        public delegate void OnModuleSelected(object sender, ModuleRef module);
        public delegate void OnGroupSelected(object sender, DataService.Model.ModuleGroup group);

        /// <summary>
        /// Raised from treeViewNavigation_SelectedNodeChanged; with no handler attached, the
        /// selection is ignored.
        /// </summary>
        public event OnModuleSelected ModuleSelected;
        public event OnGroupSelected GroupSelected;



        /// <summary>
        /// Created in InitMenuStyle and read in PopulateMenu, so they are null until InitMenuStyle
        /// has run. rootFont goes on top-level group nodes and subItemFont on module nodes.
        /// </summary>
        Font rootFont;
        Font subItemFont;

        public ModuleList()
        {
            InitializeComponent();
            
        }

        #region Custom Methods


        /// <summary>
        /// Applies the tree's look and wires its SelectedNodeChanged and NodeExpandedChanged
        /// handlers. InitMenu calls it first because PopulateMenu uses the fonts it creates, and
        /// each call subscribes the handlers again.
        /// </summary>
        private void InitMenuStyle()
        {

            rootFont = new Font("Lucida Sans Unicode", 10.5F);
            subItemFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeViewNavigation.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.treeViewNavigation.AllowArbitraryItemHeight = true;
            this.treeViewNavigation.TreeViewElement.BackColor = Color.FromArgb(191, 219, 255);
            this.treeViewNavigation.TreeViewElement.BackgroundImageLayout = ImageLayout.None;
            this.treeViewNavigation.TreeViewElement.FullRowSelect = true;
            this.treeViewNavigation.TreeViewElement.ItemHeight = 18;
            this.treeViewNavigation.TreeViewElement.Font = new Font("Lucida Sans Unicode", 10.5F);
            this.treeViewNavigation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewNavigation.Location = new System.Drawing.Point(0, 0);
            this.treeViewNavigation.PathSeparator = ".";
            this.treeViewNavigation.RootElement.ForeColor = System.Drawing.Color.DarkBlue;
            this.treeViewNavigation.ShowExpandCollapse = false;
            this.treeViewNavigation.Size = new System.Drawing.Size(212, 619);
            this.treeViewNavigation.SpacingBetweenNodes = 2;
            this.treeViewNavigation.TabIndex = 0;
            this.treeViewNavigation.TreeIndent = 7;
            // One click toggles a node, and several branches may stay open at once. The
            // expand/collapse glyphs are hidden above, so clicking is the way to open a group.
            this.treeViewNavigation.ToggleMode = ToggleMode.SingleClick;
            this.treeViewNavigation.ExpandMode = ExpandMode.Multiple;
            this.treeViewNavigation.TreeViewElement.Padding = new Padding(1, 1, 2, 1);
            this.treeViewNavigation.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(treeViewNavigation_SelectedNodeChanged);
            this.treeViewNavigation.NodeExpandedChanged += treeViewNavigation_NodeExpandedChanged;


        }

        /// <summary>
        /// Dispatches on the exact runtime type of the node's Tag: a ModuleGroup raises
        /// GroupSelected, a ModuleRef raises ModuleSelected, and any other type raises nothing.
        /// Because the types are compared for equality, a subclass of either would not match.
        /// </summary>
        void treeViewNavigation_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            if (e.Node.Tag.GetType() == typeof(POS.DataService.Model.ModuleGroup))
            {
                if (this.GroupSelected != null)
                    GroupSelected(this, (POS.DataService.Model.ModuleGroup)e.Node.Tag);
            }
            else if (e.Node.Tag.GetType() == typeof(ModuleRef))
            {
                if (this.ModuleSelected != null)
                    ModuleSelected(this, (ModuleRef)e.Node.Tag);
            }
        }

        /// <summary>
        /// Scrolls the tree so the currently selected node is in view whenever any node is expanded
        /// or collapsed.
        /// </summary>
        void treeViewNavigation_NodeExpandedChanged(object sender, RadTreeViewEventArgs e)
        {
            try
            {
                treeViewNavigation.BringIntoView(treeViewNavigation.SelectedNode);
            }
            catch (NullReferenceException)
            { 
              /*
               Here we are swallowing the NullReferenceException as the tree view
               can throw it here although it should not.
               */
            }
        }

        /// <summary>
        /// Recursively adds the child groups of groupID (null means top level) to collection, depth
        /// first. Each group node is added, then its subgroups are built beneath it, then its
        /// modules are appended after those subgroups. Depth is 0 only for the first call, so only
        /// top-level groups get the larger font and 40-pixel height. Example: top-level group A
        /// with subgroup B and module M gives A → [B, M], with B built completely before M is
        /// added.
        /// </summary>
        private void PopulateMenu(ISystemService sysService, int? groupID, Telerik.WinControls.UI.RadTreeNodeCollection collection, int depth)
        {
            //Get all groups beneath group with ID = groupID
            var childGroups = sysService.GetModuleGroupList(groupID, DataServiceContext.Current.User.pkID);

            RadTreeNode newNode;
            foreach (var group in childGroups)
            {
                newNode = new RadTreeNode();
                newNode.ForeColor = Color.DarkBlue;
                newNode.Text = group.Name;
                newNode.Tag = group;
                if (group.Image != null)
                {
                    // Group icons arrive as raw bytes. The stream is left open because
                    // Image.FromStream needs it for as long as the image is used.
                    MemoryStream ms = new MemoryStream(group.Image);
                    newNode.Image = Image.FromStream(ms);
                }

                if (depth == 0)
                {
                    newNode.Font = rootFont;
                    newNode.ItemHeight = 40;
                }

                collection.Add(newNode);

                //Populate all sub groups
                PopulateMenu(sysService, group.pkID, newNode.Nodes, depth + 1);

                //Add all modules in group and set relevent properties (custom font)
                //For each module make sure the user can access it. If not dont add to menu collection.
                RadTreeNode subItem;
                // Both groups and modules are fetched for the current user, so the tree shows only
                // what the service returns for that user, at two service calls per group.
                var childModules = sysService.GetModuleList(group.pkID, DataServiceContext.Current.User.pkID);
                foreach (var module in childModules)
                {
                    // A module whose GUID the licence maps to no Type is skipped, so it gets no
                    // node and can never become the default.
                    Type t = ApplicationContext.Current.Licence.GetModuleType(module.ModuleGUID);
                    if (t != null)
                    {
                        subItem = new RadTreeNode();

                        subItem.Text = module.Name;
                        subItem.Font = subItemFont;
                        subItem.ForeColor = Color.DarkBlue;

                        // Pairs the data record with its resolved Type; this is the object
                        // ModuleSelected hands to subscribers.
                        ModuleRef mod = new ModuleRef(module, t);
                        subItem.Tag = mod;

                        newNode.Nodes.Add(subItem);
              
                        //The module with this GUID is the default module, which will be loaded first.
                        if (module.ModuleGUID == new Guid("65B8A0F6-523F-41F0-88F5-26C4F137CD93"))
                        {
                            _defaultModule = mod;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds the whole menu: styling first, then population from the top level inside
        /// BeginUpdate/EndUpdate, so the tree is not repainted for every node added. Nodes are
        /// appended to the existing collection, not replaced.
        /// </summary>
        public void InitMenu()
        {
            InitMenuStyle();
            
            ISystemService sysService = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISystemService>();
            treeViewNavigation.BeginUpdate();

            PopulateMenu(sysService, null, treeViewNavigation.Nodes, 0);
    
            treeViewNavigation.EndUpdate();           
        }
        #endregion

        /// <summary>
        /// Styles the scroll bars once the control loads; the horizontal bar is collapsed, so only
        /// vertical scrolling is offered.
        /// </summary>
        private void ModuleList_Load(object sender, EventArgs e)
        {
            this.treeViewNavigation.VScrollBar.BackColor = Color.Transparent;
            this.treeViewNavigation.VScrollBar.ThumbElement.Margin = new Padding(1, 0, 1, 0);
            this.treeViewNavigation.HScrollBar.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
        }

    }
}
