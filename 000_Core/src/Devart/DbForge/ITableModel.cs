using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>A model with triggers (table, view).</summary>
    public interface ITableModel : IDbObjectModel
    {
        IList<IDbObjectModel> Triggers { get; }

        IList<IDbObjectModel> Constraints { get; }

        IList<IDbObjectModel> Indexes { get; }
    }
}
