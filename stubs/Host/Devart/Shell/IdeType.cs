// Stand-in for the host IDE framework (Devart.Shell): which IDE hosts the parts; this host is the standalone studio.
namespace Devart.Shell
{
    public enum IdeType
    {
        Default = 0,
        Standalone = 0,
        VisualStudio = 1,
        VS = 1,
        SqlServerManagementStudio = 2,
        SSMS = 2,
        SSDT = 3,
        Eclipse = 4
    }
}
