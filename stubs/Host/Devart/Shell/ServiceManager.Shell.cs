// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the running shell (set by DbForgeShell).
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IShell Shell => TryGetService<IShell>();
    }
}
