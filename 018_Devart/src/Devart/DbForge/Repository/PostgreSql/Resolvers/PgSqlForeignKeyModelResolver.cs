/*
 * Resolves foreign key references: its own and its referenced columns by column lookup, the
 * referenced object through the repository, and an index.
 */
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlForeignKeyModelResolver"/> resolver
    /// </summary>
    internal class PgSqlForeignKeyModelResolver : PgObjectResolver
    {
        #region Overrides

        public PgSqlForeignKeyModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) { }

        public override DbObjectType ModelType => DbObjectType.ForeignKey;

        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            if (reference.Object != null)
                return true;

            if (reference.Type == null)
                return false;

            // Own columns are matched against the columns of the table that holds the key,
            // including inherited ones.
            if (reference.Type.Contains(DbObjectType.Column) && reference.Description == "FK_OwnColumn")
                return ResolveColumnReferences(modelInfo.Model, reference);

            // A TargetObject is resolved whatever its type, and the key becomes a dependency of
            // the object found.
            if (reference.Description == "TargetObject")
                return ResolveTarget(modelInfo.Model, reference);

            // Referenced columns go through the same lookup, which searches the key's parent
            // table.
            if (reference.Type.Contains(DbObjectType.Column) && reference.Description == "FK_ReferencesColumn")
                return ResolveColumnReferences(modelInfo.Model, reference);

            if (reference.Type == DbObjectType.Index)
                return ResolveTargetIndex(modelInfo.Model, reference);

            return false;
        }

        #endregion

    }
}
