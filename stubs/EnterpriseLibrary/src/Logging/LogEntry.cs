// Stands in for Enterprise Library's LogEntry: one message written through the LogWriter.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public LogEntry()
        {
            Categories = new List<string>();
            Severity = TraceEventType.Information;
            // Local time in this stub; Enterprise Library's LogEntry stamps DateTime.UtcNow.
            TimeStamp = DateTime.Now;
        }

        public string Message { get; set; }

        public string Title { get; set; }

        public ICollection<string> Categories { get; set; }

        public TraceEventType Severity { get; set; }

        public int EventId { get; set; }

        public DateTime TimeStamp { get; set; }
    }
}
