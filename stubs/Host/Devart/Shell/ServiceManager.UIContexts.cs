// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the UI contexts service.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IUIContextsService UIContexts
        {
            get
            {
                IUIContextsService service = TryGetService<IUIContextsService>();
                if (service == null)
                {
                    service = new UIContextsService();
                    RegisterService<IUIContextsService>(service);
                }
                return service;
            }
        }
    }
}
