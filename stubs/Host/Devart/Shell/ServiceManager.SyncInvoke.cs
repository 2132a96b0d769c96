// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the UI-thread dispatcher; the host sets it to
// a Dispatcher over its main window, until then calls run inline.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IDispatcher SyncInvoke { get; set; } = new Dispatcher();
    }
}
