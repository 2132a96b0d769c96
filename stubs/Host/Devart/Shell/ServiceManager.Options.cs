// Stand-in for the host IDE framework (Devart.Shell): the options service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IOptionService Options
        {
            get
            {
                IOptionService service = TryGetService<IOptionService>();
                if (service == null)
                {
                    service = new OptionsService();
                    RegisterService<IOptionService>(service);
                }
                return service;
            }
        }
    }
}
