/*
 * Maps PostgreSQL type names to fixed size, range and precision metadata for the data type models
 * built from database object references. Each type name is a string constant tagged with a
 * DataTypeAttribute. The two GetTypeName overloads turn provider enum values into those names.
 * CreateDataType builds a PgSqlDataTypeModel, fills its parameters through SetTypeParameters and
 * the overridden GetValue, and records system type names that typesMap does not hold. IsSystemType
 * accepts those recorded names only after CreateDataType has registered them, so the order of
 * calls changes its answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Extends DataTypeHelper: the base supplies typesMap, NameConverter and the default parameter
    /// logic, and this class overrides them with PostgreSQL-specific names and values.
    /// </summary>
    public sealed class PgSqlDataTypeHelper : DataTypeHelper
    {
        /// <summary>
        /// Numeric codes tried only in GetTypeName's fallback, after a PgSqlType value matches none
        /// of the named cases there; OidVector, oidVector and OidVector801 all resolve to
        /// "oidvector".
        /// </summary>
        public enum InternalTypes
        {
            Oid = 26,
            Cid = 29,
            OidVector = 30,
            Int2Vector = 22,
            Name = 19,
            TimeStampTZ = 702,
            Float4 = 188,
            Character = 18,
            Interval12 = 10000,
            oidVector = 1028,
            OidVector801 = 10001,
            Cursor = 1790,
            JsonB = 3802,
            Unknown = 705
        }

        /// <summary>
        /// Returns false for every type name, with no check on the name.
        /// </summary>
        protected override bool ShouldClearQuotesForType
        {
            get { return false; }
        }

        public const int MaxLength = 8000;

        /// <summary>
        /// Each constant's attribute takes a SQL literal as its first argument ("0", "0.0", "''",
        /// "NULL", "FALSE" or null), then a quoting template or null, then one or more category
        /// names.
        /// </summary>
        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string SmallInt = "smallint";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Int2 = "int2";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Integer = "integer";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Int = "int";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Int4 = "int4";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string BigInt = "bigint";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Int8 = "int8";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string SmallSerial = "smallserial";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Serial = "serial";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string BigSerial = "bigserial";

        [DataTypeAttribute(@"0", null, "FloatCategory")]
        public const string Numeric = "numeric";

        [DataTypeAttribute(@"0.0", null, "FloatCategory")]
        public const string Float = "float";

        [DataTypeAttribute(@"0.0", null, "FloatCategory")]
        public const string Float4 = "float4";

        [DataTypeAttribute(@"0.0", null, "FloatCategory")]
        public const string Float8 = "float8";

        [DataTypeAttribute(@"0.0", null, "FloatCategory")]
        public const string Real = "real";

        [DataTypeAttribute(@"0.0", null, "FloatCategory")]
        public const string Double = "double precision";

        [DataTypeAttribute(@"0", null, "MoneyCategory")]
        public const string Money = "money";

        /// <summary>
        /// Character types use the template '{0}', which wraps a value in single quotes, and they
        /// carry SizableCategory, unlike the integer and float types above.
        /// </summary>
        [DataTypeAttribute(@"''", @"'{0}'", "CharacterTypes", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string Varchar = "varchar";

        [DataTypeAttribute(@"''", @"'{0}'", "CharacterTypes", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string CharacterVarying = "character varying";

        [DataTypeAttribute(@"''", @"'{0}'", "CharacterTypes", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string Character = "character";

        [DataTypeAttribute(@"''", @"'{0}'", "CharacterTypes", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string Char = "char";

        [DataTypeAttribute(@"''", @"'{0}'", "CharacterTypes", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string Nchar = "nchar";

        [DataTypeAttribute(@"''", @"'{0}'", "CharacterTypes", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string NationalCharacter = @"national character";

        /// <summary>
        /// Unlike varchar and char, text takes NULL as its literal and adds BlobCategory and
        /// TextCategory, with no SizableCategory.
        /// </summary>
        [DataTypeAttribute(@"NULL", @"'{0}'", "BlobCategory", "CharacterTypes", "TextCategory", "TextAssignedCategory")]
        public const string Text = "text";

        [DataTypeAttribute(@"''", @"'{0}'", "SpecialCharacterTypes", "CharacterTypes", "StringCategory", "TextAssignedCategory")]
        public const string Name = "name";

        /// <summary>
        /// The string value holds the double quotes themselves, so this name matches only the
        /// quoted spelling "char" and never plain char.
        /// </summary>
        [DataTypeAttribute(@"''", @"'{0}'", "SpecialCharacterTypes", "StringCategory", "TextAssignedCategory")]
        public const string QuotedChar = "\"char\"";

        /// <summary>
        /// Binary and array types pair HexAssignableCategory with a NULL literal and no quoting
        /// template.
        /// </summary>
        [DataTypeAttribute(@"NULL", null, "BlobCategory", "BinaryCategory", "SizableCategory", "HexAssignableCategory")]
        public const string Bytea = "bytea";

        [DataTypeAttribute(@"NULL", null, "OtherCategory", "SizableCategory", "HexAssignableCategory")]
        public const string Array = "array";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string Timestamp = "timestamp without time zone";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string TimestampShort = "timestamp";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string TimestampWithTimeZone = "timestamp with time zone";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string TimestampTZ = "timestamptz";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string Date = "date";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string Time = "time without time zone";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string TimeShort = "time";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string TimeWithTimeZone = "time with time zone";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string TimeTZ = "timetz";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string Interval = "interval";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalYear = "interval year";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalMonth = "interval month";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalDay = "interval day";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalHour = "interval hour";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalMinute = "interval minute";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalSecond = "interval second";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalYearToMonth = "interval year to month";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalDayToHour = "interval day to hour";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalDayToMinute = "interval day to minute";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalDayToSecond = "interval day to second";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalHourToMinute = "interval hour to minute";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalHourToSecond = "interval hour to second";

        [DataTypeAttribute(@"''", @"'{0}'", "DateTimeCategory", "TextAssignedCategory")]
        public const string IntervalMinuteToSecond = "interval minute to second";

        [DataTypeAttribute(@"FALSE", null, "OtherCategory")]
        public const string Boolean = "boolean";

        [DataTypeAttribute(@"FALSE", null, "OtherCategory")]
        public const string Bool = "bool";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string Point = "point";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string Line = "line";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string LineSegment = "lseg";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string Box = "box";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string Path = "path";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string Polygon = "polygon";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string Circle = "circle";

        [DataTypeAttribute(@"''", @"'{0}'", "BlobCategory", "BitString", "StringCategory", "TextAssignedCategory")]
        public const string BitString = "bit";

        [DataTypeAttribute(@"''", @"'{0}'", "BlobCategory", "BitString", "StringCategory", "TextAssignedCategory")]
        public const string VarBitString = "bit varying";

        [DataTypeAttribute(@"''", @"'{0}'", "BlobCategory", "BitString", "StringCategory", "TextAssignedCategory")]
        public const string VarBit = "varbit";

        [DataTypeAttribute(@"NULL", @"'{0}'", "BlobCategory", "StringCategory", "TextAssignedCategory")]
        public const string Xml = "xml";

        [DataTypeAttribute(@"NULL", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Network = "cidr";

        [DataTypeAttribute(@"NULL", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string HostAndNetwork = "inet";

        [DataTypeAttribute(@"NULL", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string MacAddress = "macaddr";

        [DataTypeAttribute(@"NULL", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Uuid = "uuid";

        [DataTypeAttribute(@"NULL", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Json = "json";

        [DataTypeAttribute(@"NULL", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Jsonb = "jsonb";

        [DataTypeAttribute(@"NULL", null, "PostGIS")]
        public const string Geometry = "geometry";

        [DataTypeAttribute(@"NULL", null, "PostGIS")]
        public const string Geography = "geography";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string IntRange = "int4range";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string BigIntRange = "int8range";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string NumericRange = "numrange";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string TimeStampRange = "tsrange";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string TimeStampTZRange = "tstzrange";

        [DataTypeAttribute(@"NULL", null, "OtherCategory")]
        public const string DateRange = "daterange";

        [DataTypeAttribute(@"''", @"'{0}'", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string TextSearchVector = "tsvector";

        [DataTypeAttribute(@"''", @"'{0}'", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string TextSearchQuery = "tsquery";

        [DataTypeAttribute(@"0", null, "IntegerCategory")]
        public const string Oid = "oid";

        [DataTypeAttribute(@"''", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Xid = "xid";

        [DataTypeAttribute(@"''", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Cid = "cid";

        [DataTypeAttribute(@"''", @"'{0}'", "StringCategory", "TextAssignedCategory")]
        public const string Tid = "tid";

        /// <summary>
        /// These three entries pass null for both the literal and the template, so they have no
        /// literal value at all.
        /// </summary>
        [DataTypeAttribute(null, null, "OtherCategory")]
        public const string Aclitem = "aclitem";

        [DataTypeAttribute(null, null, "OtherCategory")]
        public const string Record = "record";

        [DataTypeAttribute(null, null, "OtherCategory")]
        public const string Trigger = "trigger";

        [DataTypeAttribute(@"''", @"'{0}'", "StringCategory", "SizableCategory", "TextAssignedCategory")]
        public const string LogSequenceNumber = "pg_lsn";

        /// <summary>
        /// Grows only: CreateDataType appends to it and no shown code removes names, so the list
        /// lasts for the helper's lifetime.
        /// </summary>
        private List<string> _internalTypeNames;

        public PgSqlDataTypeHelper(IIocContainer container) : base(container)
        {
            _internalTypeNames = new List<string>();
        }

        /// <summary>
        /// Resolves a provider type code to its SQL name in three stages: named PgSqlType cases
        /// first, then the InternalTypes codes, then the array-type overload. For example, an
        /// int4range value returns "int4range" directly.
        /// </summary>
        public static string GetTypeName(PgSqlType type)
        {
            switch (type)
            {
                // Integer maps to the short alias "int", not "integer", so callers comparing
                // results must expect that spelling.
                case PgSqlType.Integer: return Int;
                case PgSqlType.Varchar: return Varchar;
                case PgSqlType.Character: return Character;
                case PgSqlType.Boolean: return Boolean;
                case PgSqlType.Money: return Money;
                case PgSqlType.Numeric: return Numeric;
                case PgSqlType.Real: return Real;
                case PgSqlType.DoublePrecision: return Double;
                case PgSqlType.SmallInt: return SmallInt;
                case PgSqlType.Timestamp: return Timestamp;
                case PgSqlType.Date: return Date;
                case PgSqlType.Time: return Time;
                case PgSqlType.Interval: return Interval;
                case PgSqlType.Text: return Text;
                case PgSqlType.Xml: return Xml;
                case PgSqlType.BigInt: return BigInt;
                case PgSqlType.TimestampWithTimeZone: return TimestampWithTimeZone;
                case PgSqlType.TimeWithTimeZone: return TimeWithTimeZone;
                case PgSqlType.ByteA: return Bytea;
                case PgSqlType.BitVaryingString: return VarBitString;
                case PgSqlType.BitString: return BitString;
                case PgSqlType.IPHostAndNetwork: return HostAndNetwork;
                case PgSqlType.IPNetwork: return Network;
                case PgSqlType.MacAddress: return MacAddress;
                case PgSqlType.Point: return Point;
                case PgSqlType.Line: return Line;
                case PgSqlType.LineSegment: return LineSegment;
                case PgSqlType.Path: return Path;
                case PgSqlType.Polygon: return Polygon;
                case PgSqlType.Circle: return Circle;
                case PgSqlType.Box: return Box;
                case PgSqlType.Array: return Array;
                case PgSqlType.Uuid: return Uuid;
                case PgSqlType.Json: return Json;
                // Unknown and Void are the only PgSqlType cases that throw. Callers that pass
                // provider types straight through must catch NotSupportedException.
                case PgSqlType.Unknown:
                case PgSqlType.Void:
                    throw new NotSupportedException(string.Format("The '{0}' data type is not supported.", type));
                case PgSqlType.IntRange: return IntRange;
                case PgSqlType.BigIntRange: return BigIntRange;
                case PgSqlType.NumericRange: return NumericRange;
                case PgSqlType.TimestampRange: return TimeStampRange;
                case PgSqlType.TimestampWithTimeZoneRange: return TimeStampTZRange;
                case PgSqlType.DateRange: return DateRange;
                default:
                    {
                        // Reached only for values that none of the named PgSqlType cases above
                        // match. The enum-to-enum cast keeps the underlying number, so this switch
                        // and the overload below read the same code.
                        switch (((InternalTypes)type))
                        {
                            case InternalTypes.Interval12:
                                return Interval;
                            case InternalTypes.TimeStampTZ:
                                return TimestampTZ;
                            case InternalTypes.Oid:
                                return Oid;
                            case InternalTypes.OidVector:
                            case InternalTypes.oidVector:
                            case InternalTypes.OidVector801:
                                // No constant exists for oidvector, int2vector, cursor or unknown,
                                // so these names are literals and SetTypeParameters gives them no
                                // special parameters.
                                return "oidvector";
                            case InternalTypes.Name:
                                return Name;
                            case InternalTypes.Float4:
                                return Float4;
                            case InternalTypes.Unknown:
                                return "unknown";
                            case InternalTypes.Cid:
                                return Cid;
                            case InternalTypes.Cursor:
                                return "cursor";
                            case InternalTypes.Character:
                                return Character;
                            case InternalTypes.Int2Vector:
                                return "int2vector";
                            case InternalTypes.JsonB:
                                return Jsonb;
                            default:
                                // Codes that match neither enum end up in the array overload,
                                // whose default turns the number or member name into a string
                                // instead of throwing.
                                return GetTypeName((PgSqlArrayType)type);
                        }
                    }
            }
        }

        /// <summary>
        /// Returns the element type's scalar name with no "[]" suffix, e.g. an int array yields
        /// "int". Both Char and Character give "character", and CharacterVarying gives "varchar".
        /// </summary>
        public static string GetTypeName(PgSqlArrayType type)
        {
            switch (type)
            {
                case PgSqlArrayType.Xml:
                    return Xml;
                case PgSqlArrayType.Line:
                    return Line;
                case PgSqlArrayType.Network:
                    return Network;
                case PgSqlArrayType.Circle:
                    return Circle;
                case PgSqlArrayType.Money:
                    return Money;
                case PgSqlArrayType.Boolean:
                    return Boolean;
                case PgSqlArrayType.ByteA:
                    return Bytea;
                case PgSqlArrayType.Char:
                    return Character;
                case PgSqlArrayType.Name:
                    return Name;
                case PgSqlArrayType.BigInt:
                    return BigInt;
                case PgSqlArrayType.SmallInt:
                    return SmallInt;
                case PgSqlArrayType.Int:
                    return Int;
                case PgSqlArrayType.Text:
                    return Text;
                case PgSqlArrayType.Character:
                    return Character;
                case PgSqlArrayType.CharacterVarying:
                    return Varchar;
                case PgSqlArrayType.Point:
                    return Point;
                case PgSqlArrayType.LineSegment:
                    return LineSegment;
                case PgSqlArrayType.Path:
                    return Path;
                case PgSqlArrayType.Box:
                    return Box;
                case PgSqlArrayType.Real:
                    return Real;
                case PgSqlArrayType.Double:
                    return Double;
                case PgSqlArrayType.Polygon:
                    return Polygon;
                case PgSqlArrayType.Aclitem:
                    return Aclitem;
                case PgSqlArrayType.MacAddress:
                    return MacAddress;
                case PgSqlArrayType.Inet:
                    return HostAndNetwork;
                case PgSqlArrayType.Date:
                    return Date;
                case PgSqlArrayType.Time:
                    return Time;
                case PgSqlArrayType.Timestamp:
                    return Timestamp;
                case PgSqlArrayType.TimestampWithTimeZone:
                    return TimestampWithTimeZone;
                case PgSqlArrayType.Interval:
                    return Interval;
                case PgSqlArrayType.TimeWithTimeZone:
                    return TimeWithTimeZone;
                case PgSqlArrayType.Bit:
                    return BitString;
                case PgSqlArrayType.BitVarying:
                    return VarBitString;
                case PgSqlArrayType.Numeric:
                    return Numeric;
                case PgSqlArrayType.Uuid:
                    return Uuid;
                // Falls back to Enum.ToString: the member name for a defined value, or the decimal
                // number for an undefined one. The result is therefore never null, though it may
                // not be a valid SQL type name.
                default:
                    return type.ToString();
            }
        }

        /// <summary>
        /// Strips every trailing "[]" pair, e.g. "int4[][]" becomes "int4" after two passes. A null
        /// value throws, since Length is read without a check; IsSystemType rules out null before
        /// calling it.
        /// </summary>
        public static string ClearDimensions(string value)
        {
            const string dimensionStr = @"[]";
            // The strict greater-than keeps at least one character, so "[]" by itself is returned
            // unchanged rather than reduced to an empty string.
            while (value.Length > dimensionStr.Length && value.Substring(value.Length - dimensionStr.Length) == dimensionStr)
            {
                value = value.Remove(value.Length - dimensionStr.Length);
            }
            return value;
        }

        /// <summary>
        /// Checks only the suffix, so "int4[]" is an array and "_int4" is not. Null returns false
        /// rather than throwing.
        /// </summary>
        public static bool TypeIsArray(string typeName)
        {
            return typeName != null && typeName.EndsWith("[]");
        }

        /// <summary>
        /// Copies the Database, Schema and Name parts from the referenced object's model name. The
        /// indexer throws if any of the three keys is missing, and a null reference.Object also
        /// throws.
        /// </summary>
        public IDbObjectModel CreateDataType(IDbObjectReference reference)
        {
            var dataType = new PgSqlDataTypeModel(new ObjectModelName(NameConverter)
            {
                Parts = {
                    {"Database",  reference.Object.ModelName.Parts["Database"]},
                    {"Schema",    reference.Object.ModelName.Parts["Schema"]},
                    {"Name",      reference.Object.ModelName.Parts["Name"]}
                }
            }, reference.Type, reference.Location);

            // The as-cast yields null when Data holds some other type. SetTypeParameters and
            // GetValue accept null properties and fall back to the per-type defaults.
            SetTypeParameters(dataType, reference.Data as IEnumerable<Tuple<DataTypeModelProperty, string>>);
            // Only system types that typesMap lacks are recorded, compared without regard to case,
            // so "MyType" and "mytype" are added once. From then on IsSystemType treats the name
            // as a system type.
            if (reference.Type == DbObjectType.SystemDataType && !typesMap.ContainsKey(reference.Name)
                && !_internalTypeNames.Contains(reference.Name, StringComparer.OrdinalIgnoreCase))
            {
                _internalTypeNames.Add(reference.Name);
            }
            return dataType;
        }

        /// <summary>
        /// Looks the name up in typesMap, or in the case-insensitive list of names CreateDataType
        /// has recorded, after removing array brackets, e.g. "int4[]" is checked as "int4". Null or
        /// empty returns false.
        /// </summary>
        public override bool IsSystemType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return false;
            }

            if (TypeIsArray(typeName))
            {
                typeName = ClearDimensions(typeName);
            }

            // typesMap applies whatever key comparison the base dictionary was built with, while
            // the recorded names always match case-insensitively.
            return typesMap.ContainsKey(typeName) || _internalTypeNames.Contains(typeName, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Keeps only the last part of the qualified name, e.g. ["public", "mytype"] gives
        /// "mytype"; schema and database parts are dropped. An empty list makes Last throw
        /// InvalidOperationException.
        /// </summary>
        protected override DataTypeModel CreateTypeInternal(IList<string> fullName, DbObjectType type)
        {
            return new PgSqlDataTypeModel(type, null)
            {
                Name = fullName.Last()
            };
        }

        /// <summary>
        /// Fills size, range, precision and scale for known names and passes every other name to
        /// the base implementation. The switch compares exact, case-sensitive strings, so aliases
        /// without a case here, such as "bool", "timestamptz", "float8" or "timetz", take the base
        /// path.
        /// </summary>
        protected override void SetTypeParameters(DataTypeModel dataType, IEnumerable<Tuple<DataTypeModelProperty, string>> properties)
        {
            // Values read through GetValue fall back to the given default when the property is
            // missing, 0 or -1; fixed values ignore the properties entirely.
            switch (dataType.Name)
            {
                // The fixed values come straight from the .NET integer type: short spans -32768 to
                // 32767 in 2 bytes with precision 5, and int and long below follow the same
                // pattern.
                case SmallInt:
                case Int2:
                    {
                        dataType.MinValue = short.MinValue;
                        dataType.MaxValue = short.MaxValue;
                        dataType.Precision = 5;
                        dataType.Scale = 0;
                        dataType.Length = 2;
                        break;
                    }

                case Int:
                case Integer:
                case Int4:
                    {
                        dataType.MinValue = int.MinValue;
                        dataType.MaxValue = int.MaxValue;
                        dataType.Precision = 10;
                        dataType.Scale = 0;
                        dataType.Length = 4;
                        break;
                    }
                case BigInt:
                case Int8:
                    {
                        dataType.MinValue = long.MinValue;
                        dataType.MaxValue = long.MaxValue;
                        dataType.Precision = 19;
                        dataType.Scale = 0;
                        dataType.Length = 8;
                        break;
                    }
                case Numeric:
                    {
                        // The default 147455 applies when no precision is given. With it the scale
                        // defaults to 16383; with an explicit precision the scale defaults to
                        // null. Examples: no properties gives 147455/16383; Precision "10" with
                        // Scale "2" gives 10/2; Precision "10" alone gives 10/null.
                        dataType.Precision = GetValue<int?>(147455, properties, DataTypeModelProperty.Precision);
                        // The scale default depends on the precision resolved on the line above,
                        // so these two assignments must stay in this order.
                        dataType.Scale = base.GetValue(dataType.Precision == 147455 ? 16383 : (int?) null, properties,
                            DataTypeModelProperty.Scale);
                        break;
                    }
                case Real:
                    {
                        dataType.Length = 4;
                        dataType.Precision = 6;
                        break;
                    }
                case Double:
                    {
                        dataType.Length = 8;
                        dataType.Precision = 15;
                        break;
                    }
                case Money:
                    {
                        dataType.Length = 8;
                        dataType.Precision = 19;
                        dataType.Scale = 2;
                        // Dividing the long bounds by 100m places two decimal digits:
                        // -92233720368547758.08 up to 92233720368547758.07, matching Scale 2.
                        dataType.MinValue = long.MinValue / 100m;
                        dataType.MaxValue = long.MaxValue / 100m;
                        break;
                    }
                case Character:
                    {
                        // The non-nullable default 1 means a character column always gets a
                        // length, e.g. Length "10" gives 10, while a missing value, "0" or "-1"
                        // gives 1.
                        dataType.Length = GetValue(1, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case Varchar:
                case CharacterVarying:
                    {
                        // Unlike character, varchar stays null when no usable length is given, so
                        // a missing length stays distinct from any number.
                        dataType.Length = base.GetValue<int?>(null, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case Text:
                    {
                        dataType.Length = base.GetValue<int?>(null, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case QuotedChar:
                    {
                        // Fixed at 1 whatever the properties say, because QuotedChar never reads a
                        // length.
                        dataType.Length = 1;
                        break;
                    }
                case Name:
                    {
                        dataType.Length = 64;
                        break;
                    }
                case Timestamp:
                case TimestampWithTimeZone:
                    {
                        dataType.MinValue = decimal.Zero;
                        // Timestamp ranges are in .NET ticks: 0 up to DateTime.MaxValue.Ticks,
                        // 3155378975999999999.
                        dataType.MaxValue = DateTime.MaxValue.Ticks;
                        dataType.Precision = base.GetValue<int?>(null, properties, DataTypeModelProperty.Precision);
                        dataType.Length = 8;
                        break;
                    }
                case Date:
                    {
                        dataType.MinValue = decimal.Zero;
                        dataType.MaxValue = DateTime.MaxValue.Ticks;
                        dataType.Length = 4;
                        break;
                    }
                case Time:
                    {
                        dataType.MinValue = decimal.Zero;
                        // 864000000000 equals TimeSpan.TicksPerDay, so time values span zero up to
                        // one full day in ticks.
                        dataType.MaxValue = 864000000000;
                        dataType.Precision = base.GetValue<int?>(null, properties, DataTypeModelProperty.Precision);
                        dataType.Length = 8;
                        break;
                    }
                case TimeWithTimeZone:
                    {
                        dataType.MinValue = decimal.Zero;
                        dataType.MaxValue = 864000000000;
                        dataType.Precision = base.GetValue<int?>(null, properties, DataTypeModelProperty.Precision);
                        dataType.Length = 12;
                        break;
                    }
                // Every interval spelling, with or without field qualifiers, shares the same int
                // range, length 12 and an optional precision.
                case Interval:
                case IntervalYear:
                case IntervalMonth:
                case IntervalDay:
                case IntervalHour:
                case IntervalMinute:
                case IntervalSecond:
                case IntervalYearToMonth:
                case IntervalDayToHour:
                case IntervalDayToMinute:
                case IntervalDayToSecond:
                case IntervalHourToMinute:
                case IntervalHourToSecond:
                case IntervalMinuteToSecond:
                    {
                        dataType.MinValue = int.MinValue;
                        dataType.MaxValue = int.MaxValue;
                        dataType.Precision = base.GetValue<int?>(null, properties, DataTypeModelProperty.Precision);
                        dataType.Length = 12;
                        break;
                    }
                case Point:
                    {
                        dataType.Length = 16;
                        break;
                    }
                case Line:
                case LineSegment:
                case Box:
                    {
                        dataType.Length = 32;
                        break;
                    }
                case Path:
                    {
                        // Path and polygon take a nullable default that still holds a value, 16
                        // and 40, so a missing, 0 or -1 length becomes that number and not null.
                        dataType.Length = GetValue<int?>(16, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case Polygon:
                    {
                        dataType.Length = GetValue<int?>(40, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case Circle:
                    {
                        dataType.Length = 24;
                        break;
                    }
                case Boolean:
                    {
                        dataType.Length = 1;
                        break;
                    }
                case Bytea:
                    {
                        dataType.Length = 4;
                        break;
                    }
                case BitString:
                    {
                        // Bit uses 1 as its length default, like character, while bit varying
                        // below keeps null when no length is given.
                        dataType.Length = GetValue(1, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case VarBitString:
                    {
                        dataType.Length = base.GetValue<int?>(null, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case Network:
                case HostAndNetwork:
                    {
                        // cidr and inet default to 7 and macaddr to 6, but a positive Length
                        // property overrides each default.
                        dataType.Length = GetValue(7, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case MacAddress:
                    {
                        dataType.Length = GetValue(6, properties, DataTypeModelProperty.Length);
                        break;
                    }
                case Uuid:
                    {
                        dataType.Length = GetValue(32, properties, DataTypeModelProperty.Length);
                        break;
                    }
                // Xml has a case of its own so that it skips the base defaults and keeps whatever
                // the model already holds.
                case Xml:
                    {
                        break;
                    }
                // Names not matched above, including the internal names CreateDataType records,
                // get their parameters from DataTypeHelper.
                default:
                    {
                        base.SetTypeParameters(dataType, properties);
                        break;
                    }
            }
            
            // Counts the Dimension tuples and ignores their string values, e.g. two Dimension
            // entries give 2. The null-conditional gives null when properties is null.
            var dim = properties?.Count(p => p.Item1 == DataTypeModelProperty.Dimension);
            // Dimension is set only when at least one entry exists, so a model with no Dimension
            // tuples keeps its previous value.
            if (dim != null && dim.Value > 0)
            {
                dataType.Dimension = dim.Value;
            }
        }

        /// <summary>
        /// Parses the first tuple matching the property and treats null, 0 and -1 as "not given". A
        /// non-numeric string makes Convert.ChangeType throw, and parsing uses the current thread
        /// culture.
        /// </summary>
        protected override TResult GetValue<TResult>(TResult defaultValue, IEnumerable<Tuple<DataTypeModelProperty, string>> properties, DataTypeModelProperty property)
        {
            // Only the first match counts, so a later duplicate of the same property is ignored.
            Tuple<DataTypeModelProperty, string> p = properties?.FirstOrDefault(x => x.Item1 == property);
            if (p == null)
            {
                return defaultValue;
            }

            Type prevType = typeof(TResult);
            TResult value;

            // Convert.ChangeType cannot target Nullable<T> directly, so for int? the string
            // converts to int and then boxes back to int?.
            if (prevType.IsGenericType && prevType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                value = (TResult)Convert.ChangeType(p.Item2, Nullable.GetUnderlyingType(prevType));
            }
            else
            {
                value = (TResult)Convert.ChangeType(p.Item2, prevType);
            }
            // The Equals checks compare against boxed int values, so they work for int and int?.
            // For example "0" with default 1 returns 1, and "-1" with default null returns null.
            return value != null && !value.Equals(0) && !value.Equals(-1) ? value : defaultValue;
        }
    }
}
