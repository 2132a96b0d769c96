using System.Linq;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>
    /// Builds the owners to search for a typed name: each typed qualifier names an owner of the next
    /// level of the types tree; below the typed ones, the default owners (the current database, the
    /// default schemas) are searched.
    /// </summary>
    public class SearchTreeBuilder
    {
        private readonly IServerTypesTree typesTree;

        public SearchTreeBuilder(IIocContainer container)
        {
            typesTree = container.Resolve<IServerTypesTree>();
        }

        public SearchTreeNode Build(BuilderContext context)
        {
            TypesTreeNode serverNode = typesTree.Root;
            var root = new SearchTreeNode(null, serverNode.Type, false, false, false, false, context.AllowedResultTypes | context.AllowedOwnersTypes, context.InputName.Count <= 1);
            BuildLevel(context, root, serverNode, 0);
            return root;
        }

        /// <summary>The owners under <paramref name="serverNode"/>: named by the typed part at <paramref name="pos"/>, else the default ones.</summary>
        private void BuildLevel(BuilderContext context, SearchTreeNode root, TypesTreeNode serverNode, int pos)
        {
            int qualifiers = context.InputName.Count - 1;
            foreach (TypesTreeNode child in serverNode.Where(node => node.Type != DbObjectType.Server && (node.Type & context.AllowedOwnersTypes) != DbObjectType.Unknown))
            {
                if (pos < qualifiers)
                {
                    VerifyInputName(context, root, child, pos);
                    // A typed schema is looked for in the current database too.
                    if (child.Type == DbObjectType.Database)
                        BuildDefaultOwnerSearchSubTree(context.SearchParameters.DefaultOwners.GetCurrentOwner(child.Type), context, root, child, pos);
                }
                else
                {
                    BuildDefaultOwnerSearchSubTree(context.SearchParameters.DefaultOwners.GetCurrentOwner(child.Type), context, root, child, pos);
                }
            }
        }

        /// <summary>Searches the default owner <paramref name="defOwnerName"/> of the level <paramref name="serverNode"/>.</summary>
        protected virtual bool BuildDefaultOwnerSearchSubTree(string defOwnerName, BuilderContext context, SearchTreeNode root, TypesTreeNode serverNode, int pos)
        {
            if (defOwnerName == null)
                return false;
            DbObjectType childrenTypes = serverNode.ChildrenMask & (context.AllowedResultTypes | context.AllowedOwnersTypes);
            var child = new SearchTreeNode(defOwnerName, serverNode.Type, true, false, false, false, childrenTypes, pos >= context.InputName.Count - 1);
            return BuildSearchSubTree(context, root, child, serverNode, pos);
        }

        /// <summary>The typed part at <paramref name="pos"/> names an owner of the level <paramref name="serverNode"/>.</summary>
        protected virtual bool VerifyInputName(BuilderContext context, SearchTreeNode root, TypesTreeNode serverNode, int pos)
        {
            string name = context.InputName[pos].Text;
            if (string.IsNullOrEmpty(name))
                return false;
            DbObjectType childrenTypes = serverNode.ChildrenMask & (context.AllowedResultTypes | context.AllowedOwnersTypes);
            var child = new SearchTreeNode(name, serverNode.Type, false, true, false, true, childrenTypes, pos + 1 >= context.InputName.Count - 1);
            return BuildSearchSubTree(context, root, child, serverNode, pos + 1);
        }

        /// <summary>Adds <paramref name="child"/> under <paramref name="root"/> and the owners below it.</summary>
        protected bool BuildSearchSubTree(BuilderContext context, SearchTreeNode root, SearchTreeNode child, TypesTreeNode serverNode, int pos)
        {
            if (child.TypeFilter == DbObjectType.Unknown)
                return false;
            root.Add(child);
            BuildLevel(context, child, serverNode, pos);
            return true;
        }
    }
}
