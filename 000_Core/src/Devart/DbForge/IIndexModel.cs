using System.Collections.Generic;

namespace Devart.DbForge
{
    public interface IIndexModel : IDbObjectModel
    {
        bool IsUnique { get; set; }

        /// <summary>The qualified name (for messages).</summary>
        string FullName { get; }

        IEnumerable<IDbObjectReference> Columns { get; }
    }
}
