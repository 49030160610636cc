/*
 * Process-wide access point that lazily creates, on first use, the single ApplicationContext, the
 * licence and the Enterprise Library log writer, and reuses each afterwards.
 */
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using POS.Security;
using POS.DataService;
using POS.DataService.Repository;

namespace POS.Expert
{
    public class ApplicationContext
    {
        private static ApplicationContext _appContext;
        private AppLicence _licence;
        private LogWriter _log;
        ApplicationContext()   // private constructor
        {

        }
       
        public static ApplicationContext Current
        {
            get
            {
                if (_appContext == null)
                {
                    _appContext = new ApplicationContext();
                }
                return _appContext;
            }
        }

        public AppLicence Licence
        {
            get
            {
                // If the AppLicence constructor throws, _licence stays null and the next access
                // retries the load; on success the edition is passed once to DataServiceContext so
                // data access sees it.
                if (_licence == null)
                {
                    _licence = new AppLicence();
                    POS.Security.DataServiceContext.Current.SetEdition(_licence.Edition);
                }
                return _licence;
            }
        }

        public LogWriter LogWritter
        {
            get
            {
                if (_log == null)
                {
                    // Resolved once from the Enterprise Library container and cached.
                    _log = EnterpriseLibraryContainer.Current.GetInstance<LogWriter>();
                }
                return _log;
            }
        }


    }
}
