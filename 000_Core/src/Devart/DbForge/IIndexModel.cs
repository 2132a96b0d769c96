using System.Collections.Generic;

namespace Devart.DbForge
{
    public interface IIndexModel : IDbObjectModel
    {
        bool IsUnique { get; set; }

        IEnumerable<IDbObjectReference> Columns { get; }
    }
}
