using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    public class Declaration : IDeclaration
    {
        private DeclarationProperties properties = new DeclarationProperties();

        public Declaration(int id, string name, BitSet type, int imageIndex, ILocation location)
        {
            Id = id;
            Name = name;
            Type = type;
            ImageIndex = imageIndex;
            Location = location;
            Priority = DeclarationPriority.Normal;
        }

        public Declaration(string name, BitSet type, int imageIndex, ILocation location)
            : this(0, name, type, imageIndex, location)
        {
        }

        public int Id { get; protected set; }

        public string Name { get; protected set; }

        public BitSet Type { get; protected set; }

        public int ImageIndex { get; protected set; }

        public ILocation Location { get; protected set; }

        public IDeclaration Parent { get; set; }

        public DeclarationPriority Priority { get; set; }

        public string Description { get; set; }

        public IDeclarationProperties Properties => properties;

        public virtual object Clone()
        {
            var clone = new Declaration(Id, Name, Type, ImageIndex, Location);
            CopyProperties(clone);
            return clone;
        }

        /// <summary>Copies the priority, description and properties (not the members) to <paramref name="decl"/>.</summary>
        protected virtual void CopyProperties(Declaration decl)
        {
            decl.Priority = Priority;
            decl.Description = Description;
            decl.properties = new DeclarationProperties();
            properties.CopyTo(decl.properties);
        }

        public override string ToString() => Name;
    }
}
