/*
 * Integration tests that drive AccountService through a real AccountRepository against a live
 * database, reading every result back through the same service. Rows made here mostly stay in the
 * database. Each test therefore makes its data unique with random GUID fragments, in customer
 * numbers or in a tag prefixed to company names. Queries are then narrowed to those fragments so
 * rows left by earlier runs don't change counts or pages. Stock items come from the shared
 * TestData helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>IAccountService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    public class AccountServiceTests
    {
        /// <summary>
        /// Saves a minimal contact of the category and returns what SaveContact gives back. The
        /// customer number is the first 20 hex digits of a new GUID, so each call gets a distinct
        /// one that later lookups can use.
        /// </summary>
        private static Contact NewContact(AccountService service, ContactCategory category, string companyName)
        {
            return service.SaveContact(new Contact() { Category = (int)category, CompanyName = companyName, CustomerNo = Guid.NewGuid().ToString("N").Substring(0, 20) });
        }

        [Fact]
        public void ContactSavedWithDeliveryAddressAndStockItemExceptionReadsBack()
        {
            using (var service = new AccountService(new AccountRepository()))
            {
                StockItem item = TestData.NewStockItem(service, "Káva");
                Contact contact = new Contact() { Category = (int)ContactCategory.Customer, CompanyName = "Odběr s.r.o.", DeliveryAddress = "Dlouhá 5, Brno", CustomerNo = Guid.NewGuid().ToString("N").Substring(0, 20) };
                // The exception refers to the item only by its key. The read-back below expects
                // the StockItem navigation to be filled in from that key.
                contact.ContactStockItemException.Add(new ContactStockItemException() { StockItem_FK = item.pkID });
                contact = service.SaveContact(contact);

                // With false as the second argument, deleted contacts are left out, as the last
                // test shows. This contact is live, so it is found.
                Contact read = service.GetContact(contact.CustomerNo, false);
                Assert.Equal("Dlouhá 5, Brno", read.DeliveryAddress);
                // The lookup by key is the one expected to load the stock item exceptions together
                // with their StockItem, so Name can be read.
                Contact full = service.GetContact(contact.pkID);
                Assert.Equal("Káva", full.ContactStockItemException.Single().StockItem.Name);

                // A child row is removed by marking it Deleted and saving the parent. The returned
                // contact must then list no exceptions at all.
                full.ContactStockItemException.Single().Deleted = true;
                Assert.Empty(service.SaveContact(full).ContactStockItemException);
            }
        }

        [Fact]
        public void ContactsArePagedAndCountedByCategory()
        {
            using (var service = new AccountService(new AccountRepository()))
            {
                // The tag prefixes every name, so the filters below see only this test's four
                // contacts, whatever else the database holds.
                string tag = Guid.NewGuid().ToString("N");
                foreach (string name in new[] { "B", "A", "C" })
                {
                    NewContact(service, ContactCategory.Employees, tag + name);
                }
                // One supplier with the same tag checks that counting and paging keep to the
                // requested category.
                NewContact(service, ContactCategory.Supplier, tag + "D");

                Assert.Equal(3, service.GetCountOfContacts((int)ContactCategory.Employees, p => p.CompanyName.StartsWith(tag)));
                // Sorted by CompanyName DESC, the three employees are C, B, A. The expected B, A
                // means the last two arguments act as a row offset of 1 and at most 5 rows. A page
                // number of 1 with a page size of 5 would give either all three names or none.
                var page = service.GetContacts((int)ContactCategory.Employees, p => p.CompanyName.StartsWith(tag), "CompanyName DESC", 1, 5).ToList();
                Assert.Equal(new[] { tag + "B", tag + "A" }, page.Select(p => p.CompanyName));
                // The tag is passed as search text and must match only the one tagged supplier.
                Assert.Single(service.GetContactList(ContactCategory.Supplier, tag));
            }
        }

        [Fact]
        public void CreditTransactionChangesTheCreditAndSavingTheContactKeepsIt()
        {
            using (var service = new AccountService(new AccountRepository()))
            {
                Contact contact = NewContact(service, ContactCategory.Customer, "Kredit");
                // Two transactions of 150 and -50 must leave a credit of 150 - 50 = 100 on the
                // stored contact.
                service.SaveContactCreditTransaction(new ContactCreditTransaction() { Contact_FK = contact.pkID, TransactionAmount = 150, TransactionDate = DateTime.Now });
                service.SaveContactCreditTransaction(new ContactCreditTransaction() { Contact_FK = contact.pkID, TransactionAmount = -50, TransactionDate = DateTime.Now });

                Assert.Equal(100M, service.GetContact(contact.pkID).CreditAmount);
                // This object was returned before any transaction was made, so its own
                // CreditAmount predates them. Saving it must still give 100, and the transaction
                // sum stays 100, so the save neither overwrites the credit nor adds a correcting
                // transaction.
                contact.CompanyName = "Kredit 2";
                Assert.Equal(100M, service.SaveContact(contact).CreditAmount);
                Assert.Equal(100M, service.GetContactCreditTransaction(p => p.Contact_FK == contact.pkID).Sum(p => p.TransactionAmount));
            }
        }

        [Fact]
        public void BatchChangeSetsThePriceLevelOfTheGivenContactsOnly()
        {
            using (var service = new AccountService(new AccountRepository()))
            {
                Contact a = NewContact(service, ContactCategory.Customer, "A");
                Contact b = NewContact(service, ContactCategory.Customer, "B");
                // Only a is passed, and b is the control that the batch changes reach no other
                // contact. Its PriceLevel must stay null, as on a newly saved contact.
                service.ChangePriceLevel(new List<Contact> { a }, 3);
                service.ChangeDiscountPercent(new List<Contact> { a }, 5);

                Assert.Equal(3, service.GetContact(a.pkID).PriceLevel);
                Assert.Equal(5M, service.GetContact(a.pkID).DiscountPercent);
                Assert.Null(service.GetContact(b.pkID).PriceLevel);
            }
        }

        [Fact]
        public void InvalidContactIsRefusedAndDeletedContactIsNotListed()
        {
            using (var service = new AccountService(new AccountRepository()))
            {
                // The e-mail text is not an address, so saving must fail with a data-annotation
                // ValidationException.
                Assert.Throws<ValidationException>(() => service.SaveContact(new Contact() { CompanyName = "X", Email1 = "není e-mail" }));
                Contact contact = NewContact(service, ContactCategory.Customer, "Smazat");
                // After DeleteContact the contact is missing from the list and from the lookup
                // with false, yet the lookup with true still returns it. Deleting therefore marks
                // the row instead of removing it.
                service.DeleteContact(contact);
                Assert.DoesNotContain(service.GetContactList(ContactCategory.Customer), p => p.pkID == contact.pkID);
                Assert.Null(service.GetContact(contact.CustomerNo, false));
                Assert.NotNull(service.GetContact(contact.CustomerNo, true));
            }
        }
    }
}
