/*
 * Resolves exclusion constraint references to target columns of the owning table or to an index,
 * and passes operator references to the repository.
 */
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlExclusionConstraintModelResolver"/> resolver
    /// </summary>
    internal class PgSqlExclusionConstraintModelResolver : PgObjectResolver
    {
        #region Overrides

        public PgSqlExclusionConstraintModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) { }
        public override DbObjectType ModelType => DbObjectType.ExclusionConstraint;

        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            // An already bound reference needs no lookup.
            if (reference.Object != null)
                return true;

            if (reference.Type == null)
                return false;

            // Column references must be described as TargetColumns to be matched against the
            // table's columns.
            if (reference.Type != null && reference.Type.Contains(DbObjectType.Column) && reference.Description == "TargetColumns")
                    return ResolveColumnReferences(modelInfo.Model, reference);

            if (reference.Type == DbObjectType.Index)
                return ResolveTargetIndex(modelInfo.Model, reference);

            // Operator references are handed to the repository, but the method still falls through
            // and reports false for them.
            if (reference.Type == DbObjectType.Operator)
                Repository.Resolve(reference);

            return false;
        }

        #endregion
    }
}
