// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the window service (the main window's, once it exists).
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IWindowService Windows => TryGetService<IWindowService>();
    }
}
