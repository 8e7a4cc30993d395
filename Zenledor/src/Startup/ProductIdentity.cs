namespace Startup
{
    internal static class ProductIdentity
    {
        /// <summary>
        /// The product's identity that the purchase address carries.
        /// </summary>
        internal static string mk() => System.Windows.Forms.Application.ProductName;
    }
}
