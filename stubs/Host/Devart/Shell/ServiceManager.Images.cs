// Stand-in for the host IDE framework (Devart.Shell): the image service of the host.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IImagesService Images
        {
            get
            {
                IImagesService service = TryGetService<IImagesService>();
                if (service == null)
                {
                    service = new ImagesService();
                    RegisterService<IImagesService>(service);
                }
                return service;
            }
        }
    }
}
