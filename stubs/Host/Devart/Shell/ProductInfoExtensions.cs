// Stand-in for the host IDE framework (Devart.Shell): reads a product string by its ProductInfoString id; a product
// info class with its own GetString(ProductInfoString) answers it, any other by the id's name.
using System.Reflection;

namespace Devart.Shell
{
    public static class ProductInfoExtensions
    {
        public static string GetString(this IProductInfo info, ProductInfoString id)
        {
            MethodInfo own = info.GetType().GetMethod("GetString", BindingFlags.Instance | BindingFlags.Public, null, new[] { typeof(ProductInfoString) }, null);
            if (own != null)
                return (string)own.Invoke(info, new object[] { id });
            return info.GetString(id.ToString());
        }
    }
}
