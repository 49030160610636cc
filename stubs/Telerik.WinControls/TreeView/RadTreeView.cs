// Stand-in for Telerik UI for WinForms: RadTreeView, a TreeView holding RadTreeNodes (check boxes, context menu, drag and drop of nodes).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeView : TreeView, ISupportInitialize
    {
        private readonly RadTreeNodeCollection nodes;
        private readonly RadTreeViewElement treeViewElement = new RadTreeViewElement();
        private readonly RadScrollBarElement vScrollBar = new RadScrollBarElement();
        private readonly RadScrollBarElement hScrollBar = new RadScrollBarElement();
        private RootRadElement rootElement;
        private bool allowDragDrop;

        public RadTreeView()
        {
            nodes = new RadTreeNodeCollection(null, base.Nodes);
            HideSelection = false;
            ToggleMode = ToggleMode.DoubleClick;
            ExpandMode = ExpandMode.Multiple;
            treeViewElement.PropertyChanged += TreeViewElement_PropertyChanged;
        }

        public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        public delegate void DragEndingHandler(object sender, RadTreeViewDragCancelEventArgs e);

        public delegate void DragEndedHandler(object sender, RadTreeViewDragEventArgs e);

        public event RadTreeViewEventHandler SelectedNodeChanged;
        public event RadTreeViewEventHandler NodeExpandedChanged;
        public event DragEndingHandler DragEnding;
        public event DragEndedHandler DragEnded;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public new RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        [Browsable(false)]
        public new RadTreeNode SelectedNode
        {
            get { return base.SelectedNode != null ? base.SelectedNode.Tag as RadTreeNode : null; }
            set { base.SelectedNode = value != null ? value.TreeNode : null; }
        }

        [Browsable(false)]
        public CheckedTreeNodeCollection CheckedNodes
        {
            get
            {
                List<RadTreeNode> list = new List<RadTreeNode>();
                CollectChecked(nodes, list);
                return new CheckedTreeNodeCollection(list);
            }
        }

        public RadTreeViewElement TreeViewElement
        {
            get { return treeViewElement; }
        }

        public RadScrollBarElement VScrollBar
        {
            get { return vScrollBar; }
        }

        public RadScrollBarElement HScrollBar
        {
            get { return hScrollBar; }
        }

        public RadContextMenu RadContextMenu { get; set; }

        public bool AllowDragDrop
        {
            get { return allowDragDrop; }
            set
            {
                allowDragDrop = value;
                AllowDrop = value;
            }
        }

        public bool ShowExpandCollapse
        {
            get { return ShowPlusMinus; }
            set
            {
                ShowPlusMinus = value;
                ShowRootLines = value;
            }
        }

        public int TreeIndent
        {
            get { return Indent; }
            set { Indent = value; }
        }

        /// <summary>
        /// Only SingleClick is acted on here, in OnNodeMouseClick. None therefore behaves like
        /// DoubleClick, because the WinForms tree still toggles a node when it is double-clicked.
        /// In Telerik, None stops clicks from expanding or collapsing nodes.
        /// </summary>
        public ToggleMode ToggleMode { get; set; }
        /// <summary>
        /// The control never reads ExpandMode, so Single does not collapse the other nodes when one
        /// expands, as it does in Telerik.
        /// </summary>
        public ExpandMode ExpandMode { get; set; }
        /// <summary>
        /// The control never reads AllowArbitraryItemHeight or SpacingBetweenNodes. All rows share
        /// the single WinForms ItemHeight with no extra gap, whereas Telerik can size each node's
        /// row and space the nodes apart.
        /// </summary>
        public bool AllowArbitraryItemHeight { get; set; }
        public int SpacingBetweenNodes { get; set; }

        public void BringIntoView(object node)
        {
            RadTreeNode radNode = node as RadTreeNode;
            if (radNode != null)
                radNode.TreeNode.EnsureVisible();
        }

        /// <summary>Shows the images of a node and its children (an ImageList is made for the first image).</summary>
        internal void ShowImages(RadTreeNode node)
        {
            if (node.Image != null)
                ShowImage(node);
            foreach (RadTreeNode child in node.Nodes)
                ShowImages(child);
        }

        internal void ShowImage(RadTreeNode node)
        {
            if (node.Image == null)
            {
                node.TreeNode.ImageIndex = node.TreeNode.SelectedImageIndex = 0;
                return;
            }
            if (ImageList == null)
            {
                // The ImageList size is fixed by the first image shown, and every later image is
                // scaled to that square. The side is the larger of the image's width and height,
                // clamped to 16..32. For example, a 48×20 image gives max 48, then min(32, 48) =
                // 32, so the list is 32×32 and a later 16×16 icon is stretched to 32×32. Telerik
                // draws each node's image at its own size.
                int side = Math.Min(32, Math.Max(16, Math.Max(node.Image.Width, node.Image.Height)));
                ImageList list = new ImageList { ImageSize = new Size(side, side), ColorDepth = ColorDepth.Depth32Bit };
                list.Images.Add(new Bitmap(side, side));
                ImageList = list;
                ImageIndex = SelectedImageIndex = 0;
            }
            ImageList.Images.Add(node.Image);
            node.TreeNode.ImageIndex = node.TreeNode.SelectedImageIndex = ImageList.Images.Count - 1;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            RadTreeViewEventHandler handler = SelectedNodeChanged;
            if (handler != null)
                handler(this, new RadTreeViewEventArgs(e.Node.Tag as RadTreeNode));
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            RaiseExpandedChanged(e.Node);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            RaiseExpandedChanged(e.Node);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            RadTreeNode node = e.Node.Tag as RadTreeNode;
            if (node != null)
                node.SyncCheckFromTreeNode();
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Right)
            {
                base.SelectedNode = e.Node;
            }
            else if (e.Button == MouseButtons.Left && ToggleMode == ToggleMode.SingleClick)
            {
                TreeViewHitTestLocations where = HitTest(e.Location).Location;
                if (where == TreeViewHitTestLocations.Label || where == TreeViewHitTestLocations.Image)
                    e.Node.Toggle();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && RadContextMenu != null)
                RadContextMenu.Show(this, e.Location);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (allowDragDrop && e.Button == MouseButtons.Left)
                DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            DropPosition position;
            RadTreeNode target;
            e.Effect = GetDrop(e, out target, out position) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Drops a node before, after or into the node under the mouse (upper, lower quarter or middle of
        /// its row). DragEnding may cancel the move; DragEnded tells where it went.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            DropPosition position;
            RadTreeNode target;
            RadTreeNode dragged = GetDrop(e, out target, out position);
            if (dragged == null)
                return;

            RadTreeViewDragCancelEventArgs ending = new RadTreeViewDragCancelEventArgs(dragged, target, position);
            DragEndingHandler endingHandler = DragEnding;
            if (endingHandler != null)
                endingHandler(this, ending);
            if (ending.Cancel)
                return;

            dragged.Remove();
            if (position == DropPosition.AsChildNode)
            {
                target.Nodes.Add(dragged);
                target.Expand();
            }
            else
            {
                int index = target.Index + (position == DropPosition.AfterNode ? 1 : 0);
                target.Owner.Insert(index, dragged);
            }
            SelectedNode = dragged;

            DragEndedHandler endedHandler = DragEnded;
            if (endedHandler != null)
                endedHandler(this, new RadTreeViewDragEventArgs(dragged, target));
        }

        private RadTreeNode GetDrop(DragEventArgs e, out RadTreeNode target, out DropPosition position)
        {
            target = null;
            position = DropPosition.None;
            TreeNode draggedTreeNode = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            RadTreeNode dragged = draggedTreeNode != null ? draggedTreeNode.Tag as RadTreeNode : null;
            if (dragged == null || dragged.TreeView != this)
                return null;

            Point point = PointToClient(new Point(e.X, e.Y));
            TreeNode targetTreeNode = GetNodeAt(point);
            target = targetTreeNode != null ? targetTreeNode.Tag as RadTreeNode : null;
            if (target == null)
                return null;
            for (RadTreeNode node = target; node != null; node = node.Parent)
            {
                if (node == dragged)
                    return null;
            }

            Rectangle bounds = targetTreeNode.Bounds;
            int quarter = Math.Max(1, bounds.Height / 4);
            if (point.Y < bounds.Top + quarter)
                position = DropPosition.BeforeNode;
            else if (point.Y >= bounds.Bottom - quarter)
                position = DropPosition.AfterNode;
            else
                position = DropPosition.AsChildNode;
            return dragged;
        }

        private void RaiseExpandedChanged(TreeNode treeNode)
        {
            RadTreeViewEventHandler handler = NodeExpandedChanged;
            if (handler != null)
                handler(this, new RadTreeViewEventArgs(treeNode.Tag as RadTreeNode));
        }

        private static void CollectChecked(RadTreeNodeCollection collection, List<RadTreeNode> list)
        {
            foreach (RadTreeNode node in collection)
            {
                if (node.Checked)
                    list.Add(node);
                CollectChecked(node.Nodes, list);
            }
        }

        private void TreeViewElement_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "BackColor":
                    BackColor = treeViewElement.BackColor;
                    break;
                case "Font":
                    Font = treeViewElement.Font;
                    break;
                case "FullRowSelect":
                    FullRowSelect = treeViewElement.FullRowSelect;
                    break;
                case "ItemHeight":
                    if (treeViewElement.ItemHeight > 0)
                        ItemHeight = treeViewElement.ItemHeight;
                    break;
                case "Padding":
                    Padding = treeViewElement.Padding;
                    break;
            }
        }

        /// <summary>
        /// This does nothing in the stub, and EndInit does nothing either, so nodes and settings
        /// changed between the two calls reach the WinForms tree at once. Telerik's control holds
        /// back layout until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The tree's look; changes go to the tree control.</summary>
    public class RadTreeViewElement : RadItem
    {
        private bool fullRowSelect;
        private int itemHeight;

        public bool FullRowSelect
        {
            get { return fullRowSelect; }
            set { SetValue(ref fullRowSelect, value, "FullRowSelect"); }
        }

        public int ItemHeight
        {
            get { return itemHeight; }
            set { SetValue(ref itemHeight, value, "ItemHeight"); }
        }

        public ImageLayout BackgroundImageLayout { get; set; }
    }

    /// <summary>A scroll bar's look (the WinForms tree draws its own scroll bars).</summary>
    public class RadScrollBarElement : RadItem
    {
        private readonly ScrollBarThumb thumbElement = new ScrollBarThumb();

        public ScrollBarThumb ThumbElement
        {
            get { return thumbElement; }
        }
    }

    public class ScrollBarThumb : RadItem
    {
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeViewDragCancelEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewDragCancelEventArgs(RadTreeNode node, RadTreeNode targetNode, DropPosition dropPosition) : base(node)
        {
            TargetNode = targetNode;
            DropPosition = dropPosition;
        }

        public RadTreeNode TargetNode { get; private set; }
        public DropPosition DropPosition { get; private set; }
        public bool Cancel { get; set; }
    }

    public class RadTreeViewDragEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewDragEventArgs(RadTreeNode node, RadTreeNode targetNode) : base(node)
        {
            TargetNode = targetNode;
        }

        public RadTreeNode TargetNode { get; private set; }
    }

    public enum DropPosition
    {
        None,
        BeforeNode,
        AfterNode,
        AsChildNode
    }

    public enum ExpandMode
    {
        Single,
        Multiple
    }

    public enum ToggleMode
    {
        None,
        DoubleClick,
        SingleClick
    }
}
