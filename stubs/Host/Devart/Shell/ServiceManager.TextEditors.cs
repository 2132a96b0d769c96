// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the editor factory.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static ITextEditorService TextEditors
        {
            get
            {
                ITextEditorService service = TryGetService<ITextEditorService>();
                if (service == null)
                {
                    service = new TextEditorService();
                    RegisterService<ITextEditorService>(service);
                }
                return service;
            }
        }
    }
}
