/*
 * Presents one stock's categories as a nested drop-down menu and tracks one chosen category.
 * Populate loads the categories through IStockService and nests menu items by parent key, sorting
 * them by name. Clicking an item or setting SelectedCategoryID walks the tree. The walk checks the
 * chosen item and its ancestors and shows their path, such as "Food >> Dairy", as the button text.
 * Populate must run first, because an ID that is not found in the menu clears the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.DataService.Model;
using System.Resources;
using System.ComponentModel.Design;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    public partial class StockCategories : UserControl
    {
        private IStockService _stockService = null;
        /// <summary>
        /// The chosen menu item, whose Tag is its StockCategory; null means nothing is selected.
        /// </summary>
        private RadMenuItem _selectedItem = null;

        public StockCategories()
        {
            InitializeComponent();
            _selectedItem = null;

        }

        /// <summary>
        /// Recursively checks the item whose category has the given ID, along with every ancestor
        /// of that item, and unchecks all other items. It returns whether a match lay in this
        /// collection. The title is built on the way back up: for Food &gt; Dairy &gt; Milk it
        /// becomes "Milk", then "Dairy &gt;&gt; Milk", then "Food &gt;&gt; Dairy &gt;&gt; Milk". A
        /// null ID matches nothing.
        /// </summary>
        private bool SelectItem(RadItemOwnerCollection collection, int? categoryID, ref string title)
        {
            StockCategory item;
            bool found = false;
            foreach (RadMenuItem node in collection)
            {
                item = (StockCategory)node.Tag;
                if (categoryID != null && item.pkID == (int)categoryID)
                {
                    _selectedItem = node;
                    node.IsChecked = true;
                    title = item.Name;
                    found = true;
                }
                else
                {
                    node.IsChecked = false;
                }
                if (SelectItem(node.Items, categoryID, ref title))
                {
                    title = item.Name + " >> " + title;
                    node.IsChecked = true;
                    found = true;
                }
            }
            return found;
        }

        [Bindable(true)]
        public int? SelectedCategoryID
        {
            get 
            {
                if (_selectedItem != null)
                {
                    return ((StockCategory)_selectedItem.Tag).pkID;
                }
                else
                {
                    return null;
                }
            }
            // If there is no match, which includes a null value, both the selection and the button
            // text are cleared.
            set
            {
                string title = "";
                if (SelectItem(radDropDownButton1.Items, value, ref title))
                {
                    radDropDownButton1.Text = title;
                }
                else
                {
                    _selectedItem = null;
                    radDropDownButton1.Text = "";
                }
            }
        }

        public StockCategory SelectedCategory
        {
            get
            {
                if (_selectedItem != null)
                {
                    return ((StockCategory)_selectedItem.Tag);
                }
                else
                {
                    return null;
                }
            }
        }
        public void Populate(int stockID)
        {
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            radDropDownButton1.Items.Clear();

            var iList = _stockService.GetStockCategories(stockID);

            // Null as the level key selects the root categories, those with no parent.
            Populate(radDropDownButton1.Items, iList, null);
        }

        /// <summary>
        /// Each level rescans the full list. A deleted category is skipped together with its whole
        /// subtree, since recursion starts only from kept items.
        /// </summary>
        private void Populate(RadItemOwnerCollection collection, IEnumerable<StockCategory> categories, int? currentLevelID)
        {
            RadMenuItem node;
            foreach (var item in from p in categories where p.StockCategory_FK == currentLevelID orderby p.Name ascending select p)
            {
                if (!item.Deleted)
                {
                    node = new RadMenuItem();
                    node.Text = item.Name;
                    node.Tag = item;
                    node.Click += new EventHandler(node_Click);
                    collection.Add(node);
                    Populate(node.Items, categories, item.pkID);
                }
            }
        }

        private void node_Click(object sender, EventArgs e)
        {
            _selectedItem = (RadMenuItem)sender;
            // Running the setter again refreshes the check marks and the title for the clicked
            // item.
            SelectedCategoryID = ((StockCategory)_selectedItem.Tag).pkID;
        }

        /// <summary>
        /// Walks up the parent chain from the selected item, prefixing each name with " &gt;&gt; ".
        /// </summary>
        private string GetSelectedItemText()
        {
            RadMenuItem itm = _selectedItem;
            string text = "";
            while (itm != null)
            {
                if (text.Length > 0)
                {
                    text = " >> " + text;
                }
                text = itm.Text + text;
                itm = (RadMenuItem)itm.HierarchyParent;
            }
            return text;
        }
    }
}
