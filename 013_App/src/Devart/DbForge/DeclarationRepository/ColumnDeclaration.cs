namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A column; its id is the column number (attnum), negative for system columns.</summary>
    public class ColumnDeclaration : TypedDeclaration
    {
        public ColumnDeclaration(int id, string name, DataTypeInfo dataType, ILocation location)
            : base(id, name, DeclarationType.Column, dataType, -1, location)
        {
        }

        public ColumnDeclaration(string name, DataTypeInfo dataType, ILocation location)
            : this(0, name, dataType, location)
        {
        }

        public override object Clone()
        {
            var clone = new ColumnDeclaration(Id, Name, null, Location);
            CopyProperties(clone);
            return clone;
        }
    }
}
