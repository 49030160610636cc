// Strongly typed accessor for Resources.resx, in the form the resource designer writes.
namespace POS.Print.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("POS.Print.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Cancel
        {
            get { return ResourceManager.GetString("Cancel", resourceCulture); }
        }

        internal static string Copy
        {
            get { return ResourceManager.GetString("Copy", resourceCulture); }
        }

        internal static string BillNo
        {
            get { return ResourceManager.GetString("BillNo", resourceCulture); }
        }

        internal static string Table
        {
            get { return ResourceManager.GetString("Table", resourceCulture); }
        }

        internal static string Date
        {
            get { return ResourceManager.GetString("Date", resourceCulture); }
        }

        internal static string Customer
        {
            get { return ResourceManager.GetString("Customer", resourceCulture); }
        }

        internal static string Total
        {
            get { return ResourceManager.GetString("Total", resourceCulture); }
        }

        internal static string BillDiscount
        {
            get { return ResourceManager.GetString("BillDiscount", resourceCulture); }
        }

        internal static string CustomerDiscount
        {
            get { return ResourceManager.GetString("CustomerDiscount", resourceCulture); }
        }

        internal static string CreditDiscount
        {
            get { return ResourceManager.GetString("CreditDiscount", resourceCulture); }
        }

        internal static string PaymentType
        {
            get { return ResourceManager.GetString("PaymentType", resourceCulture); }
        }

        internal static string Rounding
        {
            get { return ResourceManager.GetString("Rounding", resourceCulture); }
        }

        internal static string TotalAmount
        {
            get { return ResourceManager.GetString("TotalAmount", resourceCulture); }
        }

        internal static string VoucherValue
        {
            get { return ResourceManager.GetString("VoucherValue", resourceCulture); }
        }

        internal static string UsedCredit
        {
            get { return ResourceManager.GetString("UsedCredit", resourceCulture); }
        }

        internal static string Paid
        {
            get { return ResourceManager.GetString("Paid", resourceCulture); }
        }

        internal static string Returned
        {
            get { return ResourceManager.GetString("Returned", resourceCulture); }
        }

        internal static string Credit
        {
            get { return ResourceManager.GetString("Credit", resourceCulture); }
        }

        internal static string POS
        {
            get { return ResourceManager.GetString("POS", resourceCulture); }
        }

        internal static string UserName
        {
            get { return ResourceManager.GetString("UserName", resourceCulture); }
        }

        internal static string VatRate
        {
            get { return ResourceManager.GetString("VatRate", resourceCulture); }
        }

        internal static string Base
        {
            get { return ResourceManager.GetString("Base", resourceCulture); }
        }

        internal static string Vat
        {
            get { return ResourceManager.GetString("Vat", resourceCulture); }
        }

        internal static string ShiftNo
        {
            get { return ResourceManager.GetString("ShiftNo", resourceCulture); }
        }

        internal static string ShiftBegin
        {
            get { return ResourceManager.GetString("ShiftBegin", resourceCulture); }
        }

        internal static string ShiftEnd
        {
            get { return ResourceManager.GetString("ShiftEnd", resourceCulture); }
        }

        internal static string CashRegister
        {
            get { return ResourceManager.GetString("CashRegister", resourceCulture); }
        }

        internal static string Worker
        {
            get { return ResourceManager.GetString("Worker", resourceCulture); }
        }

        internal static string BillFrom
        {
            get { return ResourceManager.GetString("BillFrom", resourceCulture); }
        }

        internal static string BillTo
        {
            get { return ResourceManager.GetString("BillTo", resourceCulture); }
        }

        internal static string Note
        {
            get { return ResourceManager.GetString("Note", resourceCulture); }
        }

        internal static string Cash
        {
            get { return ResourceManager.GetString("Cash", resourceCulture); }
        }

        internal static string CurrentShiftAmount
        {
            get { return ResourceManager.GetString("CurrentShiftAmount", resourceCulture); }
        }

        internal static string TotalShiftAmount
        {
            get { return ResourceManager.GetString("TotalShiftAmount", resourceCulture); }
        }

        internal static string CountOfCancelledBills
        {
            get { return ResourceManager.GetString("CountOfCancelledBills", resourceCulture); }
        }

        internal static string HandOverBy
        {
            get { return ResourceManager.GetString("HandOverBy", resourceCulture); }
        }

        internal static string RecieveBy
        {
            get { return ResourceManager.GetString("RecieveBy", resourceCulture); }
        }

        internal static string UnitName
        {
            get { return ResourceManager.GetString("UnitName", resourceCulture); }
        }

        internal static string Discount
        {
            get { return ResourceManager.GetString("Discount", resourceCulture); }
        }

        internal static string Count
        {
            get { return ResourceManager.GetString("Count", resourceCulture); }
        }
    }
}
