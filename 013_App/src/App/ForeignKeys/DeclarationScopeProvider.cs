/*
 * Extends a script scope provider with trigger OLD/NEW alias declarations, a column data type
 * built from name parts, and per-category handling of type parameters. CreateTriggerAliases parses
 * each trigger event, collects which aliases apply, and issues actions through DoAction.
 * DoActionInternal intercepts one of those action codes to enumerate special objects, then passes
 * every action on to the base. SetTypeParameters casts its argument to ColumnTypeInfo, the type
 * CreateSpecificDataType produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;
using Devart.Shell.Common;

namespace App.ForeignKeys
{   
    // Summary:
    //     Describes a provider that prepares specific script scope objects.
    internal partial class DeclarationScopeProvider : ScriptScopeProvider
    {
        /// <summary>
        /// Action code issued once per UPDATE event and caught in DoActionInternal to enumerate
        /// special objects.
        /// </summary>
        private const uint SpecialObjectsAction = 262192u;

        /// <summary>
        /// Action code used to declare the OLD and NEW trigger aliases; DoActionInternal passes it
        /// straight to the base.
        /// </summary>
        private const uint DmlAliasAction = 262153u;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeclarationScopeProvider" /> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="settings">The settings.</param>
        public DeclarationScopeProvider(IIocContainer container, IScriptScopeSettings settings) 
            : base(container, settings)
        {
        }

        /// <summary>
        /// When overridden in a derived class creates a new specific data type.
        /// </summary>
        /// <param name="parameters">The data type parameters.</param>
        protected override DataTypeInfo CreateSpecificDataType(object[] parameters)
        {
            // The name comes from the last parameter and the schema from the one before it. For
            // example, ["dbo", "mytype"] gives name mytype and schema dbo, while a single
            // parameter gives a null schema.
            int count = parameters.Length;
            if (count != 0)
            {
                string name = (string)parameters[count - 1];
                if (!string.IsNullOrEmpty(name))
                {
                    name = NameConverter.ClearQuotes(name);
                    string schema = count > 1
                        ? NameConverter.ClearQuotes((string)parameters[count - 2])
                        : null;
                    // NeedResolve marks the type for later resolution rather than treating it as
                    // complete.
                    return new ColumnTypeInfo(name, schema)
                    {
                        NeedResolve = true
                    };
                }
            }

            // Reached when there are no parameters or the name is null or empty.
            return null;
        }
        
        /// <summary>
        /// Called from 'base.DoAction' to create trigger aliases.
        /// </summary>
        protected override void CreateTriggerAliases(params object[] parameters)
        {
            // Expects the trigger name, text span and event list at positions 0, 1 and 2.
            string triggerName = parameters[0].ToString();
            TextSpan textSpan = parameters[1] as TextSpan;
            List<string> events = parameters[2] as List<string>;
            BitSet objectTypes = DeclarationType.Table | DeclarationType.View;

            // The flags are gathered across all events so that each alias is declared at most
            // once. For example, INSERT plus DELETE sets both flags, and TRUNCATE sets neither.
            bool isOld = false;
            bool isNew = false;
            foreach (string s in events)
            {
                switch (ParseDmlEventType(s))
                {
                    case DmlEventType.Insert:
                        isNew = true;
                        break;
                    case DmlEventType.Delete:
                        isOld = true;
                        break;
                    case DmlEventType.Update:
                        isOld = isNew = true;
                        DoAction(SpecialObjectsAction, 
                            triggerName, objectTypes, textSpan);
                        break;
                }
            }

            if (isOld)
            {
                DoAction(DmlAliasAction,
                    "OLD", DeclarationType.DmlAlias, triggerName, objectTypes, textSpan);
            }

            if (isNew)
            {
                DoAction(DmlAliasAction,
                    "NEW", DeclarationType.DmlAlias, triggerName, objectTypes, textSpan);
            }
        }

        /// <summary>
        /// Extends the 'base.DoActionInternal' method.
        /// </summary>
        protected override object DoActionInternal(uint actionType, params object[] parameters)
        {
            // The enumeration runs in addition to base handling, not instead of it.
            if (actionType == SpecialObjectsAction)
            {
                EnumSpecialObjects(parameters);
            }

            return base.DoActionInternal(actionType, parameters);
        }
        
        /// <summary>
        /// Sets the data type parameters from a specified collections of model properties and their values.
        /// </summary>
        /// <param name="dataType">The data type to be parameterized.</param>
        /// <param name="parameters">The collection of model properties and their values.</param>
        protected override void SetTypeParameters(DataTypeInfo dataType, IEnumerable<Tuple<DataTypeModelProperty, string>> parameters)
        {
            ColumnTypeInfo type = (ColumnTypeInfo)dataType;
            if (type.IsNumericType)
                SetPrecisionScale(dataType, parameters);
            else if (type.IsStringType)
            {
                // If the resolved length equals the current one, the length is reset to -1. For
                // example, with Length 10 and no Length property the result is -1, and a property
                // of 20 gives 20.
                int length = dataType.Length;
                if ((dataType.Length = GetValueOrDefault(length, parameters, DataTypeModelProperty.Length)) == length)
                    dataType.Length = -1;
            }
            else if (type.IsDateTimeType)
            {
                // Date/time types take only a scale; system types of other categories keep their
                // parameters unchanged.
                SetScale(dataType, parameters);
            }
            else if (!type.IsSystemType)
            {
                SetPrecisionScale(dataType, parameters);
            }
        }

        private DmlEventType ParseDmlEventType(string eventName)
        {
           // Event names are matched case-insensitively, so "update" and "UPDATE" both map to
           // Update.
           switch (eventName.ToUpperInvariant())
            {
                case "DELETE":
                    return DmlEventType.Delete;
                case "INSERT":
                    return DmlEventType.Insert;
                case "TRUNCATE":
                    return DmlEventType.Truncate;
                case "UPDATE":
                    return DmlEventType.Update;
            }

            // Any other event name throws, which stops CreateTriggerAliases before any alias is
            // declared.
            throw new ArgumentException("Unknown event type.");
        }
    }
}
