// Stands in for Enterprise Library's EnterpriseLibraryContainer: a service locator serving ExceptionManager and LogWriter.
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public static class EnterpriseLibraryContainer
    {
        private static readonly IServiceLocator _current = new ConfiguredServiceLocator();

        /// <summary>
        /// Builds the objects from the application's config file on first request and keeps them.
        /// </summary>
        public static IServiceLocator Current
        {
            get { return _current; }
        }

        private class ConfiguredServiceLocator : ServiceLocatorImplBase
        {
            private LogWriter _logWriter;
            private ExceptionManager _exceptionManager;

            protected override object DoGetInstance(Type serviceType, string key)
            {
                if (serviceType == typeof(LogWriter))
                {
                    return _logWriter ?? (_logWriter = new LogWriter(XmlConfigurationSection.Load("loggingConfiguration")));
                }
                if (serviceType == typeof(ExceptionManager))
                {
                    return _exceptionManager ?? (_exceptionManager = new ExceptionManager(XmlConfigurationSection.Load("exceptionHandling")));
                }
                // Only LogWriter and ExceptionManager are served in this stub; Enterprise
                // Library's container also resolves other types registered with it, such as
                // Database.
                throw new ActivationException("The type " + serviceType + " is not served by the Enterprise Library container.");
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                return new[] { DoGetInstance(serviceType, null) };
            }
        }
    }
}
