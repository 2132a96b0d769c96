/*
 * Resolves references held by PostgreSQL object models such as constraints and indexes.
 * ResolveColumnReferences finds a column among the parent table's own columns and its ancestor
 * tables' columns, either by numeric column id or by name, and binds it to the reference. The two
 * target helpers resolve through the repository and record the model as a dependent of what they
 * find. Each helper returns false when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// Resolver for postgre sql object models
    /// </summary>
    internal class PgObjectResolver : ModelResolver
    {
        public PgObjectResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) { }

        protected bool ResolveColumnReferences(IDbObjectModel model, IDbObjectReference reference)
        {
            var root = model.Parent.Object;
            if (root == null)
                return false;

            // Ancestor-table columns are added before the table's own, so when a name is shared
            // the inherited column is matched first.
            var source = new List<IDbObjectModel>();
            foreach (var r in root.References.Where(r => r.Description == "AncestorTable"))
            {
                var columns = r?.Object?.Members.GetMembersOfType(DbObjectType.Column);
                if (columns != null)
                    source.AddRange(columns);
            }

            source.AddRange(root.Members.GetMembersOfType(DbObjectType.Column));

            if (source.Count == 0)
                return false;

            // With no name, a short in Data is read as a column id: Data 3 picks the first column
            // with ColumnId 3 and copies its name onto the reference. Any other Data falls through
            // to the name search.
            if (string.IsNullOrEmpty(reference.Name))
            {
                var data = reference.Data;
                if (data is short s)
                {
                    short key = s;
                    var match = source.FirstOrDefault(c => ((PgSqlColumnModel)c).ColumnId == key);
                    if (match == null)
                        return false;
                    reference.Object = match;
                    reference.Name = reference.Object.Name;
                    return true;
                }
            }

            foreach (var column in source)
            {
                if (column.Name == reference.Name)
                {
                    reference.Object = column;
                    return true;
                }
            }

            return false;
        }

        protected bool ResolveTargetIndex(IDbObjectModel model, IDbObjectReference reference)
        {
            var targetObject = Repository.Resolve(reference);
            if (targetObject == null)
                return false;

            // Any resolved object counts as success, but only an index gets the model added as a
            // dependent.
            if (targetObject is PgSqlIndexModel indexModel)
            {
                indexModel.AddDependency(model);
            }

            return true;
        }

        protected bool ResolveTarget(IDbObjectModel model, IDbObjectReference targetReference)
        {
            var targetObject = Repository.Resolve(targetReference);
            if (targetObject == null)
                return false;

            targetObject.AddDependency(model);

            return true;
        }

    }
}
