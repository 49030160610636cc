/*
 * Shows the items of one stock in a Telerik virtual grid, reading them through a stock service.
 * InitializeGrid builds the columns and stores the service. StockID then selects the stock, and
 * each accepted change rebuilds the data cache when the grid is in virtual mode. The base grid
 * calls GetVirtualReader to get a reader tied to the service, the current stock ID and the grid's
 * filter and sort. InitializeGrid must run before StockID is set, because the setter discards
 * values while no service is stored.
 */
using CommonServiceLocator;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Controls;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Telerik.WinControls.UI;

namespace POS.Expert.Modules
{
    public class StockItemGrid : VirtualGridView<StockItem, StockItem>
    {
        private IStockService _stockService;
        private int _stockID;

        public StockItemGrid()
        {

        }

        public void InitializeGrid(IStockService _service)
        {
            // Visible and Limit are the only columns not marked read-only, and the category name
            // column has sorting and filtering turned off.
            this.Columns.AddRange(new GridViewDataColumn[]{

                new GridViewTextBoxColumn(@"pkID")
                {
                HeaderText = "ID",
                DataType = typeof(int),
                ReadOnly = true},

                new GridViewCheckBoxColumn(@"Visible"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("Visible")},

                new GridViewTextBoxColumn("ItemNo"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),ReadOnly=true,Width=100},

                new GridViewTextBoxColumn("Ean1"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("Ean1"),ReadOnly=true,Width=100},

                new GridViewTextBoxColumn("Ean2"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("Ean2"),ReadOnly=true,Width=100},


                new GridViewTextBoxColumn("StockCategory_Name"){AllowSort=false,AllowFiltering=false ,HeaderText=typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),ReadOnly=true,Width=180},

                new GridViewTextBoxColumn("Name"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),ReadOnly=true,Width=180},

                new GridViewCheckBoxColumn("IsProduct"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("IsProduct"),ReadOnly=true},

                new GridViewDecimalColumn("Quantity"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("Quantity"),FormatString="{0:0.0}",ReadOnly=true},

                new GridViewDecimalColumn("TotalAmount"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("TotalAmount"),FormatString="{0:0.00}",ReadOnly=true},

                new GridViewDecimalColumn("AveragePrice"){HeaderText=typeof(StockItem.StockItemMetadata).GetDisplayName("AveragePrice"),FormatString="{0:0.00}",ReadOnly=true},

                new GridViewDecimalColumn("Limit"){HeaderText=typeof(StockItem).GetDisplayName("Limit"),DataType = typeof(int),FormatString="{0:0.}"},

            });
            ResetColumnsInfo();
            // The service is stored only after the columns exist, and both StockID and
            // CurrentStockItem depend on it being set here.
            _stockService = _service;
            this.EnableFastScrolling = true;
        }

        public StockItem CurrentStockItem
        {
            get
            {
                StockItem stockItem = null;
                if (CurrentRow != null)
                {
                    // Each read asks the service for the item again by the row's pkID value
                    // instead of using the row's cached data. With no current row, the property
                    // returns null.
                    stockItem = this._stockService.GetStockItem((int)CurrentRow.Cells["pkID"].Value);
                }
                return stockItem;

            }
        }

        public void RefreshContent()
        {
            // Rebuilds the cache so the grid fetches its rows again through GetVirtualReader.
            this.ReCreateDataCache();
        }

        public int StockID
        {
            get { return _stockID; }

            set
            {
                // Without a service the new ID is dropped and _stockID keeps its old value, so
                // setting StockID before InitializeGrid has no effect.
                if (this._stockService != null)
                {
                    _stockID = value;
                    if (this.VirtualMode)
                    {
                        this.ReCreateDataCache();
                    }
                }
            }
        }

        public override IVirtualDataReader2<StockItem> GetVirtualReader(Expression<Func<StockItem, bool>> predicate, string sortExpression)
        {
            // A new reader is built on every call, so it always uses the most recently accepted
            // stock ID.
            return new StockItemVirtualReader(_stockService, this._stockID, predicate, sortExpression);
        }
    }

}
