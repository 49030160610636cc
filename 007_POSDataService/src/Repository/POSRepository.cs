/*
 * Adds no members. Everything IPOSRepository needs must come from RepositoryBase.
 */
namespace POS.DataService.Repository
{
    public class POSRepository : RepositoryBase, IPOSRepository
    {
    }
}
