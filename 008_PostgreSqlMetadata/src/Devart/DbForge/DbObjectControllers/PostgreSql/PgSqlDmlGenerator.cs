/*
 * Turns column values into PostgreSQL literal text for generated DML scripts, and wraps column
 * expressions in the insert clause in rounding or trimming SQL when options ask for it.
 * FormatValue dispatches on the column's ConvertType: array types go to FormatArray, known scalar
 * types go to helpers that write quoted, escaped, hex-decoded or type-suffixed text straight to
 * the OutputProvider, and other types fall back to the base generator. FormatColumn works apart
 * from value formatting, using the Options group and the categories from the data type helper.
 * UseFromOnly switches the FROM clause format for every query built afterwards.
 */
#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Devart.Data.PostgreSql;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;
using IIocContainer = Devart.Shell.IIocContainer;

#endregion

namespace Devart.DbForge.DbObjectControllers.PostgreSql
{
	public class PgSqlDmlGenerator : DmlGenerator
	{
		#region Implementation

		public PgSqlDmlGenerator(IIocContainer container) : base(container)
		{
			dataTypeHelper = new PgSqlDataTypeHelper(container);
			// Starts false, so FromFormat uses the base FROM form until a caller sets the
			// property.
			UseFromOnly = false;
		}

		public const string OneDayTime = "24:00:00";

		private PgSqlDataTypeHelper dataTypeHelper = null;

		private bool useFromOnly;
		public bool UseFromOnly
		{
			get { return useFromOnly; }
			set { useFromOnly = value; }
		}

		/// <summary>
		/// FROM ONLY makes PostgreSQL read only the named table, leaving out rows of tables that
		/// inherit from it.
		/// </summary>
		protected override string FromFormat => UseFromOnly ? " FROM ONLY {0}" : base.FromFormat;

		protected override void FormatValue(OutputProvider output, DmlParameters dmlParams, DmlColumnInfo dmlColumn, object value)
		{
			// Null is tested before any type dispatch, so a null writes the bare keyword null for
			// every column type.
			if (MiscUtils.IsNull(value))
			{
				output.Write("null");
				return;
			}

			if (dmlColumn.IsAlreadyFormatted)
			{
				// Pre-formatted values are written verbatim and must already be strings, or the
				// cast throws.
				output.Write((string)value);
				return;
			}

			var convertType = dmlColumn.ConvertType;

			// Array types are caught before the switch, so a type such as text[] never reaches the
			// scalar cases.
			if (PgSqlDataTypeHelper.TypeIsArray(convertType))
				FormatArray(output, value, dmlColumn);
			else
				switch (convertType)
				{
					case "smallint":
					case "int":
					case "serial":
					case "bigint":
					case "bigserial":
						output.Write(value.ToString());
						break;
					case "boolean":
						// Non-bool values, such as a string, are quoted and escaped instead of
						// written as a bare keyword.
						if (value is bool)
							output.Write((bool)value ? "true" : "false");
						else
							FormatString(output, value.ToString(), true);
						break;
					case "real":
					case "double precision":
					case "numeric":
						// NaN and the infinities are written as quoted words by DoubleToString;
						// only finite values reach the block below.
						if (!DoubleToString(output, value))
						{
							string str;
							if (convertType == "double precision" && value is double)
								str = ConvertDoubleToString((double)value);
							else
								str = value.ToString();

							// Commas become dots so a culture-formatted value such as 1,5 is
							// written as 1.5; a real then gets the ::REAL suffix.
							str = str.Replace(',', '.');
							output.Write(str);

							if (convertType == "real")
								output.Write(FormatPostfixes(convertType));
						}

						break;
					case "character":
					case "varchar":
					case "\"char\"":
					case "text":
					case "name":
					case "xml":
						// The E prefix makes PostgreSQL read the literal as an escape string, so
						// backslashes inside it are taken as escapes.
						output.Write("E");
						FormatString(output, value, true);
						break;
					case "bytea":
						// AsStream accepts only a Stream or a byte array, and throws for any other
						// value.
						FormatBinary(output, AsStream(value));
						break;
					case "cidr":
					case "inet":
					case "macaddr":
						FormatString(output, value.ToString());
						break;
					case "point":
					case "line":
					case "lseg":
					case "box":
					case "path":
					case "polygon":
					case "circle":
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
						FormatString(output, value.ToString(), true);
						break;
					case "money":
						// Money gets its sign wrapping and cast suffix only when the column is
						// conditional.
						var formatted = FormatMoney(value.ToString(), convertType, dmlColumn.IsConditional);
						output.Write(formatted);
						break;
					case "date":
					case "timestamp without time zone":
					case "timestamp with time zone":
						// These casts need the exact runtime types PgSqlTimeStamp, TimeSpan and
						// DateTimeOffset; any other value throws InvalidCastException.
						FormatString(output, FormatDateTime((PgSqlTimeStamp) value, convertType));
						break;
					case "time without time zone":
						FormatString(output, FormatTimeSpan((TimeSpan) value));
						break;
					case "time with time zone":
						FormatString(output, FormatDateTimeOffset((DateTimeOffset) value));
						break;
					case "uuid":
						FormatString(output, value.ToString());
						break;
					case "bit":
					case "bit varying":
						FormatString(output, string.Format(new BitArrayFormatProvider(), "{0}", value));
						break;
					default:
						base.FormatValue(output, dmlParams, dmlColumn, value);
						break;
				}
		}

		protected override string FormatColumn(DmlColumnInfo dmlColumn, IServerInformation serverInformation)
		{
			// Only the insert clause gets rounding or trimming; other clauses get the validated
			// name alone. Rounding is checked first, so a float column is never trimmed.
			string col = NameConverter.Validate(base.FormatColumn(dmlColumn, serverInformation), ValidateOptions.ExtensionsIgnoreFunc);
			if (ClauseType != ClauseType.Insert)
				return col;
			var result = col;
			if (Options == null)
				return result;
			var categories = dataTypeHelper?.GetCategories(dmlColumn.ColumnType);
			if (categories == null)
				return result;
			if (Options.IsOptionSupported("RoundFloatTypes") && (bool)Options.GetValue("RoundFloatTypes") &&
			    categories.Contains("FloatCategory"))
				result = FormFloatColumn(dmlColumn, col);
			else if (Options.IsOptionSupported("IgnoreTrailingSpaces") && (bool)Options.GetValue("IgnoreTrailingSpaces") &&
			         categories.Contains("StringCategory"))
				result = string.Format(CultureInfo.InvariantCulture, "RTRIM({0}, CHR(32) || CHR(9)|| CHR(10) || CHR(13))", result);
			return result;
		}

		private string FormFloatColumn(DmlColumnInfo c, string col)
		{
			// A negative rounding count is clamped to zero. For a real column price and a count of
			// 2 this yields CAST(ROUND(CAST(CAST(price AS double precision) AS NUMERIC), 2) AS
			// real ).
			int uptoN = (int)Options.GetValue("RoundFloatTypesUpTo");
			if (uptoN < 0)
				uptoN = 0;
			string result = null;
			if (c.ColumnType == c.ConvertType && string.Equals(c.ColumnType, "numeric", StringComparison.OrdinalIgnoreCase))
				return string.Format(CultureInfo.InvariantCulture, RoundFormat, col, uptoN);
			if (c.ColumnType == "real")
				result = string.Format(CultureInfo.InvariantCulture, "CAST(ROUND(CAST(CAST({0} AS double precision) AS NUMERIC), {1}) AS {2} )", col, uptoN, FormColumnName(c));
			else
				result = string.Format(CultureInfo.InvariantCulture, "CAST(ROUND(CAST({0} AS NUMERIC), {1}) AS {2} )", col, uptoN, FormColumnName(c));
			// For real and double precision the expression is wrapped in a CASE, so infinite
			// values are returned as they are and skip the rounding path.
			if (string.Equals(c.ColumnType, "real", StringComparison.OrdinalIgnoreCase) || string.Equals(c.ColumnType, "double precision", StringComparison.OrdinalIgnoreCase))
				result =
					string.Format(CultureInfo.InvariantCulture,
						" CASE WHEN {0} IN (\'Infinity\',\'-Infinity\')\r\n  THEN {0}\r\n  ELSE {1} END AS {0}", col,
						result);
			return result;
		}

		/// <summary>
		/// Gives the target type for the outer cast. Numeric with precision 10 and scale 2 becomes
		/// numeric(10,2); numeric with neither set, and every other type, stays as the bare type
		/// name.
		/// </summary>
		private string FormColumnName(DmlColumnInfo c)
		{
			if (!string.Equals(c.ColumnType, "numeric", StringComparison.OrdinalIgnoreCase) || (c.ColumnPrecision.GetValueOrDefault() == 0 && c.ColumnScale.GetValueOrDefault() == 0))
				return c.ColumnType;

			var b = new StringBuilder();
			b.Append(c.ColumnType);
			b.Append('(').Append(c.ColumnPrecision);
			b.Append(',').Append(c.ColumnScale).Append(')');
			return b.ToString();
		}

		private string FormatTimeSpan(TimeSpan value)
		{
			// A span of exactly one day is written as 24:00:00, which PostgreSQL time accepts;
			// otherwise TimeSpan gives hh:mm:ss with a fraction.
			if (value.Days == 1)
				return OneDayTime;
			return value.ToString().Replace(',', '.');
		}

		/// <summary>
		/// For a conditional column, -5,25 becomes (-5.25)::MONEY; a non-conditional value only has
		/// its commas turned into dots.
		/// </summary>
		private string FormatMoney(string val, string type, bool isConditional)
		{
			val = val.Replace(',', '.');
			if (isConditional)
			{
				if (val.Length > 0 && val[0] == '-')
					val = string.Format("({0})", val);
				val += FormatPostfixes(type);
			}

			return val;
		}

		private static string FormatPostfixes(string type)
		{
			return string.Format("::{0}", type.ToUpper());
		}

		private string FormatDateTimeOffset(DateTimeOffset value)
		{
			var result = new StringBuilder();

			// A value falling on day 2 is written as 24:00:00, the end of the day.
			if (value.Day == 2)
				result.Append(OneDayTime);
			else
				result.Append(value.TimeOfDay.ToString().Replace(',', '.'));

			// A zero offset appends nothing. +5:00 appends +05, +5:30 appends +0530 and -3:00
			// appends -03: hours are padded to two digits and minutes are added only when nonzero.
			var ts = value.Offset;
			if (Math.Abs(ts.TotalMinutes) > 0)
			{
				result.Append(ts.TotalMinutes > 0 ? "+" : "-");
				if (Math.Abs(ts.Hours) < 10)
					result.Append("0");
				result.Append(Math.Abs(ts.Hours));

				if (Math.Abs(ts.Minutes) > 0)
				{
					if (Math.Abs(ts.Minutes) < 10)
						result.Append("0");
					result.Append(Math.Abs(ts.Minutes));
				}
			}

			return result.ToString();
		}

		private string FormatDateTime(PgSqlTimeStamp value, string type)
		{
			// A date column gets yyyy-MM-dd only; timestamps add the time of day and, when the
			// value carries a time zone, the offset. Negative years get a BC suffix.
			string res = value.ToString("yyyy-MM-dd");
			if (type != "date")
			{
				res = string.Format("{0} {1}", res, value.TimeOfDay);

				if (value.WithTimeZone)
					res += GetTimezoneOffset(value);
			}

			if (value.Year < 0)
				res += " BC";
			return res;
		}

		private string GetTimezoneOffset(PgSqlTimeStamp value)
		{
			// Takes the first sign followed by two digits in the value's own text; if none is
			// found, no offset is appended.
			var result = Regex.Match(value.ToString(), @"[+-][0-9]{2}");
			if (!result.Success)
				return string.Empty;
			return result.Value;
		}

		/// <summary>
		/// Returns true only after writing a quoted NaN, Infinity or -Infinity; finite values and
		/// types other than float or double return false, and nothing is written.
		/// </summary>
		private bool DoubleToString(OutputProvider output, object value)
		{
			if (value is float)
			{
				string str;
				var x = (float)value;
				if (float.IsNaN(x))
					str = "NaN";
				else if (float.IsPositiveInfinity(x))
					str = "Infinity";
				else if (float.IsNegativeInfinity(x))
					str = "-Infinity";
				else
					return false;

				FormatString(output, str);
				return true;
			}
			if (value is double)
			{
				string str;
				var x = (double)value;
				if (double.IsNaN(x))
					str = "NaN";
				else if (double.IsPositiveInfinity(x))
					str = "Infinity";
				else if (double.IsNegativeInfinity(x))
					str = "-Infinity";
				else
					return false;

				FormatString(output, str);
				return true;
			}

			return false;
		}

		private static void FormatArray(OutputProvider output, object value, DmlColumnInfo dmlColumn)
		{
			// The element type, with array dimensions stripped, picks the branch, while the cast
			// target keeps the full array type in upper case.
			string typ = PgSqlDataTypeHelper.ClearDimensions(dmlColumn.ConvertType);
			switch (typ)
			{
				case "bytea":
					output.Write("CAST(");
					output.Write("'");
					MiscUtils.EscapeString(value.ToString(), output.TextWriter);
					output.Write("'");
					output.Write(string.Format(" AS {0})", dmlColumn.ConvertType.ToUpperInvariant()));
					break;
				case "money":
					output.Write("CAST(");
					output.Write("'");
					output.Write(value.ToString());
					output.Write("'");
					// Money array text is first cast to NUMERIC[] and then to the column's own
					// array type.
					output.Write(FormatPostfixes("numeric") + "[]");
					output.Write(string.Format(" AS {0})", dmlColumn.ConvertType.ToUpperInvariant()));
					break;
				case "character":
				case "varchar":
				case "\"char\"":
				case "text":
				case "name":
				case "xml":
					output.Write("E");
					FormatString(output, value, true);
					break;
				default:
					FormatString(output, value, true);
					break;
			}
		}

		private static void FormatString(OutputProvider output, string value, bool doEscape = false)
		{
			output.Write("'");
			if (doEscape)
				MiscUtils.EscapeString(value, output.TextWriter);
			else
				output.Write(value);
			output.Write("'");
		}

		private static void FormatStream(OutputProvider output, Stream value, bool doEscape = false)
		{
			output.Write("'");
			// Reads 4096-byte chunks from the stream's current position. The last chunk shrinks to
			// the bytes that remain, and each chunk is decoded as UTF-16 text.
			int bufferSize = 0x1000;
			byte[] bytes = new byte[bufferSize];
			while (value.Position < value.Length)
			{
				if (value.Position + bufferSize > value.Length)
				{
					bufferSize = (int)(value.Length - value.Position);
					bytes = new byte[bufferSize];
				}
				value.Read(bytes, 0, bufferSize);
				string res = Encoding.Unicode.GetString(bytes);
				if (doEscape)
					MiscUtils.EscapeString(res, output.TextWriter);
				else
					output.Write(res);
			}

			output.Write("'");
		}

		private static void FormatString(OutputProvider output, object value, bool doEscape = false)
		{
			// Streams are read in chunks; every other value is written through ToString.
			Stream stream = value as Stream;
			if (stream != null)
				FormatStream(output, stream, doEscape);
			else
				FormatString(output, value.ToString(), doEscape);
		}

		private static void FormatBinary(OutputProvider output, Stream value)
		{
			// Writes decode('...', 'hex'), with each byte as two hex digits, reading the stream in
			// chunks in the same way as FormatStream.
			output.Write(string.Format("{0}({1}", "decode", "'"));
			int bufferSize = 0x1000;
			byte[] bytes = new byte[bufferSize];
			while (value.Position < value.Length)
			{
				if (value.Position + bufferSize > value.Length)
				{
					bufferSize = (int)(value.Length - value.Position);
					bytes = new byte[bufferSize];
				}
				value.Read(bytes, 0, bufferSize);
				string hexString = MiscUtils.ToHex(bytes, false);
				output.Write(hexString);
			}

			output.Write(string.Format("{0}, {0}{1}{0})", "'", "hex"));
		}

		private static Stream AsStream(object value)
		{
			var stream = value as Stream;
			if (stream != null)
				return stream;
			var arr = value as byte[];
			// A byte array is wrapped in a MemoryStream, so the chunked reader can treat both
			// inputs the same way.
			if (arr != null)
				return new MemoryStream(arr);
			throw new ArgumentException("Invalid blob value type.");
		}

		public static string ConvertDoubleToString(double value)
		{
			// The round-trip R format keeps enough digits for the literal to parse back to the
			// same double.
			return value.ToString("R");
		}

		#endregion
	}
}
