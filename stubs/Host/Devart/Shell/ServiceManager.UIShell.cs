// Stand-in for the host IDE framework (Devart.Shell): the UI shell service (made on first use).
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IUIShell UIShell
        {
            get
            {
                IUIShell service = TryGetService<IUIShell>();
                if (service == null)
                {
                    service = new UIShell();
                    RegisterService<IUIShell>(service);
                }
                return service;
            }
        }
    }
}
