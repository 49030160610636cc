// Stand-in for Telerik UI for WinForms: namespaces that the code imports but takes no type from.
namespace Telerik.WinControls.Primitives
{
    internal static class NamespaceMarker { }
}

namespace Telerik.WinControls.Layouts
{
    internal static class NamespaceMarker { }
}

namespace Telerik.WinControls.Scheduler
{
    internal static class NamespaceMarker { }
}

namespace Telerik.WinControls.UI.Docking
{
    internal static class NamespaceMarker { }
}

namespace Telerik.WinControls.UI.Scheduler
{
    internal static class NamespaceMarker { }
}

namespace Telerik.WinControls.UI.Scheduler.Dialogs
{
    internal static class NamespaceMarker { }
}

namespace Telerik.WinControls.UI.GridView.CellValueNotifing
{
    internal static class NamespaceMarker { }
}
