// Stand-in for the host IDE framework (Devart.Shell): the commands service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static ICommandService Commands
        {
            get
            {
                ICommandService service = TryGetService<ICommandService>();
                if (service == null)
                {
                    service = new CommandsService();
                    RegisterService<ICommandService>(service);
                }
                return service;
            }
        }
    }
}
