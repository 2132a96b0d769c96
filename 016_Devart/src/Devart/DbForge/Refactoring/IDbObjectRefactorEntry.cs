using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>A renamed object and the places in its dependent objects that the rename changes.</summary>
    public interface IDbObjectRefactorEntry
    {
        IDbObjectRefactorItem MainItem { get; }

        IList<IDbObjectRefactorItem> Dependencies { get; }

        /// <summary>The other places in the main object's own text that the rename changes.</summary>
        IList<IDbObjectRefactorItem> Siblings { get; }

        GetScriptAction MainObjectScriptGetter { get; set; }
    }
}
