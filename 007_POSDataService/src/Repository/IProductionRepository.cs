namespace POS.DataService.Repository
{
    /// <summary>Data access of IProductionService.</summary>
    public interface IProductionRepository
    {
    }
}
