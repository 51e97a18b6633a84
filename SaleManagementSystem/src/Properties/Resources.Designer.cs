namespace SaleManagementSystem.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the strings in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                return resourceManager ?? (resourceManager = new ResourceManager("SaleManagementSystem.Properties.Resources", typeof(Resources).Assembly));
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Ar_OrderNumber
        {
            get { return ResourceManager.GetString("Ar_OrderNumber", Culture); }
        }

        internal static string Ar_OrderDate
        {
            get { return ResourceManager.GetString("Ar_OrderDate", Culture); }
        }

        internal static string Ar_PayType
        {
            get { return ResourceManager.GetString("Ar_PayType", Culture); }
        }

        internal static string AR_TotalInDenar
        {
            get { return ResourceManager.GetString("AR_TotalInDenar", Culture); }
        }

        internal static string AR_TotalInDollar
        {
            get { return ResourceManager.GetString("AR_TotalInDollar", Culture); }
        }

        internal static string AR_Message_NoRecoredForDelete
        {
            get { return ResourceManager.GetString("AR_Message_NoRecoredForDelete", Culture); }
        }
    }
}
