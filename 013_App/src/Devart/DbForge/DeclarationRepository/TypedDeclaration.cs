using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    public class TypedDeclaration : CompositeDeclaration, ITypedDeclaration
    {
        public TypedDeclaration(int id, string name, BitSet type, DataTypeInfo dataType, int imageIndex, ILocation location)
            : base(id, name, type, imageIndex, location)
        {
            DataTypeInfo = dataType;
        }

        public TypedDeclaration(string name, BitSet type, DataTypeInfo dataType, int imageIndex, ILocation location)
            : this(0, name, type, dataType, imageIndex, location)
        {
        }

        public DataTypeInfo DataTypeInfo { get; set; }

        public override object Clone()
        {
            var clone = new TypedDeclaration(Id, Name, Type, null, ImageIndex, Location);
            CopyProperties(clone);
            return clone;
        }

        protected override void CopyProperties(Declaration decl)
        {
            base.CopyProperties(decl);
            if (decl is TypedDeclaration typed)
                typed.DataTypeInfo = (DataTypeInfo)DataTypeInfo?.Clone();
        }
    }
}
