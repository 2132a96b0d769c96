// Stand-in for the host IDE framework (Devart.Shell): the image service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IImageRepository Images
        {
            get
            {
                IImageRepository service = TryGetService<IImageRepository>();
                if (service == null)
                {
                    service = new ImagesService();
                    RegisterService<IImageRepository>(service);
                }
                return service;
            }
        }
    }
}
