// Stands in for Enterprise Library's LogWriter: sends log entries to the trace listeners of their categories.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// Built from the &lt;loggingConfiguration&gt; section: &lt;listeners&gt; (name, type,
    /// formatter), &lt;formatters&gt; (name, type, template) and &lt;categorySources&gt; (name,
    /// switchValue, and the names of its listeners).
    /// </summary>
    public class LogWriter
    {
        private readonly string _defaultCategory;
        private readonly Dictionary<string, TraceListener> _listeners = new Dictionary<string, TraceListener>();
        private readonly Dictionary<string, XElement> _categories = new Dictionary<string, XElement>();

        internal LogWriter(XElement config)
        {
            _defaultCategory = (string)config.Attribute("defaultCategory");

            var formatters = XmlConfigurationSection.Items(config, "formatters").ToDictionary(f => (string)f.Attribute("name"),
                f => (ILogFormatter)Activator.CreateInstance(GetType(f), (string)f.Attribute("template")));

            foreach (var item in XmlConfigurationSection.Items(config, "listeners"))
            {
                var listener = (TraceListener)Activator.CreateInstance(GetType(item));
                listener.Name = (string)item.Attribute("name");
                var formatter = (string)item.Attribute("formatter");
                if (listener is CustomTraceListener && !string.IsNullOrEmpty(formatter))
                {
                    ((CustomTraceListener)listener).Formatter = formatters[formatter];
                }
                _listeners.Add(listener.Name, listener);
            }

            foreach (var item in XmlConfigurationSection.Items(config, "categorySources"))
            {
                _categories.Add((string)item.Attribute("name"), item);
            }
        }

        /// <summary>
        /// Writes the entry to the listeners of each of its categories (the default category when
        /// it has none) whose switch lets its severity through.
        /// </summary>
        public void Write(LogEntry entry)
        {
            // No <logFilters> are checked in this stub; Enterprise Library's LogWriter runs them
            // before any category is considered.
            var categories = entry.Categories != null && entry.Categories.Count > 0
                ? entry.Categories : new[] { _defaultCategory };
            foreach (var name in categories)
            {
                XElement category;
                // An unknown category is just skipped here. Enterprise Library also sends such
                // entries to the notProcessed special source, and sends all entries to allEvents.
                if (name == null || !_categories.TryGetValue(name, out category))
                {
                    continue;
                }
                var level = (SourceLevels)Enum.Parse(typeof(SourceLevels), (string)category.Attribute("switchValue") ?? "All");
                if (!new SourceSwitch(name) { Level = level }.ShouldTrace(entry.Severity))
                {
                    continue;
                }
                foreach (var listenerName in XmlConfigurationSection.Items(category, "listeners").Select(l => (string)l.Attribute("name")))
                {
                    var listener = _listeners[listenerName];
                    listener.TraceData(new TraceEventCache(), name, entry.Severity, entry.EventId, entry);
                    listener.Flush();
                }
            }
        }


        private static Type GetType(XElement item)
        {
            var name = (string)item.Attribute("type");
            var type = name == null ? null : Type.GetType(name);
            if (type == null)
            {
                throw new ConfigurationErrorsException("The type '" + name + "' in <loggingConfiguration> could not be resolved.");
            }
            return type;
        }
    }
}
