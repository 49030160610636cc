/*
 * Adds no members. Everything IProductionRepository needs must come from RepositoryBase.
 */
namespace POS.DataService.Repository
{
    public class ProductionRepository : RepositoryBase, IProductionRepository
    {
    }
}
