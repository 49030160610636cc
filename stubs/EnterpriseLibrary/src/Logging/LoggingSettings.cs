// Stands in for Enterprise Library's logging configuration: the <loggingConfiguration> section and CustomTraceListenerData.
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    public class LoggingSettings : XmlConfigurationSection
    {
    }

    /// <summary>
    /// Marks a listener as a custom one: its &lt;listeners&gt; entry gives the type and formatter.
    /// </summary>
    public class CustomTraceListenerData
    {
    }
}
