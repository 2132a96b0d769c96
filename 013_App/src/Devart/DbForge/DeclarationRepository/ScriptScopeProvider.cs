using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// The declarations a script makes itself. The parser reports what it meets through
    /// <see cref="DoAction"/>; the provider adds the declarations.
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

        private ISchemaObjectNameConverter nameConverter;

        protected ScriptScopeProvider(IIocContainer container, IScriptScopeSettings settings)
            : base(container, settings)
        {
        }

        protected ISchemaObjectNameConverter NameConverter => nameConverter ?? (nameConverter = Container.Resolve<ISchemaObjectNameConverter>());

        protected override void LoadDeclarations()
        {
        }

        public object DoAction(uint actionType, params object[] parameters) => DoActionInternal(actionType, parameters);

        protected virtual object DoActionInternal(uint actionType, params object[] parameters)
        {
            switch (actionType)
            {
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
