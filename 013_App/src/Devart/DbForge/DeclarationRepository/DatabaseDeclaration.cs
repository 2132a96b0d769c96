using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    public class DatabaseDeclaration : CompositeDeclaration
    {
        public DatabaseDeclaration(string name, BitSet type, int imageIndex, ILocation location)
            : base(name, type, imageIndex, location)
        {
        }

        public override object Clone()
        {
            var clone = new DatabaseDeclaration(Name, Type, ImageIndex, Location);
            CopyProperties(clone);
            return clone;
        }
    }
}
