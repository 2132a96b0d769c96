/*
 * Resolves unique key references to target columns of the owning table, including inherited
 * columns, or to an index, which then lists the key as a dependency.
 */
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlUniqueKeyModelResolver"/> resolver
    /// </summary>
    internal class PgSqlUniqueKeyModelResolver : PgObjectResolver
    {
        #region Overrides

        public PgSqlUniqueKeyModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) { }
        public override DbObjectType ModelType => DbObjectType.UniqueKey;

        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            // A reference that already holds an object counts as resolved.
            if (reference.Object != null)
                return true;

            if (reference.Type == null)
                return false;

            if (reference.Type.Contains(DbObjectType.Column) && reference.Description == "TargetColumns")
                return ResolveColumnReferences(modelInfo.Model, reference);

            if (reference.Type == DbObjectType.Index)
                return ResolveTargetIndex(modelInfo.Model, reference);

            // References of any other type or description return false.
            return false;
        }

        #endregion
    }
}
