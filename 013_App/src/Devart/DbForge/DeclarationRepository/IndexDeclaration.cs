using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A primary key, unique constraint or index with its column names.</summary>
    public class IndexDeclaration : Declaration
    {
        public IndexDeclaration(string name, BitSet type, ILocation location)
            : base(name, type, -1, location)
        {
        }

        public bool IsPrimaryKey { get; set; }

        public bool IsUniqueConstraint { get; set; }

        public List<string> Columns { get; private set; } = new List<string>();

        public override object Clone()
        {
            var clone = new IndexDeclaration(Name, Type, Location) { IsPrimaryKey = IsPrimaryKey, IsUniqueConstraint = IsUniqueConstraint };
            CopyProperties(clone);
            clone.Columns = new List<string>(Columns);
            return clone;
        }
    }
}
