/*
 * Generates PostgreSQL DDL text from database object models. GetDdlText is the only public entry:
 * for the requested content type it routes to create, drop or constraint-only builders, then
 * passes the combined text through the resolved code formatter. Each create builder assembles one
 * statement in a StringBuilder from the model's name, members, references and numbered
 * property-bag entries, leaving out clauses that match PostgreSQL's defaults. Shared helpers serve
 * several callers: index options are used by indexes, unique keys and exclusion constraints;
 * sequence options by sequences and identity columns; constraint text by the Base output and by
 * table bodies. Whether the server reports IsAmazonRedshift changes which table and storage
 * clauses appear.
 */
namespace PostgreSqlScripting
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Devart.Shell;

    using Devart.DbForge;
    using Devart.DbForge.DbObjectModels;
    using Devart.DbForge.DbObjectModels.PostgreSql;

    /// <summary>
    /// After construction the three resolved services are its only fields, and every builder method
    /// works only on the model passed in and on local StringBuilders.
    /// </summary>
    internal class PostgreSqlScriptBuilder : IModelScriptBuilder
    {
        /// <summary>
        /// Options passed to the name converter on every ValidateName call, so all identifiers in
        /// the output are validated the same way.
        /// </summary>
        private const ValidateOptions NameValidateOptions = (ValidateOptions) 40;

        /// <summary>
        /// Key of the comment text in a model's property bag; it is read for tables and, through
        /// EnumerateObjectWithComment, for all their nested members.
        /// </summary>
        private const byte CommentProperty = 3;

        /// <summary>
        /// Property keys read from function and procedure models and, for IsVariadic and
        /// DefaultValue, from their parameters. Each key is a byte index into the property bag, so
        /// a value only has meaning for the kind of model it is read from.
        /// </summary>
        private const byte LanguageNameProperty = 20;
        private const byte IsSecureProperty = 21;
        private const byte PathNameProperty = 23;
        private const byte SetParametersProperty = 24;
        private const byte ReturnsSetProperty = 25;
        private const byte IsVariadicProperty = 30;
        private const byte DefaultValueProperty = 31;
        private const byte CostProperty = 40;
        private const byte RowsProperty = 41;
        private const byte VolatilityTypeProperty = 42;
        private const byte IsLeakProofProperty = 43;
        private const byte IsStrictProperty = 44;
        private const byte ParallelExecutionTypeProperty = 45;
        private const byte IsWindowProperty = 46;

        /// <summary>
        /// Index keys. The same byte values reappear in other groups (11 is also used for
        /// materialized views and for tables) without conflict, because each group is read only
        /// from its own kind of model.
        /// </summary>
        private const byte IndexStorageParametersProperty = 11;
        private const byte IndexFilterProperty = 12;
        private const byte IndexIsConcurrentProperty = 13;

        /// <summary>
        /// Materialized view keys. The tablespace is stored as plain text and is written without
        /// name validation.
        /// </summary>
        private const byte MaterializedViewStorageParametersProperty = 10;
        private const byte MaterializedViewTablespaceProperty = 11;

        /// <summary>
        /// Table keys: persistence is a char code, storage parameters are a string dictionary, and
        /// the partition bound is the full bound clause text. Backup and distribution style are
        /// only read when the bag reports them as supported.
        /// </summary>
        private const byte TablePersistenceTypeProperty = 10;
        private const byte TableStorageParametersProperty = 11;
        private const byte TableBackupProperty = 12;
        private const byte TableDistributionStyleProperty = 13;
        private const byte TablePartitionBoundProperty = 14;

        /// <summary>
        /// Column keys. ColumnIdentityType is a char whose codes drive both the not null rule and
        /// the default, generated or identity clause in AppendColumn. The distribution, sort-key
        /// and encode entries feed Redshift column options.
        /// </summary>
        private const byte ColumnDefaultProperty = 14;
        private const byte ColumnNullableProperty = 16;
        private const byte ColumnIdentityTypeProperty = 20;
        private const byte ColumnDistributionKeyProperty = 23;
        private const byte ColumnSortKeyProperty = 24;
        private const byte ColumnSortKeyPositionProperty = 25;
        private const byte ColumnEncodeTypeProperty = 26;

        /// <summary>
        /// Constraint keys. GetConstraintText reads deferrable and initially deferred for every
        /// constraint kind; match type is read only for foreign keys and no inherit only for
        /// checks.
        /// </summary>
        private const byte ConstraintIsDeferrableProperty = 20;
        private const byte ConstraintInitiallyDeferredProperty = 21;
        private const byte ForeignKeyMatchTypeProperty = 22;
        private const byte CheckNoInheritProperty = 23;

        /// <summary>
        /// Trigger keys. This deferrable pair is separate from the constraint pair and is consulted
        /// only for constraint triggers.
        /// </summary>
        private const byte TriggerIsForEachRowProperty = 21;
        private const byte TriggerArgumentsProperty = 22;
        private const byte TriggerIsConstraintProperty = 24;
        private const byte TriggerIsDeferrableProperty = 25;
        private const byte TriggerInitiallyDeferredProperty = 26;
        private const byte TriggerOldTableProperty = 27;
        private const byte TriggerNewTableProperty = 28;
        private const byte TriggerFilterProperty = 29;

        /// <summary>
        /// View keys, looked up in a view model's property bag.
        /// </summary>
        private const byte ViewIsTemporaryProperty = 20;
        private const byte ViewStorageParametersProperty = 21;
        private const byte ViewIsRecursiveProperty = 22;

        private readonly ICodeFormatter ICodeFormatter;
        private readonly ISchemaObjectNameConverter ISchemaObjectNameConverter;
        private readonly IServerInformation IServerInformation;

        /// <summary>
        /// Resolves the formatter with the server information as the resolution argument. It keeps
        /// the server information for the Redshift checks made while building table and storage
        /// clauses.
        /// </summary>
        public PostgreSqlScriptBuilder(IIocContainer iocContainer, IServerInformation serverInformation)
        {
            this.ICodeFormatter = iocContainer.Resolve<ICodeFormatter>(serverInformation);
            this.ISchemaObjectNameConverter = iocContainer.Resolve<ISchemaObjectNameConverter>();
            this.IServerInformation = serverInformation;
        }

        /// <summary>
        /// Builds the raw text for the requested content type and formats it once at the end.
        /// Unhandled content types and object types leave the builder empty: the create and drop
        /// builders return null for types they don't know, and StringBuilder.Append(null) adds
        /// nothing, so the formatter receives an empty string.
        /// </summary>
        public string GetDdlText(IDbObjectModel model, GenerateContentType contentType)
        {
            StringBuilder sb = new StringBuilder();

            switch (contentType)
            {
                case GenerateContentType.Create:
                    {
                        sb.Append(this.GetCreateText(model));
                        break;
                    }
                case GenerateContentType.Drop:
                    {
                        sb.Append(this.GetDropText(model));
                        break;
                    }
                case GenerateContentType.Base:
                    {
                        // Base yields only the "constraint name ..." clause, with no alter table
                        // around it, whatever the model type.
                        sb.Append(this.GetConstraintText(model));
                        break;
                    }
                case GenerateContentType.DropAndCreate:
                    {
                        sb.Append(this.GetDropText(model));
                        // The separating newline is added only if a drop statement was produced,
                        // so DropAndCreate for a type with no drop form starts directly with the
                        // create text.
                        if (sb.Length > 0) sb.AppendLine();
                        sb.Append(this.GetCreateText(model));
                        break;
                    }
            }

            return this.ICodeFormatter.FormatText(sb.ToString());
        }

        /// <summary>
        /// Writes one comment statement after a blank line. Single quotes in the comment are
        /// doubled so the text stays inside the SQL literal: it's becomes 'it''s'. Callers pass
        /// only models whose comment is non-empty.
        /// </summary>
        private void AppendCommentOnStatement(StringBuilder sb, IDbObjectModel model)
        {
            sb
                .AppendLine()
                .AppendLine()
                .Append($"comment on {this.GetCommentTarget(model)} is '{this.GetComment(model)?.Replace("'", "''")}';");
        }

        /// <summary>
        /// Walks the model and its members depth-first, yielding a parent before its members, and
        /// yields only objects with a non-empty comment. An object without a comment is skipped,
        /// but its members are still searched.
        /// </summary>
        private IEnumerable<IDbObjectModel> EnumerateObjectWithComment(IDbObjectModel model)
        {
            if (!string.IsNullOrEmpty(this.GetComment(model)))
            {
                yield return model;
            }

            foreach (IDbObjectModel member in model.Members.GetMembers())
            {
                foreach (IDbObjectModel result in this.EnumerateObjectWithComment(member))
                    yield return result;
            }
        }

        /// <summary>
        /// Adds a comment statement for each commented object in the tree. Only GetCreateTableText
        /// calls it, so other create statements carry no comment statements.
        /// </summary>
        private void AppendComments(StringBuilder sb, IDbObjectModel model)
        {
            foreach (IDbObjectModel commentedModel in this.EnumerateObjectWithComment(model))
            {
                this.AppendCommentOnStatement(sb, commentedModel);
            }
        }

        /// <summary>
        /// Dispatches on model type and casts directly to the matching PostgreSQL model class, so
        /// each Type value must come with that class. Constraint types produce the bare constraint
        /// clause, the same as the Base output, and any other type gives null.
        /// </summary>
        private string GetCreateText(IDbObjectModel model)
        {
            if (model.Type == DbObjectType.Function)
                return this.GetCreateFunctionText((PgSqlFunctionModel) model);
            if (model.Type == DbObjectType.Index)
                return this.GetCreateIndexText((PgSqlIndexModel) model);
            if (model.Type == DbObjectType.MaterializedView)
                return this.GetCreateMaterializedViewText((PgSqlMaterializedViewModel) model);
            if (model.Type == DbObjectType.Procedure)
                return this.GetCreateProcedureText((PgSqlProcedureModel) model);
            if (model.Type == DbObjectType.Sequence)
                return this.GetCreateSequenceText((PgSqlSequenceModel) model);
            if (model.Type == DbObjectType.Table)
                return this.GetCreateTableText((PgSqlTableModel) model);
            if (model.Type == DbObjectType.Trigger)
                return this.GetCreateTriggerText((PgSqlTriggerModel) model);
            if (model.Type == DbObjectType.View)
                return this.GetCreateViewText((PgSqlViewModel) model);
            if (model.Type == DbObjectType.CheckConstraint
                || model.Type == DbObjectType.ExclusionConstraint
                || model.Type == DbObjectType.ForeignKey
                || model.Type == DbObjectType.UniqueKey)
                return this.GetConstraintText(model);

            return null;
        }

        /// <summary>
        /// Functions and procedures need their parameter list to pick an overload, and materialized
        /// views and triggers have their own forms. Sequences, tables and views share the "drop
        /// &lt;type&gt; if exists" form built from the type's ToString() in lower case. Every other
        /// type gives null, which GetDdlText turns into no text.
        /// </summary>
        private string GetDropText(IDbObjectModel model)
        {
            if (model.Type == DbObjectType.Function || model.Type == DbObjectType.Procedure)
                return this.GetDropRoutineText(model);
            if (model.Type == DbObjectType.MaterializedView)
                return "drop materialized view if exists " + this.GetModelName(model) + ";";
            if (model.Type == DbObjectType.Trigger)
                return this.GetDropTriggerText((PgSqlTriggerModel) model);
            return this.IsSimpleDropType(model.Type) ? "drop " + model.Type.ToString().ToLower() + " if exists " + this.GetModelName(model) + ";" : null;
        }

        private bool IsSimpleDropType(DbObjectType type) => type == DbObjectType.Sequence || type == DbObjectType.Table || type == DbObjectType.View;

        /// <summary>
        /// The appendTo callback writes the separator and is invoked only when a clause will
        /// follow, so a skipped collation leaves no stray space. The pg_catalog "default" collation
        /// is skipped as the implicit one; any other is written with GetReferenceName's
        /// qualification rules.
        /// </summary>
        private void AppendCollation(IDbObjectReference reference, Func<StringBuilder> appendTo)
        {
            if (reference == null)
                return;
            if (reference.Name == "default" && reference.Parent.Name == "pg_catalog")
                return;
            appendTo().Append("collate " + this.GetReferenceName(reference));
        }

        /// <summary>
        /// Writes each configuration setting as its own "set key = value" line, in the dictionary's
        /// enumeration order. Keys and values are inserted as they are, and a null dictionary
        /// writes nothing.
        /// </summary>
        private void AppendSetParameters(StringBuilder sb, IDictionary<string, string> variables)
        {
            if (variables != null)
            {
                foreach (KeyValuePair<string, string> keyValuePair in variables)
                {
                    sb.AppendLine("set " + keyValuePair.Key + " = " + keyValuePair.Value);
                }
            }
        }

        /// <summary>
        /// Produces "with (k = v, ...)"; for example, {fillfactor: 70} gives "with (fillfactor =
        /// 70)". Nothing is written on Redshift or for a null or empty dictionary, and in those
        /// cases appendTo is never called, so no separator appears either.
        /// </summary>
        private void AppendStorageParameters(IDictionary<string, string> optionsList, Func<StringBuilder> appendTo)
        {
            // A null server information, a missing property or a non-bool value all count as not
            // Redshift.
            bool isAmazonRedshift = this.IServerInformation?.GetProperty("IsAmazonRedshift") is bool redshift && redshift;

            if (isAmazonRedshift)
            {
                return;
            }

            if (optionsList == null || optionsList.Count <= 0)
                return;
            appendTo().Append("with (" + string.Join(", ", optionsList.Select<KeyValuePair<string, string>, string>((Func<KeyValuePair<string, string>, string>) (o => o.Key + " = " + o.Value))) + ")");
        }

        /// <summary>
        /// Only a schema reference other than public and pg_catalog causes qualification. Names in
        /// those two schemas are written bare, because both are on PostgreSQL's default search
        /// path.
        /// </summary>
        private bool IsQualifyingSchema(IDbObjectReference reference) => reference != null && reference.Type == DbObjectType.Schema && reference.Name != "public" && reference.Name != "pg_catalog";

        private string ValidateName(string name) => this.ISchemaObjectNameConverter.Validate(name, NameValidateOptions);

        /// <summary>
        /// Qualifies with the parent schema when IsQualifyingSchema allows, validating each part
        /// separately. A reference orders in schema sales gives sales.orders, while one in public
        /// gives just orders.
        /// </summary>
        private string GetReferenceName(IDbObjectReference reference) => !this.IsQualifyingSchema(reference.Parent) ? this.ValidateName(reference.Name) : this.ValidateName(reference.Parent.Name) + "." + this.ValidateName(reference.Name);

        /// <summary>
        /// Models follow the same rule. A column, constraint, index or trigger whose parent is its
        /// table rather than a schema gets its bare validated name.
        /// </summary>
        private string GetModelName(IDbObjectModel model) => !this.IsQualifyingSchema(model.Parent) ? this.ValidateName(model.Name) : this.ValidateName(model.Parent.Name) + "." + this.ValidateName(model.Name);

        private string GetComment(IDbObjectModel model) => model.Properties.GetProperty<string>(CommentProperty);

        /// <summary>
        /// Builds the object part of a comment statement. A column is named through its table as
        /// table.column, and a constraint as "constraint name on table". An index is qualified with
        /// the name of its table's parent, since GetModelName alone would leave it bare. Other
        /// types use the type's ToString() followed by the model name.
        /// </summary>
        private string GetCommentTarget(IDbObjectModel model)
        {
            if (model.Type == DbObjectType.Column)
            {
                return $"{model.Type} {this.GetModelName(model.Parent.Object)}.{this.GetModelName(model)}";
            }
            if (DbObjectType.Constraints.Contains(model.Type))
            {
                return "constraint " + this.GetModelName(model) + " on " + this.GetModelName(model.Parent.Object);
            }
            if (model.Type == DbObjectType.Index)
            {
                return $"{model.Type} {this.GetReferenceName(model.Parent.Parent)}.{this.GetModelName(model)}";
            }
            return $"{model.Type} {this.GetModelName(model)}";
        }

        /// <summary>
        /// Uses the resolved type object's ToString() when the reference points to a loaded object,
        /// and otherwise the reference's own name.
        /// </summary>
        private string GetDataTypeName(IDbObjectReference reference) => reference.Object?.ToString() ?? reference.Name;

        /// <summary>
        /// Writes each attribute on its own line and omits the values PostgreSQL assumes by
        /// default: volatile, parallel unsafe, rows 1000, and the default cost. That cost is 1 for
        /// internal and C functions and 100 for others. For example, an sql function with cost 100
        /// writes no cost line and one with cost 50 writes "cost 50", while a C function with cost
        /// 1 writes none.
        /// </summary>
        private void AppendFunctionAttributes(StringBuilder sb, PgSqlFunctionModel model, string languageName)
        {
            if (model.Properties.GetProperty<bool>(IsWindowProperty))
                sb.AppendLine("window");
            string volatilityType = model.Properties.GetProperty<string>(VolatilityTypeProperty);
            if (!volatilityType.Equals("volatile", StringComparison.InvariantCultureIgnoreCase))
                sb.AppendLine(volatilityType);
            if (model.Properties.GetProperty<bool>(IsLeakProofProperty))
                sb.AppendLine("leakproof");
            if (model.Properties.GetProperty<bool>(IsStrictProperty))
                sb.AppendLine("strict");
            if (model.Properties.GetProperty<bool>(IsSecureProperty))
                sb.AppendLine("security definer");
            string parallelExecutionType = model.Properties.GetProperty<string>(ParallelExecutionTypeProperty);
            if (!parallelExecutionType.Equals("unsafe", StringComparison.InvariantCultureIgnoreCase))
                sb.AppendLine("parallel " + parallelExecutionType);
            // num is 1 for the internal or C language and 0 otherwise; it selects which default
            // cost is skipped below.
            int num = languageName.Equals("internal", StringComparison.InvariantCultureIgnoreCase) || languageName.Equals("c", StringComparison.InvariantCultureIgnoreCase) ? 1 : 0;
            int property1 = model.Properties.GetProperty<int>(CostProperty);
            // A cost of zero or below is never written.
            if (property1 > 0 && (property1 != 100 && num == 0 || property1 != 1 && num != 0))
                sb.AppendLine(string.Format("cost {0}", property1));
            // Rows applies only where the bag supports it; otherwise the method stops here without
            // a rows line.
            if (!model.Properties.IsPropertySupported(RowsProperty))
                return;
            int property2 = model.Properties.GetProperty<int>(RowsProperty);
            if (property2 == 1000)
                return;
            sb.AppendLine(string.Format("rows {0}", property2));
        }

        /// <summary>
        /// If the return type's object has columns, it is written as "table (name type, ...)", one
        /// column per line, and setof is never added in that form. Otherwise the type name is
        /// written, prefixed with setof when the routine returns a set, as in setof integer.
        /// </summary>
        private void AppendReturnType(StringBuilder sb, ITypedObjectModel model)
        {
            var dataTypeRef = model.DataType;
            var columns = dataTypeRef.Object?.Members.GetMembersOfType(DbObjectType.Column);
            if (columns == null || columns.Count == 0)
            {
                if (((IDbObjectModel) model).Properties.GetProperty<bool>(ReturnsSetProperty))
                    sb.Append("setof ");
                sb.AppendLine(this.GetDataTypeName(dataTypeRef));
            }
            else
            {
                sb.AppendLine("table (");
                int i = 0;
                foreach (ITypedObjectModel column in columns)
                {
                    if (++i > 1)
                        sb.AppendLine(",");
                    sb.Append("  " + this.ValidateName(((IDbObjectModel) column).Name) + " " + this.GetDataTypeName(column.DataType));
                }
                sb.AppendLine(")");
            }
        }

        /// <summary>
        /// A C function gets the library path as its first literal and, only when the definition
        /// text differs from the function name, the link symbol as a second literal. An internal
        /// function gets its definition as one quoted literal. Any other language has its body
        /// dollar-quoted with the language name as the tag, e.g. $plpgsql$ ... $plpgsql$.
        /// </summary>
        private void AppendLanguageAndBody(StringBuilder sb, SourceObjectModel model, string languageName)
        {
            sb.Append("language " + languageName + " as ");
            if (languageName.Equals("c", StringComparison.InvariantCultureIgnoreCase))
            {
                string property = model.Properties.GetProperty<string>(PathNameProperty);
                sb.Append("'" + property + "'");
                if (model.Name == model.DefinitionText)
                    return;
                sb.Append(", '" + model.DefinitionText + "'");
            }
            else if (languageName.Equals("internal", StringComparison.InvariantCultureIgnoreCase))
                sb.Append("'" + model.DefinitionText + "'");
            else
                sb.Append("$" + languageName + "$" + model.DefinitionText + "$" + languageName + "$");
        }

        /// <summary>
        /// Writes a comma-separated parameter list: direction keyword, validated name, type, then
        /// the default when addDefault is set and the default text is non-empty. Names beginning
        /// with $ are left out so only the type shows. For example, an out parameter total of type
        /// numeric followed by an input x of type integer with default 0 gives "out total numeric,
        /// x integer default 0".
        /// </summary>
        private void AppendParameters(StringBuilder sb, IEnumerable<IDbObjectModel> parameters, bool addDefault = true)
        {
            int num = 0;
            foreach (ParameterModel parameter in parameters)
            {
                if (++num > 1)
                    sb.Append(", ");
                string direction = this.GetParameterDirection(parameter);
                if (!string.IsNullOrEmpty(direction))
                    sb.Append(direction + " ");
                string name = parameter.Name;
                if (!string.IsNullOrEmpty(name) && name[0] != '$')
                    sb.Append(this.ValidateName(name) + " ");
                sb.Append(this.GetDataTypeName(parameter.DataType));
                if (addDefault)
                {
                    string property = parameter.Properties.GetProperty<string>(DefaultValueProperty);
                    if (!string.IsNullOrEmpty(property))
                        sb.Append(" default " + property);
                }
            }
        }

        /// <summary>
        /// Collects references described as TransformType into one "transform FOR TYPE a, FOR TYPE
        /// b" line. With no matching references, no line is written.
        /// </summary>
        private void AppendTransforms(StringBuilder sb, IDbObjectModel model)
        {
            IEnumerable<IDbObjectReference> source = model.References.Where<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Description == "TransformType"));
            string text = string.Join(", ", source.Select<IDbObjectReference, string>((Func<IDbObjectReference, string>) (r => "FOR TYPE " + this.GetDataTypeName(r))));
            if (string.IsNullOrEmpty(text))
                return;
            sb.AppendLine("transform " + text);
        }

        /// <summary>
        /// Clause order is: signature with defaults, returns, transforms, attributes, set lines,
        /// then language and body, ended by a semicolon. The language name is read once and drives
        /// both the default-cost rule and the body quoting.
        /// </summary>
        private string GetCreateFunctionText(PgSqlFunctionModel model)
        {
            StringBuilder sb1 = new StringBuilder("create or replace function " + this.GetModelName(model) + "(");
            this.AppendParameters(sb1, ((IDbObjectModel) model).Members.GetMembersOfType(DbObjectType.Parameter));
            sb1.Append(") returns ");
            this.AppendReturnType(sb1, (ITypedObjectModel) model);
            this.AppendTransforms(sb1, (IDbObjectModel) model);
            string property = model.Properties.GetProperty<string>(LanguageNameProperty);
            this.AppendFunctionAttributes(sb1, model, property);
            this.AppendSetParameters(sb1, ((IDbObjectModel) model).Properties.GetProperty<IDictionary<string, string>>(SetParametersProperty));
            this.AppendLanguageAndBody(sb1, (SourceObjectModel) model, property);
            return sb1.Append(";").ToString();
        }

        /// <summary>
        /// Procedures have no return type or volatility attributes, so only transforms, security
        /// definer and set lines come between the signature and the body.
        /// </summary>
        private string GetCreateProcedureText(PgSqlProcedureModel model)
        {
            StringBuilder sb = new StringBuilder("create or replace procedure " + this.GetModelName(model) + "(");
            this.AppendParameters(sb, ((IDbObjectModel) model).Members.GetMembersOfType(DbObjectType.Parameter));
            sb.AppendLine(")");
            this.AppendTransforms(sb, (IDbObjectModel) model);
            if (model.Properties.GetProperty<bool>(IsSecureProperty))
                sb.AppendLine("security definer");
            this.AppendSetParameters(sb, ((IDbObjectModel) model).Properties.GetProperty<IDictionary<string, string>>(SetParametersProperty));
            string property = model.Properties.GetProperty<string>(LanguageNameProperty);
            this.AppendLanguageAndBody(sb, (SourceObjectModel) model, property);
            return sb.Append(";").ToString();
        }

        /// <summary>
        /// Drop needs the full argument list because PostgreSQL routines can be overloaded.
        /// Defaults are left out, so a routine declared with (a integer default 1) is dropped with
        /// the signature (a integer).
        /// </summary>
        private string GetDropRoutineText(IDbObjectModel model)
        {
            StringBuilder sb = new StringBuilder("drop " + model.Type.ToString().ToLower() + " if exists " + this.GetModelName(model) + "(");
            this.AppendParameters(sb, model.Members.GetMembersOfType(DbObjectType.Parameter), false);
            return sb.Append(");").ToString();
        }

        /// <summary>
        /// Output maps to out and InputOutput to inout. Every other direction is written without a
        /// keyword unless the parameter is variadic.
        /// </summary>
        private string GetParameterDirection(ParameterModel parameter)
        {
            switch (parameter.Direction)
            {
                case ParameterDirection.Output:
                    return "out";
                case ParameterDirection.InputOutput:
                    return "inout";
                default:
                    return parameter.Properties.GetProperty<bool>(IsVariadicProperty) ? "variadic" : null;
            }
        }

        /// <summary>
        /// Statement shape: create [unique] index if not exists name, then on the table (with
        /// "only" when the concurrent flag is false), an optional access method, the column list
        /// and the options. The index name is validated but never schema-qualified, because
        /// PostgreSQL places an index in its table's schema. btree is omitted as the default
        /// method.
        /// </summary>
        private string GetCreateIndexText(PgSqlIndexModel model)
        {
            StringBuilder sb = new StringBuilder("create " + (model.IsUnique ? "unique " : string.Empty) + "index if not exists " + this.ValidateName(model.Name));
            bool property = model.Properties.GetProperty<bool>(IndexIsConcurrentProperty);
            sb.AppendLine().Append("on " + (property ? " " : "only ") + this.GetReferenceName(model.Parent));
            IDbObjectReference objectReference = ((IDbObjectModel) model).References.FirstOrDefault<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Type == DbObjectType.AccessMethod));
            if (objectReference != null && objectReference.Name != "btree")
                sb.Append(" using " + this.GetReferenceName(objectReference));
            this.AppendIndexColumns(sb, model);
            this.AppendIndexOptions(sb, model);
            return sb.Append(';').ToString();
        }

        /// <summary>
        /// Writes one key element: the expression text as it stands or the qualified column name,
        /// an optional collation, a non-default operator class, then the ordering. Nulls order is
        /// written only where it differs from PostgreSQL's default for that direction.
        /// </summary>
        private void AppendIndexColumn(
            StringBuilder sb,
            PgSqlIndexColumnReference column,
            bool useCollation)
        {
            sb.Append(column.IsExpression ? column.Name : this.GetReferenceName((IDbObjectReference) column) ?? "");
            if (useCollation)
                this.AppendCollation(column.Collation, (Func<StringBuilder>) (() => sb.Append(" ")));
            PgSqlOperatorClassModel operatorClass = column.OperatorClass?.Object as PgSqlOperatorClassModel;
            if (operatorClass != null && !operatorClass.IsDefault)
                sb.Append(" " + this.GetModelName((IDbObjectModel) column.OperatorClass?.Object));
            // Cases: desc with nulls last gives " desc nulls last"; desc with nulls first gives "
            // desc"; ascending with nulls first gives " nulls first"; ascending with nulls last,
            // or with no nulls order, adds nothing.
            bool flag = string.Equals(column.SortOrder, "desc", StringComparison.OrdinalIgnoreCase);
            if (flag)
                sb.Append(" desc");
            if (flag && string.Equals(column.NullsOrder, "last", StringComparison.OrdinalIgnoreCase))
                sb.Append(" nulls last");
            else
            {
                if (flag || !string.Equals(column.NullsOrder, "first", StringComparison.OrdinalIgnoreCase))
                    return;
                sb.Append(" nulls first");
            }
        }

        /// <summary>
        /// Writes the parenthesized key list on its own line, using the collation-aware column
        /// form.
        /// </summary>
        private void AppendIndexColumns(StringBuilder sb, PgSqlIndexModel model)
        {
            sb.AppendLine().Append('(');
            int num = 0;
            foreach (PgSqlIndexColumnReference column in (IEnumerable<IDbObjectReference>) model.Columns)
            {
                if (++num > 1)
                    sb.Append(", ");
                this.AppendIndexColumn(sb, column, true);
            }
            sb.Append(')');
        }

        /// <summary>
        /// Appends the trailing options in PostgreSQL's order: include, with, tablespace, where.
        /// Unique keys and exclusion constraints pass their backing index here, so a constraint
        /// takes its index's include list, storage parameters, tablespace and filter.
        /// </summary>
        private void AppendIndexOptions(StringBuilder sb, PgSqlIndexModel model)
        {
            IEnumerable<IDbObjectReference> source = ((IDbObjectModel) model).References.Where<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Description == "IncludedColumns"));
            string str = string.Join(", ", source.Select<IDbObjectReference, string>((Func<IDbObjectReference, string>) (r => this.GetReferenceName(r))));
            if (!string.IsNullOrEmpty(str))
                sb.Append(" include (" + str + ")");
            this.AppendStorageParameters(((IDbObjectModel) model).Properties.GetProperty<IDictionary<string, string>>(IndexStorageParametersProperty), () => sb.Append(" "));
            IDbObjectReference tablespaceRef = ((DbObjectModel) model).GetReference("Tablespace");

            if (tablespaceRef != null)
            {
                // When index is associated with a unique constraint or primary key, tablespace must be specified using: USING INDEX TABLESPACE <tablespace_name>
                if (model.RelatedKeys.Any())
                    sb.Append(" using index tablespace " + this.GetReferenceName(tablespaceRef));
                else
                    sb.Append(" tablespace " + this.GetReferenceName(tablespaceRef));
            }

            // The filter text is inserted unquoted after where.
            string property = ((IDbObjectModel) model).Properties.GetProperty<string>(IndexFilterProperty);
            if (string.IsNullOrEmpty(property))
                return;
            sb.Append(" where " + property);
        }

        /// <summary>
        /// Storage parameters and tablespace each go on their own line before the query. The
        /// tablespace property is raw text, not a reference, so it is neither validated nor
        /// qualified.
        /// </summary>
        private string GetCreateMaterializedViewText(PgSqlMaterializedViewModel model)
        {
            StringBuilder sb = new StringBuilder("create materialized view if not exists " + this.GetModelName(model));
            this.AppendStorageParameters(model.Properties.GetProperty<IDictionary<string, string>>(MaterializedViewStorageParametersProperty), () => sb.AppendLine());
            string property = model.Properties.GetProperty<string>(MaterializedViewTablespaceProperty);
            if (!string.IsNullOrEmpty(property))
                sb.AppendLine().Append("tablespace " + property);
            sb.AppendLine().Append("as " + model.DefinitionText);
            // Its indexes follow, as a table's do.
            foreach (PgSqlIndexModel index in ((IDbObjectModel) model).Members.GetMembersOfType(DbObjectType.Index).OfType<PgSqlIndexModel>())
                sb.AppendLine().AppendLine().Append(this.GetCreateIndexText(index));
            return sb.ToString();
        }

        /// <summary>
        /// bigint is left out as PostgreSQL's default sequence type, and other types are written
        /// with "as". Options follow on the same line after a space, only when at least one differs
        /// from its default.
        /// </summary>
        private string GetCreateSequenceText(PgSqlSequenceModel model)
        {
            StringBuilder sb = new StringBuilder("create sequence if not exists " + this.GetModelName(model));
            if (!"bigint".Equals(model.DataType.Name, StringComparison.OrdinalIgnoreCase))
                sb.Append(" as " + this.GetDataTypeName(model.DataType));
            this.AppendSequenceOptions(model, (Func<StringBuilder>) (() => sb.Append(' ')));
            return sb.Append(';').ToString();
        }

        /// <summary>
        /// appendPrefix runs only when there is at least one option, and appendDivider then closes
        /// the group. Identity columns use this to wrap their options, as in " (increment 2)", and
        /// write nothing at all for an all-default sequence.
        /// </summary>
        private void AppendSequenceOptions(PgSqlSequenceModel model, Func<StringBuilder> appendPrefix, Action appendDivider = null)
        {
            string str = string.Join(" ", this.GetSequenceOptions(model));
            if (string.IsNullOrEmpty(str))
                return;
            appendPrefix().Append(str);
            if (appendDivider == null)
                return;
            appendDivider();
        }

        /// <summary>
        /// Yields only the options that differ from their defaults, in create sequence order. Start
        /// is written only when it lies past the end an ascending or descending sequence starts
        /// from. With increment 5, minvalue 1 and start 1, no start is yielded; start 10 yields
        /// "start 10" after "increment 5". A zero increment never yields start.
        /// </summary>
        private IEnumerable<string> GetSequenceOptions(PgSqlSequenceModel sequence)
        {
            if (sequence.Increment != 1L)
                yield return string.Format("increment {0}", (object) sequence.Increment);
            if (sequence.MinValue != sequence.DefaultMinValue)
                yield return string.Format("minvalue {0}", (object) sequence.MinValue);
            if (sequence.MaxValue != sequence.DefaultMaxValue)
                yield return string.Format("maxvalue {0}", (object) sequence.MaxValue);
            if (sequence.Increment > 0L && sequence.Start > sequence.MinValue || sequence.Increment < 0L && sequence.Start < sequence.MaxValue)
                yield return string.Format("start {0}", (object) sequence.Start);
            if (sequence.Cache != 1L)
                yield return string.Format("cache {0}", (object) sequence.Cache);
            if (sequence.Cycled)
                yield return "cycle";
        }

        /// <summary>
        /// Output order: sequences of serial columns, the table definition, standalone indexes,
        /// ownership statements, then comment statements for the table and its members, each
        /// separated by a blank line. Indexes that back a key are skipped here, because the key's
        /// clause already carries their options.
        /// </summary>
        private string GetCreateTableText(PgSqlTableModel model)
        {
            // A serial column's sequence (read by its nextval default, not an identity's) is created
            // before the table and owned by the column after it.
            Func<IDbObjectModel, PgSqlSequenceModel> sequenceOf = c => c.References.FirstOrDefault<IDbObjectReference>(r => r.Type == DbObjectType.Sequence)?.Object as PgSqlSequenceModel;
            // Materialized with ToList because the list is walked twice: once for the create
            // statements and once for the ownership statements.
            List<IDbObjectModel> serialColumns = ((IDbObjectModel) model).Members.GetMembersOfType(DbObjectType.Column).Where<IDbObjectModel>(c => c.Properties.GetProperty<char>(ColumnIdentityTypeProperty) == '\0' && sequenceOf(c) != null).ToList<IDbObjectModel>();
            // Each sequence statement is followed by a blank line, so the table statement starts
            // after it.
            StringBuilder sb1 = new StringBuilder(string.Concat(serialColumns.Select<IDbObjectModel, string>(c => this.GetCreateSequenceText(sequenceOf(c)) + Environment.NewLine + Environment.NewLine)));
            sb1.Append(this.GetTableDefinitionText(model));
            foreach (PgSqlIndexModel model1 in ((IDbObjectModel) model).Members.GetMembersOfType(DbObjectType.Index).OfType<PgSqlIndexModel>().Where<PgSqlIndexModel>((Func<PgSqlIndexModel, bool>) (i => !i.RelatedKeys.Any())))
                sb1.AppendLine().AppendLine().Append(this.GetCreateIndexText(model1));
            // The ownership statement names the table with GetModelName and the column bare,
            // giving "owned by table.column".
            foreach (IDbObjectModel column in serialColumns)
                sb1.AppendLine().AppendLine().Append("alter sequence " + this.GetModelName((IDbObjectModel) sequenceOf(column)) + " owned by " + this.GetModelName((IDbObjectModel) model) + "." + this.GetModelName(column) + ";");

            // Comments come last, so every commented object, including columns and constraints,
            // already exists.
            this.AppendComments(sb1, model);

            return sb1.ToString();
        }

        /// <summary>
        /// Builds the create table statement alone: persistence keyword, name, optional "of" type
        /// and "partition of" clauses, the column and constraint list, then the options chosen by
        /// server kind.
        /// </summary>
        private string GetTableDefinitionText(PgSqlTableModel model)
        {
            string str = this.GetPersistenceKeyword(model.Properties.GetProperty<char>(TablePersistenceTypeProperty));
            StringBuilder sb1 = new StringBuilder("create " + str + "table if not exists " + this.GetModelName(model));
            IDbObjectReference userTypeRef = ((DbObjectModel) model).GetReference("UserType_BaseType");
            if (userTypeRef != null)
                sb1.Append(" of " + this.GetReferenceName(userTypeRef));
            // A partition is made "partition of" its parent, with its bound after the list (AppendTableOptions).
            string bound = model.Properties.GetProperty<string>(TablePartitionBoundProperty);
            if (bound != null)
                sb1.Append(" partition of " + this.GetReferenceName(((DbObjectModel) model).GetReference("AncestorTable")));
            // Remembers the length before the list so the list can be cut off afterwards.
            int headLength = sb1.Length;
            sb1.Append(" (").AppendLine();
            // For a typed table ("of" a user type) or a partition, columns list only their names and
            // constraints. Their types come from the base type or the parent.
            bool flag = this.AppendColumns(sb1, ((DbObjectModel) model).Members.GetMembersOfType(DbObjectType.Column), userTypeRef != null || bound != null);
            // Constraint groups follow the columns in a fixed order: unique keys, foreign keys,
            // checks, exclusions. Each call is told whether anything was written before it, so a
            // separator precedes a constraint only when needed, and any ends true when the list is
            // non-empty.
            bool first = this.AppendConstraints(sb1, ((DbObjectModel) model).Members.GetMembersOfType(DbObjectType.UniqueKey), flag);
            bool first1 = this.AppendConstraints(sb1, ((DbObjectModel) model).Members.GetMembersOfType(DbObjectType.ForeignKey), first);
            bool first2 = this.AppendConstraints(sb1, ((DbObjectModel) model).Members.GetMembersOfType(DbObjectType.CheckConstraint), first1);
            bool any = this.AppendConstraints(sb1, ((DbObjectModel) model).Members.GetMembersOfType(DbObjectType.ExclusionConstraint), first2);
            sb1.AppendLine().Append(")");
            // A partition with no columns or constraints of its own takes no list (PostgreSQL rejects "()" there).
            if (bound != null && !any)
                sb1.Length = headLength;
            // Like AppendStorageParameters, a missing or non-bool "IsAmazonRedshift" property
            // counts as false.
            bool isAmazonRedshift = this.IServerInformation.GetProperty("IsAmazonRedshift") is bool redshift && redshift;
            if (isAmazonRedshift)
            {
                this.AppendRedshiftTableOptions(sb1, model);
            }
            else
            {
                this.AppendTableOptions(sb1, model);
            }
            return sb1.Append(';').ToString();
        }

        /// <summary>
        /// Writes "inherits (a, b)" on a new line from the ancestor references; with no ancestors
        /// nothing is written.
        /// </summary>
        private void AppendInherits(StringBuilder sb, IEnumerable<IDbObjectReference> AncestorTableList)
        {
            string str = string.Join(", ", AncestorTableList.Select<IDbObjectReference, string>((Func<IDbObjectReference, string>) (r => this.GetReferenceName(r))));
            if (string.IsNullOrEmpty(str))
                return;
            sb.AppendLine().Append("inherits (" + str + ")");
        }

        /// <summary>
        /// Each element is written like an index column without collation, followed by "with" and
        /// its operator, e.g. (room with =, during with &amp;&amp;).
        /// </summary>
        private void AppendExcludeColumns(
            StringBuilder sb,
            PgSqlExclusionConstraintModel exclude)
        {
            sb.Append('(');
            int num = 0;
            foreach (PgSqlExcludeColumnReference column in (IEnumerable<IDbObjectReference>) exclude.Columns)
            {
                if (++num > 1)
                    sb.Append(", ");
                this.AppendIndexColumn(sb, (PgSqlIndexColumnReference) column, false);
                sb.Append(" with " + this.GetOperatorName((IDbObjectReference) column.Operator));
            }
            sb.Append(')');
        }

        /// <summary>
        /// A partition writes its bound text instead of inherits, because its parent is already
        /// named in "partition of". Then come this table's own partitioning (from its first
        /// Partition member), access method, storage parameters and tablespace, each on its own
        /// line.
        /// </summary>
        private void AppendTableOptions(StringBuilder sb, PgSqlTableModel model)
        {
            string bound = model.Properties.GetProperty<string>(TablePartitionBoundProperty);
            if (bound != null)
                sb.AppendLine().Append(bound);
            else
                this.AppendInherits(sb, ((DbObjectModel) model).GetReferences("AncestorTable"));
            IDbObjectModel member = ((IDbObjectModel) model).Members.GetMembersOfType(DbObjectType.Partition).FirstOrDefault<IDbObjectModel>();
            if (member != null)
                this.AppendPartition(sb, (PgSqlPartitionModel) member);
            IDbObjectReference objectReference = ((IDbObjectModel) model).References.FirstOrDefault<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Type == DbObjectType.AccessMethod));
            if (objectReference != null)
                sb.AppendLine().Append("using " + this.GetReferenceName(objectReference));
            this.AppendStorageParameters(((IDbObjectModel) model).Properties.GetProperty<IDictionary<string, string>>(TableStorageParametersProperty), (Func<StringBuilder>) (() => sb.AppendLine()));
            IDbObjectReference tablespaceRef = ((IDbObjectModel) model).References.FirstOrDefault<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Type == DbObjectType.Tablespace));
            if (tablespaceRef == null)
                return;
            sb.AppendLine().Append("tablespace " + this.GetReferenceName(tablespaceRef));
        }

        /// <summary>
        /// Writes "partition by &lt;strategy&gt; (keys)". Each key is an expression as it stands or
        /// a qualified column, with an optional collation and a non-default operator class; no
        /// ordering is written here.
        /// </summary>
        private void AppendPartition(StringBuilder sb, PgSqlPartitionModel model)
        {
            sb.AppendLine().Append("partition by " + model.Strategy + " (");
            int num = 0;
            foreach (PgSqlPartitionColumnReference reference in ((IDbObjectModel) model).References.Where<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Type == DbObjectType.Column)))
            {
                if (++num > 1)
                    sb.Append(", ");
                sb.Append(reference.IsExpression ? reference.Name : this.GetReferenceName((IDbObjectReference) reference) ?? "");
                this.AppendCollation(reference.Collation, (Func<StringBuilder>) (() => sb.Append(" ")));
                if (reference.OperatorClass.Object is PgSqlOperatorClassModel operatorClass && !operatorClass.IsDefault)
                    sb.Append(" " + this.GetModelName((IDbObjectModel) operatorClass));
            }
            sb.Append(")");
        }

        /// <summary>
        /// Redshift options: "backup no" only when backup is supported and off, diststyle unless it
        /// is empty or auto, then the sort key. Sort key columns are those with a non-zero
        /// position, ordered by it, and the text before sortkey comes from the first of them. For
        /// example, positions a=2 and b=1 give "&lt;b's sort key text&gt; sortkey (b, a)".
        /// </summary>
        private void AppendRedshiftTableOptions(StringBuilder sb, PgSqlTableModel model)
        {
            if (model.Properties.IsPropertySupported(TableBackupProperty) && !model.Properties.GetProperty<bool>(TableBackupProperty))
                sb.AppendLine().Append("backup no");
            string distributionStyle = ((IDbObjectModel) model).Properties.IsPropertySupported(TableDistributionStyleProperty) ? ((IDbObjectModel) model).Properties.GetProperty<string>(TableDistributionStyleProperty) : (string) null;
            if (!string.IsNullOrEmpty(distributionStyle) && !distributionStyle.Equals("auto", StringComparison.OrdinalIgnoreCase))
                sb.AppendLine().Append("diststyle " + distributionStyle);
            IOrderedEnumerable<IColumnModel> orderedEnumerable = ((TableModel) model).Columns.Where<IColumnModel>((Func<IColumnModel, bool>) (c => ((IDbObjectModel) c).Properties.GetProperty<int>(ColumnSortKeyPositionProperty) != 0)).OrderBy<IColumnModel, int>((Func<IColumnModel, int>) (c => ((IDbObjectModel) c).Properties.GetProperty<int>(ColumnSortKeyPositionProperty)));
            string str = string.Join(", ", orderedEnumerable.Select<IColumnModel, string>((Func<IColumnModel, string>) (column => this.GetModelName((IDbObjectModel) column))));
            if (string.IsNullOrEmpty(str))
                return;
            sb.AppendLine().Append(((IDbObjectModel) orderedEnumerable.First<IColumnModel>()).Properties.GetProperty<string>(ColumnSortKeyProperty) + " sortkey (" + str + ")");
        }

        /// <summary>
        /// Returns whether any column was written; that value seeds the separator logic for the
        /// constraints.
        /// </summary>
        private bool AppendColumns(StringBuilder sb, IEnumerable<IDbObjectModel> columns, bool noDefinition)
        {
            int num = 0;
            foreach (PgSqlColumnModel column in columns)
            {
                if (++num > 1)
                    sb.AppendLine(",");
                this.AppendColumn(sb, column, noDefinition);
            }
            return num > 0;
        }

        /// <summary>
        /// Order within a column: name, then type and collation unless noDefinition is set,
        /// distkey, not null, encode, then a default, generated expression or identity. Columns
        /// with identity code 'a' or 'd' skip not null, because identity implies it.
        /// </summary>
        private void AppendColumn(StringBuilder sb, PgSqlColumnModel column, bool noDefinition)
        {
            sb.Append("  " + this.GetModelName((IDbObjectModel) column));
            if (!noDefinition)
            {
                sb.Append(" " + this.GetDataTypeName(((ColumnModel) column).DataType));
                this.AppendCollation(column.GetReference("Collation"), (Func<StringBuilder>) (() => sb.Append(" ")));
            }
            if (column.Properties.IsPropertySupported(ColumnDistributionKeyProperty) && column.Properties.GetProperty<bool>(ColumnDistributionKeyProperty))
                sb.Append(" distkey");
            switch (column.Properties.GetProperty<char>(ColumnIdentityTypeProperty))
            {
                case 'a':
                case 'd':
                    break;
                default:
                    if (!column.Properties.GetProperty<bool>(ColumnNullableProperty))
                    {
                        sb.Append(" not null");
                    }
                    break;
            }
            string encodeType = ((IDbObjectModel) column).Properties.GetProperty<string>(ColumnEncodeTypeProperty);
            if (encodeType != null)
                sb.Append(" encode ").Append(encodeType);

            // With a default, code 's' turns it into a stored generated expression and any other
            // code into a plain default. Without a default, '\0' stops here. Otherwise 'a' gives
            // "generated always" and every other code "generated by default", followed by "as
            // identity" and the sequence's non-default options in parentheses.
            string property = column.Properties.GetProperty<string>(ColumnDefaultProperty);
            if (property != null)
            {
                if (column.Properties.GetProperty<char>(ColumnIdentityTypeProperty) == 's')
                    sb.Append(" generated always as (" + property + ") stored");
                else
                    sb.Append(" default " + property);
            }
            else
            {
                if (column.Properties.GetProperty<char>(ColumnIdentityTypeProperty) == '\0')
                    return;
                sb.Append(" generated " + (column.Properties.GetProperty<char>(ColumnIdentityTypeProperty) == 'a' ? "always" : "by default") + " as identity");
                PgSqlSequenceModel sequenceModel = ((IDbObjectModel) column).References.FirstOrDefault<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Type == DbObjectType.Sequence))?.Object as PgSqlSequenceModel;
                if (sequenceModel == null)
                    return;
                this.AppendSequenceOptions(sequenceModel, (Func<StringBuilder>) (() => sb.Append(" (")), (Action) (() => sb.Append(")")));
            }
        }

        /// <summary>
        /// The first parameter is true when something already precedes in the list, and then a
        /// comma line break is written before each constraint; after one constraint it stays true.
        /// With no columns and two unique keys, the first key gets no separator and the second
        /// does. The returned value is passed on to the next group.
        /// </summary>
        private bool AppendConstraints(
            StringBuilder sb,
            IEnumerable<IDbObjectModel> constraints,
            bool first = true)
        {
            foreach (IDbObjectModel constraint in constraints)
            {
                if (first)
                    sb.AppendLine(",");
                sb.Append("  " + this.GetConstraintText(constraint));
                first = true;
            }
            return first;
        }

        /// <summary>
        /// A check with its own logical expression is written as check (...), plus no inherit when
        /// that flag is set.
        /// </summary>
        private void AppendCheckConstraint(StringBuilder sb, PgSqlCheckConstraintModel check)
        {
            // A check read by the data comparison holds only its pg_get_constraintdef text ("CHECK (...)"), the clause whole.
            string definition = check.Properties.GetProperty<string>(DbObjectModel.DefinitionTextProperty);
            if (string.IsNullOrEmpty(check.LogicalExpression) && !string.IsNullOrEmpty(definition))
            {
                sb.Append(definition);
                return;
            }
            sb.Append("check (" + check.LogicalExpression + ")");
            if (!check.Properties.GetProperty<bool>(CheckNoInheritProperty))
                return;
            sb.Append(" no inherit");
        }

        /// <summary>
        /// The access method and trailing options come from the index behind the constraint, found
        /// through the Key_RelatedIndex reference. btree is omitted as the default method.
        /// </summary>
        private void AppendExclusionConstraint(StringBuilder sb, PgSqlExclusionConstraintModel exclude)
        {
            sb.Append("exclude ");
            IDbObjectModel related = exclude.GetReference("Key_RelatedIndex").Object;
            IDbObjectReference objectReference = ((IDbObjectModel) related).References.FirstOrDefault<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Type == DbObjectType.AccessMethod));
            if (objectReference != null && objectReference.Name != "btree")
                sb.Append("using " + this.GetReferenceName(objectReference) + " ");
            this.AppendExcludeColumns(sb, exclude);
            this.AppendIndexOptions(sb, (PgSqlIndexModel) related);
        }

        /// <summary>
        /// Own and referenced columns are listed in the order the key returns them. Match simple
        /// and no action are PostgreSQL's defaults and are left out. An action pair with key delete
        /// and value cascade gives " on delete cascade".
        /// </summary>
        private void AppendForeignKey(StringBuilder sb, PgSqlForeignKeyModel key)
        {
            string str1 = string.Join(", ", key.GetOwnColumns().Select<IDbObjectReference, string>((Func<IDbObjectReference, string>) (r => this.GetReferenceName(r))));
            string str2 = string.Join(", ", key.GetReferencedColumns().Select<IDbObjectReference, string>((Func<IDbObjectReference, string>) (r => this.GetReferenceName(r))));
            sb.Append("foreign key (" + str1 + ") references " + this.GetReferenceName(key.TargetTable) + " (" + str2 + ")");
            string property = key.Properties.GetProperty<string>(ForeignKeyMatchTypeProperty);
            if (!string.IsNullOrEmpty(property) && property != "simple")
                sb.Append(" match " + property);
            if (key.Actions == null)
                return;
            foreach (KeyValuePair<string, string> action in key.Actions)
            {
                if (!"no action".Equals(action.Value, StringComparison.OrdinalIgnoreCase))
                    sb.Append(" on " + action.Key + " " + action.Value);
            }
        }

        /// <summary>
        /// Writes primary key or unique with its columns, then the backing index's options, so a
        /// tablespace appears as "using index tablespace".
        /// </summary>
        private void AppendUniqueKey(StringBuilder sb, PgSqlUniqueKeyModel uniqueKey)
        {
            string columns = string.Join(", ", uniqueKey.Columns.Select<IDbObjectReference, string>((Func<IDbObjectReference, string>) (r => this.GetReferenceName(r))));
            sb.Append((uniqueKey.IsPrimary ? "primary key" : "unique") + " (" + columns + ")");
            IDbObjectModel related = ((IDbObjectModel) uniqueKey).GetReference("Key_RelatedIndex").Object;
            this.AppendIndexOptions(sb, (PgSqlIndexModel) related);
        }

        /// <summary>
        /// An operator in a qualifying schema needs PostgreSQL's operator(schema.op) syntax. For
        /// example, &amp;&amp; in schema ext becomes operator (ext.&amp;&amp;), while one in public
        /// stays &amp;&amp;.
        /// </summary>
        private string GetOperatorName(IDbObjectReference reference) => !this.IsQualifyingSchema(reference.Parent) ? reference.Name : "operator (" + this.GetReferenceName(reference.Parent) + "." + reference.Name + ")";

        /// <summary>
        /// Shared by the Base output, GetCreateText for constraint types, and table bodies. The
        /// kind-specific clause goes between the name and the deferral flags. A model of none of
        /// the four classes yields only "constraint name " plus the flags.
        /// </summary>
        private string GetConstraintText(IDbObjectModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("constraint " + this.GetModelName(model) + " ");
            if (model is PgSqlCheckConstraintModel check)
            {
                this.AppendCheckConstraint(sb, check);
            }
            else if (model is PgSqlForeignKeyModel key)
            {
                this.AppendForeignKey(sb, key);
            }
            else if (model is PgSqlUniqueKeyModel uniqueKey)
            {
                this.AppendUniqueKey(sb, uniqueKey);
            }
            else if (model is PgSqlExclusionConstraintModel exclude)
            {
                this.AppendExclusionConstraint(sb, exclude);
            }
            if (model.Properties.GetProperty<bool>(ConstraintIsDeferrableProperty))
                sb.Append(" deferrable");
            if (model.Properties.GetProperty<bool>(ConstraintInitiallyDeferredProperty))
                sb.Append(" initially deferred");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the keyword with a trailing space so the caller can place it straight before
        /// table: 't' gives temporary, 'u' gives unlogged, and anything else gives nothing.
        /// </summary>
        private string GetPersistenceKeyword(char type)
        {
            switch (type)
            {
                case 't':
                    return "temporary ";
                case 'u':
                    return "unlogged ";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Shape: create [constraint] trigger name timing, then the events on the table, then, for
        /// constraint triggers only, the referenced table and deferral. After that come transition
        /// tables, for each row, the when filter and the execute line, which already ends with a
        /// semicolon. ExecutionTime and ExecutionEvents are written through their string form.
        /// </summary>
        private string GetCreateTriggerText(PgSqlTriggerModel model)
        {
            bool property1 = model.Properties.GetProperty<bool>(TriggerIsConstraintProperty);
            string str1 = property1 ? "constraint " : string.Empty;
            StringBuilder sb = new StringBuilder("create " + str1 + "trigger " + this.ValidateName(((IDbObjectModel) model).Name) + " " + model.ExecutionTime);
            sb.AppendLine().AppendLine(string.Format("{0} on {1}", (object) model.ExecutionEvents, (object) this.GetReferenceName(((IDbObjectModel) model).Parent)));
            if (property1)
            {
                IDbObjectReference objectReference = ((DbObjectModel) model).GetReference("ReferencedTable");
                if (objectReference != null)
                    sb.AppendLine("from " + this.GetReferenceName(objectReference));
                // Initially deferred is considered only when the trigger is deferrable.
                if (((IDbObjectModel) model).Properties.GetProperty<bool>(TriggerIsDeferrableProperty))
                {
                    sb.Append("deferrable");
                    if (((IDbObjectModel) model).Properties.GetProperty<bool>(TriggerInitiallyDeferredProperty))
                        sb.AppendLine(" initially deferred");
                    else
                        sb.AppendLine();
                }
            }
            this.AppendTransitionTables(sb, model);
            if (((IDbObjectModel) model).Properties.GetProperty<bool>(TriggerIsForEachRowProperty))
                sb.AppendLine("for each row");
            string str2 = ((IDbObjectModel) model).Properties.GetProperty<string>(TriggerFilterProperty);
            if (!string.IsNullOrEmpty(str2))
                sb.AppendLine("when " + str2);
            this.AppendExecuteProcedure(sb, (IDbObjectModel) model);
            return sb.ToString();
        }

        /// <summary>
        /// A PostgreSQL trigger belongs to a table, so the drop names both: drop trigger if exists
        /// name on table.
        /// </summary>
        private string GetDropTriggerText(PgSqlTriggerModel model) => "drop trigger if exists " + this.GetModelName(model) + " on " + this.GetReferenceName(((IDbObjectModel) model).Parent) + ";";

        /// <summary>
        /// Arguments are joined as they are with ", ". Null arguments give an empty list, as in
        /// execute procedure audit();.
        /// </summary>
        private void AppendExecuteProcedure(StringBuilder sb, IDbObjectModel model)
        {
            IDbObjectReference reference = model.GetReference("TargetProcedure");
            sb.Append("execute procedure " + this.GetReferenceName(reference));
            IEnumerable<string> property = model.Properties.GetProperty<IEnumerable<string>>(TriggerArgumentsProperty);
            string str = property != null ? string.Join(", ", property) : string.Empty;
            sb.Append("(" + str + ");");
        }

        /// <summary>
        /// Writes one referencing line naming the old and/or new transition tables, and nothing
        /// when both are empty.
        /// </summary>
        private void AppendTransitionTables(StringBuilder sb, PgSqlTriggerModel model)
        {
            string property1 = ((IDbObjectModel) model).Properties.GetProperty<string>(TriggerOldTableProperty);
            string property2 = ((IDbObjectModel) model).Properties.GetProperty<string>(TriggerNewTableProperty);
            if (string.IsNullOrEmpty(property1) && string.IsNullOrEmpty(property2))
                return;
            sb.Append("referencing");
            if (!string.IsNullOrEmpty(property1))
                sb.Append(" old table " + this.ValidateName(property1));
            if (!string.IsNullOrEmpty(property2))
                sb.Append(" new table " + this.ValidateName(property2));
            sb.AppendLine();
        }

        /// <summary>
        /// Uses create or replace, so an existing view is redefined. Temporary views get the temp
        /// keyword, and storage parameters go on their own line before "as".
        /// </summary>
        private string GetCreateViewText(PgSqlViewModel model)
        {
            string str = model.Properties.GetProperty<bool>(ViewIsTemporaryProperty) ? "temp " : string.Empty;
            StringBuilder sb = new StringBuilder("create or replace " + str + "view " + this.GetModelName(model));
            this.AppendStorageParameters(((IDbObjectModel) model).Properties.GetProperty<IDictionary<string, string>>(ViewStorageParametersProperty), (Func<StringBuilder>) (() => sb.AppendLine()));
            sb.AppendLine().Append("as " + model.DefinitionText);
            return sb.ToString();
        }
    }
}
