namespace POS.DataService.Repository
{
    /// <summary>Data access of IPUBService.</summary>
    public interface IPUBRepository
    {
    }
}
