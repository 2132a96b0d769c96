/*
 * Translates between PostgreSQL column types and the CLR, ODBC and OLE DB type systems for the
 * base provider type map. Reading goes from a schema-table DataRow to a type name, with []
 * appended for arrays, and then to a PgSqlColumnType that drives format names and updatability
 * checks. Writing goes the other way: a CLR, ODBC or OLE DB type becomes a PostgreSQL type name
 * with default sizes, and positive caller-supplied length, precision and scale are applied on top.
 * Two private name tables feed a shared helper that zeroes the column type before filling it in.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using Devart.Data.PostgreSql;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;

namespace Devart.DbForge.PostgreSql
{
    public class PgSqlTypesMap : ProviderTypesMap
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PgSqlTypesMap"/> class.
        /// </summary>
        /// <param name="serverInformation">
        /// The server information.
        /// </param>
        public PgSqlTypesMap(IServerInformation serverInformation = null)
            : base(serverInformation)
        {
            // Hooks a dedicated converter for PgSqlTimeStamp values into the base map; it is the
            // only converter this class registers.
            RegisterTypeConverter<PgSqlTimeStamp, Converters.PgSqlTimeStampConverter>();
        }

        /// <summary>
        /// Gets the column type name from the schema table description.
        /// </summary>
        /// <param name="schemaTableDescription">
        /// The schema table description.
        /// </param>
        /// <param name="alternativeDataType">
        /// The alternative data type.
        /// </param>
        /// <returns>
        /// The column type name;
        /// </returns>
        public override string GetColumnTypeName(DataRow schemaTableDescription, Type alternativeDataType = null)
        {
            // The cell at index 22 supplies the base type name, and the cast throws if that cell
            // is not a string, DBNull included.
            string name = (string) schemaTableDescription[22];

            // Arrays are detected when the provider-specific data type is PgSqlArray, so a base
            // name integer becomes integer[]. This is a reference comparison, which matches
            // because the runtime keeps one Type instance per type.
            if (schemaTableDescription[SchemaTableOptionalColumn.ProviderSpecificDataType] == typeof(PgSqlArray))
            {
                name += "[]";
            }

            return name;
        }

        /// <summary>
        /// Maps the type.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="schemaTableDescription">
        /// The schema table description.
        /// </param>
        /// <returns>
        /// Type mapping.
        /// </returns>
        public override string MapType(Type type, DataRow schemaTableDescription)
        {
            // Without a schema row there is no PostgreSQL name to read, so the CLR type alone
            // decides through the base map.
            if (schemaTableDescription == null)
            {
                return base.MapType(type, schemaTableDescription);
            }

            // The name, array suffix included, is converted to a PgSqlColumnType so that the name
            // rules in MapType(IDbColumnType) apply; for example, a date column yields FormatDate.
            var dbType = (PgSqlColumnType)this.GetColumnTypeName(schemaTableDescription);
            return this.MapType(dbType);
        }

        public override string MapType(IDbColumnType type)
        {
            // Names are matched exactly except interval, which matches by prefix, so interval day
            // to second also gives FormatTime. Anything else, including array names such as
            // date[], falls to the base map.
            if (type.Name == "time without time zone" ||
                type.Name == "time with time zone" ||
                type.Name.StartsWith("interval"))
            {
                return "FormatTime";
            }

            if (type.Name == "date")
            {
                return "FormatDate";
            }

            if (type.Name == "money")
            {
                return "FormatCurrency";
            }

            if (type.Name == "boolean")
            {
                return "FormatBool";
            }

            return base.MapType(type);
        }

        public override bool IsTypeUpdatable(IDbColumnType type)
        {
            // bigserial and serial are rejected by exact name only, so any other spelling, such as
            // serial[], goes to the base rule.
            if (type.Name == "bigserial" || type.Name == "serial")
            {
                return false;
            }

            return base.IsTypeUpdatable(type);
        }

        public override bool IsTypeUpdatable(Type type, DataRow schemaTableDescription)
        {
            if (schemaTableDescription == null)
            {
                return base.IsTypeUpdatable(type, schemaTableDescription);
            }

            // Uses the same conversion as MapType, so formatting and updatability are both decided
            // from the same name derived from the schema row.
            var dbType = (PgSqlColumnType)this.GetColumnTypeName(schemaTableDescription);
            return this.IsTypeUpdatable(dbType);
        }

        /// <summary>
        /// Sets the column type based on specifed ODBC type
        /// </summary>
        /// <param name="destination"></param>
        /// <param name="odbcType"></param>
        /// <param name="length"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        public override void SetType(IDbColumnType destination, OdbcType odbcType, int length, int precision, int scale)
        {
            // The private helper takes scale before precision, so the arguments are reordered
            // here; an ODBC type that is not in the table passes a null name.
            this.SetType((PgSqlColumnType)destination, this.GetPgSqlTypeName(odbcType), length, scale, precision);
        }

        /// <summary>
        /// Sets the column type based on specifed System type
        /// </summary>
        /// <param name="destination"></param>
        /// <param name="type"></param>
        /// <param name="length"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        public override void SetType(IDbColumnType destination, Type type, int length, int precision, int scale)
        {
            // CLR defaults are applied first, and then any positive length, precision or scale
            // overrides them, so a string with length 50 ends as varchar with Length 50 instead of
            // 4000. Zero or negative values keep the defaults. An unrecognized type keeps its
            // existing name but still receives the overrides.
            var columnType = (PgSqlColumnType)destination;
            this.SetType(columnType, type);
            if (length > 0)
            {
                columnType.Length = length;
            }

            if (precision > 0)
            {
                columnType.Precision = precision;
            }

            if (scale > 0)
            {
                columnType.Scale = scale;
            }
        }

        public override void SetType(IDbColumnType destination, OleDbType oleDbtype, int length, int precision, int scale)
        {
            // Guid always gets length 36, whatever length comes in; it maps to bytea, so whether
            // the length survives depends on how the helper classifies that name.
            int lengthValue = oleDbtype == OleDbType.Guid ? 36 : length;
            this.SetType((PgSqlColumnType)destination, this.GetPgSqlTypeName(oleDbtype), lengthValue, scale, precision);
        }

        /// <summary>
        /// Sets name, length, scale and precision to fixed defaults for each recognized CLR type
        /// and leaves the column untouched otherwise. Returns true only when the name changed: a
        /// column already named varchar given string still gets Length 4000, but the result is
        /// false.
        /// </summary>
        public bool SetType(PgSqlColumnType columnType, Type type)
        {
            // Captured before any branch so that the return value can tell whether the name
            // changed.
            string name = columnType.Name;
            // All 8-, 16- and 32-bit integer types, signed or unsigned, collapse to int with
            // precision 11, while long and ulong go to bigint with precision 20.
            if (type == typeof (short) ||
                type == typeof (ushort) ||
                type == typeof (byte) ||
                type == typeof (int) ||
                type == typeof (uint))
            {
                columnType.Name = "int";
                columnType.Length = 0;
                columnType.Scale = 0;
                columnType.Precision = 11;
            }
            else if (type == typeof (long) ||
                     type == typeof (ulong))
            {
                columnType.Name = "bigint";
                columnType.Length = 0;
                columnType.Scale = 0;
                columnType.Precision = 20;
            }
            else if (type == typeof (double) ||
                     type == typeof (float) ||
                     type == typeof (decimal))
            {
                columnType.Name = "double precision";
                columnType.Length = 0;
                columnType.Scale = 3;
                columnType.Precision = 10;
            }
            else if (type == typeof (String[]))
            {
                columnType.Name = "array";
                columnType.Length = 0;
                columnType.Scale = 0;
                columnType.Precision = 0;
            }
            else if (type == typeof (String))
            {
                // Strings default to varchar with Length 4000, which the public overload can
                // replace with a positive length.
                columnType.Name = "varchar";
                columnType.Length = 4000;
                columnType.Scale = 0;
                columnType.Precision = 0;
            }
            else if (type == typeof (DateTime))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "date";
            }
            else if (type == typeof (TimeSpan))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "time without time zone";
            }
            else if (type == typeof (DateTimeOffset))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "time with time zone";
            }

            else if (type == typeof (PgSqlTimeStamp))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "timestamp with time zone";
            }
            else if (type == typeof (PgSqlInterval))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "interval";
            }
            else if (type == typeof (byte[]))
            {
                columnType.Name = "bytea";
                columnType.Length = 0;
                columnType.Scale = 0;
                columnType.Precision = 0;
            }
            else if (type == typeof (bool))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "boolean";
            }
            else if (type == typeof (PgSqlBlob))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "bytea";
            }
            else if (type == typeof (BitArray))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "bit";
            }
            else if (type == typeof (PgSqlInet))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "cidr";
            }
            else if (type == typeof (PgSqlMacAddr))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "macaddr";
            }
            else if (type == typeof (PgSqlBox))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "box";
            }
            else if (type == typeof (PgSqlCircle))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "circle";
            }
            else if (type == typeof (PgSqlPath))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "path";
            }
            else if (type == typeof (PgSqlLSeg))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "lseg";
            }
            else if (type == typeof (PgSqlPolygon))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "polygon";
            }
            else if (type == typeof (PgSqlPoint))
            {
                columnType.Scale = 0;
                columnType.Precision = 0;
                columnType.Length = 0;
                columnType.Name = "point";
            }
            // Compares against the name captured on entry, so an unmatched type, or one already
            // carrying the target name, yields false.
            return name != columnType.Name;
        }

        public override ReaderReturnType GetFetchType(DataRow schemaTableDescription)
        {
            // Makes no PostgreSQL-specific fetch decision and returns the base result unchanged.
            return base.GetFetchType(schemaTableDescription);
        }

        public override IDbColumnType TypeToColumnType(DataRow row)
        {
            var columnType = new PgSqlColumnType();

            columnType.Name = this.GetColumnTypeName(row);
            // Precision and scale are unboxed as Int16 and size as Int32, so the schema row must
            // hold exactly those types. DBNull precision or scale stays null, while a DBNull size
            // becomes 0.
            columnType.Precision = (Int16?)(row.IsNull(SchemaTableColumn.NumericPrecision) ? null : row[SchemaTableColumn.NumericPrecision]);
            columnType.Length = (int?)(row.IsNull(SchemaTableColumn.ColumnSize) ? null : row[SchemaTableColumn.ColumnSize]) ?? 0;            
            columnType.Scale = (Int16?)(row.IsNull(SchemaTableColumn.NumericScale) ? null : row[SchemaTableColumn.NumericScale]);

            return columnType;
        }

        /// <returns>
        /// Column type
        /// </returns>
        /// <param name="type">OleDbType</param>
        /// <param name="length"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        public override IDbColumnType TypeToColumnType(OleDbType type, Int32 length, Int32 precision, Int32 scale)
        {
            // Builds a fresh column type through the OLE DB SetType path, so the Guid length rule
            // applies here too.
            var typeCode = new PgSqlColumnType();
            this.SetType(typeCode, type, length, precision, scale);
            return typeCode;
        }

        protected override IDbColumnType GetTypeCodeCore(Type type)
        {
            // Only CLR defaults are applied; an unrecognized type returns the PgSqlColumnType as
            // its constructor left it.
            var typeCode = new PgSqlColumnType();
            this.SetType(typeCode, type);
            return typeCode;
        }

        /// <summary>
        /// Shared by the ODBC and OLE DB paths. All sizes are zeroed first so nothing carries over
        /// from a previous type, and the name is normalized by converting it to PgSqlColumnType and
        /// reading back its Name.
        /// </summary>
        private void SetType(PgSqlColumnType typeCode, string typeName, int length, int scale, int precision)
        {
            typeCode.Length = 0;
            typeCode.Precision = 0;
            typeCode.Scale = 0;            
            typeCode.Name = ((PgSqlColumnType)typeName).Name;

            // A numeric type takes precision and scale together once either one is positive and
            // then skips the length rule; for example, precision 10 with scale 0 gives Precision
            // 10 and Scale 0. If both are zero, the sizes stay zero and the length check runs.
            if (typeCode.IsNumeric)
            {
                if (precision > 0 || scale > 0)
                {
                    typeCode.Precision = precision;
                    typeCode.Scale = scale;
                    return;
                }
            } 

            // Length is kept only for string or binary types and only when it is positive, so a
            // type that is neither ends with Length 0.
            if (typeCode.IsString || typeCode.IsBinary)
            {
                if (length > 0) 
                {
                    typeCode.Length = length;
                }
            }
        }

        /// <summary>
        /// A lossy ODBC-to-PostgreSQL name table in which several ODBC types share a target: NChar
        /// and NVarChar become varchar, DateTime and SmallDateTime become date, and Decimal becomes
        /// double precision rather than numeric. Members that are not listed return null.
        /// </summary>
        private string GetPgSqlTypeName(OdbcType odbcType)
        {
            switch (odbcType)
            {
                case OdbcType.BigInt:
                    return "bigint";
                case OdbcType.Binary:
                    return "bytea";
                case OdbcType.Bit:
                    return "boolean";
                case OdbcType.Char:
                    return "character";
                case OdbcType.Date:
                    return "date";
                case OdbcType.DateTime:
                    return "date";
                case OdbcType.Decimal:
                    return "double precision";
                case OdbcType.Double:
                    return "double precision";
                case OdbcType.Image:
                    return "bytea";
                case OdbcType.Int:
                    return "int";
                case OdbcType.NChar:
                    return "varchar";
                case OdbcType.NText:
                    return "text";
                case OdbcType.NVarChar:
                    return "varchar";
                case OdbcType.Numeric:
                    return "numeric";
                case OdbcType.Real:
                    return "real";
                case OdbcType.SmallDateTime:
                    return "date";
                case OdbcType.SmallInt:
                    return "smallint";
                case OdbcType.Text:
                    return "text";
                case OdbcType.Time:
                    return "time without time zone";
                case OdbcType.Timestamp:
                    return "timestamp without time zone";
                case OdbcType.TinyInt:
                    return "smallint";
                case OdbcType.UniqueIdentifier:
                    return "bytea";
                case OdbcType.VarBinary:
                    return "bytea";
                case OdbcType.VarChar:
                    return "varchar";
                default:
                    return null;
            }
        }

        /// <summary>
        /// The OLE DB counterpart of the ODBC table. Unsigned integers map to signed PostgreSQL
        /// integers, with the tiny ones going to smallint, and COM and variant kinds map to bytea.
        /// Empty and any unlisted member give null, which the caller passes on to the helper.
        /// </summary>
        private string GetPgSqlTypeName(OleDbType oleDbType)
        {
            switch (oleDbType)
            {
                case OleDbType.BSTR:
                    return "varchar";
                case OleDbType.BigInt:
                    return "bigint";
                case OleDbType.Binary:
                    return "bytea";
                case OleDbType.Boolean:
                    return "boolean";
                case OleDbType.Char:
                    return "character";
                case OleDbType.Currency:
                    return "money";
                case OleDbType.DBDate:
                    return "date";
                case OleDbType.DBTime:
                    return "time without time zone";
                case OleDbType.DBTimeStamp:
                    return "timestamp without time zone";
                case OleDbType.Date:
                    return "timestamp without time zone";
                case OleDbType.Decimal:
                    return "double precision";
                case OleDbType.Double:
                    return "double precision";
                case OleDbType.Empty:
                    return null;
                case OleDbType.Error:
                    return "text";
                case OleDbType.Filetime:
                    return "date";
                case OleDbType.Guid:
                    return "bytea";
                case OleDbType.IDispatch:
                    return "bytea";
                case OleDbType.IUnknown:
                    return "bytea";
                case OleDbType.Integer:
                    return "int";
                case OleDbType.LongVarBinary:
                    return "bytea";
                case OleDbType.LongVarChar:
                    return "text";
                case OleDbType.LongVarWChar:
                    return "text";
                case OleDbType.Numeric:
                    return "numeric";
                case OleDbType.PropVariant:
                    return "bytea";
                case OleDbType.Single:
                    return "real";
                case OleDbType.SmallInt:
                    return "smallint";
                case OleDbType.TinyInt:
                    return "smallint";
                case OleDbType.UnsignedBigInt:
                    return "bigint";
                case OleDbType.UnsignedInt:
                    return "int";
                case OleDbType.UnsignedSmallInt:
                    return "smallint";
                case OleDbType.UnsignedTinyInt:
                    return "smallint";
                case OleDbType.VarBinary:
                    return "bytea";
                case OleDbType.VarChar:
                    return "varchar";
                case OleDbType.VarNumeric:
                    return "double precision";
                case OleDbType.VarWChar:
                    return "varchar";
                case OleDbType.Variant:
                    return "bytea";
                case OleDbType.WChar:
                    return "character";
            }
            return null;
        }
    }
}
