using System;
using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.SqlComplete.Core.Search;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>
    /// Makes the context of a caret kind. Each context class has default kinds (results, owners,
    /// sources, keyword filter), which a provider's factory tunes in its constructor.
    /// </summary>
    public class CodeContextsFactory : ICodeContextsFactory
    {
        private sealed class Defaults
        {
            public BitSet Types = DeclarationType.None;
            public BitSet Owners = DeclarationType.None;
            public BitSet Sources = DeclarationType.None;
            public Predicate<KeywordItem> Filter;
        }

        private readonly Dictionary<Type, Defaults> defaults = new Dictionary<Type, Defaults>();

        public CodeContextsFactory(IIocContainer container)
        {
            CodeContext.TypesTree = container.Resolve<IServerTypesTree>();
            BitSet tableSources = CodeContext.TypesTree.TableSourceTypes;
            BitSet owners = DeclarationType.Database | DeclarationType.Schema;
            BitSet expression = DeclarationType.Column | DeclarationType.Function | DeclarationType.BuiltInFunction | DeclarationType.Schema
                | DeclarationType.Alias | DeclarationType.DmlAlias | DeclarationType.Variable | DeclarationType.Parameter | DeclarationType.SystemVariable;
            Set(typeof(ExpressionContext), expression, owners | tableSources, tableSources);
            Set(typeof(SelectColumnContext), expression | DeclarationType.Functions, owners | tableSources, tableSources | DeclarationType.Functions);
            Set(typeof(GroupByContext), expression, owners | tableSources, tableSources);
            Set(typeof(OrderByContext), expression, owners | tableSources, tableSources);
            Set(typeof(OrderByWindowContext), expression | DeclarationType.ColumnAlias, owners | tableSources, tableSources);
            Set(typeof(ConstantExpressionContext), DeclarationType.Function | DeclarationType.BuiltInFunction | DeclarationType.Variable
                | DeclarationType.Parameter | DeclarationType.SystemVariable, owners, DeclarationType.None);
            Set(typeof(TableSourceContext), tableSources, owners, DeclarationType.None);
            Set(typeof(DmlTargetContext), DeclarationType.DmlTarget | DeclarationType.Variable | DeclarationType.Parameter | DeclarationType.Synonym, owners, DeclarationType.None);
            Set(typeof(TriggerOwnerContext), DeclarationType.Table | DeclarationType.View | DeclarationType.Database, owners, DeclarationType.None);
        }

        private void Set(Type type, BitSet types, BitSet owners, BitSet sources)
        {
            defaults[type] = new Defaults { Types = types, Owners = owners, Sources = sources };
        }

        private Defaults Get(Type type)
        {
            if (!defaults.TryGetValue(type, out Defaults value))
                defaults[type] = value = new Defaults();
            return value;
        }

        protected void AddTypesToContext(Type contextType, BitSet types, BitSet owners, BitSet sources, Predicate<KeywordItem> keywordFilter)
        {
            Defaults value = Get(contextType);
            value.Types = value.Types | types;
            value.Owners = value.Owners | owners;
            value.Sources = value.Sources | sources;
            if (keywordFilter != null)
                value.Filter = value.Filter == null ? keywordFilter : Combine(value.Filter, keywordFilter);
        }

        protected void RemoveTypesFromContext(Type contextType, BitSet types, BitSet owners, BitSet sources)
        {
            Defaults value = Get(contextType);
            value.Types = Remove(value.Types, types);
            value.Owners = Remove(value.Owners, owners);
            value.Sources = Remove(value.Sources, sources);
        }

        private static Predicate<KeywordItem> Combine(Predicate<KeywordItem> a, Predicate<KeywordItem> b) => keyword => a(keyword) && b(keyword);

        /// <summary>The kinds of <paramref name="set"/> that <paramref name="removed"/> lacks.</summary>
        private static BitSet Remove(BitSet set, BitSet removed)
        {
            if (removed == null || removed.IsEmpty)
                return set;
            BitSet result = DeclarationType.None;
            foreach (BitSet kind in DbObjectType.KindsOf(set))
                if (!kind.Intersects(removed))
                    result = result | kind;
            return result;
        }

        public virtual ICodeContext CreateContext(CodeContexts context)
        {
            CodeContext result;
            switch (context)
            {
                case CodeContexts.Expression:
                case CodeContexts.SelectFilterContext:
                case CodeContexts.FunctionArguments:
                case CodeContexts.FunctionParameter:
                    result = new ExpressionContext(context);
                    break;
                case CodeContexts.SelectColumn:
                    result = new SelectColumnContext(context);
                    break;
                case CodeContexts.ConstantExpression:
                    result = new ConstantExpressionContext(context);
                    break;
                case CodeContexts.GroupBy:
                    result = new GroupByContext(context);
                    break;
                case CodeContexts.OrderBy:
                    result = new OrderByContext(context);
                    break;
                case CodeContexts.OrderByWindow:
                    result = new OrderByWindowContext(context);
                    break;
                case CodeContexts.QueryTargetContext:
                    result = new TableSourceContext(context);
                    break;
                case CodeContexts.DmlTarget:
                    result = new DmlTargetContext(context);
                    break;
                case CodeContexts.TriggerOwner:
                    result = new TriggerOwnerContext(context);
                    break;
                case CodeContexts.DataType:
                    return new DataTypeContext(context);
                case CodeContexts.TypeExpression:
                    return new TypeExpressionContext(context);
                case CodeContexts.FunctionName:
                case CodeContexts.AggregateName:
                    return new CodeContext(context, DeclarationType.Function | DeclarationType.BuiltInFunction, DeclarationType.Database | DeclarationType.Schema);
                case CodeContexts.ProcedureName:
                    return new CodeContext(context, DeclarationType.Procedure | DeclarationType.BuiltInProcedure, DeclarationType.Database | DeclarationType.Schema);
                case CodeContexts.SequenceName:
                    return new CodeContext(context, DeclarationType.Sequence, DeclarationType.Database | DeclarationType.Schema);
                default:
                    return new CodeContext(context, DeclarationType.None);
            }
            Defaults value = Get(result.GetType());
            result.Types = value.Types;
            result.OwnerTypes = value.Owners;
            result.SourceTypes = value.Sources;
            result.KeywordFilter = value.Filter;
            return result;
        }
    }
}
