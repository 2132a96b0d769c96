using System;
using System.Collections.Generic;
using System.Drawing;

namespace Devart.DbForge
{
    /// <summary>What completion knows of the editor it works in: its connection, its scopes and default owners.</summary>
    public interface ISqlCompleteEnvironmentDescriptor
    {
        string ActiveScope { get; }

        IDataConnectionSupport ConnectionSupport { get; }

        Guid FactoryId { get; }

        IList<string> LegalScopes { get; }

        IDefaultNameMap GetDefaultOwners(Point caretLocation);

        ISqlScriptState GetScriptState(Point caretLocation);
    }
}
