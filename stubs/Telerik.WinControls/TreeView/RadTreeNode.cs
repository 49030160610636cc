// Stand-in for Telerik UI for WinForms: RadTreeNode and RadTreeNodeCollection, mirrored into WinForms TreeNodes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A node of a RadTreeView. It owns the WinForms TreeNode that shows it (whose Tag points back here) and
    /// raises PropertyChanged("CheckState") whenever its check state changes, by code or by the user.
    /// </summary>
    public class RadTreeNode : INotifyPropertyChanged
    {
        private readonly TreeNode treeNode = new TreeNode();
        private readonly RadTreeNodeCollection nodes;
        private ToggleState checkState = ToggleState.Off;
        private Image image;

        public RadTreeNode()
        {
            treeNode.Tag = this;
            nodes = new RadTreeNodeCollection(this, treeNode.Nodes);
        }

        public RadTreeNode(string text) : this()
        {
            Text = text;
        }

        public RadTreeNode(string text, bool expanded) : this(text)
        {
            if (expanded)
                treeNode.Expand();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal TreeNode TreeNode
        {
            get { return treeNode; }
        }

        internal RadTreeNodeCollection Owner { get; set; }

        public string Text
        {
            get { return treeNode.Text; }
            set
            {
                treeNode.Text = value;
                OnPropertyChanged("Text");
            }
        }

        public object Tag { get; set; }

        public RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        public RadTreeNode Parent
        {
            get { return Owner != null ? Owner.OwnerNode : null; }
        }

        public RadTreeView TreeView
        {
            get { return treeNode.TreeView as RadTreeView; }
        }

        public int Index
        {
            get { return Owner != null ? Owner.IndexOf(this) : -1; }
        }

        public RadTreeNode PrevNode
        {
            get { return Owner != null && Index > 0 ? Owner[Index - 1] : null; }
        }

        public RadTreeNode NextNode
        {
            get { return Owner != null && Index < Owner.Count - 1 ? Owner[Index + 1] : null; }
        }

        public ToggleState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value)
                    return;
                checkState = value;
                // CheckState keeps any ToggleState, but the WinForms box under it has only two
                // states, so every state other than On shows as an unticked box. Telerik's tree
                // can draw an indeterminate state as a third look.
                treeNode.Checked = value == ToggleState.On;
                OnPropertyChanged("CheckState");
            }
        }

        public bool Checked
        {
            get { return checkState == ToggleState.On; }
            set { CheckState = value ? ToggleState.On : ToggleState.Off; }
        }

        public Font Font
        {
            get { return treeNode.NodeFont; }
            set { treeNode.NodeFont = value; }
        }

        public Color ForeColor
        {
            get { return treeNode.ForeColor; }
            set { treeNode.ForeColor = value; }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                RadTreeView view = TreeView;
                if (view != null)
                    view.ShowImage(this);
            }
        }

        /// <summary>The height wanted for this node; the WinForms tree has one height for all nodes.</summary>
        public int ItemHeight { get; set; }

        public void Expand()
        {
            treeNode.Expand();
        }

        public void Remove()
        {
            if (Owner != null)
                Owner.Remove(this);
        }

        /// <summary>Takes over a check made by the user in the tree.</summary>
        internal void SyncCheckFromTreeNode()
        {
            if (treeNode.Checked != Checked)
                Checked = treeNode.Checked;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Child nodes of a node or the root nodes of a tree; every change goes into the WinForms nodes.</summary>
    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly TreeNodeCollection treeNodes;

        internal RadTreeNodeCollection(RadTreeNode ownerNode, TreeNodeCollection treeNodes)
        {
            OwnerNode = ownerNode;
            this.treeNodes = treeNodes;
        }

        internal RadTreeNode OwnerNode { get; private set; }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (item.Owner != null)
                item.Owner.Remove(item);
            base.InsertItem(index, item);
            item.Owner = this;
            treeNodes.Insert(index, item.TreeNode);
            RadTreeView view = item.TreeView;
            if (view != null)
                view.ShowImages(item);
        }

        protected override void RemoveItem(int index)
        {
            RadTreeNode item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            item.TreeNode.Remove();
        }

        protected override void SetItem(int index, RadTreeNode item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (RadTreeNode item in this)
                item.Owner = null;
            base.ClearItems();
            treeNodes.Clear();
        }
    }

    /// <summary>The checked nodes of a tree, in tree order.</summary>
    public class CheckedTreeNodeCollection : ReadOnlyCollection<RadTreeNode>
    {
        internal CheckedTreeNodeCollection(System.Collections.Generic.IList<RadTreeNode> list) : base(list)
        {
        }
    }
}
