// Stands in for the viewer events of Telerik Reporting (Telerik.ReportViewer.Common) and the namespace Telerik.ReportViewer.
using System;

namespace Telerik.ReportViewer.Common
{
    public class RenderingEndEventArgs : EventArgs
    {
    }

    public delegate void RenderingEndEventHandler(object sender, RenderingEndEventArgs args);
}

namespace Telerik.ReportViewer
{
    /// <summary>Gives the imported namespace Telerik.ReportViewer a type.</summary>
    internal static class NamespaceMarker
    {
    }
}
