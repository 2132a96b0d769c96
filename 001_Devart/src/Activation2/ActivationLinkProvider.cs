using System;
using Devart.Shell;
using Licensing.Storage2;

namespace Activation2
{
    /// <summary>
    /// Turns the links of the licensing texts into addresses and opens them: an absolute address stays as it is, the
    /// product's order link is its "OrderLink"; other link names have no address in the build (empty, nothing opens).
    /// </summary>
    internal class ActivationLinkProvider : ISecureStorage
    {
        private readonly IProductInfo productInfo;

        public ActivationLinkProvider(IProductInfo productInfo)
        {
            this.productInfo = productInfo;
        }

        public string TransformValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            if (Uri.TryCreate(value, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return value;
            if (string.Equals(value, "order", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "OrderLink", StringComparison.OrdinalIgnoreCase))
                return productInfo?.GetString("OrderLink") ?? string.Empty;
            return string.Empty;
        }

        public void Save(string value)
        {
            string address = TransformValue(value);
            if (!string.IsNullOrEmpty(address))
                new OpenUrlCommand(address, value).Execute(null);
        }
    }
}
