using System;
using System.Collections.Generic;
using POS.DataService.Model;

namespace POS.DataService.Services
{
    /// <summary>What every service offers.</summary>
    public interface IBaseService : IDisposable
    {
        /// <summary>The configuration value boxed in the CLR type named by its AppConfig.dataType.</summary>
        object GetConfigValue(ConfigKey key);

        T GetConfigValue<T>(ConfigKey key);

        /// <summary>The entries of a list of values, key to text; keys are int unless keyType says otherwise (e.g. string country codes).</summary>
        IDictionary<object, string> GetEnumeration(EnumerationType type, Type keyType = null, object filter = null);

        Contact GetContact(int contactId);
    }
}
