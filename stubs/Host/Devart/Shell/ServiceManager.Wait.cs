// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the wait service.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IWaitService Wait
        {
            get
            {
                IWaitService service = TryGetService<IWaitService>();
                if (service == null)
                {
                    service = new WaitService();
                    RegisterService<IWaitService>(service);
                }
                return service;
            }
        }
    }
}
