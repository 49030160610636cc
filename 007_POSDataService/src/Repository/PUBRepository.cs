/*
 * Adds no members. Everything IPUBRepository needs must come from RepositoryBase.
 */
namespace POS.DataService.Repository
{
    public class PUBRepository : RepositoryBase, IPUBRepository
    {
    }
}
