using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Makes the script actions that create, drop or change a model.</summary>
    public interface IActionProvider
    {
        IScriptAction GenerateAction(int actionType, IDbObjectModel model, IOptionGroup options, IServerInformation serverInfo);

        IList<IScriptAction> GenerateCreateActions(IDbObjectModel model, IOptionGroup options, IServerInformation serverInfo);

        IList<IScriptAction> GenerateDropActions(IDbObjectModel model, IOptionGroup options, IServerInformation serverInfo);
    }
}
