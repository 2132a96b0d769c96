/*
 * Builds the PostgreSQL code-completion contexts that decide which declaration kinds a completion
 * list may offer at each point in a script. The constructor first edits the base factory's
 * per-context type sets, adding and removing declaration kinds. CreateContext then either builds a
 * context directly or takes one from the base factory. Some cases return at once, while the rest
 * pass through two shared adjustments: adding schemas for certain name contexts, and allowing data
 * types in expression contexts.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.ContextDetection;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.SqlComplete.Core.Features.Common;
using Devart.Shell;
using Devart.Shell.Common;
using DeclarationType = Devart.DbForge.DeclarationRepository.DeclarationType;
using DT = Devart.DbForge.SqlComplete.Core.Contexts.DataTypeContext;

namespace Devart.DbForge.SqlComplete.Core.PostgreSql
{
    /// <summary>
    /// Keeps the base factory's defaults and overrides only the contexts whose PostgreSQL rules
    /// differ, so a context not named here behaves as the base factory makes it.
    /// </summary>
    internal class FallbackCodeContextsFactory : CodeContextsFactory
    {
        /// <summary>
        /// These edits run once per factory, before any CreateContext call, so every context the
        /// base factory later builds already carries the adjusted type sets.
        /// </summary>
        public FallbackCodeContextsFactory(IIocContainer container)
            : base(container)
        {
            // Lets constant expressions offer schemas and user-defined, table and collection
            // types, with Database passed in the following set.
            AddTypesToContext(typeof(ConstantExpressionContext), DeclarationType.Schema | DeclarationType.UserDataType | DeclarationType.UserTableType | DeclarationType.CollectionType, DeclarationType.Database, (BitSet)null, (Predicate<KeywordItem>)null);
            // System data types are added with KeywordFilter.ExcludeDataType, so type names are
            // not offered a second time as keywords.
            AddTypesToContext(typeof(ConstantExpressionContext), DeclarationType.SystemDataType, (BitSet)null, (BitSet)null, KeywordFilter.ExcludeDataType);
            AddTypesToContext(typeof(ExpressionContext), DeclarationType.TableValuedFunction, (BitSet)null, (BitSet)null, (Predicate<KeywordItem>)null);
            // Table sources may name functions, with schema qualifiers. ExcludeFunction keeps
            // those function names from also appearing as keywords.
            AddTypesToContext(typeof(TableSourceContext), DeclarationType.Schema | DeclarationType.Function | DeclarationType.BuiltInFunction, (BitSet)null, (BitSet)null, KeywordFilter.ExcludeFunction);
            AddTypesToContext(typeof(DmlTargetContext), DeclarationType.Schema | DeclarationType.CteTable, (BitSet)null, (BitSet)null, (Predicate<KeywordItem>)null);
            AddTypesToContext(typeof(TriggerOwnerContext), DeclarationType.Schema, (BitSet)null, (BitSet)null, (Predicate<KeywordItem>)null);
            AddTypesToContext(typeof(GroupByContext), DeclarationType.ColumnAlias, (BitSet)null, (BitSet)null, (Predicate<KeywordItem>)null);
            AddTypesToContext(typeof(DataTypeContext), DeclarationType.Schema | DeclarationType.UserTableType, (BitSet)null, (BitSet)null, (Predicate<KeywordItem>)null);
            // DML targets lose variables, parameters and synonyms, leaving schemas and CTE tables
            // (added above) among the offered kinds.
            RemoveTypesFromContext(typeof(DmlTargetContext), DeclarationType.Variable | DeclarationType.Parameter | DeclarationType.Synonym, (BitSet)null, (BitSet)null);
            // Here the Functions flag goes in the last set rather than the first, so only that set
            // of the select-column context changes.
            RemoveTypesFromContext(typeof(SelectColumnContext), (BitSet)null, (BitSet)null, DeclarationType.Functions);
            RemoveTypesFromContext(typeof(TriggerOwnerContext), DeclarationType.Database, (BitSet)null, (BitSet)null);
            RemoveTypesFromContext(typeof(OrderByWindowContext), DeclarationType.ColumnAlias, (BitSet)null, (BitSet)null);
            // Column aliases are dropped from window ORDER BY but kept for a query's own ORDER BY
            // and for GROUP BY.
            AddTypesToContext(typeof(OrderByContext), DeclarationType.ColumnAlias, (BitSet)null, (BitSet)null, (Predicate<KeywordItem>)null);
        }

        /// <summary>
        /// Cases that return inside the first switch skip both adjustments below. Cases that break,
        /// plus every context left to the base factory, receive them.
        /// </summary>
        public override ICodeContext CreateContext(CodeContexts context)
        {
            CodeContext codeContext;
            switch (context)
            {
                // This group of contexts is fully specified here and returned unchanged, with no
                // schema addition and no data-type flag.
                case CodeContexts.SystemVariable:
                    return new CodeContext(context, DeclarationType.SystemVariable);
                case CodeContexts.SchemaName:
                    return new CodeContext(context, DeclarationType.Schema, DeclarationType.Database);
                case CodeContexts.QualifiedRelation:
                    return new CodeContext(context, DeclarationType.Table | DeclarationType.MaterializedView | DeclarationType.Schema | DeclarationType.Database);
                case CodeContexts.IndexColumn:
                    // Index columns may be columns or function calls. Schemas are included so a
                    // function name can be qualified.
                    return new CodeContext(CodeContexts.IndexColumn, DeclarationType.Column | DeclarationType.Function | DeclarationType.BuiltInFunction | DeclarationType.Schema, DeclarationType.Table | DeclarationType.MaterializedView | DeclarationType.Database, DeclarationType.Table | DeclarationType.MaterializedView, KeywordFilter.ExcludeFunction);
                case CodeContexts.IndexColumnOrType:
                    // Type names are allowed alongside columns and functions, and the context is
                    // still created with the IndexColumn id.
                    return new CodeContext(CodeContexts.IndexColumn, DeclarationType.Column | DeclarationType.Function | DeclarationType.BuiltInFunction | DeclarationType.UserDataType | DeclarationType.UserTableType | DeclarationType.CollectionType | DeclarationType.Schema | DeclarationType.Database, DeclarationType.Table | DeclarationType.Schema | DeclarationType.Database, DeclarationType.Table);
                case CodeContexts.QualifiedColumn:
                    // Columns may be qualified by database, schema or any table-source kind taken
                    // from CodeContext.TypesTree.
                    return new CodeContext(CodeContexts.QualifiedColumn, DeclarationType.Column, DeclarationType.Database | DeclarationType.Schema | CodeContext.TypesTree.TableSourceTypes, CodeContext.TypesTree.TableSourceTypes);
                case CodeContexts.TemplateParameterValue:
                    return new TemplateParameterValueContext();
                case CodeContexts.RoutineName:
                    return new CodeContext(context, DeclarationType.Schema | DeclarationType.EventTriggerFunction | DeclarationType.Function | DeclarationType.Procedure | DeclarationType.TableValuedFunction | DeclarationType.TriggerFunction, DeclarationType.Database);
                case CodeContexts.TriggerFunctionName:
                    return new CodeContext(context, DeclarationType.Schema | DeclarationType.TriggerFunction, DeclarationType.Database);
                case CodeContexts.EventTriggerFunctionName:
                    return new CodeContext(context, DeclarationType.Schema | DeclarationType.EventTriggerFunction, DeclarationType.Database);
                case CodeContexts.MaterializedViewName:
                    return new CodeContext(context, DeclarationType.Schema | DeclarationType.MaterializedView, DeclarationType.Database);
                case CodeContexts.TableOrMaterializedView:
                    return new CodeContext(context, DeclarationType.Schema | DeclarationType.Table | DeclarationType.MaterializedView, DeclarationType.Database);
                case CodeContexts.TableOrMaterializedViewColumn:
                    return new CodeContext(context, DeclarationType.Column, DeclarationType.Database | DeclarationType.Schema | DeclarationType.Table | DeclarationType.MaterializedView, DeclarationType.Table | DeclarationType.MaterializedView);
                // Uses the base context and only enables parameter info, so the usual argument
                // completion is kept.
                case CodeContexts.FunctionArguments:
                    codeContext = (CodeContext)base.CreateContext(context);
                    codeContext.SetProperty("ParameterInfoAllowed", true);
                    return codeContext;
                // Breaks rather than returns, so a table-function context still gets the
                // expression-context check below.
                case CodeContexts.TableFunction:
                    codeContext = new CodeContext(context, DeclarationType.TableValuedFunction | DeclarationType.BuiltInTableFunction | DeclarationType.Function | DeclarationType.BuiltInFunction | DeclarationType.Schema | DeclarationType.Database);
                    break;
                case CodeContexts.DataType:
                    codeContext = new DT(context);
                    break;
                case CodeContexts.TypeExpression:
                    codeContext = new TypeExpressionContext(context);
                    break;
                // Procedure calls offer procedures qualified by schema or database and show
                // parameter info. The early return skips both adjustments.
                case CodeContexts.ProcedureCall:
                    codeContext = new CodeContext(context, DeclarationType.Database | DeclarationType.Schema | DeclarationType.Procedure);
                    codeContext.SetProperty("ParameterInfoAllowed", true);
                    return codeContext;
                default:
                    codeContext = (CodeContext)base.CreateContext(context);
                    break;
            }
            // These four contexts come from the base factory, and this switch adds Schema to them
            // so their names can be typed schema-qualified.
            switch (context)
            {
                case CodeContexts.FunctionName:
                case CodeContexts.ProcedureName:
                case CodeContexts.AggregateName:
                case CodeContexts.SequenceName:
                    codeContext.AddType(DeclarationType.Schema);
                    break;
            }

            // Any context that is an ExpressionContext, whether from the base factory or built
            // above, may offer data types, for example in casts.
            var expressionContext = codeContext as ExpressionContext;
            if (expressionContext != null)
            {
                expressionContext.IsDataTypesAllowed = true;
            }
            return codeContext;
        }
    }
}
