namespace POS.Print
{
    /// <summary>
    /// Codes the Bowa fiscal module's interface (FMInterfaceDLL) takes and returns; a return of
    /// errorNone means success.
    /// </summary>
    public static class WhaleConsts
    {
        public enum bowaTypeOfSale { normalne, depoziceVyberyPeneznazichKasy }

        public enum bowaTypeOfCommunication { online }

        public enum bowaTypeOfParagon { paragon }

        public enum bowaRecapitulationPrint { print }

        public enum bowaTypeOfPayment { hotovost, karta, voucher, kredit }

        public enum bowaRetVal { errorNone = 0 }

        public enum bowaSaleMode { SalePoint }
    }
}
