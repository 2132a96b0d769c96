using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A routine: its result type, its parameters as members, or its overloads as members.</summary>
    public class FunctionDeclaration : TypedDeclaration
    {
        public FunctionDeclaration(int id, string name, BitSet type, int imageIndex, ILocation location)
            : base(id, name, type, null, imageIndex, location)
        {
        }

        /// <summary>"aggregate", "window" or null.</summary>
        public string Category { get; set; }

        public override object Clone()
        {
            var clone = new FunctionDeclaration(Id, Name, Type, ImageIndex, Location);
            CopyProperties(clone);
            return clone;
        }

        protected override void CopyProperties(Declaration decl)
        {
            base.CopyProperties(decl);
            if (decl is FunctionDeclaration function)
                function.Category = Category;
        }
    }
}
