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

        /// <summary>All configuration rows, by category and key.</summary>
        public IQueryable<AppConfig> GetConfigurations()
        {
            return Query<AppConfig>("SELECT * FROM AppConfig ORDER BY configCategory, itemKey").AsQueryable();
        }

        /// <summary>Stores the value of one configuration row (the configuration dialog edits only values).</summary>
        public void SaveConfiguration(AppConfig cfg)
        {
            Execute("UPDATE AppConfig SET value = @value WHERE itemKey = @itemKey", new { cfg.value, cfg.itemKey });
        }
    }
}
