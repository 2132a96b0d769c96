// Stand-in for the host IDE framework (Devart.Shell): the command bars service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static ICommandBarService CommandBars
        {
            get
            {
                ICommandBarService service = TryGetService<ICommandBarService>();
                if (service == null)
                {
                    service = new CommandBarsService();
                    RegisterService<ICommandBarService>(service);
                }
                return service;
            }
        }
    }
}
