namespace POS.DataService.Repository
{
    /// <summary>Data access of IOrderService.</summary>
    public interface IOrderRepository
    {
    }
}
