// Stand-in for the host IDE framework (Devart.Shell): a part's IoC registration module.
namespace Devart.Shell
{
    public interface IIocModuleRegistration
    {
        void Register(IIocContainerBuilder builder);
    }
}
