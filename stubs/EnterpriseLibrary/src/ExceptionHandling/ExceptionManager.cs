// Stands in for Enterprise Library's ExceptionManager: applies the exception policies of the <exceptionHandling> section.
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>
    /// A policy is an &lt;exceptionPolicies&gt; entry (name) holding &lt;exceptionTypes&gt; entries
    /// (type, postHandlingAction). Each of their &lt;exceptionHandlers&gt; entries logs the
    /// exception through the LogWriter (logCategory, eventId, severity, title).
    /// </summary>
    public class ExceptionManager
    {
        private readonly XElement _config;

        internal ExceptionManager(XElement config)
        {
            _config = config;
        }

        /// <summary>
        /// Handles the exception by the entry for its type, or for its nearest base type, in the
        /// named policy. Returns whether the caller should rethrow it: true for
        /// NotifyRethrow (the default) and for an exception that no entry covers.
        /// </summary>
        public bool HandleException(Exception exceptionToHandle, string policyName)
        {
            var policy = XmlConfigurationSection.Items(_config, "exceptionPolicies").FirstOrDefault(p => (string)p.Attribute("name") == policyName);
            if (policy == null)
            {
                throw new ConfigurationErrorsException("The exception policy '" + policyName + "' could not be found.");
            }

            XElement entry = null;
            for (var type = exceptionToHandle.GetType(); type != null && entry == null; type = type.BaseType)
            {
                entry = XmlConfigurationSection.Items(policy, "exceptionTypes").FirstOrDefault(e => Type.GetType((string)e.Attribute("type") ?? "") == type);
            }
            if (entry == null)
            {
                return true;
            }

            foreach (var handler in XmlConfigurationSection.Items(entry, "exceptionHandlers"))
            {
                var log = new LogEntry
                {
                    Message = exceptionToHandle.ToString(),
                    Title = (string)handler.Attribute("title") ?? policyName,
                    EventId = (int?)handler.Attribute("eventId") ?? 0,
                    Severity = (TraceEventType)Enum.Parse(typeof(TraceEventType), (string)handler.Attribute("severity") ?? "Error")
                };
                var category = (string)handler.Attribute("logCategory");
                if (category != null)
                {
                    log.Categories.Add(category);
                }
                EnterpriseLibraryContainer.Current.GetInstance<LogWriter>().Write(log);
            }

            var action = (string)entry.Attribute("postHandlingAction") ?? "NotifyRethrow";
            if (action == "ThrowNewException")
            {
                throw exceptionToHandle;
            }
            return action == "NotifyRethrow";
        }

    }
}
