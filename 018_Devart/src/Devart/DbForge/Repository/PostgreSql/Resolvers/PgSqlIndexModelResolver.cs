/*
 * Resolves index references. Once a target column is bound, the index's unique and primary flags
 * are copied onto its resolved columns. References other than target columns go to the base
 * resolver.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlIndexModelResolver"/> resolver
    /// </summary>
    internal class PgSqlIndexModelResolver : PgObjectResolver
    {
        #region Overrides

        public PgSqlIndexModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) { }

        public override DbObjectType ModelType => DbObjectType.Index;
        
        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            if (reference.Object != null)
                return true;

            if (reference.Type != null && reference.Type.Contains(DbObjectType.Column) && reference.Description == "TargetColumns")
            {
                // Both flag passes run after every column that resolves, so columns bound by later
                // references are marked on later calls. Columns that are already marked are simply
                // set again.
                if (ResolveColumnReferences(modelInfo.Model, reference))
                {
                    ResolveUniqueColumns(modelInfo.Model);
                    ResolvePrimaryKeyColumns(modelInfo.Model);
                    return true;
                }

                return false;
            }


            // Unlike the sibling resolvers, this one does not reject unmatched references here but
            // hands them to ModelResolver.
            return base.ResolveReference(modelInfo, reference);
        }

        #endregion

        private void ResolveUniqueColumns(IDbObjectModel model)
        {
            // The model must implement IIndexModel. Columns whose reference is still unbound are
            // skipped.
            var mIdx = (IIndexModel)model;

            if (mIdx.IsUnique)
            {
                foreach (var column in mIdx.Columns)
                {
                    if (column.Object is ColumnModel c)
                        c.IsUnique = true;
                }
            }
        }
        
        private void ResolvePrimaryKeyColumns(IDbObjectModel model)
        {
            // Here the model must be a PgSqlIndexModel, because IsPrimary is read from it.
            var mIdx = (PgSqlIndexModel)model;

            if (mIdx.IsPrimary)
            {
                foreach (var column in mIdx.Columns)
                {
                    if (column.Object is ColumnModel c)
                        c.IsPrimary = true;
                }
            }
        }
    }
}
