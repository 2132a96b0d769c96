/*
 * Builds the column list of a PostgreSQL custom query from the schema table its reader returns.
 * InitializeFromSchemaTable resolves a name converter and a data type helper from the container.
 * It then turns each schema row into a PgSqlColumnModel whose name, nullability, default and data
 * type come from that row. GetColumnDataType maps the row's provider type code to a type
 * reference, and IsKnownProviderType decides which codes may pass. Once the columns exist, the
 * database and schema of the first column become the query's own parent and name parts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;


namespace Devart.DbForge.DbObjectModels.Controllers {

	/// <summary>
	/// Represents an object describing the custom query model from a schema table.
	/// </summary>
	public class PgSqlDbCustomQueryModelDescriber: DbCustomQueryModelDescriber {
		private Devart.Shell.IIocContainer container;

	public PgSqlDbCustomQueryModelDescriber(Devart.Shell.IIocContainer container) {
			this.container = container;
		}
		protected override void InitializeFromSchemaTable(DbCustomQueryModel query, DataTable schemaTable) {
			ISchemaObjectNameConverter nameConverter = container.Resolve<ISchemaObjectNameConverter>();
			// The helper is cast to PgSqlDataTypeHelper because GetColumnDataType takes that type;
			// a helper of any other type makes this cast throw InvalidCastException.
			PgSqlDataTypeHelper typeHelper = (PgSqlDataTypeHelper)container.Resolve<IDataTypeHelper>(nameConverter);

			foreach (DataRow dataRow in schemaTable.Rows) {
				if (IsKnownProviderType(dataRow.Field<int>(SchemaTableColumn.ProviderType))) {
					ObjectModelName columnName = new ObjectModelName(nameConverter) { 
						Parts = { 
							{ "Database", dataRow.Field<string>("BaseCatalogName") }, 
							{ "Schema", dataRow.Field<string>(SchemaTableColumn.BaseSchemaName) }, 
							{ "Table", dataRow.Field<string>(SchemaTableColumn.BaseTableName) } } 
					};
					string columnCodeName = dataRow.Field<string>(SchemaTableColumn.BaseColumnName);

					// When the row has no base column name, the result column's own name is used,
					// so each column still gets a Column part.
					if (string.IsNullOrEmpty(columnCodeName)) {
						columnCodeName = dataRow.Field<string>(SchemaTableColumn.ColumnName);
					}
					columnName.Parts.Add("Column", columnCodeName);
					ColumnModel column = new PgSqlColumnModel(columnName, query.Location) {
						Nullable = dataRow.Field<bool>(SchemaTableColumn.AllowDBNull),
						DataType = GetColumnDataType(typeHelper, dataRow),
						DefaultValue = dataRow.Field<string>("DefaultValue")
					};
					column.Parent = new DbObjectReference { Object = query };
					query.Members.Add(column);
					continue;
				}
				// A single code that is neither a PgSqlType nor a PgSqlArrayType value stops the
				// whole description, while columns added from earlier rows stay in query.Members.
				throw new NotSupportedException(string.Format("The data type with code '{0}' is not supported.", dataRow.Field<int>(SchemaTableColumn.ProviderType)));
			}
			// With no columns the query gets no parent and no Database or Schema parts; otherwise
			// both come from the first column only, even if later columns name another schema.
			if (query.Columns.Count > 0) {
				IObjectModelName columnName = query.Columns[0].ModelName;
				string databaseName = columnName.Parts["Database"];
				string schemaName = columnName.Parts["Schema"];

				query.Parent = new DbObjectReference { Name = schemaName, Type = DbObjectType.Schema, Parent = new DbObjectReference { Type = DbObjectType.Database, Name = databaseName } };
				query.ModelName.Parts.Add("Database", databaseName);
				query.ModelName.Parts.Add("Schema", schemaName);
			}
		}

		private static bool IsKnownProviderType(int providerType) {
			return Enum.IsDefined(typeof(PgSqlType), providerType) || Enum.IsDefined(typeof(PgSqlArrayType), providerType);
		}

		private static IDbObjectReference GetColumnDataType(PgSqlDataTypeHelper typeHelper, DataRow columnRow) {
			int providerTypeCode = columnRow.Field<int>(SchemaTableColumn.ProviderType);

			if (Enum.IsDefined(typeof(PgSqlType), providerTypeCode)) {
				PgSqlType pgType = (PgSqlType)providerTypeCode;
				List<Tuple<DataTypeModelProperty, string>> typeProperties = new List<Tuple<DataTypeModelProperty, string>>();

				switch (pgType) {
					case PgSqlType.Char:
					case PgSqlType.VarChar:
					case PgSqlType.VarBit:
					case PgSqlType.Bit:
						typeProperties = new List<Tuple<DataTypeModelProperty, string>> {
							Tuple.Create(DataTypeModelProperty.Length, columnRow.Field<int?>(SchemaTableColumn.ColumnSize).ToString())
						};
						break;
					// For example, numeric(10,2) yields Precision "10" and Scale "2", and Name is
					// appended after them below.
					case PgSqlType.Numeric:
						typeProperties = new List<Tuple<DataTypeModelProperty, string>> {
							Tuple.Create(DataTypeModelProperty.Precision, columnRow.Field<short?>(SchemaTableColumn.NumericPrecision).ToString()),
							Tuple.Create(DataTypeModelProperty.Scale, columnRow.Field<short?>(SchemaTableColumn.NumericScale).ToString())
						};
						break;
					case PgSqlType.Time:
					case PgSqlType.TimeTZ:
					case PgSqlType.TimeStamp:
					case PgSqlType.TimeStampTZ:
					case PgSqlType.Interval:
						typeProperties = new List<Tuple<DataTypeModelProperty, string>> {
							Tuple.Create(DataTypeModelProperty.Precision, columnRow.Field<short?>(SchemaTableColumn.NumericPrecision).ToString())
						};
						break;
				}
				// Types not listed in the switch reach this line with an empty list, so their
				// reference carries only the Name.
				typeProperties.Add(Tuple.Create(DataTypeModelProperty.Name, PgSqlDataTypeHelper.GetTypeName(pgType)));
				return typeHelper.CreateTypeReference(typeProperties, null);
			}
			// Any code reaching here is a PgSqlArrayType value, because IsKnownProviderType
			// already rejected everything else; Dimension is then fixed at 1.
			PgSqlArrayType arrayTypeCode = (PgSqlArrayType)providerTypeCode;
			IDbObjectReference arrayDataType = typeHelper.CreateTypeReference(new List<Tuple<DataTypeModelProperty, string>> {
				Tuple.Create(DataTypeModelProperty.Name, PgSqlDataTypeHelper.GetTypeName(arrayTypeCode))
			}, null);
			((PgSqlDataTypeModel)arrayDataType.Object).Dimension = 1;
			return arrayDataType;
		}
	}

}
