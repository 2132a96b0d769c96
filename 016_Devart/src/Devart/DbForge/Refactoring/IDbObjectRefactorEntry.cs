using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>A renamed object and the places in its dependent objects that the rename changes.</summary>
    public interface IDbObjectRefactorEntry
    {
        IDbObjectRefactorItem MainItem { get; }

        IList<IDbObjectRefactorItem> Dependencies { get; }

        GetScriptAction MainObjectScriptGetter { get; set; }
    }
}
