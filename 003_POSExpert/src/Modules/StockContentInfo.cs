using System.Windows.Forms;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Informacni panel modulu skladovych karet.
    /// </summary>
    public class StockContentInfo : UserControl
    {
    }
}
