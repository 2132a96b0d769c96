// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the Output window service.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IOutputService Output
        {
            get
            {
                IOutputService service = TryGetService<IOutputService>();
                if (service == null)
                {
                    service = new OutputService();
                    RegisterService<IOutputService>(service);
                }
                return service;
            }
        }
    }
}
