/*
 * Foreign key model for PostgreSQL that adds deferral flags in the property bag and a reference to
 * the index the key relates to. DefaultAction and DefaultMatch hold PostgreSQL's default
 * referential action and MATCH type.
 */
using Devart.DbForge.DbObjectModels.Common;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql ForeignKey Model.
    /// </summary>
    public class PgSqlForeignKeyModel : ForeignKeyModel
    {
        /// DefaultAction
        public const string DefaultAction = "no action";
        /// DefaultMatch
        public const string DefaultMatch = "simple";

        public PgSqlForeignKeyModel(ObjectModelName modelName, ILocation location) : base(modelName, location)
        {
        }

        #region Properties
        [SnapshotSerializable]
        public bool Deferrable
        {
            // Deferrable uses key 20 and Deferred uses key 21, the same numbers as the exclusion
            // constraint model. Each must differ from any key the base class writes.
            get { return Properties.GetProperty<bool>(20); }
            set { Properties.SetProperty(20, value); }
        }
        [SnapshotSerializable]
        public bool Deferred
        {
            get { return Properties.GetProperty<bool>(21); }
            set { Properties.SetProperty(21, value); }
        }

        public  IDbObjectReference TargetIndex
        {
            get { return GetReference("Key_RelatedIndex"); }
            // The setter stores straight into the reference map, and the getter reads back the
            // same key.
            set { references["Key_RelatedIndex"] = value; }
        }

        #endregion Properties
    }
}
