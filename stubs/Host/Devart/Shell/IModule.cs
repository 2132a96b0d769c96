// Stand-in for the host IDE framework (Devart.Shell): a [Module] class of a part; the shell calls Attach, then
// InitializeCommands, then Setup at start, and Detach at the end.
namespace Devart.Shell
{
    public interface IModule
    {
        void Attach();

        void InitializeCommands();

        void Setup();

        void Detach();
    }
}
