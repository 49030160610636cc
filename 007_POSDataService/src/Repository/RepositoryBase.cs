using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.DataService.Repository
{
    /// <summary>
    /// Shared base of the services and repositories: the database connection and the methods every
    /// service offers (IBaseService).
    /// </summary>
    public abstract class RepositoryBase : IDisposable
    {
        public virtual object GetConfigValue(ConfigKey key) { throw new NotImplementedException(); }

        public virtual T GetConfigValue<T>(ConfigKey key) { throw new NotImplementedException(); }

        public virtual IDictionary<object, string> GetEnumeration(EnumerationType type, Type keyType = null, object filter = null) { throw new NotImplementedException(); }

        public virtual Contact GetContact(int contactId) { throw new NotImplementedException(); }

        public virtual void Dispose()
        {
        }
    }
}
