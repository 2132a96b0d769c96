// Stand-in for the host IDE framework (Devart.Shell): a command target that handlers are registered on.
namespace Devart.Shell
{
    public interface ICommandHandler
    {
        void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update);
    }
}
