/*
 * Search tree builder for PostgreSQL that makes schema qualification more forgiving. When no name
 * has been typed, it adds one unnamed schema level instead of a default-owner branch. It extends
 * default-owner search to every default schema in the search parameters. After a typed name is
 * verified at a server or database node, it adds an unnamed database or schema level, so objects
 * can be found without naming that level.
 */
using System.Linq;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.SqlComplete.Core.Model;
using Devart.DbForge.SqlComplete.Model;
using Devart.DbForge.SqlComplete.Core.Search;
using Devart.DbForge.SqlComplete.Core.Common.Search;
using Devart.Shell.Common;
using Devart.DbForge.SqlLanguage;
using Devart.DbForge.LanguageService;
using Devart.DbForge.DeclarationRepository;

namespace NI
{
    /// <summary>
    /// Default owner  type = DbObjectType.Schema
    /// </summary>
    internal class OwnerAwareSearchTreeBuilder : SearchTreeBuilder
    {
        public OwnerAwareSearchTreeBuilder(Devart.Shell.IIocContainer ioc)
            : base(ioc)
        {
        }

        protected override bool BuildDefaultOwnerSearchSubTree(string defOwnerName, BuilderContext context, 
            SearchTreeNode root, TypesTreeNode serverNode, int pos)
        {
            // Applies only to an empty input name, a Schema node, and a request that allows at
            // least one schema-level result type.
            if (context.InputName.Count == 0 && serverNode.Type == DbObjectType.Schema &&
                (context.AllowedResultTypes & DbObjectType.SchemaLevelObjects) != DbObjectType.Unknown)
            {
                // The schema's children are cut down to the allowed result types, and the node is
                // qualifiable only if some remain.
                DbObjectType childrenTypes = serverNode.ChildrenMask & context.AllowedResultTypes;
                bool canBeQualified = childrenTypes != DbObjectType.Unknown;
                SearchTreeNode child = new SearchTreeNode(null, serverNode.Type, false, false, canBeQualified, false, childrenTypes, true);
                return BuildSearchSubTree(context, root, child, serverNode, pos);
            }

            // The base handles the given default owner. For a Schema node every other default
            // schema is tried as well, and the result is true if any attempt built a subtree.
            bool result = base.BuildDefaultOwnerSearchSubTree(defOwnerName, context, root, serverNode, pos);
            if (serverNode.Type == DbObjectType.Schema)
            {
                List<string> defaultOwners = context.SearchParameters.DefaultOwners.GetDefaultOwners(DbObjectType.Schema);
                foreach (string defOwner in defaultOwners)
                    if (defOwner != defOwnerName)
                        result |= base.BuildDefaultOwnerSearchSubTree(defOwner, context, root, serverNode, pos);
            }

            return result;
        }

        protected override bool VerifyInputName(BuilderContext context, SearchTreeNode root, TypesTreeNode serverNode, int pos)
        {
            bool result = base.VerifyInputName(context, root, serverNode, pos);

            // Runs only when base verification passed, the last typed part is non-empty, the root
            // filter includes Server and Database is an allowed owner type.
            if (result && serverNode.Type == DbObjectType.Server && !string.IsNullOrEmpty(context.InputName.Last().Text) &&
                (root.TypeFilter & DbObjectType.Server) == DbObjectType.Server &&
                (context.AllowedOwnersTypes & DbObjectType.Database) == DbObjectType.Database)
            {
                // In the DataTypesTree layout each Server node has a Database child, and each
                // Database node has a Schema child.
                TypesTreeNode databaseNode = serverNode.FirstOrDefault(candidate => candidate.Type == DbObjectType.Database);
                DbObjectType childrenTypes = databaseNode.ChildrenMask & context.AllowedResultTypes;
                if (childrenTypes != DbObjectType.Unknown)
                {
                    // The unnamed database node limits results to its allowed child types and is
                    // built as not qualifiable, unlike the schema node below.
                    SearchTreeNode child = new SearchTreeNode(null, databaseNode.Type, false, false, false, false, childrenTypes, true);
                    root.Add(child);
                }
            }
            else if (result && serverNode.Type == DbObjectType.Database && !string.IsNullOrEmpty(context.InputName.Last().Text) &&
                (root.TypeFilter & DbObjectType.Database) == DbObjectType.Database &&
                (context.AllowedOwnersTypes & DbObjectType.Schema) == DbObjectType.Schema)
            {
                TypesTreeNode schemaNode = serverNode.FirstOrDefault(candidate => candidate.Type == DbObjectType.Schema);
                DbObjectType childrenTypes = schemaNode.ChildrenMask & context.AllowedResultTypes;
                if (childrenTypes != DbObjectType.Unknown)
                {
                    SearchTreeNode child = new SearchTreeNode(null, schemaNode.Type, false, false, true, false, childrenTypes, true);
                    root.Add(child);
                }
            }

            return result;
        }
    }
}
