/*
 * Column model for PostgreSQL that adds byte keys for extra column properties, keeps ColumnId in
 * the inherited property bag, and tightens the reference check so that a user data type reference
 * counts only when it is resolved to an object.
 */
using Devart.DbForge.DbObjectModels.Common;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    public class PgSqlColumnModel : ColumnModel
    {
        #region Identifiers

        /// <summary>
        /// Keys are matched by value in Properties, so two identifiers with the same number would
        /// read and write the same slot. A new key must differ from these and from those the base
        /// class uses.
        /// </summary>
        public const byte GeneratedProperty = 20;
        public const byte ParentOidProperty = 21;
        public const byte ColumnIdProperty = 22;

        public const byte DistributionKeyProperty = 23;
        public const byte SortKeyProperty = 24;
        public const byte SortKeyOrderProperty = 25;
        public const byte CompressEncodingProperty = 26;

        #endregion Identifiers

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="modelName"><see cref="ObjectModelName"/> instance.</param>
        /// <param name="location">database server location.</param>
        public PgSqlColumnModel(ObjectModelName modelName, ILocation location) : base(modelName, location)
        {
        }

        [SnapshotSerializable]
        public short ColumnId
        {
            get { return Properties.GetProperty<short>(ColumnIdProperty); }
            set { Properties.SetProperty(ColumnIdProperty, value); }
        }

        protected override bool IsReferenceValid(IDbObjectReference reference)
        {
            // A user data type reference is valid only when its Object has been resolved, not when
            // just a name is set. Every other reference type falls back to the base rule.
            if (reference.Type == DbObjectType.UserDataType)
                return reference.Object != null;
            return base.IsReferenceValid(reference);
        }
    }
}
