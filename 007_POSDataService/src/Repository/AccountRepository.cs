/*
 * Adds no members. Everything IAccountRepository needs must come from RepositoryBase.
 */
namespace POS.DataService.Repository
{
    public class AccountRepository : RepositoryBase, IAccountRepository
    {
    }
}
