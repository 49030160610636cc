/*
 * Configuration access: a composable query of AppConfig rows and a save for one entry.
 */
using System.Linq;
using POS.DataService.Model;

namespace POS.DataService.Repository
{
    public interface ISystemRepository
    {
        IQueryable<AppConfig> GetConfigurations();
        void SaveConfiguration(AppConfig cfg);
    }
}
