using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.DbForge.SqlComplete.Core.SqlParsing.Ast;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// The declarations a script makes itself. The script of the settings is read statement by
    /// statement and what it declares is reported through <see cref="DoAction"/>; the provider adds
    /// the declarations.
    /// </summary>
    public abstract class ScriptScopeProvider : ScopeProvider
    {
        /// <summary>A trigger: (name, span, events).</summary>
        public const uint TriggerAction = 262152u;

        /// <summary>An alias of a DML trigger's row: (alias, kind, trigger name, owner kinds, span).</summary>
        public const uint DmlAliasAction = 262153u;

        /// <summary>A data type named in the script: (schema, name) parts, then the (property, text) parameters.</summary>
        public const uint DataTypeAction = 262160u;

        /// <summary>The special objects of a trigger: (trigger name, owner kinds, span).</summary>
        public const uint SpecialObjectsAction = 262192u;

        /// <summary>An object a DDL statement makes: (name, kind).</summary>
        public const uint DdlAction = 458761u;

        /// <summary>The kinds of the objects a CREATE statement declares, by the word that names the kind.</summary>
        private static readonly Dictionary<string, BitSet> CreatedKinds = new Dictionary<string, BitSet>(StringComparer.OrdinalIgnoreCase)
        {
            { "TABLE", DeclarationType.Table }, { "VIEW", DeclarationType.View }, { "SEQUENCE", DeclarationType.Sequence }
        };

        /// <summary>The words that may stand between CREATE and the kind.</summary>
        private static readonly HashSet<string> CreateModifiers = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "OR", "REPLACE", "TEMP", "TEMPORARY", "UNLOGGED", "GLOBAL", "LOCAL", "RECURSIVE", "MATERIALIZED", "CONSTRAINT"
        };

        private static readonly string[] TriggerEvents = { "INSERT", "UPDATE", "DELETE", "TRUNCATE" };

        private ISchemaObjectNameConverter nameConverter;

        protected ScriptScopeProvider(IIocContainer container, IScriptScopeSettings settings)
            : base(container, settings)
        {
        }

        protected ISchemaObjectNameConverter NameConverter => nameConverter ?? (nameConverter = Container.Resolve<ISchemaObjectNameConverter>());

        /// <summary>
        /// Each CREATE TABLE, VIEW, MATERIALIZED VIEW or SEQUENCE declares its object; a CREATE TRIGGER
        /// declares its row aliases only in the last statement (the one being written).
        /// </summary>
        protected override void LoadDeclarations()
        {
            List<SqlToken> tokens = SqlTokenizer.Tokenize((Settings as IScriptScopeSettings)?.Text ?? string.Empty);
            int start = 0;
            for (int i = 0; i <= tokens.Count; i++)
            {
                if (i < tokens.Count && tokens[i].Text != ";")
                    continue;
                ReadStatement(tokens.GetRange(start, i - start), i == tokens.Count);
                start = i + 1;
            }
        }

        private void ReadStatement(List<SqlToken> statement, bool last)
        {
            if (statement.Count == 0 || !statement[0].Is("CREATE"))
                return;
            int i = 1;
            bool materialized = false;
            while (i < statement.Count && statement[i].Kind == SqlTokenKind.Word && CreateModifiers.Contains(statement[i].Text))
                materialized |= statement[i++].Is("MATERIALIZED");
            if (i + 1 >= statement.Count)
                return;
            SqlToken kind = statement[i++];
            if (statement[i].Is("IF") && i + 3 < statement.Count)
                i += 3;
            // The last part of a qualified name is the object's name.
            while (i + 2 < statement.Count && statement[i + 1].Text == ".")
                i += 2;
            if (!statement[i].IsName)
                return;
            string name = statement[i].Kind == SqlTokenKind.QuotedIdentifier ? NameConverter.ClearQuotes(statement[i].Text) : statement[i].Text.ToLowerInvariant();
            if (kind.Kind == SqlTokenKind.Word && CreatedKinds.TryGetValue(kind.Text, out BitSet type))
                DoAction(DdlAction, name, materialized ? DeclarationType.MaterializedView : type);
            else if (kind.Is("TRIGGER") && last)
            {
                int on = statement.FindIndex(i, t => t.Is("ON"));
                var events = statement.GetRange(i, (on < 0 ? statement.Count : on) - i).Where(t => TriggerEvents.Any(t.Is)).Select(t => t.Text).ToList();
                DoAction(TriggerAction, name, null, events);
            }
        }

        public object DoAction(uint actionType, params object[] parameters) => DoActionInternal(actionType, parameters);

        protected virtual object DoActionInternal(uint actionType, params object[] parameters)
        {
            switch (actionType)
            {
                case DdlAction:
                    var created = new CompositeDeclaration((string)parameters[0], (BitSet)parameters[1], -1, Location);
                    AddDeclaration(created);
                    return created;
                case TriggerAction:
                    CreateTriggerAliases(parameters);
                    return null;
                case DmlAliasAction:
                    var alias = new CompositeDeclaration((string)parameters[0], (BitSet)parameters[1], -1, Location);
                    alias.Properties.SetProperty("Owner", (string)parameters[2]);
                    alias.Properties.SetProperty("OwnerTypes", (BitSet)parameters[3]);
                    AddDeclaration(alias);
                    return alias;
                case DataTypeAction:
                    var names = parameters.OfType<string>().ToArray();
                    DataTypeInfo dataType = CreateSpecificDataType(names);
                    var typeParameters = parameters.OfType<IEnumerable<Tuple<DataTypeModelProperty, string>>>().FirstOrDefault();
                    if (dataType != null && typeParameters != null)
                        SetTypeParameters(dataType, typeParameters);
                    return dataType;
            }
            return null;
        }

        /// <summary>Marks the trigger's owner as having OLD/NEW rows.</summary>
        protected virtual void EnumSpecialObjects(object[] parameters)
        {
        }

        protected virtual void CreateTriggerAliases(params object[] parameters)
        {
        }

        protected abstract DataTypeInfo CreateSpecificDataType(object[] parameters);

        protected virtual void SetTypeParameters(DataTypeInfo dataType, IEnumerable<Tuple<DataTypeModelProperty, string>> parameters)
        {
            SetPrecisionScale(dataType, parameters);
        }

        protected void SetPrecisionScale(DataTypeInfo dataType, IEnumerable<Tuple<DataTypeModelProperty, string>> parameters)
        {
            dataType.Precision = GetValueOrDefault(dataType.Precision, parameters, DataTypeModelProperty.Precision);
            SetScale(dataType, parameters);
        }

        protected void SetScale(DataTypeInfo dataType, IEnumerable<Tuple<DataTypeModelProperty, string>> parameters)
        {
            dataType.Scale = GetValueOrDefault(dataType.Scale, parameters, DataTypeModelProperty.Scale);
        }

        /// <summary>The number given for <paramref name="property"/>, else <paramref name="value"/>.</summary>
        protected static int GetValueOrDefault(int value, IEnumerable<Tuple<DataTypeModelProperty, string>> parameters, DataTypeModelProperty property)
        {
            var parameter = parameters.FirstOrDefault(p => p.Item1 == property);
            return parameter != null && int.TryParse(parameter.Item2, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : value;
        }
    }
}
