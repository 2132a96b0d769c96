/*
 * Resolves check constraint references: target columns against the owning table's columns, and
 * index references through the repository.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlCheckConstraintModel"/> resolver
    /// </summary>
    internal class PgSqlCheckConstraintModelResolver : PgObjectResolver
    {
        #region Overrides

        public PgSqlCheckConstraintModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) {}
        public override DbObjectType ModelType => DbObjectType.CheckConstraint;

        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            // A reference that is already bound is reported as resolved without another lookup.
            if (reference.Object != null)
                return true;

            if (reference.Type == null)
                return false;

            // Only column-typed references described as TargetColumns are looked up as columns.
            // Any other type except an index stays unresolved and returns false.
            if (reference.Type.Contains(DbObjectType.Column) && reference.Description == "TargetColumns")
                return ResolveColumnReferences(modelInfo.Model, reference);

            if (reference.Type == DbObjectType.Index)
                return ResolveTargetIndex(modelInfo.Model, reference);

            return false;
        }

        #endregion
    }
}
