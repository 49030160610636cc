/*
 * Contract for contact work: lookups by customer number, category, search text or production
 * payment settings. It also covers paging, saving and deleting, bulk changes of credit, discount
 * and price level, credit transactions, and selection by turnover. Shared members come from
 * IBaseService.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using POS.DataService.Model;

namespace POS.DataService.Services
{
    public interface IAccountService : IBaseService
    {
        Contact GetContact(string customerNo, bool includeDeleted);
        IList<Contact> GetContactList(ContactCategory category);
        IList<Contact> GetContactList(ContactCategory category, string search);
        IList<Contact> GetContactList(ProductionPaymentPeriod period, ProductionPaymentType paymentType);
        /// <summary>
        /// Takes the same category and predicate as GetCountOfContacts, so a caller can fetch one
        /// page with skip and take and the total row count for the same filter.
        /// </summary>
        IEnumerable<Contact> GetContacts(int category, Expression<Func<Contact, bool>> predicate, string sortExpression, int skip, int take);
        int GetCountOfContacts(int category, Expression<Func<Contact, bool>> predicate);
        Contact SaveContact(Contact contact);
        void DeleteContact(Contact contact);
        void ChangeCreditPercent(List<Contact> contacts, decimal percent);
        void ChangeDiscountPercent(List<Contact> contacts, decimal percent);
        void ChangePriceLevel(List<Contact> contacts, int? priceLevel);
        IList<ContactCreditTransaction> GetContactCreditTransaction(Expression<Func<ContactCreditTransaction, bool>> predicate);
        void SaveContactCreditTransaction(ContactCreditTransaction transaction);
        IList<Contact> GetContactsByTurnover(DateTime from, DateTime to, decimal minTurnover);
    }
}
