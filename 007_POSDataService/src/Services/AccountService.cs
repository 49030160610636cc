using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class AccountService : RepositoryBase, IAccountService
    {
        private readonly IAccountRepository _repository;

        public AccountService(IAccountRepository repository)
        {
            _repository = repository;
        }

        public Contact GetContact(string customerNo, bool includeDeleted) { throw new NotImplementedException(); }
        public IList<Contact> GetContactList(ContactCategory category) { throw new NotImplementedException(); }
        public IList<Contact> GetContactList(ContactCategory category, string search) { throw new NotImplementedException(); }
        public IList<Contact> GetContactList(ProductionPaymentPeriod period, ProductionPaymentType paymentType) { throw new NotImplementedException(); }
        public IEnumerable<Contact> GetContacts(int category, Expression<Func<Contact, bool>> predicate, string sortExpression, int skip, int take) { throw new NotImplementedException(); }
        public int GetCountOfContacts(int category, Expression<Func<Contact, bool>> predicate) { throw new NotImplementedException(); }
        public Contact SaveContact(Contact contact) { throw new NotImplementedException(); }
        public void DeleteContact(Contact contact) { throw new NotImplementedException(); }
        public void ChangeCreditPercent(List<Contact> contacts, decimal percent) { throw new NotImplementedException(); }
        public void ChangeDiscountPercent(List<Contact> contacts, decimal percent) { throw new NotImplementedException(); }
        public void ChangePriceLevel(List<Contact> contacts, int? priceLevel) { throw new NotImplementedException(); }
        public IList<ContactCreditTransaction> GetContactCreditTransaction(Expression<Func<ContactCreditTransaction, bool>> predicate) { throw new NotImplementedException(); }
        public void SaveContactCreditTransaction(ContactCreditTransaction transaction) { throw new NotImplementedException(); }
    }
}
