// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the modules service.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IModulesService Modules
        {
            get
            {
                IModulesService service = TryGetService<IModulesService>();
                if (service == null)
                {
                    service = new ModulesService();
                    RegisterService<IModulesService>(service);
                }
                return service;
            }
        }
    }
}
