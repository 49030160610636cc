/*
 * Adds no members. Everything IStockRepository needs must come from RepositoryBase.
 */
namespace POS.DataService.Repository
{
    public class StockRepository : RepositoryBase, IStockRepository
    {
    }
}
