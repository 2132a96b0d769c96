using System.Data;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>A routine parameter: its direction and data type ("DataType").</summary>
    public class ParameterModel : DbObjectModel, ITypedObjectModel
    {
        private const byte DirectionProperty = 6;

        public ParameterModel(ILocation location)
            : base(new ObjectModelName((ISchemaObjectNameConverter)null), DbObjectType.Parameter, location)
        {
        }

        [SnapshotSerializable]
        public ParameterDirection Direction
        {
            get { return Properties.IsPropertySupported(DirectionProperty) ? Properties.GetProperty<ParameterDirection>(DirectionProperty) : ParameterDirection.Input; }
            set { Properties.SetProperty(DirectionProperty, value); }
        }

        public IDbObjectReference DataType
        {
            get { return references["DataType"]; }
            set { references["DataType"] = value; }
        }
    }
}
