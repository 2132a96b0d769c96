using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>Column: property 14 default value, 16 nullable, 17-19 unique/primary/auto-increment flags.</summary>
    public class ColumnModel : DbObjectModel, IColumnModel
    {
        public const byte DefaultValueProperty = 14;
        public const byte NullableProperty = 16;
        public const byte IsUniqueProperty = 17;
        public const byte IsPrimaryProperty = 18;
        public const byte IsAutoIncrementProperty = 19;

        public ColumnModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Column, location)
        {
        }

        public IDbObjectReference DataType
        {
            get { return references["DataType"]; }
            set { references["DataType"] = value; }
        }

        /// <summary>The name of the column's collation (its "Collation" reference), or null.</summary>
        public string Collation => GetReference("Collation")?.Name;

        [SnapshotSerializable]
        public bool Nullable
        {
            get { return Properties.GetProperty<bool>(NullableProperty); }
            set { Properties.SetProperty(NullableProperty, value); }
        }

        [SnapshotSerializable]
        public string DefaultValue
        {
            get { return Properties.GetProperty<string>(DefaultValueProperty); }
            set { Properties.SetProperty(DefaultValueProperty, value); }
        }

        [SnapshotSerializable]
        public bool IsUnique
        {
            get { return Properties.GetProperty<bool>(IsUniqueProperty); }
            set { Properties.SetProperty(IsUniqueProperty, value); }
        }

        [SnapshotSerializable]
        public bool IsPrimary
        {
            get { return Properties.GetProperty<bool>(IsPrimaryProperty); }
            set { Properties.SetProperty(IsPrimaryProperty, value); }
        }

        [SnapshotSerializable]
        public bool IsAutoIncrement
        {
            get { return Properties.GetProperty<bool>(IsAutoIncrementProperty); }
            set { Properties.SetProperty(IsAutoIncrementProperty, value); }
        }
    }
}
