/*
 * Adds two rules for walking the object hierarchy during owner search. When no name has been typed
 * and the owner is a schema, it builds an unnamed schema node and searches that schema's children
 * directly. Otherwise it runs the base default-owner resolution once for the given name, and again
 * for each default schema. After a name is verified, a server or database owner also gets an
 * unnamed child node for the next level down.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.Common.PostgreSql;
using Devart.DbForge.Interfaces;
using Devart.DbForge.Resources;
using Devart.DbForge.SqlComplete;
using Devart.Shell;
using Devart.Shell.Common;

namespace Completion.OwnerSearch
{
    class OwnerSearchTreeBuilder : SearchTreeBuilder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OwnerSearchTreeBuilder(IIocContainer g) : base(g) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool BuildDefaultOwnerSearchSubTree(string databaseName, BuilderContext context, SearchTreeNode node, TypesTreeNode owner, int level)
        {
            // With empty input, default-owner resolution is skipped for schemas, but only while
            // some schema-level result type is still allowed.
            if (context.InputName.Count == 0 && owner.Type == DbObjectType.Schema &&
                (context.AllowedResultTypes & DbObjectType.SchemaLevelObjects) != DbObjectType.Unknown)
            {
                // Unknown serves as the empty mask, so a non-Unknown intersection means at least
                // one child type may be returned.
                DbObjectType childTypes = owner.ChildrenMask & context.AllowedResultTypes;
                bool hasChildTypes = childTypes != DbObjectType.Unknown;
                
                SearchTreeNode child = new SearchTreeNode(null,
                    owner.Type, false, false, hasChildTypes, false,
                    childTypes, true);
                return BuildSearchSubTree(context, node, child, owner, level);
            }
            else
            {
                var result = base.BuildDefaultOwnerSearchSubTree(databaseName, context, node, owner, level);
                if (owner.Type == DbObjectType.Schema)
                {
                    var defaultSchemas = context.SearchParameters.DefaultOwners.GetDefaultOwners(DbObjectType.Schema);
                    foreach (var defaultSchema in defaultSchemas)
                    {
                        // Skipped because the base call above already covered this name, and
                        // repeating it would redo that search.
                        if (defaultSchema == databaseName)
                            continue;
                        // The results are OR-ed, so a true from any of these calls makes the whole
                        // call return true.
                        result |= base.BuildDefaultOwnerSearchSubTree(defaultSchema, context, node, owner, level);
                    }
                }

                return result;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool VerifyInputName(BuilderContext context, SearchTreeNode node, TypesTreeNode owner, int level)
        {
            // Extra child nodes are added only after the base check succeeds, and the base result
            // is returned unchanged either way.
            var superResult = base.VerifyInputName(context, node, owner, level);
            if (superResult && owner.Type == DbObjectType.Server
                && !string.IsNullOrEmpty(context.InputName.Last().Text) && (node.TypeFilter & DbObjectType.Server) == DbObjectType.Server
                && (context.AllowedOwnersTypes & DbObjectType.Database) == DbObjectType.Database)
            {
                // The first Database entry in the owner's type tree supplies the mask, narrowed to
                // the allowed result types, that becomes the new node's filter.
                var child = owner.FirstOrDefault(candidate => candidate.Type == DbObjectType.Database);
                var dbType = child.ChildrenMask & context.AllowedResultTypes;
                if (dbType != DbObjectType.Unknown)
                {
                    SearchTreeNode child1 = new SearchTreeNode(null, child.Type, false, false, false, false, dbType, true);
                    node.Add(child1);
                }
            }
            else if (superResult && owner.Type == DbObjectType.Database
                && !string.IsNullOrEmpty(context.InputName.Last().Text) && (node.TypeFilter & DbObjectType.Database) == DbObjectType.Database
                && (context.AllowedOwnersTypes & DbObjectType.Schema) == DbObjectType.Schema)
            {
                var child = owner.FirstOrDefault(candidate => candidate.Type == DbObjectType.Schema);
                var dbType = child.ChildrenMask & context.AllowedResultTypes;
                if (dbType != DbObjectType.Unknown)
                {
                    // This repeats the server case one level down, except that the fifth argument
                    // is true, matching the position that takes hasChildTypes in the schema node
                    // built above.
                    SearchTreeNode child1 = new SearchTreeNode(null, child.Type, false, false, true, false, dbType, true);
                    node.Add(child1);
                }
            }

            return superResult;
        }
    }
}
