// Stand-in for the host IDE framework (Devart.Shell): the ids of the product's images (IProductInfo.GetImage).
namespace Devart.Shell
{
    public enum ProductImage
    {
        Splash,
        Small,
        Tiny,
        About,
        ApplicationLogo,
        ProductLogo,
        AssemblyLogoSmall,
        AssemblyLogoMid,
        CenterLeftBottomImage,
        WelcomePageBackground
    }
}
