/*
 * Turns column values into PostgreSQL SQL literals for generated DML, and emulates a replace as
 * INSERT ... ON CONFLICT. FormatValue, the override that renders one value, first handles a few
 * shortcut cases: null, special float strings, already-formatted text and arrays. After that it
 * switches on the column's ConvertType and hands off to small writers that quote, escape, cast or
 * hex-encode. Text and binary values may arrive as a Stream, byte array or string, and the stream
 * readers rewind before reading. GenerateReplace reuses the base INSERT output and appends the
 * conflict clause, while UseFromOnly changes the FROM template the base class reads.
 */
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Devart.DbForge.DbObjectModels.Controllers.PostgreSql
{
    public class PgSqlDmlGenerator : DmlGenerator
    {
        public const string OneDayTime = "24:00:00";
        
        private bool useFromOnly = false;
        
        public PgSqlDmlGenerator(IIocContainer container)
            : base(container)
        {
            UseFromOnly = false;
        }
        
        /// <summary>
        /// When true, FromFormat returns the FROM ONLY template, which in PostgreSQL reads the
        /// named table without rows of tables that inherit from it; the constructor sets it to
        /// false.
        /// </summary>
        public bool UseFromOnly
        {
            get { return useFromOnly; }
            set { useFromOnly = value; }
        }
        
        protected override string FromFormat
        {
            get
            {
                if (UseFromOnly)
                {
                    return " FROM ONLY {0}";
                }
                return base.FromFormat;
            }
        }
        
        /// <summary>
        /// The order of the early checks matters: a null-like value wins over everything, special
        /// float strings win over IsAlreadyFormatted, and arrays are handled before the scalar
        /// switch, so an array column never reaches the per-type cases.
        /// </summary>
        protected override void FormatValue(OutputProvider output, DmlParameters dmlParams, DmlColumnInfo dmlColumn, object value)
        {
            // MiscUtils.IsNull decides what counts as null; such values become the bare keyword
            // null, unquoted.
            if (MiscUtils.IsNull(value))
            {
                output.Write("null");
                return;
            }

            string convertType;
            // Only non-empty strings are checked; for a float-family column the text Infinity,
            // -Infinity or NaN in any letter case is written quoted as given, e.g. "nan" becomes
            // 'nan'.
            if (value is string && ((string)value).Length != 0)
            {
                convertType = dmlColumn.ConvertType;
                if ((convertType == "float" || convertType == "float4" || convertType == "float8" || convertType == "real" || convertType == "double precision") && 
                    (((string)value).Equals("Infinity", StringComparison.InvariantCultureIgnoreCase) || 
                    ((string)value).Equals("-Infinity", StringComparison.InvariantCultureIgnoreCase) ||
                     ((string)value).Equals("NaN", StringComparison.InvariantCultureIgnoreCase)))
                {
                    WriteValue(output, value);
                    return;
                }
            }

            // Text marked as already formatted is written verbatim, with no quotes or escaping, so
            // it must already be a valid SQL expression.
            if (dmlColumn.IsAlreadyFormatted)
            {
                output.Write((string)value);
                return;
            }

            convertType = dmlColumn.ConvertType;
            if (dmlColumn.IsArray())
            {
                WriteArray(output, value, dmlColumn, dmlParams.ServerInformation);
                return;
            }

            switch (convertType)
            {
                // Integer types are written with ToString and no quotes.
                case "int":
                case "bigint":
                case "smallint":
                case "serial":
                case "bigserial":
                    output.Write(value.ToString());
                    break;
                case "bytea":
                    WriteByteArray(output, value);
                    break;
                // A real bool becomes the keyword true or false; any other value, such as the
                // string "t", is sent as an escaped quoted string for the server to parse.
                case "boolean":
                    if (value is bool)
                    {
                        output.Write((bool)value ? "true" : "false");
                        return;
                    }
                    WriteQuotedString(output, value.ToString(), true);
                    break;
                case "real":
                case "double precision":
                case "numeric":
                    // NaN and infinities of a float or double leave here as quoted 'NaN',
                    // 'Infinity' or '-Infinity'; finite values fall through to numeric formatting.
                    if (TryTreatFloatPoint(output, value))
                    {
                        break;
                    }

                    string toSql;
                    // Doubles for double precision use the round-trip R format, so the text parses
                    // back to the same double.
                    if (dmlColumn.ConvertType == "double precision" && value is double)
                    {
                        toSql = ConvertDoubleToString((double) value);
                    }
                    else if (value is IFormattable)
                    {
                        // With a positive scale and known precision a custom mask is built: for
                        // precision 10 and scale 2 the integer count is 8, giving "#######0.##",
                        // so 3.14159 prints as 3.14 and 0.5 as 0.5 with its leading zero kept. A
                        // null precision or scale falls back to G, and G with the invariant
                        // culture always uses '.' as separator.
                        if (dmlColumn.ColumnScale > 0)
                        {
                            int? precision = (dmlColumn.ColumnPrecision - dmlColumn.ColumnScale);
                            if (precision != null)
                            {
                                StringBuilder sb = new StringBuilder(dmlColumn.ColumnPrecision.Value);                                
                                // The mask allows at most ColumnScale fractional digits, and extra
                                // digits are rounded by .NET custom formatting. A precision equal
                                // to the scale gives a count of 0 here, so no '#' precedes the '0'.
                                sb.Append('#', Math.Max(precision.Value - 1, 0)).Append('0').Append('.').Append('#', dmlColumn.ColumnScale.Value);
                                toSql = ((IFormattable) value).ToString(sb.ToString(), CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                toSql = ((IFormattable) value).ToString("G", CultureInfo.InvariantCulture);
                            }
                        }
                        else
                        {
                            toSql = ((IFormattable) value).ToString("G", CultureInfo.InvariantCulture);
                        }
                    }
                    else
                        toSql = value.ToString().Replace(',', '.');
                    output.Write(toSql);
                    // Only real gets an explicit cast, e.g. 1.5 is written as 1.5::REAL; double
                    // precision and numeric stay bare.
                    if (dmlColumn.ConvertType == "real")
                    {
                        output.Write(GetCastPart(dmlColumn.ConvertType));
                    }
                    break;
                case "character":
                case "varchar":
                case "character varying":
                case "\"char\"":
                case "text":
                case "name":
                case "xml":
                    // E'...' is PostgreSQL's escape-string form. The prefix is written only when
                    // server information exists and its IsAmazonRedshift property is false, and
                    // the value itself is escaped, including Stream content.
                    if (dmlParams.ServerInformation != null && !(bool) dmlParams.ServerInformation.GetProperty("IsAmazonRedshift"))
                        output.Write("E");
                    WriteValue(output, value, true);
                    break;
                // An empty ConvertType leaves formatting to the base generator.
                case "":
                    base.FormatValue(output, dmlParams, dmlColumn, value);
                    break;
                // Network address types are quoted without escaping, while the geometric types
                // below are escaped.
                case "cidr":
                case "inet":
                case "macaddr":
                    WriteQuotedString(output, value.ToString());
                    break;
                case "point":
                case "line":
                case "lseg":
                case "box":
                case "path":
                case "polygon":
                case "circle":
                    WriteQuotedString(output, value.ToString(), true);
                    break;
                // Money is quoted and cast, e.g. 12.50 becomes '12.50'::money, so the server
                // parses the amount text.
                case "money":
                    string row = OutMoney(value.ToString());
                    output.Write(row);
                    break;
                // Date and timestamp values become quoted text built by ParseDate: yyyy-MM-dd with
                // optional time, zone and BC suffix.
                case "date":
                case "timestamp without time zone":
                case "timestamp with time zone":
                    WriteQuotedString(output, ParseDate(value, convertType));
                    break;
                // Time values go through GetTimeValue, which passes the format string to
                // PgSqlTime.ToString; only the with-time-zone case adds the TZ token.
                case "time without time zone":
                    WriteQuotedString(output, GetTimeValue(value, "HH24:MI:SS.MS"));
                    break;
                case "time with time zone":
                    WriteQuotedString(output, GetTimeValue(value, "HH24:MI:SS.MSTZ"));
                    break;
                // Every interval form is written as its escaped, quoted ToString text.
                case "interval":
                case "interval year":
                case "interval month":
                case "interval day":
                case "interval hour":
                case "interval minute":
                case "interval second":
                case "interval year to month":
                case "interval day to hour":
                case "interval day to minute":
                case "interval day to second":
                case "interval hour to minute":
                case "interval hour to second":
                case "interval minute to second":
                    WriteQuotedString(output, value.ToString(), true);
                    break;
                case "uuid":
                    WriteQuotedString(output, value.ToString());
                    break;
                // Range values are quoted as their ToString text without escaping.
                case "int4range":
                case "int8range":
                case "numrange":
                case "tsrange":
                case "tstzrange":
                case "daterange":
                    WriteQuotedString(output, value.ToString(), false);
                    break;
                case "tsquery":
                case "tsvector":
                    WriteValue(output, value, true);
                    break;
                // Spatial types get a text literal with a cast only when the server reports the
                // PostGISInstalled property as supported and true; otherwise the base generator
                // formats them.
                case "geometry":
                case "geography":
                    IServerInformation si = dmlParams.ServerInformation;
                    if (si != null && si.IsPropertySupported("PostGISInstalled") && (bool)si.GetProperty("PostGISInstalled"))
                        WriteGis(output, value, dmlColumn.ConvertType);
                    else
                        base.FormatValue(output, dmlParams, dmlColumn, value);
                    break;
                // Bit strings are formatted by BitArrayFormatProvider and quoted unescaped.
                case "bit":
                case "bit varying":
                    WriteQuotedString(output, string.Format(new BitArrayFormatProvider(), "{0}", value), false);
                    break;
                case "json":
                    WriteValue(output, value, true);
                    break;
                // For unlisted types, composite values are quoted unescaped, byte arrays go
                // through the hex writer, and everything else is escaped and quoted.
                default:
                {
                    if (dmlColumn.IsComposite())
                        WriteValue(output, value);
                    else
                    {
                        if (value is byte[])
                            WriteByteArray(output, value);
                        else
                            WriteQuotedString(output, value.ToString(), true);
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Emulates "MERGE". 
        /// </summary>
        /// <param name="output">Output provider.</param>
        /// <param name="dmlParams">Generation parameters.</param>
        /// <param name="dmlValues">Record values.</param>
        protected override void GenerateReplace(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            ClauseType = ClauseType.Other;

            if (dmlParams != null)
            {
                // The INSERT is produced with the formatter switched off, and the caller's setting
                // is restored in finally even if GenerateInsert throws.
                bool useFormatter = dmlParams.UseFormatter;
                dmlParams.UseFormatter = false;
                try
                {
                    GenerateInsert(output, dmlParams, dmlValues);
                }
                finally
                {
                    dmlParams.UseFormatter = useFormatter;
                }
            }
            
            // The conflict clause follows the INSERT text, on a new line written by
            // GenerateOnConflictToReplace.
            GenerateOnConflictToReplace(output, dmlValues);
        }
        
        /// <summary>
        /// Generates "ON CONFLICT" clause.
        /// </summary>
        /// <param name="output">Output provider.</param>
        /// <param name="dmlValues">Record values.</param>
        private void GenerateOnConflictToReplace(OutputProvider output, IList<DmlColumnInfo> dmlValues)
        {
            // Conditional columns form the conflict target, and all others are overwritten from
            // EXCLUDED, PostgreSQL's name for the row proposed for insertion. With id conditional
            // and name, qty not, the result is ON CONFLICT (id) DO UPDATE SET name =
            // EXCLUDED.name, qty = EXCLUDED.qty. Column names are inserted as given.
            string primColumns = string.Join(", ", (from s in dmlValues where s.IsConditional select s.ColumnName));
            string updColumns = string.Join(", ", (from s in dmlValues where !s.IsConditional select s.ColumnName + " = EXCLUDED." + s.ColumnName));
            output.WriteLine();
            
            // Without a conflict target, or without any column to update, DO NOTHING is written,
            // since DO UPDATE needs both a target and a non-empty SET list.
            if (string.IsNullOrEmpty(primColumns) || string.IsNullOrEmpty(updColumns))
            {
                output.Write("ON CONFLICT DO NOTHING");
                return;
            }
            
            output.Write("ON CONFLICT (" + primColumns + ") DO UPDATE SET " + updColumns);
        }
        
        private string ParseTimeSpanIn24Hours(TimeSpan ts)
        {
            if (ts.Days != 1)
                return ts.ToString().Replace(',', '.');
            else
                return OneDayTime;
        }
        
        private string OutMoney(string value)
        {
            return "'" + value + "'::money";
        }
        
        /// <summary>
        /// Builds a cast suffix with the type name upper-cased, e.g. geometry gives ::GEOMETRY.
        /// </summary>
        private static string GetCastPart(string convertType)
        {
            return string.Format("::{0}", convertType.ToUpper());
        }
        
        /// <summary>
        /// Array input is written as a brace pair of elements 0 and 1 only, e.g. {a,b}, so it needs
        /// at least two elements. A DateTime is converted to PgSqlTimeStamp; any other non-array
        /// value must be a boxed PgSqlTimeStamp, or the unboxing cast throws InvalidCastException.
        /// </summary>
        private string ParseDate(object value, string convertType)
        {
            if (value is PgSqlArray)
            {                
                PgSqlTimeStamp[] pgTimeStamp = ((PgSqlArray)value).Cast<PgSqlTimeStamp>().ToArray();
                StringBuilder output = new StringBuilder();
                output.Append("{");
                output.Append(ParsePgSqlDate(pgTimeStamp[0], convertType));
                output.Append(",");
                output.Append(ParsePgSqlDate(pgTimeStamp[1], convertType));
                output.Append("}");
                return output.ToString();
            }
            PgSqlTimeStamp pgSqlTimeStamp = value is DateTime ? (PgSqlTimeStamp)(DateTime)value : (PgSqlTimeStamp)value;
            return ParsePgSqlDate(pgSqlTimeStamp, convertType);
        }
        
        /// <summary>
        /// Starts from yyyy-MM-dd. For timestamp types it appends a space and the TimeOfDay text,
        /// then the zone taken from the value's own string when WithTimeZone is set. A negative
        /// Year adds the suffix BC, and this applies to date as well.
        /// </summary>
        private string ParsePgSqlDate(PgSqlTimeStamp pgSqlTimeStamp, string convertType)
        {
            string res = pgSqlTimeStamp.ToString("yyyy-MM-dd");
            if (convertType != "date")
            {
                res = string.Format("{0} {1}", res, pgSqlTimeStamp.TimeOfDay.ToString());
                if (pgSqlTimeStamp.WithTimeZone) 
                    res += GetTimeZone(pgSqlTimeStamp);
            }
            if (pgSqlTimeStamp.Year < 0)
                res += " BC";
            return res;
        }
        
        /// <summary>
        /// Mirrors ParseDate for time values: arrays give {first,second} from elements 0 and 1, a
        /// DateTime is converted to PgSqlTime, and anything else must be a boxed PgSqlTime.
        /// </summary>
        private string GetTimeValue(object value, string format)
        {
            if (value is PgSqlArray)
            {                
                PgSqlTime[] pgTime = ((PgSqlArray)value).Cast<PgSqlTime>().ToArray();
                StringBuilder output = new StringBuilder();
                output.Append("{");
                output.Append(pgTime[0].ToString(format));
                output.Append(",");
                output.Append(pgTime[1].ToString(format));
                output.Append("}");
                return output.ToString();
            }
            PgSqlTime pgSqlTime = value is DateTime ? (PgSqlTime)(DateTime)value : (PgSqlTime)value;
            return pgSqlTime.ToString(format);
        }
        
        /// <summary>
        /// Takes the last match because the date part of the string also matches, e.g. the hyphen
        /// and two digits before the month. For text ending in 10:00:00+05:30 the last match is
        /// +05:30. The group's ':?' is an optional colon, so +0530 and a bare +05 also match. No
        /// match gives an empty string.
        /// </summary>
        private string GetTimeZone(PgSqlTimeStamp pgSqlTimeStamp)
        {
            MatchCollection mc = Regex.Matches(pgSqlTimeStamp.ToString(), @"[+-][0-9]{2}(:?[0-9]{2})?");
            if (mc.Count == 0)
                return string.Empty;
            return mc[mc.Count - 1].Value;
        }
        
        /// <summary>
        /// Returns true only after writing a quoted 'NaN', 'Infinity' or '-Infinity' for a boxed
        /// float or double; finite numbers and every other type, decimal included, return false and
        /// write nothing.
        /// </summary>
        private bool TryTreatFloatPoint(OutputProvider output, object value)
        {
            string infinityValue;
            
            if (value is float)
            {
                float val = (float)value;
                if (float.IsNaN(val))
                    infinityValue = "NaN";
                else if (float.IsPositiveInfinity(val))
                    infinityValue = "Infinity";
                else if (float.IsNegativeInfinity(val))
                    infinityValue = "-Infinity";
                else
                    return false;
                
                WriteQuotedString(output, infinityValue);
                return true;
            }
            
            if (value is double)
            {
                double val = (double)value;
                if (double.IsNaN(val))
                    infinityValue = "NaN";
                else if (double.IsPositiveInfinity(val))
                    infinityValue = "Infinity";
                else if (double.IsNegativeInfinity(val))
                    infinityValue = "-Infinity";
                else
                    return false;
                                
                WriteQuotedString(output, infinityValue);
                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Writes a whole array value as one literal from its ToString or Stream text, not element
        /// by element. The switch uses ConvertType after PgSqlDataTypeHelper.ClearDimensions, so
        /// its cases are scalar type names.
        /// </summary>
        private void WriteArray(OutputProvider output, object value, DmlColumnInfo dmlColumn, IServerInformation serverInformation)
        {
            string columnType = PgSqlDataTypeHelper.ClearDimensions(dmlColumn.ConvertType);
            switch (columnType)
            {
                case "varchar":
                case "character varying":
                case "character":
                case "\"char\"":
                case "text":
                case "name":
                case "xml":
                {
                    // As in the scalar path, the prefix is left off when server information is
                    // null.
                    if (serverInformation != null && !(bool) serverInformation.GetProperty("IsAmazonRedshift"))
                        output.Write("E");
                    WriteValue(output, value, true); 
                    break;
                }
                // Byte data in an array column is written as escaped text, not in the decode(...,
                // 'hex') form used for a single bytea value.
                case "bytea":
                {
                    output.Write("'");
                    MiscUtils.EscapeString(value.ToString(), output.TextWriter);
                    output.Write("'");
                    break;
                }
                // The quoted text is followed by a numeric array cast, e.g.
                // '{1.50,2.00}'::NUMERIC[].
                case "money":
                {
                    output.Write("'");
                    output.Write(value.ToString());
                    output.Write("'");
                    //special case, cause money type doesn't have it's array type
                    output.Write(GetCastPart("numeric"));
                    output.Write("[]");
                    break;
                }
                default:
                    WriteValue(output, value, true);
                    break;
            }
        }
        
        /// <summary>
        /// Wraps value in single quotes; MiscUtils.EscapeString writes it only when shouldBeEscaped
        /// is true, otherwise the text goes out unchanged.
        /// </summary>
        private static void WriteQuotedString(OutputProvider output, string value, bool shouldBeEscaped = false)
        {
            output.Write("'");
            if (shouldBeEscaped)
                MiscUtils.EscapeString(value, output.TextWriter);
            else 
                output.Write(value);
            output.Write("'");
        }
        
        /// <summary>
        /// Writes 'text'::TYPE with the upper-cased spatial type, e.g. 'POINT(1 2)'::GEOMETRY,
        /// leaving the server to parse the text.
        /// </summary>
        private static void WriteGis(OutputProvider output, object value, string convertType)
        {
            output.Write("'");
            output.Write(value.ToString());
            output.Write("'");
            output.Write(GetCastPart(convertType));
        }
        
        /// <summary>
        /// Streams the whole content as UTF-8 text between quotes, in reads of up to 4 KB. A stream
        /// not at its start is rewound, so it must be seekable and report Length. The last read
        /// shrinks the buffer to the remaining byte count, e.g. 5000 bytes are read as 4096 then
        /// 904.
        /// </summary>
        private static void WriteText(OutputProvider output, Stream value, bool shouldBeEscaped = false)
        {
            output.Write("'");

            int bufferSize = 1024 * 4;
            byte[] buffer = new byte[bufferSize];
            Decoder decoder = Encoding.UTF8.GetDecoder();

            if (value.Position > 0)
                value.Seek(0, SeekOrigin.Begin);
                
            while (value.Position < value.Length)
            {
                if (value.Position + bufferSize > value.Length)
                {
                    bufferSize = (int)(value.Length - value.Position);
                    buffer = new byte[bufferSize];
                }
                int read = value.Read(buffer, 0, bufferSize);
                // A zero-byte read ends the loop even if Position has not reached Length.
                if (read <= 0)
                    break;
                // The decoder keeps the bytes of a multi-byte character split across a 4 KB
                // boundary until the rest of it is read.
                char[] chars = new char[decoder.GetCharCount(buffer, 0, read)];
                string text = new string(chars, 0, decoder.GetChars(buffer, 0, read, chars, 0));
                if (shouldBeEscaped)
                    MiscUtils.EscapeString(text, output.TextWriter);
                else 
                    output.Write(text);
            }

            output.Write("'");
        }
        
        /// <summary>
        /// Routes Stream values through WriteText and anything else through ToString; both are
        /// quoted, and escaped only if shouldBeEscaped is set.
        /// </summary>
        private static void WriteValue(OutputProvider output, object value, bool shouldBeEscaped = false)
        {
            if (value is Stream)
                WriteText(output, (Stream)value, shouldBeEscaped);
            else
                WriteQuotedString(output, value.ToString(), shouldBeEscaped);
        }
        
        /// <summary>
        /// Wraps the reader's text in decode('...', 'hex') when GetHexReader leaves
        /// shouldWriteDecodeFunction true, e.g. the string 0x1F2A becomes decode('1F2A', 'hex'). A
        /// non-hex string comes out as a plain quoted literal. Text is copied in 1024-char reads
        /// until a read returns fewer chars than the buffer holds.
        /// </summary>
        private static void WriteByteArray(OutputProvider output, object value)
        {
            bool shouldWriteDecodeFunction = true;
            TextReader hexReader = GetHexReader(value, ref shouldWriteDecodeFunction);
            if (shouldWriteDecodeFunction)
            {
                output.Write("decode(");
            }
            output.Write("'");
            char[] buf = new char[1024];
            int readed;
            do
            {
                readed = hexReader.Read(buf, 0, buf.Length);
                if (readed > 0)
                {
                    output.Write(buf, readed);
                }
            }
            while (readed >= buf.Length);
            output.Write("'");
            if (shouldWriteDecodeFunction)
            {
                output.Write(", 'hex')");
            }
        }
        
        /// <summary>
        /// True when every char after an optional lowercase 0x prefix is a hex digit or a space; an
        /// empty string or a bare 0x counts as hex.
        /// </summary>
        private static bool IsHex(string value)
        {
            for (int i = value.StartsWith("0x") ? 2 : 0; i < value.Length; i++)
            {
                if (!IsHexSymbol(value[i]))
                    return false;
            }
            return true;
        }
        
        private static bool IsHexSymbol(char c)
        {
            return c == ' ' || c >= '0' && c <= '9' || c >= 'A' && c <= 'F' || c >= 'a' && c <= 'f';
        }
        
        /// <summary>
        /// Chooses the source for WriteByteArray. A Stream is rewound to 0 and a byte array is
        /// wrapped in a MemoryStream; both are read through HexReader with decode kept on. A string
        /// is read as is: if it is hex, a leading 0x is consumed by two Read calls, and if not,
        /// decode is switched off. Any other type throws ArgumentException.
        /// </summary>
        private static TextReader GetHexReader(object value, ref bool shouldWriteDecodeFunction)
        {
            Stream stream = value as Stream;
            if (stream != null)
            {
                stream.Seek(0, SeekOrigin.Begin);
                return new HexReader(stream);
            }

            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return new HexReader(new MemoryStream(bytes));
            }

            string s = value as string;
            if (s != null)
            {
                StringReader stringReader = new StringReader(s);
                if (IsHex(s))
                {
                    if (s.StartsWith("0x"))
                    {
                        stringReader.Read();
                        stringReader.Read();
                    }
                }
                else
                {
                    shouldWriteDecodeFunction = false;
                }
                return stringReader;
            }

            throw new ArgumentException("Invalid blob value type.");
        }

        /// <summary>
        /// Public round-trip formatter using the invariant culture, so the text parses back to the
        /// same double, e.g. 0.1 gives 0.1 and 1e20 gives 1E+20.
        /// </summary>
        public static string ConvertDoubleToString(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
