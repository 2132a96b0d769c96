using System.Data;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    public class ParameterDeclaration : TypedDeclaration
    {
        public ParameterDeclaration(string name, DataTypeInfo dataType, int imageIndex, ILocation location, ParameterDirection direction)
            : base(name, DeclarationType.Parameter, dataType, imageIndex, location)
        {
            Direction = direction;
        }

        public ParameterDirection Direction { get; }

        public override object Clone()
        {
            var clone = new ParameterDeclaration(Name, null, ImageIndex, Location, Direction);
            CopyProperties(clone);
            return clone;
        }
    }
}
