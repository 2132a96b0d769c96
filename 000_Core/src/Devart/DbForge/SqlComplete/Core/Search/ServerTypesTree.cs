using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>The object hierarchy of a provider, built once by <see cref="InitializeRoot"/>.</summary>
    public abstract class ServerTypesTree : IServerTypesTree
    {
        private TypesTreeNode root;
        private IList<TypesTreeNode> dataTypes;

        public TypesTreeNode Root => root ?? (root = InitializeRoot());

        /// <summary>What a FROM clause takes: relations, table functions, CTEs and aliases.</summary>
        public virtual BitSet TableSourceTypes => DeclarationType.Table | DeclarationType.View | DeclarationType.MaterializedView
            | DeclarationType.TableValuedFunction | DeclarationType.BuiltInTableFunction | DeclarationType.CteTable | DeclarationType.Alias;

        public IList<TypesTreeNode> DataTypes => dataTypes ?? (dataTypes = GetDataTypes().Where(node => node != null).ToList());

        protected abstract TypesTreeNode InitializeRoot();

        protected abstract IList<TypesTreeNode> GetDataTypes();

        /// <summary>The node reached from the root through the kinds in order (the first one under the root); null when there is none.</summary>
        public TypesTreeNode FindNode(params DbObjectType[] path)
        {
            TypesTreeNode node = Root;
            foreach (DbObjectType type in path)
            {
                node = node.FirstOrDefault(child => child.Type == type);
                if (node == null)
                    return null;
            }
            return node;
        }
    }
}
