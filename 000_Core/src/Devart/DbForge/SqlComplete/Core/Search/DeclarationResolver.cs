using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Common.Search;
using Devart.DbForge.SqlComplete.Core.ContextDetection;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>
    /// Finds the declarations of a context: the columns of the statement's relations (those of one
    /// relation after its alias or name and a dot), and the objects under the owners the search tree
    /// names, whose owner kinds come from <see cref="GetSourceTypes"/>.
    /// </summary>
    public class DeclarationResolver : IDeclarationResolver
    {
        private static readonly BitSet DataTypes = DeclarationType.SystemDataType | DeclarationType.UserDataType | DeclarationType.CollectionType | DeclarationType.UserTableType;

        private readonly IIocContainer container;

        public DeclarationResolver(IIocContainer container, ISqlCompleteEnvironmentDescriptor environment)
        {
            this.container = container;
            Environment = environment;
        }

        public ISqlCompleteEnvironmentDescriptor Environment { get; }

        /// <summary>The owner kinds under which <paramref name="type"/> is found: a schema is found in a database.</summary>
        protected virtual BitSet GetSourceTypes(BitSet type)
        {
            BitSet result = DeclarationType.None;
            if (IntersectionMasks(type, DeclarationType.Schema))
                result = result | DeclarationType.Database;
            return result;
        }

        protected static bool IntersectionMasks(BitSet mask1, BitSet mask2) => !ReferenceEquals(mask1, null) && mask1.Intersects(mask2);

        public IList<IDeclaration> Resolve(ICodeContext context, DetectedContext syntax, ScopeProvider scope, IDefaultNameMap defaultOwners)
        {
            var results = new List<IDeclaration>();
            if (scope == null)
                return results;
            BitSet wanted = context.Types;
            if (context is ExpressionContext expression && expression.IsDataTypesAllowed)
                wanted = wanted | DataTypes;
            int qualifiers = Math.Max(0, syntax.InputName.Count - 1);

            if (IntersectionMasks(wanted, DeclarationType.Column) && !context.SourceTypes.IsEmpty)
            {
                foreach (TableSourceInfo source in syntax.TableSources)
                {
                    bool named = qualifiers == 1 && (NamesEqual(source.Alias, syntax.InputName[0].Text)
                        || source.Alias == null && NamesEqual(source.NameParts.Last(), syntax.InputName[0].Text));
                    if (qualifiers == 0 || named)
                    {
                        var relation = FindRelation(scope, source.NameParts, defaultOwners) as ICompositeDeclaration;
                        if (relation == null)
                            continue;
                        scope.LoadMembers(relation);
                        results.AddRange(relation.Members.Where(member => member.Type == DeclarationType.Column));
                        if (named)
                            return Filter(context, syntax, results);
                    }
                }
            }

            BitSet owners = context.OwnerTypes | GetSourceTypes(wanted);
            var builderContext = new BuilderContext(syntax.InputName, DbObjectType.From(wanted), DbObjectType.From(owners), new SearchParameters(defaultOwners));
            SearchTreeNode tree = container.Resolve<SearchTreeBuilder>().Build(builderContext);
            Walk(tree, scope.Declarations, wanted, scope, defaultOwners, results);
            return Filter(context, syntax, results);
        }

        private static List<IDeclaration> Filter(ICodeContext context, DetectedContext syntax, List<IDeclaration> results)
        {
            return results.Distinct().Where(d => context.DeclarationFilterPredicate(d, syntax, System.Drawing.Point.Empty)).ToList();
        }

        private void Walk(SearchTreeNode node, IEnumerable<IDeclaration> members, BitSet wanted, ScopeProvider scope, IDefaultNameMap defaultOwners, List<IDeclaration> results)
        {
            List<IDeclaration> list = members.ToList();
            if (node.SearchMembers)
                results.AddRange(list.Where(d => d.Type.Intersects(node.TypeFilter) && d.Type.Intersects(wanted)));
            foreach (SearchTreeNode child in node)
            {
                List<IDeclaration> candidates = Match(list, child);
                if (candidates.Count == 0 && child.Type != DbObjectType.Database)
                {
                    // An owner below the database level is looked for in the current database.
                    IDeclaration database = list.FirstOrDefault(d => d.Type == DeclarationType.Database && NamesEqual(d.Name, defaultOwners.GetCurrentOwner(DeclarationType.Database)));
                    if (database is ICompositeDeclaration current)
                    {
                        scope.LoadMembers(current);
                        candidates = Match(current.Members.ToList(), child);
                    }
                }
                foreach (ICompositeDeclaration owner in candidates.OfType<ICompositeDeclaration>())
                {
                    scope.LoadMembers(owner);
                    Walk(child, owner.Members, wanted, scope, defaultOwners, results);
                }
            }
        }

        private static List<IDeclaration> Match(List<IDeclaration> members, SearchTreeNode node)
        {
            return members.Where(d => d.Type.Intersects(node.Type) && (node.Name == null || NamesEqual(d.Name, node.Name))).ToList();
        }

        /// <summary>The relation a statement names: in its schema, else in the default schemas, in the current database.</summary>
        private IDeclaration FindRelation(ScopeProvider scope, IList<string> nameParts, IDefaultNameMap defaultOwners)
        {
            var database = scope.Declarations.FirstOrDefault(d => NamesEqual(d.Name, defaultOwners.GetCurrentOwner(DeclarationType.Database))) as ICompositeDeclaration;
            if (database == null)
                return null;
            scope.LoadMembers(database);
            IEnumerable<string> schemas = nameParts.Count > 1 ? new[] { nameParts[nameParts.Count - 2] } : (IEnumerable<string>)defaultOwners.GetDefaultOwners(DeclarationType.Schema);
            BitSet relations = CodeContext.TypesTree?.TableSourceTypes ?? DeclarationType.DmlTarget;
            foreach (string schemaName in schemas)
            {
                var schema = database.Members.FirstOrDefault(d => d.Type == DeclarationType.Schema && NamesEqual(d.Name, schemaName)) as ICompositeDeclaration;
                IDeclaration relation = schema?.Members.FirstOrDefault(d => d.Type.Intersects(relations) && NamesEqual(d.Name, nameParts.Last()));
                if (relation != null)
                    return relation;
            }
            return null;
        }

        /// <summary>PostgreSQL names: a quoted name as written, an unquoted one in any case.</summary>
        protected static bool NamesEqual(string declared, string typed)
        {
            if (declared == null || typed == null)
                return false;
            if (typed.Length > 1 && typed[0] == '"' && typed[typed.Length - 1] == '"')
                return declared == typed.Substring(1, typed.Length - 2).Replace("\"\"", "\"");
            return string.Equals(declared, typed, StringComparison.OrdinalIgnoreCase);
        }
    }
}
