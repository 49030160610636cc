/*
 * Builds the Unity container used for dependency injection and publishes it through
 * CommonServiceLocator.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using POS.DataService.Repository;
using Microsoft.Practices.Unity;
using Unity;
using POS.DataService;
using POS.DataService.Services;
using POS.DataService.Model;
using Microsoft.Practices.Unity.Configuration;
using CommonServiceLocator;

namespace POS.Expert
{
    class Bootstrapper
    {
        public static void ConfigureUnityContainer()
        {
            IUnityContainer cnt = new UnityContainer();

            // Mappings from the configuration file's unity section load first; the code
            // registrations below come later, so for the same interface the code mapping is the
            // one used.
            cnt.LoadConfiguration();

            cnt.RegisterType<IStockRepository, StockRepository>();
            cnt.RegisterType<IStockService, StockService>();

            cnt.RegisterType<ISystemRepository, SystemRepository>();
            cnt.RegisterType<ISystemService, SystemService>();

            cnt.RegisterType<IAccountRepository, AccountRepository>();
            cnt.RegisterType<IAccountService, AccountService>();

            cnt.RegisterType<IPOSRepository, POSRepository>();
            cnt.RegisterType<IPOSService, POSService>();

            cnt.RegisterType<IPUBRepository, PUBRepository>();
            cnt.RegisterType<IPUBService, PUBService>();

            cnt.RegisterType<IOrderRepository, OrderRepository>();
            cnt.RegisterType<IOrderService, OrderService>();

            cnt.RegisterType<IProductionRepository, ProductionRepository>();
            cnt.RegisterType<IProductionService, ProductionService>();

            // Must run before any ServiceLocator.Current lookup, such as the one in the
            // TraceListener constructor; each call to the provider wraps the same container in a
            // new UnityServiceLocator.
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocator(cnt));
        }
    }
}
