/*
 * A PostgreSQL column data type whose category checks (string, blob, integer, date/time and so on)
 * are answered by a data type helper looked up by Name. The helper comes from the PostgreSQL
 * provider container. Beyond the base type, it keeps a schema name, an array dimension and a
 * user-defined name, filled from a parsed data type model or from an object reference.
 * FromFormattedType parses type text with the script mapper and returns null when nothing parses.
 * ToString gives the schema-qualified name with one "[ ]" per dimension, while GetTypeString gives
 * the name with its length, precision or precision and scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge;
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlColumnType : DbColumnType
	{
		public static PgSqlColumnType FromFormattedType(string formattedType)
		{
			// Every instance created below also resolves its helper from this same provider
			// container through the parameterless constructor.
			IIocContainer container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
			IObjectMapper parser = container.Resolve<IObjectMapper>("ScriptMapper");

			Location location = new Location(LocationType.Server, "{5ED31D32-20E1-4499-A794-3AFCF7B79A84}", Constants.PgSqlProviderId);
			// The type text itself is the script source, resolved for a fixed server location;
			// StartRule makes the parser read it as a data type.
			IScriptSourceConnection scriptConnection = container.Resolve<IScriptSourceConnection>(formattedType, location);
			scriptConnection.StartRule = StartParseRule.DataType;
			var models = parser.Load(null, new RepositoryOptions((IDbObjectSourceConnection)scriptConnection), null);
			// Only the first parsed model is used; an empty result, or a first model that is not a
			// data type model, yields null.
			IDataTypeModel model = (models != null && models.Count > 0) ? models[0] as IDataTypeModel : null;

			if (model == null)
				return null;

			PgSqlColumnType result = new PgSqlColumnType();
			result.InitializeFromModel(model);
			return result;
		}

		/// <summary>
		/// Source of category lists and default values, all keyed by the current Name.
		/// </summary>
		private IDataTypeHelper dataTypeHelper;

		public PgSqlColumnType()
			: this(ServiceManager.GetContainer(Constants.PgSqlProviderId))
		{
		}


		private PgSqlColumnType(IIocContainer container)
			: base(container.Resolve<ISchemaObjectNameConverter>())
		{
			dataTypeHelper = container.Resolve<IDataTypeHelper>();
		}

		public PgSqlDataTypeModel PgModel
		{
			get { return (PgSqlDataTypeModel)Model; }
		}

		public override bool IsBlob
		{
			get
			{
                // The helper may return null for an unknown name, which counts as not a blob; the
                // other category checks follow the same pattern.
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("BlobCategory");
            }
		}

		public override bool IsFloat
		{
			get
			{
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("FloatCategory");
			}
		}

		public override bool IsBinary
		{
			get
			{
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("BinaryCategory");
			}
		}

		public override bool IsInteger
		{
			get
			{
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("IntegerCategory");
			}
		}

		public override bool IsString
		{
			get
			{
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("StringCategory");
            }
		}

        public override bool IsDateTime
        {
            get
            {
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("DateTimeCategory");
            }
        }

        public override bool IsDateTimeOffset
        {
            get
            {
                // With no model this is false; otherwise PgModel casts, which throws if Model is
                // not a PgSqlDataTypeModel.
                if (Model == null)
                    return false;
                return PgModel.IsDateTimeOffset;
            }
        }

        public override bool IsText
		{
			get
			{
                var categories = dataTypeHelper.GetCategories(Name);
                return categories != null && categories.Contains("TextCategory");
            }
		}

		public bool IsXml
		{
			get { return string.Equals(Name, "xml", StringComparison.OrdinalIgnoreCase); }
		}

		public bool IsApproximateNumeric
		{
			// A case-sensitive exact match, unlike IsXml, so "REAL" does not count.
			get { return Name == "real" || Name == "double precision"; }
		}

		public bool IsExactNumeric
		{
			get { return Name == "numeric"; }
		}

		public bool IsCharacterBased
		{
			get { return IsString || IsText; }
		}

		public bool IsJson
		{
			get { return Name == "json" || Name == "jsonb"; }
		}

		public bool IsInterval
		{
            // Any name that begins with "interval" counts, not only the bare word.
            get { return Name.StartsWith("interval"); }
		}

		public bool IsDecimal
		{
			// Gives the same result as IsExactNumeric.
			get { return Name == "numeric"; }
		}

		public override int DefaultLength
		{
			get
			{
                // Both "character" and "bit" default to length 1, compared case-insensitively; all
                // other names defer to the base.
                if (string.Equals(Name, "character", StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Name, "bit", StringComparison.OrdinalIgnoreCase))
					return 1;

				return base.DefaultLength;
			}
		}

		public override int? DefaultPrecision
		{
			get
			{
                // The time, timestamp and interval names get precision 0, and "numeric" gets the
                // fixed value below; all other names use the base value.
                if (Name.Equals("time without time zone", StringComparison.OrdinalIgnoreCase) ||
                    Name.Equals("time with time zone", StringComparison.OrdinalIgnoreCase) ||
                    Name.Equals("timestamp without time zone", StringComparison.OrdinalIgnoreCase) ||
                    Name.Equals("timestamp with time zone", StringComparison.OrdinalIgnoreCase) ||
                    Name.Equals("interval", StringComparison.OrdinalIgnoreCase))
					return 0;

                if (string.Equals(Name, "numeric", StringComparison.OrdinalIgnoreCase))
					return 147455;

				return base.DefaultPrecision;
			}
		}

		public override int? DefaultScale
		{
			// Every type reports scale 0 by default.
			get { return 0; }
		}

		public override int Length
		{
			get
			{
                return base.Length;
			}
			set
			{
                base.Length = value;
			}
		}

		private string userDefinedName;
		public string UserDefinedName
		{
			get { return userDefinedName; }
			internal set { userDefinedName = value; }
		}

		private string schemaName;
		public string SchemaName
		{
			get { return schemaName; }
			internal set { schemaName = value; }
		}

		private int dimension;
		public int Dimension
		{
			get { return dimension; }
			internal set { dimension = value; }
		}

		public override string DefaultValue
		{
			get { return dataTypeHelper.GetDefaultValue(Name); }
		}

		/// <summary>
		/// Sets only Name, so the schema name, dimension and model stay at their defaults.
		/// </summary>
		public static explicit operator PgSqlColumnType(string columnType)
		{
			return new PgSqlColumnType
			{
				Name = columnType
			};
		}

		public override void InitializeFromModel(IDbObjectModel model)
		{
			IDataTypeModel dataTypeModel = model as IDataTypeModel;
			// A model without a name is resolved through its "DataType" reference instead, which
			// returns early; with no such reference, the base path runs. A model that is not an
			// IDataTypeModel makes dataTypeModel null and throws here.
			if (string.IsNullOrEmpty(dataTypeModel.Name))
			{
				IDbObjectReference objectReference = dataTypeModel.GetReference("DataType");
				if (objectReference != null)
				{
					InitializeFromReference(objectReference);
					return;
				}
			}
			base.InitializeFromModel(model);
			SchemaName = dataTypeModel.Parent?.Name;
			Dimension = dataTypeModel.Dimension;
		}

		public override void InitializeFromReference(IDbObjectReference reference)
		{
			base.InitializeFromReference(reference);
			// Only an unresolved reference to a non-system type is treated as user-defined. Its
			// name, parent schema and array depth are recorded; for example, data holding two
			// ArrayDimentions entries gives Dimension 2.
			if (reference.Object == null && !DbObjectType.SystemDataTypes.Contains(reference.Type))
			{
				UserDefinedName = Name;
				SchemaName = reference.Parent?.Name;
				var data = reference?.Data as IEnumerable<Tuple<DataTypeModelProperty, string>>;
				if (data != null)
					Dimension = data.Count(p => p.Item1 == DataTypeModelProperty.ArrayDimentions);
			}
		}

		public override string[] GetNames()
		{
			// Listing names is not supported for this type and always throws.
			throw new NotSupportedException();
		}

		public override object Clone()
		{
			PgSqlColumnType type = new PgSqlColumnType();
			// Model is set on the new instance before CopyTo runs.
			type.Model = Model;
			CopyTo(type);
			return type;
		}

		public override void CopyTo(DbColumnType type)
		{
			base.CopyTo(type);
			// The target must be a PgSqlColumnType; the schema name and dimension are copied on
			// top of the base copy.
			PgSqlColumnType columnType = (PgSqlColumnType)type;
			columnType.SchemaName = SchemaName;
			columnType.Dimension = Dimension;
		}

		public override string ToString()
		{
			// Example: SchemaName "public", Name "int4", Dimension 2 gives "public.int4[ ][ ]".
			string name = string.IsNullOrEmpty(SchemaName)
							? Name
							: SchemaName + "." + Name;
			for (int i = 0; i < Dimension; i++)
				name = name + "[ ]";
			return name;
		}

		public override string GetTypeString(IServerInformation serverInformation)
		{
			StringBuilder retval = new StringBuilder(Name);

			// Only the first matching branch applies. A string type of Length 20 gives "name(20)",
			// a date/time type other than "date" gives "(p)" with a null precision shown as 0, and
			// "numeric" gives "(p, s)".
			if (IsString && Length > 0)
				retval.Append('(').Append(Length).Append(')');
            else if (IsDateTime && Name != "date")
				retval.Append(string.Format("({0})", Precision.GetValueOrDefault()));
            else if (IsDecimal)
				retval.Append(string.Format("({0}, {1})", Precision.GetValueOrDefault(), Scale.GetValueOrDefault()));

			return retval.ToString();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the helper is resolved before ReadXml runs.
		/// </summary>
		public PgSqlColumnType(XmlReader reader)
			: this()
		{
			ReadXml(reader);
		}
	}
}
