using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>A data type with its parameters (unset = null).</summary>
    public class DataTypeModel : DbObjectModel, IDataTypeModel
    {
        private const byte LengthProperty = 10;
        private const byte PrecisionProperty = 11;
        private const byte ScaleProperty = 12;
        private const byte MinValueProperty = 13;
        private const byte MaxValueProperty = 14;
        private const byte DimensionProperty = 15;

        public DataTypeModel(DbObjectType type, ILocation location)
            : this(new ObjectModelName((ISchemaObjectNameConverter)null), type, location)
        {
        }

        public DataTypeModel(IObjectModelName name, DbObjectType type, ILocation location)
            : base(name, type, location)
        {
        }

        [SnapshotSerializable]
        public int? Length
        {
            get { return Properties.GetProperty<int?>(LengthProperty); }
            set { Properties.SetProperty(LengthProperty, value); }
        }

        [SnapshotSerializable]
        public int? Precision
        {
            get { return Properties.GetProperty<int?>(PrecisionProperty); }
            set { Properties.SetProperty(PrecisionProperty, value); }
        }

        [SnapshotSerializable]
        public int? Scale
        {
            get { return Properties.GetProperty<int?>(ScaleProperty); }
            set { Properties.SetProperty(ScaleProperty, value); }
        }

        [SnapshotSerializable]
        public decimal? MinValue
        {
            get { return Properties.GetProperty<decimal?>(MinValueProperty); }
            set { Properties.SetProperty(MinValueProperty, value); }
        }

        [SnapshotSerializable]
        public decimal? MaxValue
        {
            get { return Properties.GetProperty<decimal?>(MaxValueProperty); }
            set { Properties.SetProperty(MaxValueProperty, value); }
        }

        [SnapshotSerializable]
        public int Dimension
        {
            get { return Properties.GetProperty<int>(DimensionProperty); }
            set { Properties.SetProperty(DimensionProperty, value); }
        }

        private bool? isSystemType;

        /// <summary>Whether the type is a system one: as set by the describer, else by its object type.</summary>
        public bool IsSystemType
        {
            get { return isSystemType ?? DbObjectType.SystemDataTypes.Contains(Type); }
            set { isSystemType = value; }
        }

        bool IDataTypeModel.IsSystem => IsSystemType;

        /// <summary>The type a domain is based on ("BaseType" reference), or null.</summary>
        public DataTypeModel BaseType => GetReference("BaseType")?.Object as DataTypeModel;

        /// <summary>Whether values of the type carry a time zone.</summary>
        public bool IsDateTimeOffset => Name != null && Name.EndsWith("with time zone", System.StringComparison.OrdinalIgnoreCase);
    }
}
