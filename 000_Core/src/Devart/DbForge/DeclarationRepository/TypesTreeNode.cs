using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A level of a provider's object hierarchy: a kind and the kinds under it.</summary>
    public class TypesTreeNode : IEnumerable<TypesTreeNode>
    {
        private readonly List<TypesTreeNode> children = new List<TypesTreeNode>();

        public TypesTreeNode(DbObjectType type)
        {
            Type = type;
        }

        public DbObjectType Type { get; }

        /// <summary>The kinds of the direct children.</summary>
        public DbObjectType ChildrenMask => children.Aggregate(DbObjectType.Unknown, (mask, child) => mask | child.Type);

        public void Add(TypesTreeNode node) => children.Add(node);

        public void Add(DbObjectType type) => children.Add(new TypesTreeNode(type));

        public TypesTreeNode GetDeepCopy()
        {
            var copy = new TypesTreeNode(Type);
            foreach (TypesTreeNode child in children)
                copy.Add(child.GetDeepCopy());
            return copy;
        }

        public IEnumerator<TypesTreeNode> GetEnumerator() => children.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
