namespace POS.Expert.Reports
{
    /// <summary>
    /// Sestava ze serveru sestav, jak ji nabizi seznam v ReportModule.
    /// </summary>
    public class ServerReportItem
    {
        public string ReportName { get; set; }
        public string ReportDescription { get; set; }
        public string ReportPath { get; set; }
    }
}
