using System;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using POS.DataService.Model;
using CommonServiceLocator;
using POS.DataService.Services;



namespace POS.Expert
{
    /// <summary>
    /// Custom Trace Listener to store data through the system service
    /// </summary>
    [ConfigurationElementTypeAttribute(typeof(CustomTraceListenerData))]  
    public class TraceListener : CustomTraceListener
    {
        ISystemService _sysService;

        /// <summary>
        /// Resolves the service when the listener is constructed, so the service locator must
        /// already be configured.
        /// </summary>
        public TraceListener()
        {
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
        }

        public override void TraceData(TraceEventCache eventCache, string source, 
            TraceEventType eventType, int id, object data)
        {     
            /*
             *   Create instance of simple object (ApplicationLog in our example) 
             *   and fill in all required information.
             */
            ApplicationLog appLog = new ApplicationLog();
            appLog.Source = source;
            appLog.EventType = eventType.ToString();
            appLog.Id = id;

            // check if data contains Enterprise Library LogEntry object
            // if so - get needed data and format data into string that SaveApplicationLog method expects
            if (data is LogEntry && Formatter != null)
            {
                appLog.Date = ((LogEntry)data).TimeStamp;
                appLog.Description = Formatter.Format(data as LogEntry);
            }
            else
            {
                appLog.Date = DateTime.Now;
                appLog.Description = data.ToString();
            }

            // save the log entry through the system service
            _sysService.SaveApplicationLog(appLog);
        }
        /// <summary>
        /// Plain text writes are ignored; only TraceData reaches the system service.
        /// </summary>
        public override void Write(string message)
        {
        }

        public override void WriteLine(string message)
        {
        }
    }
}
