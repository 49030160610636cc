// Stand-in for the EET helper of the suite: the tax authority's EET server and the signing certificate can't be had
// here, so initialisation fails as it does without them, and no sale is ever registered.
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.EET
{
    public class POSEETHelper
    {
        public bool Initialize(IPOSService posService, IList<Tax> taxes, string vatNo, bool isVatPayer)
        {
            return false;
        }

        public Invoice SendInvoice(int serviceCode, int evidenceFlag, Invoice invoice, bool cancel)
        {
            return invoice;
        }
    }
}
