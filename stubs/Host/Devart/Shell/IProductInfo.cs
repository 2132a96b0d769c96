// Stand-in for the host IDE framework (Devart.Shell): what the host knows of the product it runs (names, version,
// images). The ProductInfoString ids are read through the extension ProductInfoExtensions.GetString.
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace Devart.Shell
{
    public interface IProductInfo
    {
        Version Version { get; }

        BuildType BuildType { get; }

        Icon Icon { get; }

        string GetString(string name);

        Image GetImage(ProductImage id);

        Image GetImage(ProductImage id, double width, double height);

        SvgImage GetLogo();
    }
}
