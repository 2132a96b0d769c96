using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Writes the statement of a script action.</summary>
    public interface IDdlProvider
    {
        string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo);
    }
}
