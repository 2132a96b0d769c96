// Stand-in for the host IDE framework (Devart.Shell): the visual style service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IVisualStyleService VisualStyle
        {
            get
            {
                IVisualStyleService service = TryGetService<IVisualStyleService>();
                if (service == null)
                {
                    service = new VisualStyleService();
                    RegisterService<IVisualStyleService>(service);
                }
                return service;
            }
        }
    }
}
