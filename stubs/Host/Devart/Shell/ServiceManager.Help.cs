// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the help service.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IHelpService Help
        {
            get
            {
                IHelpService service = TryGetService<IHelpService>();
                if (service == null)
                {
                    service = new HelpService();
                    RegisterService<IHelpService>(service);
                }
                return service;
            }
        }
    }
}
