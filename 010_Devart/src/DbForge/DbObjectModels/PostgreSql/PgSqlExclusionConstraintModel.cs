/*
 * Exclusion constraint model whose columns are the references tagged TargetColumns. Its deferral
 * flags sit in the property bag under keys 20 and 21, and its related index is kept in the
 * reference map under Key_RelatedIndex.
 */
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels.Common;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Exclusion Constraint Model.
    ///</summary>
    public class PgSqlExclusionConstraintModel : DbObjectModel
    {
        public PgSqlExclusionConstraintModel(ObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.ExclusionConstraint, location)
        {
        }

        public IEnumerable<IDbObjectReference> Columns
        {
            get
            {
                // Filters on Description, so only references marked TargetColumns count. Where is
                // deferred, so the filter runs again on each enumeration.
                return references.Where(r => r.Description == "TargetColumns");
            }
        }

        [SnapshotSerializable]
        public bool Deferrable
        {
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
            // The getter reads through GetReference while the setter writes the map directly, so
            // both must use the same key string.
            set { references["Key_RelatedIndex"] = value; }
        }

    }
}
