namespace POS.DataService.Repository
{
    /// <summary>Data access of IPOSService.</summary>
    public interface IPOSRepository
    {
    }
}
