using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A foreign key: its columns and the referenced table's columns, pair by pair.</summary>
    public class ForeignKeyDeclaration : ReferenceDeclaration
    {
        public ForeignKeyDeclaration(int id, string name, int imageIndex, ILocation location, string referenceText, BitSet referenceType)
            : base(id, name, DeclarationType.ForeignKey, imageIndex, location, referenceText, referenceType)
        {
        }

        public List<string> Columns { get; private set; } = new List<string>();

        public List<string> ReferencedColumns { get; private set; } = new List<string>();

        public override object Clone()
        {
            var clone = new ForeignKeyDeclaration(Id, Name, ImageIndex, Location, ReferenceText, ReferenceType);
            CopyProperties(clone);
            return clone;
        }

        protected override void CopyProperties(Declaration decl)
        {
            base.CopyProperties(decl);
            if (decl is ForeignKeyDeclaration foreignKey)
            {
                foreignKey.Columns = new List<string>(Columns);
                foreignKey.ReferencedColumns = new List<string>(ReferencedColumns);
            }
        }
    }
}
