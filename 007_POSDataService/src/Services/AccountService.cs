/*
 * Reads and writes contacts, their stock-item exceptions and their credit transactions through the
 * RepositoryBase helpers (GetList, GetById, Query, Execute, Save, BeginTransaction). The list
 * methods filter by a category bitmask in SQL and sort by name. GetContacts and GetCountOfContacts
 * load the whole category and apply the caller's predicate in memory, so paging and counting see
 * the same set. A contact's credit changes only through SaveContactCreditTransaction: SaveContact
 * reloads CreditAmount from the database before storing. Dispose releases the repository and then
 * the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Npgsql;
using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class AccountService : RepositoryBase, IAccountService
    {
        private readonly IAccountRepository _repository;

        /// <summary>Contacts not deleted in one of the categories of the mask (every contact for 0).</summary>
        private const string CategoryWhere = "NOT Deleted AND (@category = 0 OR Category & @category <> 0)";

        /// <summary>
        /// pkID comes last so contacts with equal names still have a fixed order, which keeps
        /// Skip/Take pages stable.
        /// </summary>
        private const string ContactOrder = "CompanyName, LastName, FirstName, pkID";

        public AccountService(IAccountRepository repository)
        {
            _repository = repository;
        }

        /// <summary>The contact with its stock-item exceptions (not deleted, each with its stock item) and its credit transactions.</summary>
        public override Contact GetContact(int contactId)
        {
            Contact contact = base.GetContact(contactId);
            if (contact != null)
            {
                // Each exception's stock item is fetched by its own query.
                foreach (ContactStockItemException item in GetList<ContactStockItemException>("Contact_FK = @contactId AND NOT Deleted", new { contactId }))
                {
                    item.StockItem = GetById<StockItem>(item.StockItem_FK);
                    contact.ContactStockItemException.Add(item);
                }
                // All credit transactions are loaded, oldest first, with pkID breaking ties on the
                // same date.
                foreach (ContactCreditTransaction trans in GetList<ContactCreditTransaction>("Contact_FK = @contactId", new { contactId }, "TransactionDate, pkID"))
                {
                    contact.ContactCreditTransaction.Add(trans);
                }
            }
            return contact;
        }

        /// <summary>The contact with this customer number (none for an empty number).</summary>
        public Contact GetContact(string customerNo, bool includeDeleted)
        {
            // A null or empty number returns null without querying.
            if (string.IsNullOrEmpty(customerNo))
            {
                return null;
            }
            // When several contacts share the number, only the first row returned is used.
            return GetList<Contact>("CustomerNo = @customerNo AND (@includeDeleted OR NOT Deleted)", new { customerNo, includeDeleted }).FirstOrDefault();
        }

        public IList<Contact> GetContactList(ContactCategory category)
        {
            // The mask selects a contact sharing any bit: category 3 (Customer|Supplier) keeps a
            // contact with Category 2 and drops one with 4; 0 keeps every contact not deleted.
            return GetList<Contact>(CategoryWhere, new { category = (int)category }, ContactOrder);
        }

        /// <summary>Contacts of the category whose names, number, designation, town or registration number hold the text.</summary>
        public IList<Contact> GetContactList(ContactCategory category, string search)
        {
            // A null search becomes "", so the pattern '%%' matches the whole category. concat_ws
            // skips null columns, so a missing first name doesn't blank the searched text. ILIKE
            // ignores case.
            return GetList<Contact>(CategoryWhere + " AND concat_ws(' ', CompanyName, FirstName, LastName, CustomerNo, Designation, City, RegistrationNo) ILIKE '%' || @search || '%'",
                new { category = (int)category, search = search ?? "" }, ContactOrder);
        }

        /// <summary>Contacts paid for production in this period with this payment type (batch invoicing).</summary>
        public IList<Contact> GetContactList(ProductionPaymentPeriod period, ProductionPaymentType paymentType)
        {
            // The payment type is a mask too: 9 (Cash|Invoice) matches a contact whose type is 8.
            return GetList<Contact>("NOT Deleted AND ProductionPaymentPeriod = @period AND ProductionPaymentType & @paymentType <> 0",
                new { period = (int)period, paymentType = (int)paymentType }, ContactOrder);
        }

        /// <summary>One page of the contacts of the category matching the predicate, sorted by the grid's sort expression ("Name DESC, City").</summary>
        public IEnumerable<Contact> GetContacts(int category, Expression<Func<Contact, bool>> predicate, string sortExpression, int skip, int take)
        {
            IEnumerable<Contact> list = Filter(category, predicate);
            IOrderedEnumerable<Contact> sorted = null;
            // "Name DESC, City" splits into "Name DESC" and " City", which is trimmed before the
            // property name is read.
            foreach (string part in (sortExpression ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                PropertyInfo prop = typeof(Contact).GetProperty(words[0]);
                if (prop == null)
                {
                    // A name that is no public Contact property is skipped rather than failing.
                    continue;
                }
                // Only a second word equal to DESC, in any case, reverses the order; anything else
                // sorts ascending.
                bool desc = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                Func<Contact, object> key = c => prop.GetValue(c, null);
                // The first usable key starts the ordering and later ones refine it with ThenBy.
                sorted = sorted == null
                    ? (desc ? list.OrderByDescending(key, Comparer<object>.Default) : list.OrderBy(key, Comparer<object>.Default))
                    : (desc ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
            }
            // With no usable key the list keeps the SQL order of ContactOrder. ToList runs the
            // query once.
            return (sorted ?? list).Skip(skip).Take(take).ToList();
        }

        public int GetCountOfContacts(int category, Expression<Func<Contact, bool>> predicate)
        {
            return Filter(category, predicate).Count();
        }

        private IEnumerable<Contact> Filter(int category, Expression<Func<Contact, bool>> predicate)
        {
            IEnumerable<Contact> list = GetList<Contact>(CategoryWhere, new { category }, ContactOrder);
            // The predicate is compiled on each call and runs over rows already loaded.
            return predicate == null ? list : list.Where(predicate.Compile());
        }

        /// <summary>
        /// Checks the contact against its metadata (ValidationException), stores it and its stock-item exceptions
        /// (those marked Deleted are deleted) and returns it read again. The credit stays as its transactions made it.
        /// </summary>
        public Contact SaveContact(Contact contact)
        {
            // A contact that fails validation throws before any transaction is opened.
            Validate(contact);
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                if (contact.pkID == 0)
                {
                    contact.Created = DateTime.Now;
                }
                else
                {
                    // The stored credit overwrites whatever the caller set, so editing a contact
                    // cannot change its credit.
                    contact.CreditAmount = ExecuteScalar<decimal>("SELECT CreditAmount FROM Contact WHERE pkID = @pkID", new { contact.pkID });
                }
                contact.Modified = DateTime.Now;
                Save(contact);
                foreach (ContactStockItemException item in contact.ContactStockItemException)
                {
                    // Items are linked to contact.pkID as it stands after Save, which for a new
                    // contact is its new key.
                    item.Contact_FK = contact.pkID;
                    if (item.Deleted)
                    {
                        // Items flagged Deleted are removed outright, not just marked.
                        Delete<ContactStockItemException>(item.pkID);
                    }
                    else
                    {
                        Save(item);
                    }
                }
                // If any step throws, the transaction is disposed without Commit and Npgsql rolls
                // every write back.
                tran.Commit();
            }
            // Reading the contact again gives the caller the stored credit and drops the deleted
            // exceptions.
            return GetContact(contact.pkID);
        }

        /// <summary>Marks the contact deleted.</summary>
        public void DeleteContact(Contact contact)
        {
            // The row stays and is only flagged; the object is flagged too, so the caller's copy
            // matches.
            Execute("UPDATE Contact SET Deleted = true WHERE pkID = @pkID", new { contact.pkID });
            contact.Deleted = true;
        }

        /// <summary>Sets the share of each bill that goes to the contacts' credit.</summary>
        public void ChangeCreditPercent(List<Contact> contacts, decimal percent)
        {
            // An empty list gives an empty array, and no rows are updated.
            Execute("UPDATE Contact SET BillPercentToCredit = @percent WHERE pkID = ANY(@ids)", new { percent, ids = contacts.Select(p => p.pkID).ToArray() });
        }

        public void ChangeDiscountPercent(List<Contact> contacts, decimal percent)
        {
            Execute("UPDATE Contact SET DiscountPercent = @percent WHERE pkID = ANY(@ids)", new { percent, ids = contacts.Select(p => p.pkID).ToArray() });
        }

        public void ChangePriceLevel(List<Contact> contacts, int? priceLevel)
        {
            // A null price level clears the column.
            Execute("UPDATE Contact SET PriceLevel = @priceLevel WHERE pkID = ANY(@ids)", new { priceLevel, ids = contacts.Select(p => p.pkID).ToArray() });
        }

        public IList<ContactCreditTransaction> GetContactCreditTransaction(Expression<Func<ContactCreditTransaction, bool>> predicate)
        {
            // Every transaction of every contact is read and filtered in memory.
            return GetList<ContactCreditTransaction>(null, null, "TransactionDate, pkID").Where(predicate.Compile()).ToList();
        }

        /// <summary>Stores the transaction and adds its amount to the contact's credit.</summary>
        public void SaveContactCreditTransaction(ContactCreditTransaction transaction)
        {
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                transaction.Created = DateTime.Now;
                // The insert and the credit update share one transaction, so the credit can't
                // drift from its transactions.
                Insert(transaction);
                // The amount is added with its sign: credit 100 plus a transaction of -30 leaves
                // 70.
                Execute("UPDATE Contact SET CreditAmount = CreditAmount + @TransactionAmount WHERE pkID = @Contact_FK",
                    new { transaction.TransactionAmount, transaction.Contact_FK });
                tran.Commit();
            }
        }

        public override void Dispose()
        {
            // The repository is disposed only when it implements IDisposable.
            IDisposable repository = _repository as IDisposable;
            if (repository != null)
            {
                repository.Dispose();
            }
            base.Dispose();
        }

        /// <summary>Contacts whose paid bills from the given time up to the end time add up to at least the turnover.</summary>
        public IList<Contact> GetContactsByTurnover(DateTime from, DateTime to, decimal minTurnover)
        {
            // Only bills in state Closed (1) or Printed (2) count, and only those closed from
            // `from` (inclusive) to `to` (exclusive). COALESCE makes a contact with no such bills
            // sum to 0, so it is listed only when minTurnover is 0 or less.
            return Query<Contact>("SELECT c.* FROM Contact c WHERE NOT c.Deleted AND (SELECT COALESCE(SUM(b.BillAmount), 0) FROM POSBill b " +
                "WHERE b.Contact_FK = c.pkID AND b.State = ANY(@paid) AND b.Closed >= @from AND b.Closed < @to) >= @minTurnover ORDER BY c.pkID",
                new { paid = new[] { BillState.Closed, BillState.Printed }, from, to, minTurnover }).ToList();
        }
    }
}
