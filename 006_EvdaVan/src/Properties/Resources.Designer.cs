namespace EvdaVan.Properties
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("EvdaVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The public half of the key that signs licence.xml.
        /// </summary>
        internal static string RsaPublicKey
        {
            get { return ResourceManager.GetString("RsaPublicKey", Culture); }
        }

        internal static Bitmap SollaVia_company_logo_small
        {
            get { return (Bitmap)ResourceManager.GetObject("SollaVia_company_logo_small", Culture); }
        }
    }
}
