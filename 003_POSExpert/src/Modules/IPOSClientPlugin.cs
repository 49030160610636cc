using POS.DataService.Model;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Zasuvny modul pokladny: pokladna ho vola po zpracovani uctenky a po uzavreni smeny.
    /// </summary>
    public interface IPOSClientPlugin
    {
        void OnShiftClosed(POSShift shift);

        void OnBillProcessed(User user);
    }
}
