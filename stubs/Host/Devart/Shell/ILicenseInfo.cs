// Stand-in for the host IDE framework (Devart.Shell): a product that checks its own licence; the host calls it once
// its main window is up.
namespace Devart.Shell
{
    public interface ILicenseInfo
    {
        void ValidateLicense(bool showDialog);
    }
}
