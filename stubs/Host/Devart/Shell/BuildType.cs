// Stand-in for the host IDE framework (Devart.Shell): the kind of build the product is.
namespace Devart.Shell
{
    public enum BuildType
    {
        Release,
        Beta,
        Trial,
        Licensed
    }
}
