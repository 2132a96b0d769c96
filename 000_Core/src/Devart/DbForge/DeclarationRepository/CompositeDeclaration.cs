using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    public class CompositeDeclaration : Declaration, ICompositeDeclaration
    {
        public CompositeDeclaration(int id, string name, BitSet type, int imageIndex, ILocation location)
            : base(id, name, type, imageIndex, location)
        {
            Members = new DeclarationMembers(this);
        }

        public CompositeDeclaration(string name, BitSet type, int imageIndex, ILocation location)
            : this(0, name, type, imageIndex, location)
        {
        }

        public DeclarationMembers Members { get; }

        public override object Clone()
        {
            var clone = new CompositeDeclaration(Id, Name, Type, ImageIndex, Location);
            CopyProperties(clone);
            return clone;
        }

        /// <summary>Besides the base values, the member kinds still to be loaded are copied.</summary>
        protected override void CopyProperties(Declaration decl)
        {
            base.CopyProperties(decl);
            if (decl is CompositeDeclaration composite)
                foreach (BitSet type in Members.LoadUpTypes)
                    composite.Members.AddLoadUpType(type);
        }
    }
}
