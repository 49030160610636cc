namespace POS.DataService.Repository
{
    /// <summary>Data access of IStockService.</summary>
    public interface IStockRepository
    {
    }
}
