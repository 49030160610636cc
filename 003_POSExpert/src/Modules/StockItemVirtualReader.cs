/*
 * Serves stock items of one stock to a virtual-mode grid one page at a time. The stock ID, filter
 * predicate and sort expression are fixed in the constructor and passed on unchanged to every
 * service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using POS.DataService.Services;
using POS.DataService.Model;

namespace POS.Expert.Modules
{
    public class StockItemVirtualReader : Controls.IVirtualDataReader2<StockItem>
    {
        private Expression<Func<StockItem, bool>> _predicate;
        private IStockService _service;
        private int _stockID;

        private string _sortExpression;
        public StockItemVirtualReader(IStockService service, int stockID, Expression<Func<StockItem, bool>> predicate, string sortExpression)
        {
            _stockID = stockID;
            _service = service;
            _predicate = predicate;
            _sortExpression = sortExpression;
        }


        #region IStockItemVirtualReader Members

        /// <summary>
        /// -1 marks a count not yet fetched. The first read asks the service, and later reads reuse
        /// that value for the life of the instance.
        /// </summary>
        private int rowCountValue = -1;

        public int RowCount
        {
            get 
            {
                if (rowCountValue != -1)
                    return rowCountValue;


                rowCountValue =  _service.GetCountOfStockItems(_stockID, _predicate);
                return rowCountValue;
            }
        }

        #endregion

        #region IVirtualDataReader<StockItem> Members

        /// <summary>
        /// Asks the service for the filtered, sorted rows starting at lowerPageBoundary, at most
        /// rowsPerPage of them, and returns them as a list.
        /// </summary>
        public IList<StockItem> SupplyPageOfData(int lowerPageBoundary, int rowsPerPage)
        {
            
            IList<StockItem> result = _service.GetStockItems(_stockID, _predicate, _sortExpression, lowerPageBoundary, rowsPerPage).ToList();
            return result;
           
        }

        #endregion
    }
}
