/*
 * Adds no members. Everything IOrderRepository needs must come from RepositoryBase.
 */
namespace POS.DataService.Repository
{
    public class OrderRepository : RepositoryBase, IOrderRepository
    {
    }
}
