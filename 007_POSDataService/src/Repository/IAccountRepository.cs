namespace POS.DataService.Repository
{
    /// <summary>Data access of IAccountService.</summary>
    public interface IAccountRepository
    {
    }
}
