/*
 * Contract for printing a pub order ticket with its order number, area and table names, and for
 * setting page margins, font and trailing empty rows.
 */
using POS.DataService.ModelView;

namespace POS.Print
{
    public interface IOrderPrint
    {
        void DoPrint(PUBOrderGroup pubOrder, string OrderNo, string areaName, string tableName, bool rawMode = false);
        bool PrintOrderBeforeFinishBill { get; }
        void SetPrinter(int leftMargin, int rightMargin, decimal fontSizeRatio, int countOfEmptyRowsAtEnd, string fontName);
    }
}
