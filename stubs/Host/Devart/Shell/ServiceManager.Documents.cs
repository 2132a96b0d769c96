// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the document service.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IDocumentService Documents
        {
            get
            {
                IDocumentService service = TryGetService<IDocumentService>();
                if (service == null)
                {
                    service = new DocumentService();
                    RegisterService<IDocumentService>(service);
                }
                return service;
            }
        }
    }
}
