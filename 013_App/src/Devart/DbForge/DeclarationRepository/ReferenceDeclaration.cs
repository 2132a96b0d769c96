using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A declaration that stands for another object, named by its text and kind.</summary>
    public class ReferenceDeclaration : CompositeDeclaration
    {
        public ReferenceDeclaration(int id, string name, BitSet type, int imageIndex, ILocation location, string referenceText, BitSet referenceType)
            : base(id, name, type, imageIndex, location)
        {
            ReferenceText = referenceText;
            ReferenceType = referenceType;
        }

        public string ReferenceText { get; private set; }

        public BitSet ReferenceType { get; }

        public void SetReferenceText(string text) => ReferenceText = text;

        public override object Clone()
        {
            var clone = new ReferenceDeclaration(Id, Name, Type, ImageIndex, Location, ReferenceText, ReferenceType);
            CopyProperties(clone);
            return clone;
        }
    }
}
