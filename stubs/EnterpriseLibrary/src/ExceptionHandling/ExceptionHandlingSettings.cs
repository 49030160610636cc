// Stands in for Enterprise Library's exception handling configuration: the <exceptionHandling> section.
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    public class ExceptionHandlingSettings : XmlConfigurationSection
    {
    }
}
