using Telerik.WinControls.UI;

namespace POS.Expert.Code
{
    /// <summary>
    /// Chovani gridu formularu: klavesy zpracovava grid podle sveho EnterKeyMode.
    /// </summary>
    public class POSGridBehavior : BaseGridBehavior
    {
    }
}
