/*
 * Describes a PostgreSQL data type. LoadFromScript parses a type name with the PgSql script mapper
 * and reads the result in one of two ways: from the parsed declaration's own properties, or from
 * the property pairs carried by its "DataType" reference. Either way it records the schema,
 * length, precision, scale and array dimension. A static helper, resolved once from the PgSql
 * provider container, supplies the system type names, default values and categories. GetTypeString
 * renders system types through the base formatter and other types as identifiers, schema-qualified
 * when a schema is known, then appends one "[ ]" per dimension.
 */
namespace App.ForeignKeys
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Devart.DbForge;
    using Devart.DbForge.DeclarationRepository;
    using Devart.DbForge.Repository;
    using Devart.Shell;

    using Devart.Shell.Common;

    internal class ColumnTypeInfo : DataTypeInfo
    {
        /// <summary>
        /// Shared by every instance; it is resolved in the static constructor before any member can
        /// use it.
        /// </summary>
        private static readonly IDataTypeHelper Helper;
        private readonly string schemaName;
        private int dimension;

        static ColumnTypeInfo()
        {
            Helper = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IDataTypeHelper>();
            // Fills the inherited systemTypeNames with every type the helper returns for a null
            // category, as an array.
            systemTypeNames = Helper.GetTypesForCategory(null).ToArray();
        }

        public static ColumnTypeInfo LoadFromScript(string name)
        {
            var container = ServiceManager.GetContainer(Constants.PgSqlProviderId);

            var mapper = container.Resolve<IObjectMapper>("ScriptMapper");
            // The type name is handed to the script source below together with this file location
            // under the PgSql provider id.
            var location = new Location(LocationType.File, "{8466E0DA-BD1F-4BE6-9BA1-D6F61CD58CB9}", Constants.PgSqlProviderId);

            var source = container.Resolve<IScriptSourceConnection>(name, location);
            // Parsing starts at the simple data type rule, so the text is read as a single type
            // such as "numeric(10,2)".
            source.StartRule = StartParseRule.SimpleDataType;

            var list = mapper.Load(null, new RepositoryOptions(source), null);

            // Only the first loaded object counts. A null list, an empty list or an object that is
            // not an IDataTypeModel makes the method return null.
            var type = list?.Count > 0 ? list[0] as IDataTypeModel : null;
            if (type == null)
            {
                return null;
            }

            // A named model is read from its own properties. Otherwise the type comes from its
            // "DataType" reference, and a missing reference also yields null.
            if (!string.IsNullOrEmpty(type.Name))
            {
                return ParseDeclaration(type);
            }
            return ParseReference(type.GetReference("DataType"));
        }

        private static ColumnTypeInfo ParseDeclaration(IDataTypeModel model)
        {
            // The schema is the parent's name, or null when the model has no parent.
            ColumnTypeInfo type = new ColumnTypeInfo(model.Name, model.Parent?.Name);
            type.SetDimension(model.Dimension);
            // A null length, precision or scale is stored as 0.
            type.Length = (int)(model.Length == null ? 0 : model.Length);
            type.Precision = (int)(model.Precision == null ? 0 : model.Precision);
            type.Scale = (int)(model.Scale == null ? 0 : model.Scale);
            return type;
        }

        private static ColumnTypeInfo ParseReference(IDbObjectReference reference)
        {
            if (reference == null)
            {
                return null;
            }
            ColumnTypeInfo type = new ColumnTypeInfo(reference.Name, reference.Parent?.Name);
            // Data is expected to be a sequence of (property, text) pairs. In any other case only
            // the name and schema are set.
            var parameters = reference?.Data as IEnumerable<Tuple<DataTypeModelProperty, string>>;
            if (parameters != null)
            {
                // Each HasBrackets pair adds one dimension, so two bracket pairs give dimension 2.
                type.SetDimension(parameters.Count(x => x.Item1 == DataTypeModelProperty.HasBrackets));
                type.Length = LiteratelyParseProperty<int>(parameters, DataTypeModelProperty.Length);
                type.Precision = LiteratelyParseProperty<int>(parameters, DataTypeModelProperty.Precision);
                type.Scale = LiteratelyParseProperty<int>(parameters, DataTypeModelProperty.Scale);
            }
            return type;
        }

        /// <summary>
        /// Converts the text of the first pair for the property with Convert.ChangeType. An absent
        /// property yields default(T), for example 0 for int, and text that does not convert
        /// throws.
        /// </summary>
        private static T LiteratelyParseProperty<T>(IEnumerable<Tuple<DataTypeModelProperty, string>> sourse, DataTypeModelProperty property)
        {
            var value = sourse.FirstOrDefault(x => x.Item1 == property);
            if (value == null)
            {
                return default(T);
            }
            return (T)System.Convert.ChangeType(value.Item2, typeof(T));
        }

        public ColumnTypeInfo(string name, string schema) : base(name)
        {
            this.schemaName = schema;
        }

        /// <summary>
        /// schemaName stays null here, so a non-system type built this way renders unqualified.
        /// </summary>
        public ColumnTypeInfo(string name, int dimension, int precision, int length)
            : base(name, dimension, precision, length)
        {
        }

        /// <summary>
        /// Copies every parsed field so that the clone renders the same type string as the source.
        /// </summary>
        private ColumnTypeInfo(ColumnTypeInfo src)
            : base(src.Name)
        {
            this.schemaName = src.schemaName;
            Length = src.Length;
            Precision = src.Precision;
            Scale = src.Scale;
            dimension = src.dimension;
        }

        public override string DefaultValue
        {
            get
            {
                // The helper is keyed by the lower-cased system name.
                return Helper.GetDefaultValue(sysName.ToLowerInvariant());
            }
        }

        public int GetDimension()
        {
            return dimension;
        }

        public void SetDimension(int value)
        {
            dimension = value;
        }

        public override object Clone()
        {
            return new ColumnTypeInfo(this);
        }

        public override string GetTypeString(ICodeFormatter formatter)
        {
            // For example, a non-system type "point" in schema "geo" with dimension 2 renders as
            // geo.point followed by "[ ][ ]", with each part passed through FormatIdentifier.
            string result = IsSystemType ? base.GetTypeString(formatter) : ParseCustom(formatter);
            if (GetDimension() > 0)
            {
                result += string.Join(string.Empty, ListBrackets());
            }
            return result;
        }

        protected override void RecognizeSystemType()
        {
            // A null result sets no flags. Category names other than the three below are ignored,
            // and flags are only ever set to true, never cleared.
            var enumerable = Helper.GetCategories(sysName.ToLowerInvariant());
            if (enumerable != null)
            {
                foreach (var item in enumerable)
                {
                    switch (item)
                    {
                        case "DateTimeCategory":
                            IsDateTimeType = true;
                            break;
                        case "FloatCategory":
                            IsNumericType = true;
                            break;
                        case "StringCategory":
                            IsStringType = true;
                            break;
                    }
                }
            }
        }

        private IEnumerable<string> ListBrackets()
        {
            // One "[ ]" per dimension. A dimension of zero or less yields nothing.
            for (int brackets = 0; brackets < GetDimension(); brackets++)
            {
                yield return "[ ]";
            }
        }

        private string ParseCustom(ICodeFormatter formatter)
        {
            if (!string.IsNullOrEmpty(schemaName))
            {
                // Both parts are formatted separately and joined with a dot.
                return string.Concat(FormatIdentifier(schemaName, formatter), ".", FormatIdentifier(Name, formatter));
            }
            return FormatIdentifier(Name, formatter);
        }
    }
}
