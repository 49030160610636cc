/*
 * Gives the contact grid a row count and pages of contacts for one category, filter predicate and
 * sort expression fixed at construction, passing each request on to the account service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Services;
using System.Linq.Expressions;
using POS.Expert.Controls;

namespace POS.Expert.Modules
{
    public class ContactVirtualReader : IVirtualDataReader2<Contact>
    {
        Expression<Func<Contact, bool>> _predicate;
        IAccountService _service;
        int _contactCategory;
        string _sortExpression;
        /// <summary>
        /// -1 marks the count as not yet fetched; the first RowCount read asks the service and
        /// later reads return the stored value.
        /// </summary>
        private int rowCountValue = -1;

        public ContactVirtualReader(IAccountService service, int contactCategory, Expression<Func<Contact, bool>> predicate, string sortExpression)
        {
            _contactCategory = contactCategory;
            _service = service;
            _predicate = predicate;
            _sortExpression = sortExpression;
        }

        public int RowCount
        {
            get
            {
                if (rowCountValue != -1)
                    return rowCountValue;
                rowCountValue =_service.GetCountOfContacts(_contactCategory, _predicate);
                return rowCountValue;
            }

        }
        public IList<Contact> SupplyPageOfData(int lowerPageBoundary, int rowsPerPage)
        {
            // ToList turns the service result into a list that the grid can index.
            return _service.GetContacts(_contactCategory, _predicate, _sortExpression, lowerPageBoundary, rowsPerPage).ToList();
        }
    }
}
