using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>The object hierarchy of a provider.</summary>
    public interface IServerTypesTree
    {
        TypesTreeNode Root { get; }

        BitSet TableSourceTypes { get; }

        IList<TypesTreeNode> DataTypes { get; }
    }
}
