using System;
using System.Linq;
using POS.DataService.Model;

namespace POS.DataService.Repository
{
    public class SystemRepository : RepositoryBase, ISystemRepository
    {
        public SystemRepository()
        {
        }

        public IQueryable<AppConfig> GetConfigurations() { throw new NotImplementedException(); }

        public void SaveConfiguration(AppConfig cfg) { throw new NotImplementedException(); }
    }
}
