// Stand-in for the host IDE framework (Devart.Shell): the message service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IMessageService Messages
        {
            get
            {
                IMessageService service = TryGetService<IMessageService>();
                if (service == null)
                {
                    service = new MessagesService();
                    RegisterService<IMessageService>(service);
                }
                return service;
            }
        }
    }
}
