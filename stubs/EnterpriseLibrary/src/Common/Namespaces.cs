// Stands in for Enterprise Library namespaces that the code imports without using a type of theirs.
namespace Microsoft.Practices.EnterpriseLibrary.Common
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Utility
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    internal static class NamespaceMarker { }
}
