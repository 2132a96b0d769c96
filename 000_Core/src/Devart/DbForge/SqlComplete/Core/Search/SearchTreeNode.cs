using System.Collections;
using System.Collections.Generic;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>
    /// An owner to search: a declaration of <see cref="Type"/> named <see cref="Name"/> (null: any),
    /// whose members of the kinds in <see cref="TypeFilter"/> are results; child nodes go deeper.
    /// </summary>
    public class SearchTreeNode : IEnumerable<SearchTreeNode>
    {
        private readonly List<SearchTreeNode> children = new List<SearchTreeNode>();

        public SearchTreeNode(string name, DbObjectType type, bool isDefaultOwner, bool isTypedName, bool canBeQualified, bool isExactMatch, DbObjectType typeFilter, bool searchMembers)
        {
            Name = name;
            Type = type;
            IsDefaultOwner = isDefaultOwner;
            IsTypedName = isTypedName;
            CanBeQualified = canBeQualified;
            IsExactMatch = isExactMatch;
            TypeFilter = typeFilter;
            SearchMembers = searchMembers;
        }

        public string Name { get; }

        public DbObjectType Type { get; }

        public bool IsDefaultOwner { get; }

        public bool IsTypedName { get; }

        /// <summary>Results found here are inserted with their owner.</summary>
        public bool CanBeQualified { get; }

        public bool IsExactMatch { get; }

        public DbObjectType TypeFilter { get; }

        public bool SearchMembers { get; }

        public void Add(SearchTreeNode node) => children.Add(node);

        public IEnumerator<SearchTreeNode> GetEnumerator() => children.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
