#if !CLR2 && !CLR4
namespace Devart.Data.PostgreSql
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	using System.Data;
	using System.Data.SqlTypes;
	using System.Globalization;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Xml.Serialization;

using System.Data.Common;

	using Devart.Common;

	using CryptoTransforms;
	
	/// <summary>
	/// </summary>
	public class PgSqlUtils
	{
		public PgSqlUtils() {}

		/// <summary>
		/// <para>Specifies whether functions of the ExecuteScalar return the uuid-type value as System.Guid or string by default.</para>
		/// </summary>
		/// <remarks>
		/// <para>The default value is False.</para>
		/// </remarks>
		/// <seealso cref="PgSqlCommand.ExecuteScalar()"/>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static bool UuidAsString { get; set; }
				
		/// <summary>
		/// Determines whether the specified value (for example: extension name or global setting name) needs to be quoted.
		/// </summary>
		/// <param name="name">The string that should be checked.</param>
		public static bool NeedQuote(string name)
		{
			return NeedQuote(name, true);
		}

		/// <summary>
		/// Determines whether the specified value (for example: extension name or global setting name) needs to be quoted.
		/// </summary>
		/// <param name="name">The string that should be checked.</param>
		/// <param name="checkKeywords">Specifies whether to validate the name against the keywords.</param>
		public static bool NeedQuote(string name, bool checkKeywords)
		{
			if (name == null)
				throw new ArgumentNullException("name");

			// already quoted
			int len = name.Length;
			if (len > 2 && ((name[0] == '`' && name[len - 1] == '`') || (name[0] == '"' && name[len - 1] == '"')))
				return false;

			char backTick = '`';
			char quote = '\"';
			char c = '\x0000';
			string str = name.Trim();
			if (str != name)
				return true;
			if (checkKeywords && LexerConfig.Keywords[str.ToUpper()] != null)
				return true;
			len = str.Length;

			if ((len == 0) || (str[0] == backTick && str[len - 1] == backTick) || (str[0] == quote && str[len - 1] == quote))
				return false;

			if (str.ToLower() != str)
				return true;

			for (int i = 0; i < len; i++)
			{
				c = str[i];
				if ((Char.IsDigit(c) && i == 0) || (!Char.IsDigit(c) && !Common.Utils.IsBasicLetter(c) && c != '_' && (c != '$' || i <= 0)))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether the specified value is quoted.
		/// </summary>
		/// <param name="name">The string to check.</param>
		/// <returns>True if name is quoted; otherwise false.</returns>
		public static bool IsQuoted(string name)
		{
			if (name == null)
				return false;

			// already quoted
			int len = name.Length;
			if (len > 2 && ((name[0] == '`' && name[len - 1] == '`') || (name[0] == '"' && name[len - 1] == '"')))
				return true;
			return false;
		}

		/// <summary>
		/// Quotes the given string as an identifier, if necessary.
		/// </summary>
		/// <param name="name">The string to quote.</param>
		/// <returns>Quoted or original value depending on whether quoting is necessary.</returns>
		public static string QuoteIfNeed(string name)
		{
			return QuoteIfNeed(name, true);
		}

		/// <summary>
		/// Quotes the given string as an identifier, if necessary.
		/// </summary>
		/// <param name="name">The string to quote.</param>
		/// <param name="checkKeywords">Specifies whether to validate the name against the keywords.</param>
		/// <returns>Quoted or original value depending on whether quoting is necessary.</returns>
		public static string QuoteIfNeed(string name, bool checkKeywords)
		{
			if (name == null || name.Length == 0)
				return name;
			if (NeedQuote(name, checkKeywords))
				return "\"" + name.Replace("\"", "\"\"") + "\"";
			else
				return name;
		}

		/// <summary>
		/// Quotes the given string as an identifier.
		/// </summary>
		/// <param name="name">The string to quote.</param>
		/// <returns>Quoted value.</returns>
		public static string QuoteName(string name)
		{
			if (name != null && name != string.Empty && name[0] != '\"' && name[name.Length - 1] != '\"')
				return "\"" + name.Replace("\"", "\"\"") + "\"";
			else
				return name;
		}

		/// <summary>
		/// Unquotes the given string as an identifier, if necessary.
		/// </summary>
		/// <param name="name">The string to unquote.</param>
		/// <returns>Unquoted value.</returns>
		public static string UnQuoteName(string name)
		{
			if (name == null)
				return null;

			int len = name.Length;
			if (len < 2)
				return name;

			int lastPos = len - 1;
			if (name[0] == '`' && name[lastPos] == '`')
			{
				name = name.Remove(lastPos, 1);
				name = name.Remove(0, 1);
				return name.Replace("``", "`");
			}
			else if (name[0] == '\"' && name[lastPos] == '\"')
			{
				name = name.Remove(lastPos, 1);
				name = name.Remove(0, 1);
				return name.Replace("\"\"", "\"");
			}
			else
				return name;
		}

		/// <summary>
		/// Extracts the components from the wholly qualified object name.
		/// This method is used e.g. VisualStudio integration to determine qualifications.
		/// </summary>
		/// <param name="name">The wholly qualified object name.</param>
		/// <param name="database">The database of specified object.</param>
		/// <param name="schema">The schema of specified object.</param>
		/// <param name="dbObject">The object.</param>
		public static void ParseName(string name, out string database, out string schema, out string dbObject)
		{
			// the name is:
			// 'database.schema.dbObject'
			// Note, that dbObject can contain dots.
			name = name.Trim();
			int len = name.Length;
			char quoteChar = '\0';
			int i = len - 1;
			int lastPos = i;
			int dotsCount = 0;
			database = null;
			schema = null;
			dbObject = null;

			while (i > -1)
			{
				i = lastPos;
				while (i > -1 && quoteChar != 's')
				{
					char c = name[i];
					switch (c)
					{
						case '.':
							if (quoteChar == '\0')
								quoteChar = 's';
							break;
						case '\"':
							quoteChar = quoteChar == '\"' ? '\0' : '\"';
							break;
						case '`':
							quoteChar = quoteChar == '`' ? '\0' : '`';
							break;
					}
					i--;
				}
				int nameStartPos = i < 0 ? 0 : i + 2;
				int nameLength = lastPos - nameStartPos + 1;
				dotsCount++;
				quoteChar = '\0';
				lastPos = i;
				if (dotsCount == 1)
					dbObject = UnQuoteName(name.Substring(nameStartPos, nameLength).Trim());
				else if (dotsCount == 2)
					schema = UnQuoteName(name.Substring(nameStartPos, nameLength).Trim());
				else
					database = UnQuoteName(name.Substring(nameStartPos, nameLength).Trim());
			}
		}

		public static bool DataSourcesObtained
		{
			get { return dataSourceValuesObtained; }
		}

		/// <summary>
		/// </summary>
		public static ArrayList GetServers()
		{
			lock (dataSourceValues.SyncRoot)
			{
				if (dataSourceValues.Count == 0)
				{
					DataTable dt = PgSqlDataSourceEnumerator.Instance.GetDataSources();
					ArrayList list = new ArrayList(dt.Rows.Count);
					foreach (DataRow dr in dt.Rows)
					{
						string server = dr["ServerName"] as string;
						if (Common.Utils.IsEmpty(server))
							server = "localhost";
						if (!list.Contains(server))
							list.Add(server);
					}
					list.Sort();
					dataSourceValues = list;
				}
			}
			dataSourceValuesObtained = true;
			return dataSourceValues;
		}

		/// <summary>
		/// </summary>
		public static List<string> GetDatabases(string connStr)
		{
			List<string> databases = new List<string>();

			// Database and Schema properties must be cleared, otherwise Open() method doesn't close previous connection, 
			// and IDataReader.Read() returns false always.
			PgSqlConnection conn = new PgSqlConnection(connStr);
			conn.Database = string.Empty;
			conn.Schema = string.Empty;
			try
			{
				conn.Open();

                using (System.Data.IDataReader dr = new PgSqlCommand("SELECT datname FROM pg_database WHERE datallowconn = true and datname <> 'template1'", conn).ExecuteReader())
				{
					while (dr.Read())
						databases.Add(dr.GetString(0));
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				conn.Close();
			}

			databases.Sort();

			return databases;
		}

		/// <summary>
		/// </summary>
		public static List<string> GetSchemas(string connStr)
		{
			List<string> schemas = new List<string>();
			PgSqlConnection conn = new PgSqlConnection(connStr);
			// Schema property must be cleared, otherwise Open() method doesn't close previous connection, 
			// and IDataReader.Read() returns false always.
			conn.Schema = string.Empty;
			try
			{
				conn.Open();
				DataTable schemasTable = conn.GetSchema("Schemas");
				foreach (DataRow row in schemasTable.Rows)
				{
					if (row["nsptyp"] != null && row["nsptyp"] != DBNull.Value && (int)row["nsptyp"] == 2)
					{
						if ((string)row["name"] != "public")
							schemas.Add(PgSqlUtils.QuoteIfNeed((string)row["name"]));
						else
							schemas.Add("public");
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				conn.Close();
			}
			schemas.Sort();
			return schemas;
		}
		
		internal static bool IsGeometricTypes(PgSqlType type)
		{
			switch (type)
			{
				case PgSqlType.Point:
				case PgSqlType.Circle:
				case PgSqlType.Box:
				case PgSqlType.Path:
				case PgSqlType.Polygon:
				case PgSqlType.LSeg:
				case PgSqlType.Line:
					return true;
			}

			return false;
		}

		internal static bool IsTextTypes(PgSqlType type)
		{
			if (type == PgSqlType.Char || type == PgSqlType.Text || type == PgSqlType.VarChar || type == PgSqlType.Xml || type == PgSqlType.Json || type == PgSqlType.JsonB)
				return true;
			return false;
		}

		internal static bool IsRangeTypes(PgSqlType type)
		{
			if (type == PgSqlType.BigIntRange || type == PgSqlType.IntRange || type == PgSqlType.DateRange || type == PgSqlType.NumericRange || type == PgSqlType.TimeStampRange || type == PgSqlType.TimeStampTZRange)
				return true;
			return false;
		}

		internal static byte[] GetReversedBytes(byte[] bytes, int offset, int length, bool createNew)
		{
			if (createNew)
			{
				byte[] reversed = new byte[length];
				Buffer.BlockCopy(bytes, offset, reversed, 0, length);
				Array.Reverse(reversed, 0, length);
				return reversed;
			}
			Array.Reverse(bytes, offset, length);
			return bytes;
		}

		internal static byte[] GetReversedBits(byte[] bytes, int offset, int length, bool createNew, bool bits)
		{
			byte[] reversed;
			int pos = 0;
			int end = length;
			if (createNew)
			{
				reversed = new byte[length];
				Buffer.BlockCopy(bytes, offset, reversed, 0, length);
			}
			else
			{
				end += offset;
				pos = offset;
				reversed = bytes;
			}
			if (bits)
			{
				byte b;
				byte rev;
				int bit;
				for (int i = pos; i < end; i++)
				{
					b = reversed[i];
					rev = 0;
					for (bit = 0; bit < 8; bit++)
					{
						if (((byte)(b & 0x80)) > 0)
							rev += (byte)(1 << bit);
						b <<= 1;
					}
					reversed[i] = rev;
				}
			}
			else
				Array.Reverse(reversed, pos, length);
			return reversed;
		}
		
		internal static string ParseStoredProcName(string name, out int overload)
		{
			overload = 0;
			if (name == null || name.Length == 0)
				return name;

			string funcName = string.Empty;
			string schemaName = null;
			string[] toks = name.Split('.');
			if (toks.Length > 1)
			{
				schemaName = toks[0];
				name = toks[1];
			}

			if (name.IndexOf("\"") == 0 && name.LastIndexOf("\"") != name.Length - 1)
			{
				funcName = name.Substring(0, name.LastIndexOf("\"") + 1);
				string overIndex = name.Substring(name.LastIndexOf("\"") + 1).Trim();
				if (overIndex.IndexOf(":") != 0)
					throw new FormatException("Incorect function name");
				overload = Int32.Parse(overIndex.Substring(1));
				if (overload <= 0)
					throw new InvalidOperationException("Wrong overload index. The numeration is 1-based.");
			}
			else
			{
				int len = name.Length;
				if (len > 0 && name.IndexOf(":") != -1 &&
					((name[0] != '`' || name[len - 1] != '`') && (name[0] != '\"' || name[len - 1] != '\"')))
				{
					toks = name.Split(':');
					if (toks.Length > 2)
						throw new FormatException("Incorect function name");
					funcName = toks[0].Trim();
					if (toks.Length > 1)
					{
						overload = Int32.Parse(toks[1].Trim());
						if (overload <= 0)
							throw new InvalidOperationException("Wrong overload index. The numeration is 1-based.");
					}
				}
				else
					funcName = name;
			}

			if (schemaName != null)
				return schemaName + "." + funcName; 
			return funcName;
		}

		public static string NormalizeServerVersion(string version)
		{
			if (version == null)
				throw new PgSqlException(ErrorMessages.GetString("CONNECTION FAILURE"));

			version = Regex.Match(version, @"(\b\w+\b)\s+(?<serverVersion>(\d+)(\.\d+)*)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).Groups["serverVersion"].Value;

			int offset = 0;
			int major = Common.Utils.TryParseInt(version, ref offset);
			offset++;
			int minor = Common.Utils.TryParseInt(version, ref offset);
			offset++;
			int build = Common.Utils.TryParseInt(version, ref offset);

			return major.ToString("00") + "." + minor.ToString("00") + "." + build.ToString("00");
		}

		internal static string FormatObjectNameLikePattern(string objectName, DbConnection connection)
		{
			if (String.Compare(((PgSqlConnection)connection).GetExtendedProperties().GetServerVersionNormalized(), "08.01") >= 0 &&
			    ((PgSqlConnection)connection).ServerVersion.IndexOf("Redshift", StringComparison.InvariantCultureIgnoreCase) == -1)
				return String.Format ("E'{0}'", objectName.Replace ("\\", "\\\\\\\\").Replace ("'", "''").Replace ("_", "\\\\_"));
			return String.Format ("'{0}'", objectName.Replace ("\\", "\\\\").Replace ("'", "''").Replace ("_", "\\_"));
		}

		internal static object PgSqlValueToValue(object value)
		{
			if (value == null)
				return DBNull.Value;
			else if (value.GetType() == typeof(PgSqlBox) || value.GetType() == typeof(PgSqlCircle) || value.GetType() == typeof(PgSqlLSeg) || value.GetType() == typeof(PgSqlLine) || value.GetType() == typeof(PgSqlPath) || value.GetType() == typeof(PgSqlPoint) || value.GetType() == typeof(PgSqlPolygon) || value.GetType() == typeof(PgSqlText) || value.GetType() == typeof(PgSqlMacAddr) || value.GetType() == typeof(PgSqlInet))
				return value.ToString();
			else if (value.GetType() == typeof(PgSqlBlob))
				return ((PgSqlBlob)value).Value;
			else if (value.GetType() == typeof(PgSqlInterval))
				return (TimeSpan)(PgSqlInterval)value;
			else if (value.GetType() == typeof(PgSqlTimeStamp))
				return ((PgSqlTimeStamp)value).Value;
			else if (value.GetType() == typeof(PgSqlTime))
				return (TimeSpan)(PgSqlTime)value;
			else if (value.GetType() == typeof(PgSqlCursor))
				return ((PgSqlCursor)value).CursorName;
			else
				return value;
		}

		internal static Type PgSqlTypeToType(int typeOid, bool allowDateTimeOffset)
		{
			switch (typeOid)
			{
				case 20:
					return typeof(long);
				case 1560:
				case 1562:
					return typeof(BitArray);
				case 2950:
					if (UuidAsString)
						return typeof(string);
					return typeof(Guid);
				case 25:
				case 114:
				case 142:
				case 650:
				case 774:
				case 829:
				case 869:
				case 1042:
				case 1043:
				case 3802:
					return typeof(string);
				case 16:
					return typeof(bool);
				case 17:
					return typeof(byte[]);
				case 26:
					return typeof(int);
				case 22:
					return typeof(short[]);
				case 1028:
				case 30:
				case 10001:
					return typeof(int[]);
				case 1082:
				case 1114:
					return typeof(DateTime);
				case 1184:
					if (allowDateTimeOffset)
						return typeof(DateTimeOffset);
					return typeof(DateTime);
				case 1186:
				case 10000:
					return typeof(TimeSpan);
				case 701:
					return typeof(double);
				case 23:
					return typeof(int);
				case 1083:
				case 1266:
					return typeof(TimeSpan);
				case 700:
					return typeof(float);
				case 790:
				case 1700:
					return typeof(decimal);
				case 21:
					return typeof(short);
				case 1:
					return typeof(object);
				default:
					if (PgSqlRowType.FindRowType(typeOid) != null)
						return typeof(object);
					return typeof(string);
			}
		}

		internal static Type PgSqlTypeToPgSqlType(int typeOid, string serverVersionNormalized)
		{
			switch (typeOid)
			{
				case 20:
					return typeof(long);
				case 1560:
				case 1562:
					return typeof(BitArray);
				case 2950:
					if (UuidAsString)
						return typeof(string);
					return typeof(Guid);
				case 114:
				case 142:
				case 1042:
				case 1043:
				case 1790:
				case 3802:
					return typeof(string);
				case 25:
					return typeof(PgSqlText);
				case 16:
					return typeof(bool);
				case 17:
					return typeof(PgSqlBlob);
				case 26:
					return typeof(int);
				case 22:
					return typeof(short[]);
				case 1028:
					return typeof(PgSqlArray);
				case 30:
				case 10001:
					return typeof(int[]);
				case 1082:
				case 1114:
				case 1184:
					return typeof(PgSqlTimeStamp);
				case 1186:
				case 10000:
					return typeof(PgSqlInterval);
				case 1083:
				case 1266:
					return typeof(PgSqlTime);
				case 701:
					return typeof(double);
				case 23:
					return typeof(int);
				case 700:
					return typeof(float);
				case 790:
				case 1700:
					return typeof(decimal);
				case 21:
					return typeof(short);
				case 1:
					return typeof(PgSqlRow);
				case 603:
					return typeof(PgSqlBox);
				case 718:
					return typeof(PgSqlCircle);
				case 628:
					if ((serverVersionNormalized != null) && (string.Compare(serverVersionNormalized, "09.04") < 0))
						return typeof(PgSqlLSeg);
					return typeof(PgSqlLine);
				case 601:
					return typeof(PgSqlLSeg);
				case 602:
					return typeof(PgSqlPath);
				case 600:
					return typeof(PgSqlPoint);
				case 604:
					return typeof(PgSqlPolygon);
				case 774:
				case 829:
					return typeof(PgSqlMacAddr);
				case 650:
				case 869:
					return typeof(PgSqlInet);
				case 3904:
					return typeof(PgSqlIntRange);
				case 3926:
					return typeof(PgSqlBigIntRange);
				case 3906:
					return typeof(PgSqlNumericRange);
				case 3908:
					return typeof(PgSqlTimeStampRange);
				case 3910:
					return typeof(PgSqlTimeStampTZRange);
				case 3912:
					return typeof(PgSqlDateRange);
				case 2:
					return typeof(PgSqlArray);
				default:
					if (PgSqlRowType.FindRowType(typeOid) != null)
						return typeof(object);
					if (DataTypeMapper.IsArrayType(typeOid))
						return typeof(PgSqlArray);
					return typeof(string);
			}
		}

		internal static PgSqlType TypeToPgSqlType(Type type)
		{
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.String:
					return PgSqlType.VarChar;
				case TypeCode.UInt32:
				case TypeCode.Int64:
					return PgSqlType.BigInt;
				case TypeCode.Boolean:
					return PgSqlType.Boolean;
				case TypeCode.Double:
					return PgSqlType.Double;
				case TypeCode.UInt16:
				case TypeCode.Int32:
					return PgSqlType.Int;
				case TypeCode.DateTime:
					return PgSqlType.TimeStamp;
				case TypeCode.Single:
					return PgSqlType.Real;
				case TypeCode.UInt64:
				case TypeCode.Decimal:
					return PgSqlType.Numeric;
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
					return PgSqlType.SmallInt;
				default:
					if (type == typeof(byte[]) || type == typeof(PgSqlBlob) || type == typeof(char[]))
						return PgSqlType.ByteA;
					if (type == typeof(DateTimeOffset))
						return PgSqlType.TimeStampTZ;
					if (type == typeof(TimeSpan))
						return PgSqlType.TimeTZ;
					if (type == typeof(PgSqlBox))
						return PgSqlType.Box;
					if (type == typeof(PgSqlCircle))
						return PgSqlType.Circle;
					if (type == typeof(PgSqlLine))
						return PgSqlType.Line;
					if (type == typeof(PgSqlLSeg))
						return PgSqlType.LSeg;
					if (type == typeof(PgSqlCursor))
						return PgSqlType.VarChar;
					if (type == typeof(PgSqlPath))
						return PgSqlType.Path;
					if (type == typeof(PgSqlPoint))
						return PgSqlType.Point;
					if (type == typeof(PgSqlPolygon))
						return PgSqlType.Polygon;
					if (type == typeof(PgSqlMacAddr))
						return PgSqlType.MacAddr;
					if (type == typeof(PgSqlInet))
						return PgSqlType.Inet;
					if (type == typeof(PgSqlTime))
						return PgSqlType.TimeTZ;
					if (type == typeof(PgSqlInterval))
						return PgSqlType.Interval;
					if (type == typeof(PgSqlTimeStamp))
						return PgSqlType.TimeStamp;
					if (type == typeof(PgSqlText))
						return PgSqlType.VarChar;
					if (type == typeof(BitArray))
						return PgSqlType.VarBit;
					if (type == typeof(Guid))
						return PgSqlType.Uuid;
					if (type == typeof(PgSqlRow))
						return PgSqlType.Row;
					if (type == typeof(PgSqlArray))
						return PgSqlType.Array;
					if (type == typeof(PgSqlIntRange))
						return PgSqlType.IntRange;
					if (type == typeof(PgSqlBigIntRange))
						return PgSqlType.BigIntRange;
					if (type == typeof(PgSqlNumericRange))
						return PgSqlType.NumericRange;
					if (type == typeof(PgSqlTimeStampRange))
						return PgSqlType.TimeStampRange;
					if (type == typeof(PgSqlTimeStampTZRange))
						return PgSqlType.TimeStampTZRange;
					if (type == typeof(PgSqlDateRange))
						return PgSqlType.DateRange;
					if (type == typeof(PgSqlLargeObject))
						return PgSqlType.LargeObject;
					break;
			}
			throw new NotSupportedException(string.Format("Specified type '{0}' is not supported.", type.FullName));
		}

		/// <summary>
		/// Return a .NET Framework type that most closely matches a specified PostgreSQL type.
		/// </summary>
		/// <param name="pgSqlDbType">Specified member of the PgSqlType enumeration.</param>
		public static DbType PgSqlTypeToDbType(PgSqlType pgSqlDbType)
		{
			switch (pgSqlDbType)
			{
				case PgSqlType.BigInt:
					return DbType.Int64;
				case PgSqlType.Char:
				case PgSqlType.Bit:
					return DbType.AnsiStringFixedLength;
				case PgSqlType.Text:
				case PgSqlType.Xml:
				case PgSqlType.VarBit:
				case PgSqlType.Json:
				case PgSqlType.VarChar:
				case PgSqlType.JsonB:
					return DbType.AnsiString;
				case PgSqlType.Uuid:
					if (UuidAsString)
						return DbType.AnsiString;
					return DbType.Guid;
				case PgSqlType.Boolean:
					return DbType.Boolean;
				case PgSqlType.ByteA:
					return DbType.Binary;
				case PgSqlType.Date:
					return DbType.Date;
				case PgSqlType.Double:
					return DbType.Double;
				case PgSqlType.Int:
				case (PgSqlType)26: // oid
					return DbType.Int32;
				case PgSqlType.Interval:
				case PgSqlType.TimeTZ:
				case PgSqlType.Time:
					return DbType.Time;
				case PgSqlType.Money:
					return DbType.Currency;
				case PgSqlType.Numeric:
					return DbType.Decimal;
				case PgSqlType.Real:
					return DbType.Single;
				case PgSqlType.SmallInt:
					return DbType.Int16;
				case PgSqlType.TimeStamp:
					return DbType.DateTime;
				case PgSqlType.TimeStampTZ:
					return DbType.DateTimeOffset;
				case PgSqlType.Row:
					return DbType.Object;
				default:
					return DbType.String;
			}
		}

		internal static PgSqlType DbTypeToPgSqlType(DbType dbType)
		{
			switch (dbType)
			{
				case DbType.Int64:
					return PgSqlType.BigInt;
				case DbType.AnsiStringFixedLength:
				case DbType.StringFixedLength:
					return PgSqlType.Char;
				case DbType.AnsiString:
				case DbType.String:
					return PgSqlType.VarChar;
				case DbType.Boolean:
					return PgSqlType.Boolean;
				case DbType.Binary:
					return PgSqlType.ByteA;
				case DbType.Guid:
					if (UuidAsString)
						return PgSqlType.VarChar;
					return PgSqlType.Uuid;
				case DbType.Date:
					return PgSqlType.Date;
				case DbType.Double:
					return PgSqlType.Double;
				case DbType.Int32:
					return PgSqlType.Int;
				case DbType.Time:
					return PgSqlType.Interval;
				case DbType.Currency:
					return PgSqlType.Money;
				case DbType.Decimal:
					return PgSqlType.Numeric;
				case DbType.Single:
					return PgSqlType.Real;
				case DbType.Int16:
					return PgSqlType.SmallInt;
				case DbType.DateTime:
					return PgSqlType.TimeStamp;
				case DbType.DateTimeOffset:
					return PgSqlType.TimeStampTZ;
				case DbType.Object:
					return PgSqlType.Row;
				case DbType.Xml:
					return PgSqlType.Xml;
				default:
					throw new NotSupportedException(string.Format("Specified DbType '{0}' is not supported.", dbType.ToString()));
			}
		}

		internal static int GetObjectSize(object value, PgSqlType type, string version, Encoding encoding)
		{
			if (value == null)
				return 0;
			else if (value is string)
				return encoding.GetByteCount((string)value);
			else if (value is Array)
				return ((Array)value).Length;
			else if (value is bool)
				return 1;
			else if (value is short || value is byte || value is Int16)
				return 2;
			else if (value is int)
				return 4;
			else if (value is float)
				return 4;
			else if (value is Guid)
				return 16;
			else if (value is long || value is double || value is TimeSpan  || value is DateTime)
			{
				if ((type == PgSqlType.Money) && (String.Compare(version, "08.03") == -1))
					return 4;
				if (type == PgSqlType.TimeTZ)
					return 12;
				return 8;
			}
			else if (value is decimal)
			{
				if ((decimal)value != decimal.Zero)
					return 12;
				else
					return 8;
			}
			else if (value is PgSqlInterval)
				return 16;
			else if (value is PgSqlTimeStamp)
			{
				if (type == PgSqlType.TimeStamp || type == PgSqlType.TimeStampTZ)
					return 8;
				else
					return 4;
			}
			else if (value is PgSqlLine)
				return 24;
			else if (value is PgSqlBox || value is PgSqlLSeg)
				return 32;
			else if (value is PgSqlPoint)
				return 16;
			else if (value is PgSqlCircle)
				return 24;
			else if (value is PgSqlPath)
				return (((PgSqlPath)value).Points.Length * 16) + 5;
			else if (value is PgSqlPolygon)
				return (((PgSqlPolygon)value).Points.Length * 16) + 4;
			else if (value is PgSqlBlob)
				return ((PgSqlBlob)value).GetRawBuffer().Length;
			else if (value is PgSqlMacAddr)
				return 6;
			else if (value is PgSqlInet)
			{
				if (((PgSqlInet)value).Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
					return 20;
				else
					return 8;
			}
			return 0;
		}
		
		internal static void CopyBitArray(BitArray src, byte[] dst, int dstIndex)
		{
			src.CopyTo(dst, dstIndex);
		}
		
		internal static Severity StringToSeverity(string str)
		{
			if (str == PgSqlLocalization.ServerMessageSeverityError)
				return Severity.Error;
			else if (str == PgSqlLocalization.ServerMessageSeverityFatal)
				return Severity.Fatal;
			else if (str == PgSqlLocalization.ServerMessageSeverityPanic)
				return Severity.Panic;
			else if (str == PgSqlLocalization.ServerMessageSeverityWarning)
				return Severity.Warning;
			else if (str == PgSqlLocalization.ServerMessageSeverityNotice)
				return Severity.Notice;
			else if (str == PgSqlLocalization.ServerMessageSeverityDebug)
				return Severity.Debug;
			else if (str == PgSqlLocalization.ServerMessageSeverityInfo)
				return Severity.Info;
			else if (str == PgSqlLocalization.ServerMessageSeverityLog)
				return Severity.Log;
			else
				return Severity.Unknown;
		}

		internal static byte[] ObjectToByteArray(object value, Type type, Encoding encoding)
		{
			if (type == typeof(byte[]))
				return (byte[])value;
			else if (type == typeof(PgSqlBlob))
				return ((PgSqlBlob)value).GetRawBuffer();
			else if (type == typeof(char[]))
				return encoding.GetBytes((char[])value);
			else if (type == typeof(string))
				return encoding.GetBytes((string)value);
			else if (type == typeof(PgSqlText))
				return encoding.GetBytes(((PgSqlText)value).Value);
			else if (type == typeof(int))
				return BitConverter.GetBytes((int)value);
			else if (type == typeof(short))
				return BitConverter.GetBytes((short)value);
			else if (type == typeof(long))
				return BitConverter.GetBytes((long)value);
			else if (type == typeof(double))
				return BitConverter.GetBytes((double)value);
			else if (type == typeof(ushort))
				return BitConverter.GetBytes((ushort)value);
			else if (type == typeof(uint))
				return BitConverter.GetBytes((uint)value);
			else if (type == typeof(ulong))
				return BitConverter.GetBytes((ulong)value);
			else if (type == typeof(float))
				return BitConverter.GetBytes((float)value);
			else if (type == typeof(bool))
				return BitConverter.GetBytes((bool)value);
			else if (type == typeof(char))
				return BitConverter.GetBytes((char)value);
			else if (type == typeof(decimal))
			{
				int[] arr = decimal.GetBits((decimal)value);
				byte[] result = new byte[arr.Length * 4];
				Buffer.BlockCopy(arr, 0, result, 0, result.Length);
				return result;
			}
			else if (type == typeof(BitArray))
			{
				BitArray ba = (BitArray)value;
				byte[] bytes = new byte[ba.Length * 4];
				CopyBitArray(ba, bytes, 0);
				return bytes;
			}
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlInterval ObjectToPgSqlInterval(object value, Type type)
		{
			if (type == typeof(TimeSpan))
				return new PgSqlInterval((TimeSpan)value);
			else if (type == typeof(PgSqlTime))
				return (PgSqlInterval)(PgSqlTime)value;
			else if (type == typeof(string))
				return PgSqlInterval.Parse((string)value);
			else if (type == typeof(PgSqlInterval))
				return (PgSqlInterval)value;
			else throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlTimeStamp ObjectToPgSqlTimeStamp(object value, Type type, PgSqlType dbType)
		{
			if (type == typeof(TimeSpan))
			{
				if (dbType == PgSqlType.TimeStampTZ)
					return new PgSqlTimeStamp((DateTime)value) { WithTimeZone = true };
				return new PgSqlTimeStamp((DateTime)value);
			}
			else if (type == typeof(DateTime))
			{
				if (dbType == PgSqlType.TimeStampTZ)
				{
					DateTime date = (DateTime)value;
					PgSqlTimeStamp pgst;
					if (date.Kind == DateTimeKind.Utc)
						pgst = new PgSqlTimeStamp(date, "+0:0");
					else
					{
						pgst = new PgSqlTimeStamp(date);
						pgst.WithTimeZone = true;
					}
					return pgst;
				}
				return new PgSqlTimeStamp((DateTime)value);				
			}
			else if (type == typeof(DateTimeOffset))
			{
				if (dbType == PgSqlType.TimeStampTZ)
				{
					TimeSpan offset = ((DateTimeOffset)value).Offset;
					return new PgSqlTimeStamp(((DateTimeOffset)value).DateTime, string.Format("{0}{1:00}:{2:00}:{3:00}", ((offset.Ticks >= 0) ? "+" : "-"), Math.Abs(offset.Hours), Math.Abs(offset.Minutes), Math.Abs(offset.Seconds))) { WithTimeZone = true };
				}
				return new PgSqlTimeStamp(((DateTimeOffset)value).DateTime);
			}
			else if (type == typeof(PgSqlTimeStamp))
			{
				if (dbType == PgSqlType.TimeStampTZ)
				{
					PgSqlTimeStamp pgst = (PgSqlTimeStamp)value;
					pgst.WithTimeZone = true;
					return pgst;
				}
				return (PgSqlTimeStamp)value;
			}
			else if (type == typeof(string))
			{
				string s = value.ToString().Trim();
				try
				{
					if (dbType == PgSqlType.TimeStampTZ)
					{
						try
						{
							try
							{
								return PgSqlTimeStamp.Parse(s, true);
							}
							catch
							{
								PgSqlTimeStamp pg = PgSqlTimeStamp.Parse(s, false);
								pg.WithTimeZone = true;
								return pg;
							}
						}
						catch
						{
							PgSqlTimeStamp fallback = PgSqlTimeStamp.Parse(s, PgSqlTimeStamp.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.ShortDatePattern, false));
							fallback.WithTimeZone = true;
							return fallback;
						}
					}
					else if (dbType == PgSqlType.TimeStamp)
					{
						try
						{
							return PgSqlTimeStamp.Parse(s, false);
						}
						catch
						{
							return PgSqlTimeStamp.Parse(s, PgSqlTimeStamp.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.ShortDatePattern, false));
						}
					}															
					else if (dbType == PgSqlType.Date)
					{
						try
						{
							PgSqlTimeStamp pgst = PgSqlTimeStamp.Parse(s, PgSqlTimeStamp.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.ShortDatePattern, false));
							pgst.Date = true;
							return pgst;
						}
						catch
						{
							PgSqlTimeStamp pgst = PgSqlTimeStamp.Parse(s, false);
							pgst.Date = true;
							return pgst;
						}			
					}
				}
				catch { return PgSqlTimeStampConvert(s, dbType); }
			}
			throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlTime ObjectToPgSqlTime(object value, Type type, PgSqlType dbType)
		{
			if (type == typeof(PgSqlTime))
				return (PgSqlTime)value;
			else if (type == typeof(TimeSpan))
				return new PgSqlTime((TimeSpan)value);
			else if (type == typeof(PgSqlInterval))
				return (PgSqlTime)(PgSqlInterval)value;
			else if (type == typeof(DateTime))
				return new PgSqlTime((DateTime)value);
			else if (type == typeof(DateTimeOffset))
			{
				if (dbType == PgSqlType.TimeTZ)
					return new PgSqlTime((DateTimeOffset)value);
				else
					return new PgSqlTime(((DateTimeOffset)value).DateTime);
			}
			else if (type == typeof(PgSqlTimeStamp))
			{
				if (dbType != PgSqlType.TimeTZ)
				{
					PgSqlTimeStamp stamp = (PgSqlTimeStamp)value;
					DateTime dateTime = stamp.Value;
					DateTime localTime;
					if (dateTime == DateTime.MinValue)
						localTime = new DateTime(2000, stamp.Month, stamp.Day, stamp.Hour, stamp.Minute, stamp.Second, stamp.Microsecond / 1000);
					else if (dateTime == DateTime.MaxValue)
						localTime = new DateTime(DateTime.MaxValue.Year, stamp.Month, stamp.Day, stamp.Hour, stamp.Minute, stamp.Second, stamp.Microsecond / 1000);
					else
						localTime = dateTime;
					TimeSpan timeZone = PgSqlLocalization.GetTimeZoneOffset(localTime);
					return new PgSqlTime(dateTime) { TimeZone = timeZone};
				}
				else
					return new PgSqlTime((((PgSqlTimeStamp)value).Value));
			}
			else if (type == typeof(string))
			{
				string s = value.ToString().Trim();
				try
				{
					if (dbType == PgSqlType.TimeTZ)
					{
						try
						{
							try
							{
								return PgSqlTime.Parse(s, true);
							}
							catch
							{
								return PgSqlTime.Parse(s, false);
							}
						}
						catch { return PgSqlTimeConvert(s, dbType); }
					}
					else if (dbType == PgSqlType.Time)
					{
						try
						{
							return PgSqlTime.Parse(s, false);
						}
						catch { return PgSqlTimeConvert(s, dbType); }				
					}				
				}
				catch { return PgSqlTime.Parse(s, PgSqlTime.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.ShortTimePattern, false)); }				
			}
			throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlCircle ObjectToPgSqlCircle(object value, Type type)
		{
			if (type == typeof(PgSqlCircle))
				return (PgSqlCircle)value;
			else if (type == typeof(string))
				return PgSqlCircle.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlBox ObjectToPgSqlBox(object value, Type type)
		{
			if (type == typeof(PgSqlBox))
				return (PgSqlBox)value;
			else if (type == typeof(string))
				return PgSqlBox.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlLSeg ObjectToPgSqlLSeg(object value, Type type)
		{
			if (type == typeof(PgSqlLSeg))
				return (PgSqlLSeg)value;
			else if (type == typeof(string))
				return PgSqlLSeg.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlLine ObjectToPgSqlLine(object value, Type type)
		{
			if (type == typeof(PgSqlLine))
				return (PgSqlLine)value;
			else if (type == typeof(string))
				return PgSqlLine.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlPath ObjectToPgSqlPath(object value, Type type)
		{
			if (value is PgSqlPath)
				return (PgSqlPath)value;
			else if (value is string)
				return PgSqlPath.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlPoint ObjectToPgSqlPoint(object value, Type type)
		{
			if (value is PgSqlPoint)
				return (PgSqlPoint)value;
			else if (value is string)
				return PgSqlPoint.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}


		internal static PgSqlPolygon ObjectToPgSqlPolygon(object value, Type type)
		{
			if (value is PgSqlPolygon)
				return (PgSqlPolygon)value;
			else if (value is string)
				return PgSqlPolygon.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlMacAddr ObjectToPgSqlMacAddr(object value, Type type)
		{
			if (value is PgSqlMacAddr)
				return (PgSqlMacAddr)value;
			else if (value is string)
				return PgSqlMacAddr.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlInet ObjectToPgSqlInet(object value, Type type)
		{
			if (value is PgSqlInet)
				return (PgSqlInet)value;
			else if (value is string)
				return PgSqlInet.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		internal static PgSqlIntRange ObjectToPgSqlIntRange(object value, Type type)
		{
			if (value is PgSqlIntRange)
				return (PgSqlIntRange)value;
			else if (value is string)
				return PgSqlIntRange.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		private static PgSqlBigIntRange ObjectToPgSqlBigIntRange(object value, Type type)
		{
			if (value is PgSqlBigIntRange)
				return (PgSqlBigIntRange)value;
			else if (value is string)
				return PgSqlBigIntRange.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		private static PgSqlNumericRange ObjectToPgSqlNumericRange(object value, Type type)
		{
			if (value is PgSqlNumericRange)
				return (PgSqlNumericRange)value;
			else if (value is string)
				return PgSqlNumericRange.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		private static PgSqlTimeStampRange ObjectToPgSqlTimeStampRange(object value, Type type)
		{
			if (value is PgSqlTimeStampRange)
				return (PgSqlTimeStampRange)value;
			else if (value is string)
				return PgSqlTimeStampRange.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		private static PgSqlTimeStampTZRange ObjectToPgSqlTimeStampTZRange(object value, Type type)
		{
			if (value is PgSqlTimeStampTZRange)
				return (PgSqlTimeStampTZRange)value;
			else if (value is string)
				return PgSqlTimeStampTZRange.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		private static PgSqlDateRange ObjectToPgSqlDateRange(object value, Type type)
		{
			if (value is PgSqlDateRange)
				return (PgSqlDateRange)value;
			else if (value is string)
				return PgSqlDateRange.Parse((string)value);
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}

		private static object ObjectToPgSqlObject(object value, Type type)
		{
			return value;
		}

		private static TimeSpan ObjectToTimeSpan(object value, Type type, PgSqlType dbType)
		{
			TimeSpan interval;

			if (type == typeof(TimeSpan))
				interval = (TimeSpan)value;
			else if (type == typeof(DateTime))
				interval = ((DateTime)value).TimeOfDay;
			else
			{
				string sTime = value as string;
				if (sTime != null)
				{
					if (dbType == PgSqlType.TimeTZ)
					{
						if (sTime.IndexOf("+") > -1 || sTime.IndexOf("-") > -1)
						{
							int idx = sTime.IndexOf("+");
							if (idx == -1) idx = sTime.IndexOf("-");
							int timeZone = PgSqlTimeStamp.ParseTimezone(sTime.Substring(idx));
							interval = TimeSpan.Parse(sTime.Remove(idx, sTime.Length - idx));
							interval -= new TimeSpan(0, 0, timeZone);
						}
						else
							interval = TimeSpan.Parse(sTime);
					}
					else
						interval = TimeSpan.Parse(sTime);
				}
				else
				{
					if (value is PgSqlInterval)
						return (TimeSpan)(PgSqlInterval)value;
					else if (value is PgSqlTime)
						return (TimeSpan)(PgSqlTime)value;
					else if (value is PgSqlTimeStamp)
						return ((PgSqlTimeStamp)value).TimeOfDay;
					else
						throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
				}
			}

			return interval;
		}

		private static PgSqlLargeObject ObjectToPgSqlLargeObject(object value, Type type)
		{
			if (value is PgSqlLargeObject)
				return (PgSqlLargeObject)value;
			else
				throw new ArgumentException(ErrorMessages.GetString("CannotConvert"));
		}
		
		internal static object ObjectToPgSqlValue(object value, PgSqlType dbType)
		{
			if (value == null || value == DBNull.Value || value is PgSqlRow)
				return value;

			Type type = value.GetType();

			if (dbType == PgSqlType.VarChar || dbType == PgSqlType.Char || dbType == PgSqlType.Text || dbType == PgSqlType.Xml || dbType == PgSqlType.Json || dbType == PgSqlType.JsonB)
			{
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			else if (value is string && (string)value == "")
				return null;

			switch ((int)dbType)
			{
				case 1560: // Bit
				case 1562: // VarBit
					return value;
				case 2950: // Uuid
					if (UuidAsString)
						return Convert.ToString(value, CultureInfo.InvariantCulture);
					if (value is string)
						return new Guid((string)value);
					else
						return (Guid)value;
				case 21: // SmallInt
					return Convert.ToInt16(value);
				case 23: // Integer
				case 26:
					if (value is PgSqlLargeObject)
						return ObjectToPgSqlLargeObject(value, type);
					return Convert.ToInt32(value);
				case 20: // BigInt
					return Convert.ToInt64(value);
				case 188: //real
				case 700: //float4
					if (value is string)
						return Convert.ToSingle((string)value, CultureInfo.InvariantCulture);
					return Convert.ToSingle(value, CultureInfo.InvariantCulture);
				case 701:// Double
					if (value is string)
						return Convert.ToDouble((string)value, CultureInfo.InvariantCulture);
					else
						return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				case 1700:
					if (value is string)
						return Convert.ToDecimal((string)value, CultureInfo.InvariantCulture);
					return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
				case 790: // money
					if (value is string && ((string)value).Trim().StartsWith("$"))
						return Convert.ToDecimal(((string)value).Trim().Substring(1, ((string)value).Length - 1), CultureInfo.InvariantCulture);
					return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
				case 16:
					if (value.GetType() == typeof(BitArray))
						return ((BitArray)value)[0];
					if (value.GetType() == typeof(string))
						return BoolConvert((string)value);
					return Convert.ToBoolean(value);
				case 1082: //Date
				case 1114:	//Timestamp
				case 1184: //timestampTZ
					return ObjectToPgSqlTimeStamp(value, type, dbType);
				case 1083://Time
				case 1266://TimeTZ
					return ObjectToPgSqlTime(value, type, dbType);
				case 1186: //interval
					return ObjectToPgSqlInterval(value, type);
				case 17://ByteA
					return ObjectToByteArray(value, type, Encoding.Default);
				case 603: // Box
					return ObjectToPgSqlBox(value, type);
				case 718: // Circle
					return ObjectToPgSqlCircle(value, type);
				case 628:  // Line
					return ObjectToPgSqlLine(value, type);
				case 601: // LineSegment
					return ObjectToPgSqlLSeg(value, type);
				case 602: // Path
					return ObjectToPgSqlPath(value, type);
				case 600: // Point
					return ObjectToPgSqlPoint(value, type);
				case 604: // Polygon
					return ObjectToPgSqlPolygon(value, type);
				case 774: // MacAddr
				case 829:
					return ObjectToPgSqlMacAddr(value, type);
				case 650: // cidr
				case 869: // inet
					return ObjectToPgSqlInet(value, type);
				case 3: // lob
					return ObjectToPgSqlLargeObject(value, type);
				case 3904: // int4range
					return ObjectToPgSqlIntRange(value, type);
				case 3926: // int8range
					return ObjectToPgSqlBigIntRange(value, type);
				case 3906: // numericrange
					return ObjectToPgSqlNumericRange(value, type);
				case 3908: // timestamprange
					return ObjectToPgSqlTimeStampRange(value, type);
				case 3910: // timestamptzrange
					return ObjectToPgSqlTimeStampTZRange(value, type);
				case 3912: // daterange
					return ObjectToPgSqlDateRange(value, type);
				default:
					return value;
			}
		}

		internal static bool BoolConvert(Encoding encoding, byte[] bytes)
		{
			return BoolConvert(encoding.GetString(bytes, 0, bytes.Length));
		}

		internal static bool BoolConvert(string boolValue)
		{
			switch (boolValue)
			{
				case "TRUE":
				case "True":
				case "t":
				case "true":
				case "y":
				case "yes":
				case "1":
					return true;
				case "FALSE":
				case "False":
				case "f":
				case "false":
				case "n":
				case "no":
				case "0":
					return false;
			}
			throw new PgSqlException(ErrorMessages.GetString("Can_Not_Convert_To_Bool"));
		}

		internal static DateTime PgSqlTimeStampConvert(byte[] bytes, int offset, int length, PgSqlType dbType, Encoding encoding)
		{
			return PgSqlTimeStampConvert(encoding.GetString(bytes, offset, length), dbType).Value;
		}

		internal static PgSqlTimeStamp PgSqlTimeStampConvert(string dateTimeValue, PgSqlType dbType)
		{
			if (dateTimeValue == null || dateTimeValue == string.Empty || dateTimeValue.ToUpper() == "NULL")
				return PgSqlTimeStamp.Null;
			else if (dateTimeValue == "epoch")
				return PgSqlTimeStamp.Epoch;
			else if (dateTimeValue == "infinity")
				return PgSqlTimeStamp.PositiveInfinity;
			else if (dateTimeValue == "-infinity")
				return PgSqlTimeStamp.NegativeInfinity;

			string format = "";
			switch (dbType)
			{
				case PgSqlType.Date:
					PgSqlTimeStamp pgst;
					if (dateTimeValue.IndexOf("BC") > -1 || dateTimeValue.IndexOf("bc") > -1 || dateTimeValue.IndexOf("AD") > -1 || dateTimeValue.IndexOf("ad") > -1)
						pgst = PgSqlTimeStamp.Parse(dateTimeValue, "YYYY-MM-DD BC");
					else
						pgst = PgSqlTimeStamp.Parse(dateTimeValue, "YYYY-MM-DD");
					pgst.Date = true;
					return pgst;
				case PgSqlType.TimeStamp:
					if (dateTimeValue.IndexOf(".") > -1)
						format = "YYYY-MM-DD HH24:MI:SS.US";
					else
						format = "YYYY-MM-DD HH24:MI:SS";
					if (dateTimeValue.IndexOf("BC") > -1 || dateTimeValue.IndexOf("bc") > -1 || dateTimeValue.IndexOf("AD") > -1 || dateTimeValue.IndexOf("ad") > -1)
						format += " BC";
					return PgSqlTimeStamp.Parse(dateTimeValue, format);
				case (PgSqlType)702: // abstime
				case PgSqlType.TimeStampTZ:
					if (dateTimeValue.IndexOf(".") > -1)
						format = "YYYY-MM-DD HH24:MI:SS.USTZ";
					else
						format = "YYYY-MM-DD HH24:MI:SSTZ";
					if (dateTimeValue.IndexOf("BC") > -1 || dateTimeValue.IndexOf("bc") > -1 || dateTimeValue.IndexOf("AD") > -1 || dateTimeValue.IndexOf("ad") > -1)
						format += " BC";
					return PgSqlTimeStamp.Parse(dateTimeValue, format);
				case PgSqlType.Time:
					if (dateTimeValue.IndexOf(".") > -1)
						format = "HH24:MI:SS.US";
					else
						format = "HH24:MI:SS";
					return PgSqlTimeStamp.Parse(dateTimeValue, format);
				case PgSqlType.TimeTZ:
					if (dateTimeValue.IndexOf(".") > -1)
						format = "HH24:MI:SS.USTZ";
					else
						format = "HH24:MI:SSTZ";
					return PgSqlTimeStamp.Parse(dateTimeValue, format);
				default:
					throw new PgSqlException(string.Format(ErrorMessages.GetString("CannotConvert"), dbType.ToString(), typeof(DateTime).ToString()));
			}
		}

		internal static PgSqlTime PgSqlTimeConvert(string dateTimeValue, PgSqlType dbType)
		{
			if (dateTimeValue == null || dateTimeValue == string.Empty || dateTimeValue.ToUpper() == "NULL")
				return PgSqlTime.Null;

			string format = "";
			switch (dbType)
			{
				case PgSqlType.Interval:
					return (PgSqlTime)PgSqlInterval.Parse(dateTimeValue);
				case PgSqlType.TimeStamp:
				case PgSqlType.TimeStampTZ:
				case (PgSqlType)702: // abstime
					return (PgSqlTime)PgSqlTimeStampConvert(dateTimeValue, dbType).TimeOfDay;
				case PgSqlType.Time:
					if (dateTimeValue.IndexOf(".") > -1)
						format = "HH24:MI:SS.US";
					else
						format = "HH24:MI:SS";
					return PgSqlTime.Parse(dateTimeValue, format);
				case PgSqlType.TimeTZ:
					if (dateTimeValue.IndexOf("+") > -1 || dateTimeValue.IndexOf("-") > -1)
					{
						if (dateTimeValue.IndexOf(".") > -1)
							format = "HH24:MI:SS.USTZ";
						else
							format = "HH24:MI:SSTZ";
					}
					else if (dateTimeValue.IndexOf(".") > -1)
						format = "HH24:MI:SS.US";
					else
						format = "HH24:MI:SS";
					return PgSqlTime.Parse(dateTimeValue, format);					
				default:
					throw new PgSqlException(string.Format(ErrorMessages.GetString("CannotConvert"), dbType.ToString(), typeof(DateTime).ToString()));
			}
		}
		internal static StringBuilder EscapeString(string from)
		{			
			StringBuilder to = new StringBuilder();
			int len = from.Length;
			for (int i = 0; i < len; i++)
			{
				char c = from[i];
				if (c == '\0')
				{
					to.Append('\\');
					to.Append('\0');
					continue;
				}
				else if (c == '\\')
				{
					to.Append('\\');
					to.Append('\\');
					continue;
				}
				to.Append(from[i]);
			}
			return to;			
		}

		internal static byte[] EscapedBinaryStringToBytes(byte[] bytes, int offset, int length, Encoding encoding)
		{
			if (bytes == null)
				return null;

			string str = encoding.GetString(bytes, offset, length);

			if (str == null)
				return null;

			byte[] res = new byte[encoding.GetByteCount(str)];
			
			int j = 0;
			int a;
			char c;
			for (int i = 0; i < str.Length; i++)
			{
				c = str[i];
				if (c == '\\')
				{
					char c1 = str[++i];
					if (c1 == '\\')
						res[j++] = (byte)c1;
					else
					{
						int num = (c1 - '0') * 64 + (str[++i] - '0') * 8;
						a = num + (str[++i] - '0');
						res[j++] = (byte)a;
					}
				}
				else
				{
					foreach (byte b in encoding.GetBytes(c.ToString()))
						res[j++] = b;
				}
			}

			byte[] result = new byte[j];
			Buffer.BlockCopy(res, 0, result, 0, j);
			return result;
		}

		internal static int EscapedBinaryStringToBytes(EncodedByteBuffer source, byte[] dest, int offset, int length)
		{
			int position = offset;
			int i = 0;

			while (!source.IsAtEnd())
			{
				byte b = source.GetByte();

				if (b == '\\')
				{
					byte c;
					if (source.RemainingBytes() > 0)
						c = source.GetByte();
					else
					{
						source.SetRange(source.Position - 1, source.Length);
						break;
					}
					if (c == '\\')
					{
						if (dest != null)
							dest[position++] = (byte)c;
					}
					else
					{
						if (source.RemainingBytes() > 1)
						{
							int num = ((c - '0') * 64 + (source.GetByte() - '0') * 8 + (source.GetByte() - '0'));
							if (dest != null)
								dest[position++] = (byte)num;
						}
						else
						{
							source.SetRange(source.Position - 2, source.Length);
							break;
						}
					}
				}
				else
				{
					if (dest != null)
						dest[position++] = b;
				}
				i++;
				if (i >= length)
					break;
			}

			return i;
		}

		internal static int HexBinaryStringToBytes(EncodedByteBuffer source, byte[] dest, int offset, int length)
		{
			int i = 0;

			while (!source.IsAtEnd())
			{
				byte c = source.GetByte();
				if (c == '\\')
				{

					if (source.RemainingBytes() > 0)
					{
						//Skip \x
						source.GetByte();
						continue;
					}
					else
					{
						source.SetRange(source.Position - 1, source.Length);
						break;
					}
				}
				else
				{
					if (source.RemainingBytes() > 0)
					{
						if (c >= 48 && c <= 57)
							c = (byte)(c - 48);
						else if (c >= 65 && c <= 70)
							c = (byte)(c - 65 + 10);
						else
							c = (byte)(c - 97 + 10);

						byte b = source.GetByte();
						if (b >= 48 && b <= 57)
							b = (byte)(b - 48);
						else if (b >= 65 && b <= 70)
							b = (byte)(b - 65 + 10);
						else
							b = (byte)(b - 97 + 10);

						int num = c * 16 + b;

						dest[offset++] = (byte)num;
					}
					else
					{
						source.SetRange(source.Position - 1, source.Length);
						break;
					}
				}
				i++;
				if (i >= length)
					break;
			}

			return i;
		}

		internal static byte[] HexBinaryStringToBytes(byte[] bytes, int offset, int length, Encoding encoding)
		{
			if (bytes == null || bytes.Length == 0 || length == 0)
				return null;

			string str = encoding.GetString(bytes, offset, length);

			if (str == null)
				return null;

			str = str.TrimStart(new char[] { '\\' }).TrimStart(new char[] { 'x' });
			int len = str.Length / 2;
			byte[] bytes2 = new byte[len];
			for (int i = 0; i < len; i++)
				bytes2[i] = HexToByte(str.Substring(i * 2, 2));

			return bytes2;
		}

		internal static byte[] HexStringToByteArray(string stringValue)
		{
			int num = stringValue.Length / 2;
			byte[] buffer = new byte[num];
			for (int i = 0; i < num; i++)
				buffer[i] = HexToByte(stringValue.Substring(i * 2, 2));

			return buffer;
		}

		private static byte HexToByte(string hex)
		{
			if (hex.Length > 2 || hex.Length <= 0)
				throw new ArgumentException("hex must be 1 or 2 characters in length");

			return Byte.Parse(hex, NumberStyles.HexNumber);
		}

		internal static string PgSqlTypeToString(PgSqlType dbType)
		{
			string type = string.Empty;
			switch ((int)dbType)
			{
				case 20:
					type = "bigint";
					break;
				case 1560:
					type = "bit";
					break;
				case 16:
					type = "boolean";
					break;
				case 603:
					type = "box";
					break;
				case 17:
					type = "bytea";
					break;
				case 1042:
					type = "char";
					break;
				case 650:
					type = "cidr";
					break;
				case 718:
					type = "circle";
					break;
				case 1082:
					type = "date";
					break;
				case 701:
					type = "double precision";
					break;
				case 869:
					type = "inet";
					break;
				case 23:
					type = "integer";
					break;
				case 1186:
					type = "interval";
					break;
				case 628:
					type = "line";
					break;
				case 601:
					type = "lseg";
					break;
				case 829:
					type = "macaddr";
					break;
				case 774:
					type = "macaddr8";
					break;
				case 790:
					type = "money";
					break;
				case 1700:
					type = "numeric";
					break;
				case 602:
					type = "path";
					break;
				case 600:
					type = "point";
					break;
				case 604:
					type = "polygon";
					break;
				case 3904:
					type = "int4range";
					break;
				case 3926:
					type = "int8range";
					break;
				case 3906:
					type = "numrange";
					break;
				case 3908:
					type = "tsrange";
					break;
				case 3910:
					type = "tstzrange";
					break;
				case 3912:
					type = "daterange";
					break;
				case 700:
					type = "real";
					break;
				case 21:
					type = "smallint";
					break;
				case 25:
					type = "text";
					break;
				case 142:
					type = "xml";
					break;
				case 114:
					type = "json";
					break;
				case 3802:
					type = "jsonb";
					break;
				case 1083:
					type = "time";
					break;
				case 1114:
					type = "timestamp";
					break;
				case 1184:
					type = "timestamp with time zone";
					break;
				case 1266:
					type = "time with time zone";
					break;
				case 1562:
					type = "bit varying";
					break;
				case 2950:
					type = "uuid";
					break;
				case 1043:
					type = "varchar";
					break;
				default:
					if (PgSqlRowType.FindRowType((int)dbType) != null)
						type = "composite";
					else
						type = "varchar";
					break;
			}
			return type;
		}

		internal static string BytesToBinaryString(byte[] bytesValue)
		{
			return BytesToBinaryString(bytesValue, null);
		}

		internal static string BytesToBinaryString(byte[] bytesValue, TextWriter writer)
		{
			if (bytesValue == null)
				return null;
			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < bytesValue.Length; i++)
			{
				int num2 = bytesValue[i];
				if (num2 < 0x20 || num2 > 0x7e)
				{
					if (writer == null)
					{
						builder.Append(@"\\");
						builder.Append((char)(((num2 >> 6) & 3) + 0x30));
						builder.Append((char)(((num2 >> 3) & 7) + 0x30));
						builder.Append((char)((num2 & 7) + 0x30));
					}
					else
					{
						writer.Write(@"\\");
						writer.Write((char)(((num2 >> 6) & 3) + 0x30));
						writer.Write((char)(((num2 >> 3) & 7) + 0x30));
						writer.Write((char)((num2 & 7) + 0x30));
					}
				}
				else if (bytesValue[i] == 0x5c)
				{
					if (writer == null)
						builder.Append(@"\\\\");
					else
						writer.Write(@"\\\\");
				}
				else if (bytesValue[i] == 0x27)
				{
					if (writer == null)
						builder.Append("\\\\047");
					else
						writer.Write(@"\\047");
				}
				else if (bytesValue[i] == 0x22)
				{
					if (writer == null)
						builder.Append("\\\\042");
					else
						writer.Write(@"\\042");
				}
				else if (writer == null)
					builder.Append((char)bytesValue[i]);
				else
					writer.Write((char)bytesValue[i]);
			}
			return builder.ToString();
		}

		internal static BitArray BinaryStringToBitArray(byte[] bytes)
		{
			BitArray array = new BitArray(bytes.Length);
			int num = bytes.Length - 1;
			for (int i = 0; i <= num; i++)
			{
				if (bytes[i] == '1')
					array.Set((num - i), true);
			}
			return array;
		}

		internal static byte[] BitStringToBytes(string str)
		{
			int bitCount = str.Length;
			double ratio = bitCount / 8d;
			int length = (int)ratio;
			ratio -= length;
			length += ratio > 0d ? 5 : 4;
			byte[] bytes = new byte[length];
			SetInt(bytes, IPAddress.HostToNetworkOrder(bitCount));
			int last = bitCount - 1;
			int pos = 4;
			byte bit = 0;
			for (int i = 0; i <= last; i++)
			{
				if (bit > 7)
				{
					bit = 0;
					pos++;
				}
				if (str[i] == '1')
					bytes[pos] += (byte)(1 << (7 - bit));
				else if (str[i] != '0')
					throw new PgSqlException(string.Format("Wrong BIT value at position {0}", i));
				bit++;
			}
			return bytes;
		}
		
		private static byte[] DecimalToBytes(decimal dval)
		{
			if (dval == decimal.Zero)
				return new byte[8];

			ArrayList list = new ArrayList();
			byte[] bytes = null;
			ushort num = 0;
			int size = 0;
			bool isNegative = false;

			if (dval < decimal.Zero)
			{
				dval = decimal.Negate(dval);
				isNegative = true;
			}

			decimal fractionDigital;
			decimal integerDigital = decimal.Truncate(dval);

			decimal fractionPart = decimal.Subtract(dval, integerDigital);
			decimal integerPart = integerDigital;

			ushort weight = 0;
			if (integerPart == 0)
				weight = ushort.MaxValue;

			while (System.Math.Abs(integerPart) >= 1)
			{
				fractionDigital = decimal.Divide(integerPart, 10000);
				integerPart = decimal.Truncate(fractionDigital);
				num = decimal.ToUInt16(decimal.Multiply(decimal.Subtract(fractionDigital, integerPart), 10000));
				bytes = System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder(num));
				list.Add(bytes);
				size++;
			}
			ushort dscale = 0;
			ushort ndigitsWithoutTrailingZeros = 0;
			if(size!=0)
			{
				dscale = (ushort)((size - 1) * 4);
				if(num>=10000)
				{
					dscale += 5;
				}
				else if(num>=1000)
				{
					dscale += 4;
				}
				else if(num>=100)
				{
					dscale += 3;
				}
				else if(num>=10)
				{
					dscale += 2;
				}
				else if(weight==0)
				{
					dscale++;
				}
			}
			list.Reverse();
			ushort sizeBeforeSort = dscale;
			ushort trailing = 0;
			while (System.Math.Abs(fractionPart) > 0)
			{
				decimal oldval = fractionPart;
				trailing = 0;
				for (; trailing < 4 && decimal.Truncate(oldval) != oldval; oldval = decimal.Multiply(oldval, 10), trailing++) ;
				oldval = decimal.Multiply(fractionPart, 10000);
				fractionDigital = decimal.Truncate(oldval);
				fractionPart = decimal.Subtract(oldval, fractionDigital);
				num = decimal.ToUInt16(fractionDigital);

				bytes = System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder(num));
				list.Add(bytes);
				dscale += trailing;
			}
			ndigitsWithoutTrailingZeros = (ushort)(dscale - sizeBeforeSort);
			if (weight == 0)
				weight = (ushort)((sizeBeforeSort - 1) / 4);
			size = list.Count - 1;
			for (; size > -1; size--)
			{
				bytes = (byte[])list[size];
				if (bytes[2] != 0 || bytes[3] != 0)
					break;
				list.RemoveAt(size);
			}
			ushort ndigits = (ushort)list.Count;

			byte[] result = new byte[ndigits * 2 + 8];
			bytes = System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder(ndigits));
			System.Buffer.BlockCopy(bytes, 2, result, 0, 2);
			bytes = System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder(weight));
			System.Buffer.BlockCopy(bytes, 2, result, 2, 2);
			if (isNegative)
				result[4] = 0x40;
			bytes = System.BitConverter.GetBytes(IPAddress.HostToNetworkOrder(ndigitsWithoutTrailingZeros));
			System.Buffer.BlockCopy(bytes, 2, result, 6, 2);

			for (size = 0; size < list.Count; size++)
				System.Buffer.BlockCopy((byte[])list[size], 2, result, size * 2 + 8, 2);
			return result;
		}

		internal static byte[] ParamValueToBytes(string version, Encoding encoding, PgSqlType pgSqlType, object val, int typeOid, bool integerDateTime)
		{
			if (val == null || val == DBNull.Value || ((val is INullable) && ((INullable)val).IsNull))
				return null;

			switch (pgSqlType)
			{
				case PgSqlType.Text:
				case PgSqlType.Json:
                case PgSqlType.Xml:
                case PgSqlType.Char:
				case PgSqlType.VarChar:
				case PgSqlType.JsonB:
					string str = null;
					if (val.GetType() == typeof(string))
						str = (string)val;
					else if (val.GetType() == typeof(BitArray))
						str = BitArrayToString((BitArray)val, true);
					else if (val.GetType() == typeof(PgSqlText))
					{
						PgSqlText txt = (PgSqlText)val;
						if (txt.IsNull)
							str = null;
						else
							str = txt.Value;
					}
					else
						str = Convert.ToString(val, CultureInfo.InvariantCulture);

					if (str == null)
						return null;

					return encoding.GetBytes(str);

				case PgSqlType.Bit:
				case PgSqlType.VarBit:
					byte[] bytes = null;
					BitArray bitArray = val as BitArray;
					if (bitArray == null && val.GetType() == typeof(bool))
					{
						bitArray = new BitArray(1);
						bitArray.Set(0, (bool)val);
					}
					if (bitArray != null)
					{
						double ratio = bitArray.Length / 8d;
						int length = (int)ratio;
						if (ratio - length > 0)
							length++;
						bytes = new byte[length + 4];
						CopyBitArray(bitArray, bytes, 4);
						SetInt(bytes, IPAddress.HostToNetworkOrder(bitArray.Length));
						return GetReversedBits(bytes, 4, bytes.Length - 4, false, true);
					}
					else if ((bytes = val as byte[]) != null)
					{
						byte[] newBytes = new byte[bytes.Length + 4];
						SetInt(newBytes, IPAddress.HostToNetworkOrder(bytes.Length * 8));
						Buffer.BlockCopy(bytes, 0, newBytes, 4, bytes.Length);
						return newBytes;
					}
					else if (val is string)
						return BitStringToBytes((string)val);
					break;

				case PgSqlType.Uuid:
					System.Guid guid;
					if (val.GetType() == typeof(string))
						guid = new Guid((string)val);
					else if (val.GetType() == typeof(Guid))
						guid = (Guid)val;
					else
						return null;
					byte[] source = guid.ToByteArray();
					byte[] reversed = new byte[source.Length];
					source.CopyTo(reversed, 0);
					reversed[0] = source[3];
					reversed[1] = source[2];
					reversed[2] = source[1];
					reversed[3] = source[0];
					reversed[4] = source[5];
					reversed[5] = source[4];
					reversed[6] = source[7];
					reversed[7] = source[6];
					return reversed;
				case PgSqlType.ByteA:
					return PgSqlUtils.ObjectToByteArray(val, val.GetType(), encoding);
				case PgSqlType.Boolean:
					bool b = false;
					if (val.GetType() == typeof(BitArray))
						b = ((BitArray)val)[0];
					else
						b = Convert.ToBoolean(val);
					if (b)
						return new byte[] { 1 };
					return new byte[] { 0 };
				case PgSqlType.BigInt:
					return BitConverter.GetBytes(IPAddress.HostToNetworkOrder(Convert.ToInt64(val)));
				case PgSqlType.Int:	
				case (PgSqlType)26: // oid
					if (val is PgSqlLargeObject)
						return BitConverter.GetBytes(IPAddress.HostToNetworkOrder(((PgSqlLargeObject)val).Oid));
					return BitConverter.GetBytes(IPAddress.HostToNetworkOrder(Convert.ToInt32(val)));
				case PgSqlType.SmallInt:
					return BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)Convert.ToInt32(val)));
				case PgSqlType.Real:
					byte[] sing = BitConverter.GetBytes(Convert.ToSingle(val));
					return GetReversedBytes(sing, 0, sing.Length, false);
				case PgSqlType.Double:
					byte[] bDouble = BitConverter.GetBytes(Convert.ToDouble(val));
					GetReversedBytes(bDouble, 0, bDouble.Length, false);
					return bDouble;
				case PgSqlType.Money:
					decimal money;
					if (val is string)
					{
						if (((string)val).Trim().StartsWith("$"))
							money = Convert.ToDecimal(((string)val).Trim().Substring(1, ((string)val).Length - 1), CultureInfo.InvariantCulture);
						else
							money = Convert.ToDecimal(((string)val).Trim(), CultureInfo.InvariantCulture);
					}
					else
						money = Convert.ToDecimal(val, CultureInfo.InvariantCulture);
					byte[] mon = new byte[0];
					if (String.Compare(version, "08.03") >= 0)
						mon = BitConverter.GetBytes((Int64)(money * 100.0m));
					else
						mon = BitConverter.GetBytes((Int32)(money * 100.0m));

					byte[] array = PgSqlUtils.GetReversedBytes(mon, 0, mon.Length, false);
					return array;
				case PgSqlType.Numeric:
					return DecimalToBytes(Convert.ToDecimal(val));

				case PgSqlType.Time:
				case PgSqlType.TimeTZ:
					PgSqlTime postgreDT = ObjectToPgSqlTime(val, val.GetType(), pgSqlType);
					double time = 0;
					Int64 ticks = 0;
					time = postgreDT.Value.TotalSeconds;
					ticks = postgreDT.Ticks;

					byte[] timeTZBytes;
					if (integerDateTime)
						timeTZBytes = BitConverter.GetBytes(ticks);
					else
						timeTZBytes = BitConverter.GetBytes(time);

					PgSqlUtils.GetReversedBytes(timeTZBytes, 0, timeTZBytes.Length, false);

					if (pgSqlType == PgSqlType.TimeTZ)
					{
						byte[] timeAll = new byte[12];
						Buffer.BlockCopy(timeTZBytes, 0, timeAll, 0, 8);
						timeTZBytes = timeAll;

						TimeSpan timeZone;
						int timeZoneData;
						if (!postgreDT.WithTimeZone)
						{
							timeZone = PgSqlLocalization.GetTimeZoneOffset (DateTime.Now);
							timeZoneData = -Convert.ToInt32 (timeZone.TotalSeconds);
						}
						else
						{
							timeZone = postgreDT.TimeZone;
							timeZoneData = -Convert.ToInt32 (timeZone.TotalSeconds);
						}

						byte[] timeZbytes = BitConverter.GetBytes(timeZoneData);
						PgSqlUtils.GetReversedBytes(timeZbytes, 0, timeZbytes.Length, false);
						Buffer.BlockCopy(timeZbytes, 0, timeTZBytes, 8, 4);
					}
					
					return timeTZBytes;

				case PgSqlType.Date:
					PgSqlTimeStamp postgresDate = ObjectToPgSqlTimeStamp(val, val.GetType(), pgSqlType);
					if (postgresDate == PgSqlTimeStamp.NegativeInfinity || postgresDate == PgSqlTimeStamp.PositiveInfinity)
					{
						byte[] infinity = BitConverter.GetBytes(postgresDate == PgSqlTimeStamp.NegativeInfinity ? Int32.MinValue : Int32.MaxValue);
						PgSqlUtils.GetReversedBytes(infinity, 0, infinity.Length, false);
						return infinity;
					}
					else if (postgresDate == PgSqlTimeStamp.Null)
						return null;
					PgSqlTimeStamp pgst = new PgSqlTimeStamp(2000, 1, 1);
					return BitConverter.GetBytes(IPAddress.HostToNetworkOrder(postgresDate.Days - pgst.Days));
				case PgSqlType.TimeStampTZ:
				case PgSqlType.TimeStamp:
					PgSqlTimeStamp postgresTimeStamp = ObjectToPgSqlTimeStamp(val, val.GetType(), pgSqlType);
					long l = 0;
					double d = 0;
					if (postgresTimeStamp == PgSqlTimeStamp.PositiveInfinity)
					{
						d = Double.PositiveInfinity;
						l = Int64.MaxValue;
					}
					else if (postgresTimeStamp == PgSqlTimeStamp.NegativeInfinity)
					{
						d = Double.NegativeInfinity;
						l = Int64.MinValue;
					}
					else if (postgresTimeStamp == PgSqlTimeStamp.Null)
						return null;
					else
					{
						PgSqlTimeStamp pgstamp = new PgSqlTimeStamp(2000, 1, 1);
						if (integerDateTime)
							l = (Convert.ToInt64((Math.Abs(postgresTimeStamp.Days) - Math.Abs(pgstamp.Days)) * 86400d) * 1000000) + postgresTimeStamp.TimeTicks;
						else
						{
							d = ((Math.Abs(postgresTimeStamp.Days) - Math.Abs(pgstamp.Days)) * 86400d * 1000000) + (postgresTimeStamp.TimeTicks - pgstamp.TimeTicks);
							d = d / 1000000;
						}
						if (pgSqlType == PgSqlType.TimeStampTZ)
						{
							int utcOffset = postgresTimeStamp.GetUtcOffset();
							if (integerDateTime)
								l -= Convert.ToInt64(utcOffset * 1000000.0);
							else
								d -= utcOffset;
						}
					}
					byte[] array2 = null;
					if (integerDateTime)
						array2 = BitConverter.GetBytes(l);
					else
						array2 = BitConverter.GetBytes(d);

					PgSqlUtils.GetReversedBytes(array2, 0, array2.Length, false);
					return array2;
				case PgSqlType.Interval:
					byte[] interval = null;
					int months = 0;
					int days = 0;
					double time2 = 0;
					Type t = val.GetType();
					Int64 increment = 0;
					if (String.Compare(version, "08.01") >= 0)
						interval = new byte[16];
					else
						interval = new byte[12];
					if (t == typeof(TimeSpan))
					{
						TimeSpan ts = (TimeSpan)val;
						days = (int)ts.TotalDays;
						time2 = (ts - new TimeSpan(days, 0, 0, 0)).TotalSeconds;
					}
					else if (t == typeof(PgSqlTime))
					{
						PgSqlInterval pInterval = (PgSqlInterval)(PgSqlTime)val;
						months = pInterval.TotalMonths;
						days = pInterval.TotalDays;
						time2 = pInterval.TotalSeconds;
					}
					else if (t == typeof(PgSqlInterval))
					{
						PgSqlInterval pInterval = (PgSqlInterval)val;
						months = pInterval.TotalMonths;
						days = pInterval.TotalDays;
						time2 = pInterval.TotalSeconds;
					}
					else if (t == typeof(string))
					{
						PgSqlInterval pgi = PgSqlInterval.Parse((string)val);
						months = pgi.TotalMonths;
						days = pgi.TotalDays;
						time2 = pgi.TotalSeconds;
					}
					else
						break;
					
					int i = 0;
					Buffer.BlockCopy(BitConverter.GetBytes(months), 0, interval, i, 4);
					i += 4;

					if (String.Compare(version, "08.01") >= 0)
					{
						Buffer.BlockCopy(BitConverter.GetBytes(days), 0, interval, i, 4);
						i += 4;
					}
					else
						time2 += days * 86400; //Number of seconds in a day

					increment = (Int64)(time2 * 1000000);
					
					if (integerDateTime)
						Buffer.BlockCopy(BitConverter.GetBytes(increment), 0, interval, i, 8);
					else
						Buffer.BlockCopy(BitConverter.GetBytes(time2), 0, interval, i, 8);

					PgSqlUtils.GetReversedBytes(interval, 0, interval.Length, false);
					return interval;
				case PgSqlType.Circle:
					PgSqlCircle pgCircle;

					if (val is string)
						pgCircle = PgSqlCircle.Parse((string)val);
					else
						pgCircle = (PgSqlCircle)val;

					double x = pgCircle.Center.X;
					double y = pgCircle.Center.Y;
					double r = pgCircle.Radius;

					byte[] pgCircleBytes = new byte[24];
					Buffer.BlockCopy(BitConverter.GetBytes(r), 0, pgCircleBytes, 0, 8);
					Buffer.BlockCopy(BitConverter.GetBytes(y), 0, pgCircleBytes, 8, 8);
					Buffer.BlockCopy(BitConverter.GetBytes(x), 0, pgCircleBytes, 16, 8);

					PgSqlUtils.GetReversedBytes(pgCircleBytes, 0, pgCircleBytes.Length, false);

					return pgCircleBytes;

				case PgSqlType.Point:
					PgSqlPoint pgPoint;

					if (val is string)
						pgPoint = PgSqlPoint.Parse((string)val);
					else
						pgPoint = (PgSqlPoint)val;

					double x2 = pgPoint.X;
					double y2 = pgPoint.Y;

					byte[] pgPointBytes = new byte[16];
					Buffer.BlockCopy(BitConverter.GetBytes(y2), 0, pgPointBytes, 0, 8);
					Buffer.BlockCopy(BitConverter.GetBytes(x2), 0, pgPointBytes, 8, 8);

					PgSqlUtils.GetReversedBytes(pgPointBytes, 0, pgPointBytes.Length, false);

					return pgPointBytes;
				case PgSqlType.Box:
					PgSqlPoint ur, ll;
					if (val is string)
					{
						PgSqlBox bx = PgSqlBox.Parse((string)val);
						ur = bx.UpperRight;
						ll = bx.LowerLeft;
					}
					else
					{
						PgSqlBox bx = (PgSqlBox)val;
						ur = bx.UpperRight;
						bx = (PgSqlBox)val;
						ll = bx.LowerLeft;
					}
					byte[] box = new byte[32];

					PointsToBytes(new PgSqlPoint[] {ur, ll }, box, 0);

					return box;
				case PgSqlType.Line:
					double a;
					double b2;
					double c;
					PgSqlPoint sp, ep;
					if (String.Compare(version, "09.04") >= 0)
					{
						if (val is string)
						{
							PgSqlLine line = PgSqlLine.Parse((string)val);
							a = line.A;
							b2 = line.B;
							c = line.C;
						}
						else
						{
							PgSqlLine line = (PgSqlLine)val;
							a = line.A;
							line = (PgSqlLine)val;
							b2 = line.B;
							line = (PgSqlLine)val;
							c = line.C;
						}
						byte[] pgLineBytes1 = new byte[24];
						Buffer.BlockCopy(BitConverter.GetBytes(c), 0, pgLineBytes1, 0, 8);
						Buffer.BlockCopy(BitConverter.GetBytes(b2), 0, pgLineBytes1, 8, 8);
						Buffer.BlockCopy(BitConverter.GetBytes(a), 0, pgLineBytes1, 16, 8);

						PgSqlUtils.GetReversedBytes(pgLineBytes1, 0, pgLineBytes1.Length, false);

						return pgLineBytes1;
					}
					if (val is string)
					{
						PgSqlLSeg lin = PgSqlLSeg.Parse((string)val);
						sp = lin.StartPoint;
						ep = lin.EndPoint;
					}
					else
					{
						PgSqlLSeg lin = (PgSqlLSeg)val;
						sp = lin.StartPoint;
						lin = (PgSqlLSeg)val;
						ep = lin.EndPoint;
					}

					byte[] pgLinePointBytes = new byte[32];
					PointsToBytes(new PgSqlPoint[] { sp, ep }, pgLinePointBytes, 0);

					return pgLinePointBytes;
				case PgSqlType.LSeg:
					PgSqlPoint start, end;
					if (val is string)
					{
						PgSqlLSeg lseg = PgSqlLSeg.Parse((string)val);
						start = lseg.StartPoint;
						end = lseg.EndPoint;
					}
					else
					{
						PgSqlLSeg lseg = (PgSqlLSeg)val;
						start = lseg.StartPoint;
						lseg = (PgSqlLSeg)val;
						end = lseg.EndPoint;
					}
				
					byte[] pgLSegBytes = new byte[32];
					
					PointsToBytes(new PgSqlPoint[]{ start, end }, pgLSegBytes, 0);

					return pgLSegBytes;
				case PgSqlType.Path:
					PgSqlPath path;
					if (val is string)
						path = PgSqlPath.Parse((string)val);
					else
						path = (PgSqlPath)val;
				
					int pointsCount = path.Points.Length;

					byte[] pgPathBytes = new byte[(path.Points.Length * 16) + 5];

					PointsToBytes(path.Points, pgPathBytes, 5);
					
					pgPathBytes[0] = (byte)(path.IsClosedPath ? 1 : 0);
					Buffer.BlockCopy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(pointsCount)), 0, pgPathBytes, 1, 4);

					return pgPathBytes;
				case PgSqlType.Polygon:
					PgSqlPolygon pgsPolygon;
					if (val is string)
						pgsPolygon = PgSqlPolygon.Parse((string)val);
					else
						pgsPolygon = (PgSqlPolygon)val;

					int pointsCountPolygon = pgsPolygon.Points.Length;

					byte[] polygonBytes = new byte[pgsPolygon.Points.Length * 16 + 4];

					PointsToBytes(pgsPolygon.Points, polygonBytes, 4);

					Buffer.BlockCopy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(pointsCountPolygon)), 0, polygonBytes, 0, 4);
					
					return polygonBytes;
				case PgSqlType.MacAddr8:
				case PgSqlType.MacAddr:
					PgSqlMacAddr pgMacAddr;
					
					if (val is string)
						pgMacAddr = PgSqlMacAddr.Parse((string)val);
					else
						pgMacAddr = (PgSqlMacAddr)val;

					byte[] macAddress = pgMacAddr.Address;

					return macAddress;
				case PgSqlType.CIdr:
				case PgSqlType.Inet:
					PgSqlInet inet;
					
					if (val is string)
						inet = PgSqlInet.Parse((string)val);
					else
						inet = (PgSqlInet)val;
					
					byte[] inetByte;
					if (inet.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
						inetByte = new byte[20];
					else
						inetByte = new byte[8];

					inetByte[0] = inet.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? (byte)0x3 : (byte)0x2;
					inetByte[1] = inet.NetmaskBits;
					inetByte[2] = pgSqlType == PgSqlType.CIdr ? (byte)1 : (byte)0;
					byte iplength = inet.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? (byte)16 : (byte)4;
					inetByte[3] = iplength;

					System.Buffer.BlockCopy(inet.Address.GetAddressBytes(), 0, inetByte, 4, iplength);

					return inetByte;
				case PgSqlType.Array:
					PgSqlArray arr;
					if (val is string)
						arr = PgSqlArray.Parse((string)val, DataTypeMapper.GetArrayElementType(typeOid, false));
					else
						arr = (PgSqlArray)val;

					int offset = 0;
					int dataLength = 4 * (3 + 2 * arr.Rank);
					for (int loop = 0; loop < arr.elements.Length; loop++)
					{
						dataLength = dataLength + 4;
                        if (arr.PgSqlType == PgSqlType.Bit || arr.PgSqlType == PgSqlType.VarBit)
							dataLength = dataLength + 5; 
						else
							dataLength = dataLength + GetObjectSize(arr.elements[loop], arr.PgSqlType, version, encoding);
					}
					MemoryStream stream = new MemoryStream(dataLength);
					byte[] array3 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(arr.Rank));
					stream.Write(array3, 0, 4);
					array3 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(offset));
					stream.Write(array3, 0, 4);
					array3 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)arr.PgSqlType));
					stream.Write(array3, 0, 4);
					for (int dim = 1; dim < arr.Rank + 1; dim++)
					{
						array3 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(arr.GetLength(dim)));
						stream.Write(array3, 0, 4);
						array3 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(arr.GetLowerBound(dim)));
						stream.Write(array3, 0, 4);
					}					
					for (int loop = 0; loop < arr.elements.Length; loop++)
					{
						byte[] result = ParamValueToBytes(version, encoding, arr.PgSqlType, arr.elements[loop], (int)arr.PgSqlType, integerDateTime);
						array3 = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(result != null ? result.Length : -1));
						stream.Write(array3, 0, 4);

						if (result != null)
							stream.Write(result, 0, result.Length);
					}
					return stream.ToArray();

				case PgSqlType.IntRange:
					PgSqlIntRange ir;

					if (val is string)
						ir = PgSqlIntRange.Parse((string)val);
					else
						ir = (PgSqlIntRange)val;

					return RangeTypeValueToBytes(ir, version, encoding, PgSqlType.Int, integerDateTime);

				case PgSqlType.BigIntRange:
					PgSqlBigIntRange bir;

					if (val is string)
						bir = PgSqlBigIntRange.Parse((string)val);
					else
						bir = (PgSqlBigIntRange)val;

					return RangeTypeValueToBytes(bir, version, encoding, PgSqlType.BigInt, integerDateTime);

				case PgSqlType.NumericRange:
					PgSqlNumericRange nr;

					if (val is string)
						nr = PgSqlNumericRange.Parse((string)val);
					else
						nr = (PgSqlNumericRange)val;

					return RangeTypeValueToBytes(nr, version, encoding, PgSqlType.Numeric, integerDateTime);

				case PgSqlType.TimeStampRange:
					PgSqlTimeStampRange tsr;

					if (val is string)
						tsr = PgSqlTimeStampRange.Parse((string)val);
					else
						tsr = (PgSqlTimeStampRange)val;

					return RangeTypeValueToBytes(tsr, version, encoding, PgSqlType.TimeStamp, integerDateTime);

				case PgSqlType.TimeStampTZRange:
					PgSqlTimeStampTZRange tstzr;

					if (val is string)
						tstzr = PgSqlTimeStampTZRange.Parse((string)val);
					else
						tstzr = (PgSqlTimeStampTZRange)val;

					return RangeTypeValueToBytes(tstzr, version, encoding, PgSqlType.TimeStampTZ, integerDateTime);

				case PgSqlType.DateRange:
					PgSqlDateRange dr;

					if (val is string)
						dr = PgSqlDateRange.Parse((string)val);
					else
						dr = (PgSqlDateRange)val;

					return RangeTypeValueToBytes(dr, version, encoding, PgSqlType.Date, integerDateTime);
				case PgSqlType.Row:
					if (val is PgSqlRow)
					{
						PgSqlRow pgSqlRow = (PgSqlRow)val;
						return pgSqlRow.ToBinary(encoding);
					}
					if (val is string)
					{
						PgSqlRow pgSqlRow = PgSqlRow.Parse(PgSqlRowType.FindRowType(typeOid), (string)val);
						if (pgSqlRow != null)
							return pgSqlRow.ToBinary(encoding);
						return null;
					}
					throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
				default:
					if (DataTypeMapper.IsComplexType((int)pgSqlType))
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
					else if (val.GetType() == typeof(string))
					{
						string sVal = (string)val;
						return encoding.GetBytes(sVal);
					}
					break;
			}
			throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
		}

		private static byte[] RangeTypeValueToBytes<T>(PgSqlRangeType<T> range, string version, Encoding encoding, PgSqlType pgSqlBoundType, bool integerDateTime)
		{
			byte flags = 0;

			if (range.IsEmpty)
			{
				flags |= 1;
				return new byte[] { flags }; 
			}

			if (range.IsLowerBoundInclusive)
				flags |= 2;
			
			if (range.IsUpperBoundInclusive)
				flags |= 4;

			if (range.IsLowerBoundInfinity)
				flags |= 8;

			if (range.IsUpperBoundInfinity)
				flags |= 16;
	
			MemoryStream stream = new MemoryStream();
			
			stream.Write(new byte[] { flags }, 0, 1);
			
			if (!range.IsLowerBoundInfinity)
			{
				byte[] ms = ParamValueToBytes(version, encoding, pgSqlBoundType, range.LowerBound, (int)pgSqlBoundType, integerDateTime);
				byte[] myLen = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(ms != null ? ms.Length : -1));
				stream.Write(myLen, 0, 4);

				if (ms != null)
					stream.Write(ms, 0, ms.Length);
			}

			if (!range.IsUpperBoundInfinity)
			{
				byte[] ms = ParamValueToBytes(version, encoding, pgSqlBoundType, range.UpperBound, (int)pgSqlBoundType, integerDateTime);
				byte[] myLen = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(ms != null ? ms.Length : -1));
				stream.Write(myLen, 0, 4);

				if (ms != null)
					stream.Write(ms, 0, ms.Length);
			}

			return stream.ToArray();
		}

		private static string GetMicroseconds(long tics)
		{
			string s = tics.ToString();
			if (s.Length >= 7)
				return s.Substring(s.Length - 7, 6);

			return new string('0', 7 - s.Length) + s;
		}

		internal static string ParamValueToStr(Encoding encoding, PgSqlType pgSqlType, object val, bool isProtocolVersion20, bool isRedshift)
		{
			string str = null;

			if (val == null || Convert.IsDBNull(val) || ((val is INullable) && ((INullable)val).IsNull))
			{
				if (isProtocolVersion20)
					return "NULL";
				return null;
			}

			string valueStart = string.Empty;
			
			if (isProtocolVersion20)
				valueStart = "'";

			switch (pgSqlType)
			{
				case PgSqlType.Text:
				case PgSqlType.Json:
                case PgSqlType.Xml:
                case PgSqlType.Char:
				case PgSqlType.VarChar:
				case PgSqlType.JsonB:
					if (isProtocolVersion20)
					{
                        string charType = !isRedshift ? "E" : "";
                        if (val is byte[])
							str = charType + (valueStart + BytesToBinaryString((byte[])val) + valueStart);
						else if (val.GetType() == typeof(BitArray))
							str = charType + (valueStart + BitArrayToString((BitArray)val, false) + valueStart);
						else if (val.GetType() == typeof(char[]))
							str = charType + (valueStart + BytesToBinaryString(encoding.GetBytes((char[])val)) + valueStart);
						else if (val is INullable && ((INullable)val).IsNull)
							str =  "NULL";
						else
						{
                            StringBuilder strBuilder = PgSqlUtils.EscapeString(val.ToString());
							strBuilder.Replace("'", "''");
							strBuilder.Insert(0, valueStart);
							strBuilder.Append(valueStart);
							strBuilder.Insert(0, charType);
							str = strBuilder.ToString();
						}
					}
					else
						str = PgSqlUtils.EscapeString(val.ToString()).ToString();
					break;

				case PgSqlType.Bit:
				case PgSqlType.VarBit:				
					if (val is string)
						str = QuoteLiteral((string)val, valueStart, isRedshift);
					else if (val is BitArray)
						str = (valueStart + BitArrayToString((BitArray)val, true) + valueStart);
					else if (val.GetType() == typeof(bool))
						str = (valueStart + (((bool)val) ? "1" : "0") + valueStart);
					else
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
					break;

				case PgSqlType.Uuid:
					if (val is string)
						str = QuoteLiteral((string)val, valueStart, isRedshift);
					else if (val is Guid)
						str = valueStart + ((Guid)val).ToString() + valueStart;                    
					else
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
					break;

				case PgSqlType.ByteA:
					StringBuilder strByte = new StringBuilder();
					if (isProtocolVersion20 && !isRedshift)
						strByte.Append("E");
					strByte.Append(valueStart);
					strByte.Append(PgSqlUtils.BytesToBinaryString(PgSqlUtils.ObjectToByteArray(val, val.GetType(), encoding)));
					strByte.Append(valueStart);

					str = strByte.ToString();
					break;

				case PgSqlType.Boolean:
					try
					{
						bool result;
						if (val.GetType() == typeof(BitArray))
							result = ((BitArray)val)[0];
						else
							result = Convert.ToBoolean(val);
						str = valueStart + result.ToString() + valueStart;
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.BigInt:
					try
					{
						str = Convert.ToInt64(val).ToString(NumberFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.Int:
					try
					{
						str = Convert.ToInt32(val).ToString(NumberFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.SmallInt:
					try
					{
						str = ((short)Convert.ToInt32(val)).ToString(NumberFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.Real:
					try
					{
						str = Convert.ToSingle(val).ToString(NumberFormatInfo.InvariantInfo);
						if (str.IndexOf("E", StringComparison.OrdinalIgnoreCase) != -1)
							str = valueStart + str + valueStart;
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.Money:
					try
					{
						decimal money;
						if (val != null && val is string)
						{
							if (((string)val).Trim().StartsWith("$"))
								val = (((string)val).Trim().Substring(1, ((string)val).Length - 1));
							money = Convert.ToDecimal(((string)val), CultureInfo.InvariantCulture);
						}
						else
							money = Convert.ToDecimal(val);
						str = money.ToString(NumberFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;
				case PgSqlType.Double:
					try
					{
						if (val.GetType() == typeof(float))
							str = ((float)val).ToString("R", NumberFormatInfo.InvariantInfo);
						else
							str = Convert.ToDouble(val).ToString("R", NumberFormatInfo.InvariantInfo);
						//Some servers can't accept double type in exponential notation, so quote it like a string
						if (str.IndexOf("E", StringComparison.OrdinalIgnoreCase) != -1)
							str = valueStart + str + valueStart;
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.Numeric:
					string numFormat = "";
					try
					{
						str = Convert.ToDecimal(val).ToString(numFormat, NumberFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;

				case PgSqlType.Date:
					PgSqlTimeStamp postgreDate = PgSqlUtils.ObjectToPgSqlTimeStamp(val, val.GetType(), pgSqlType);
					if (postgreDate.IsNull)
						str = "null";
					else
						str = valueStart + postgreDate.ToString("yyyy-MM-dd AD") + valueStart;
					break;

				case PgSqlType.TimeStamp:
				case PgSqlType.TimeStampTZ:
					PgSqlTimeStamp postgreDT = PgSqlUtils.ObjectToPgSqlTimeStamp(val, val.GetType(), pgSqlType);
					if (postgreDT.IsNull)
						str = "null";
					else
					{
						if (pgSqlType == PgSqlType.TimeStampTZ)
							str = valueStart + postgreDT.ToString("yyyy-MM-dd HH24:MI:SS.USTZH:TZM BC") + valueStart;
						else
							str = valueStart + postgreDT.ToString("yyyy-MM-dd HH24:MI:SS.US BC") + valueStart;
					}
					break;

				case PgSqlType.Time:
				case PgSqlType.TimeTZ:
					PgSqlTime time = PgSqlUtils.ObjectToPgSqlTime(val, val.GetType(), pgSqlType);
					if (time.IsNull)
						str = "null";
					else
					{
						if (pgSqlType == PgSqlType.TimeTZ)
							str = valueStart + time.ToString("HH24:MI:SS.USTZH:TZM") + valueStart;
						else
							str = valueStart + time.ToString("HH24:MI:SS.US") + valueStart;
					}
					break;

				case PgSqlType.Interval:
					PgSqlInterval pgsInterval;
					if (val.GetType() == typeof(PgSqlInterval))
						pgsInterval = (PgSqlInterval)val;
					else if (val.GetType() == typeof(System.TimeSpan))
						pgsInterval = new PgSqlInterval((TimeSpan)val);
					else if (val.GetType() == typeof(string))
						pgsInterval = PgSqlInterval.Parse((string)val);
					else
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));

					if (pgsInterval.IsNull)
						str = "null";
					else
						str = valueStart + pgsInterval.ToString() + valueStart;
					break;

				case PgSqlType.Point:
				case PgSqlType.LSeg:
				case PgSqlType.Path:
				case PgSqlType.Box:
				case PgSqlType.Polygon:
				case PgSqlType.Line:
				case PgSqlType.Circle:
				case PgSqlType.IntRange:
				case PgSqlType.NumericRange:
				case PgSqlType.TimeStampRange:
				case PgSqlType.TimeStampTZRange:
				case PgSqlType.DateRange:
				case PgSqlType.BigIntRange:
					str = QuoteLiteral(val.ToString(), valueStart, isRedshift);
					break;

				case PgSqlType.Array:
					string valStr = val.ToString();
					if (isProtocolVersion20)
					{
						StringBuilder strBuilder;
						if (val is PgSqlArray)
							strBuilder = new StringBuilder(valStr);
						else
							strBuilder = PgSqlUtils.EscapeString(valStr);
						strBuilder.Replace("'", "''");
						strBuilder.Insert(0, valueStart);
						strBuilder.Append(valueStart);
						str = strBuilder.ToString();
					}
					else
						str = valueStart + valStr + valueStart;
					break;
				case PgSqlType.Row:
					if (val is PgSqlRow)
					{
						string row = ((PgSqlRow)val).ToString();
						if (!Common.Utils.IsEmpty(row))
							str = QuoteLiteral(row, valueStart, isRedshift);
						else if (val is string)
							str = (string)val;
						else
							str = "null";
					}
					else if (val is string)
						str = QuoteLiteral((string)val, valueStart, isRedshift);
					else
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
					break;
				case PgSqlType.LargeObject:
					try
					{
						int number;
						if (val is PgSqlLargeObject)
							number = Convert.ToInt32(((PgSqlLargeObject)val).Oid);
						else
							number = Convert.ToInt32(val);
						str = number.ToString(NumberFormatInfo.InvariantInfo);
					}
					catch (Exception ex)
					{
						throw new PgSqlException(ErrorMessages.GetString("CannotConvert"), ex);
					}
					break;
				default:
					str = QuoteLiteral(val.ToString(), valueStart, isRedshift);
					break;

			}
			return str;
		}

		private static string QuoteLiteral(string value, string valueStart, bool isRedshift)
		{
			if (valueStart.Length == 0)
				return value;
			StringBuilder builder = EscapeString(value);
			builder.Replace("'", "''");
			builder.Insert(0, valueStart);
			builder.Append(valueStart);
			if (!isRedshift)
				builder.Insert(0, "E");
			return builder.ToString();
		}
		
		internal static Array ParseArrayType(string arr, Type arrItemType)
		{
			if (arr[0] == '{')
				arr = arr.Remove(0, 1);
			if (arr[arr.Length - 1] == '}')
				arr = arr.Remove(arr.Length - 1, 1);
			string[] splittedarr = arr.Split(new char[] { ',', ' ' });
			Array a = Array.CreateInstance(arrItemType, splittedarr.Length);
			for (int j = 0; j < a.Length; j++)
				a.SetValue(Convert.ChangeType(splittedarr[j], arrItemType), j);
			return a;
		}
		
		internal static int GetInt32(byte[] rowBuffer, int start, int length)
		{
			bool negative;
			int end = length + start;

			if (rowBuffer[start] == '-')
			{
				negative = true;
				start++;
			}
			else
			{
				negative = false;
				if (rowBuffer[start] == '+')
					start++;
			}
			int value = 0;
			for (int i = start; i < end; i++)
			{
				if (rowBuffer[i] < '0' || rowBuffer[i] > '9')
					throw new FormatException(ErrorMessages.GetString("IncorrectFormat"));
				value = (value * 10) + (rowBuffer[i] - '0');
			}

			if (negative)
				return -value;
			return value;
		}
		
		private static void SetInt(byte[] bytes, int len)
		{
			for (int i = 0; i < 4; i++)
			{
				bytes[i] = (byte)len;
				len = len >> 8;
			}
		}

		internal static Int64 GetInt64(byte[] rowBuffer, int start, int length)
		{
			bool negative;
			int end = length + start;

			if (rowBuffer[start] == '-')
			{
				negative = true;
				start++;
			}
			else
			{
				negative = false;
				if (rowBuffer[start] == '+')
					start++;
			}

			int truncate = end - 10;
			if (truncate < start)
				truncate = start;
			uint value1 = 0;
			uint value2 = 0;

			for (int i = start; i < truncate; i++)
			{
				if (rowBuffer[i] < '0' || rowBuffer[i] > '9')
					throw new FormatException(ErrorMessages.GetString("IncorrectFormat"));
				value1 = (value1 * 10) + (uint)(rowBuffer[i] - '0');
			}
			value2 = 0;
			end--;
			for (int i = truncate; i < end; i++)
			{
				if (rowBuffer[i] < '0' || rowBuffer[i] > '9')
					throw new FormatException(ErrorMessages.GetString("IncorrectFormat"));
				value2 = (value2 * 10) + (uint)(rowBuffer[i] - '0');
			}

			Int64 value = (value1 * 10000000000) + (value2 * 10) + (rowBuffer[end] - '0');
			if (negative)
				return -value;
			return value;
		}
		
		internal static bool IsFatalError(PgSqlException exception)
		{
			if (exception.ErrorCode == "08006" || exception.ErrorCode == "3D000" || exception.ErrorCode == "53300")
				return true;
			return false;
		}

		private static void PointsToBytes(PgSqlPoint[] points, byte[] bytes, int startPos)
		{
			int bytesLength = bytes.Length;
			for (int i = 0; i < points.Length; i++)
			{
				double x = points[i].X;
				double y = points[i].Y;
				int endPos = (i + 1) * 16 + startPos;
				Buffer.BlockCopy(BitConverter.GetBytes(y), 0, bytes, bytesLength - endPos, 8);
				Buffer.BlockCopy(BitConverter.GetBytes(x), 0, bytes, bytesLength - (endPos - 8), 8);
			}
			PgSqlUtils.GetReversedBytes(bytes, 0, bytes.Length, false);
		}

		internal static string BitArrayToString(BitArray ba, bool reverse)
		{

			StringBuilder sb = new StringBuilder(ba.Length);

			for (int i = 0; i < ba.Length; i++)
			{
				if (reverse)
					sb.Insert(0, ba[i] ? "1" : "0", 1);
				else
					sb.Append(ba[i] ? "1" : "0");
			}
			return sb.ToString();
		}
		
		internal static object PgSqlTypeToTargetType(Type targetType, object pgValue, Encoding encoding)
		{
			if (pgValue == null)
				return null;
			Type valueType = pgValue.GetType();
			if (valueType == targetType)
				return pgValue;
			switch (targetType.Name)
			{
				case "String":
					{
						Type[] allowTypes = new Type[] { typeof(System.Int32[]) };
						if (Array.IndexOf(allowTypes, valueType) != -1)
						{
							int[] value = (int[])pgValue;
							StringBuilder result = new StringBuilder();
							for (int i = 0; i < value.Length; i++)
							{
								result.Append(value[i]);
								result.Append(";");
							}
							return result.ToString();
						}
						break;
					}
				case "Char[]":
					switch (valueType.Name)
					{
						case "Byte[]":
							return ByteAToCharA(encoding, (byte[])pgValue);
					}
					break;
				case "PgSqlBlob":
					switch (valueType.Name)
					{
						case "Byte[]":
							return new PgSqlBlob((byte[])pgValue);
					}
					break;
			}
			return pgValue;
		}
		
		internal static char[] ByteAToCharA(Encoding encoding, byte[] bytes)
		{
			return encoding.GetChars(bytes);		
		}
		
		internal static PgSqlConnection GetCloneIfConnectionIsBusy(PgSqlConnection conn)
		{
			if (conn == null || conn.State != ConnectionState.Open)
				return conn;

			if (conn.GetOpenSession().IsReading())
				return (PgSqlConnection)conn.Clone();
			else
				return conn;
		}
		
		private static DateTime baseDate = new DateTime(2000, 1, 1);

		private static decimal[] decimalArray = new decimal[]{ 1, 
																	   10000, // 10^4 
																	   100000000, // 10^8
																	   1000000000000, // 10^12
																	   10000000000000000, // 10^16
																	   (decimal)1661992960 + (decimal)1808227885 * 4294967296 + (decimal)5 * 4294967296 * 4294967296 , // 10^20
																	   (decimal)2701131776 + (decimal)466537709 * 4294967296 + (decimal)54210 * 4294967296 * 4294967296 , //  10^24
																	   (decimal)(268435456) + (decimal)1042612833 * 4294967296 + (decimal)542101086 * 4294967296 * 4294967296 // 10^28
																       };
		internal static decimal[] divideArray = new decimal[] { 1,     //intZero
																	   10,     // 10^1 
																	   100,    // 10^2
																	   1000,   // 10^3 
																	   10000,  // 10^4
																	   100000, // 10^5
																	   1000000, // 10^6 
																	   10000000, // 10^7
																	   100000000, // 10^8
																	   1000000000, // 10^9 
																	   10000000000, // 10^10
																	   100000000000, // 10^11
																	   1000000000000, // 10^12 
																	   10000000000000, // 10^13
																	   100000000000000, // 10^14
																	   1000000000000000, // 10^15 
																	   10000000000000000, // 10^16
																	   100000000000000000, // 10^17
																	   1000000000000000000, // 10^18
																	   10000000000000000000, // 10^19

																	   };

		
		static ArrayList dataSourceValues = new ArrayList();
		static bool dataSourceValuesObtained;

		internal static void ParseInterval(byte[] bytes, int offset, int length, out int years, out int mons, out int weeks, out int days, ref sbyte[] time, out double milliseconds, out int timeZone)
		{
			years = int.MinValue;
			mons = int.MinValue;
			days = int.MinValue;
			weeks = int.MinValue;
			milliseconds = Double.MinValue;
			byte toks = 0;
			time = new sbyte[3];
			timeZone = Int32.MaxValue;
			bool daySet = true;
			bool negativeTime = false;
			int startPos = offset;
			int beginPos = -1;
			int endPos = -1;
			int endUnit = length + offset;
			try
			{
				char lastDelim = '\0';
				for (int i = startPos; i < endUnit; i++)
				{
					bool isDigit = bytes[i] >= '0' && bytes[i] <= '9';
					if (isDigit || bytes[i] == '-' || bytes[i] == '+')
					{
						if (beginPos < 0)
						{
							beginPos = i;
							continue;
						}
						if (isDigit)
							continue;

						// a sign after a number starts the time zone
						if (lastDelim == '.')
						{
							milliseconds = GetInt32(bytes, beginPos, i - beginPos);
							milliseconds = milliseconds / (double)divideArray[i - beginPos];
							endPos = -1;
						}
						else
							time[2] = (sbyte)GetInt32(bytes, beginPos, i - beginPos);
						lastDelim = (char)bytes[i];
						beginPos = i + 1;
						break;
					}

					if (beginPos >= 0 && endPos < 0)
						endPos = i;
					if (bytes[i] != ' ')
					{
						lastDelim = (char)bytes[i];
						if (endPos > 0 && beginPos >= 0)
						{
							switch (lastDelim)
							{
								case 'y':
								case 'Y':
									years = GetInt32(bytes, beginPos, endPos - beginPos);
									endPos = -1;
									beginPos = -1;
									break;
								case 'm':
								case 'M':
									if (bytes[i + 1] == 'i' && bytes[i + 2] == 'l')
									{
										milliseconds = GetInt32(bytes, beginPos, endPos - beginPos);
										milliseconds = milliseconds / (double)divideArray[i - beginPos];
										if (bytes[beginPos] == '-')
											negativeTime = true;
									}
									else if (bytes[i + 1] == 'i')
									{
										time[1] = (sbyte)GetInt32(bytes, beginPos, endPos - beginPos);
										if (bytes[beginPos] == '-')
											negativeTime = true;
									}
									else
										mons = GetInt32(bytes, beginPos, endPos - beginPos);
									endPos = -1;
									beginPos = -1;
									break;
								case 'w':
								case 'W':
									weeks = GetInt32(bytes, beginPos, endPos - beginPos);
									endPos = -1;
									beginPos = -1;
									break;
								case 'd':
								case 'D':
									days = GetInt32(bytes, beginPos, endPos - beginPos);
									endPos = -1;
									beginPos = -1;
									daySet = false;
									break;
								case 's':
								case 'S':
									time[2] = (sbyte)GetInt32(bytes, beginPos, endPos - beginPos);
									if (bytes[beginPos] == '-')
										negativeTime = true;
									endPos = -1;
									beginPos = -1;
									daySet = false;
									break;
								case 'h':
								case 'H':
									time[0] = (sbyte)GetInt32(bytes, beginPos, endPos - beginPos);
									if (bytes[beginPos] == '-')
										negativeTime = true;
									endPos = -1;
									beginPos = -1;
									daySet = false;
									break;
								case ':':
									int val = GetInt32(bytes, beginPos, endPos - beginPos);
									if ((toks == 0) && (val >= 24))
									{
										days = (days == int.MinValue ? 0 : days) + val / 24;
										val = val % 24;
									}
									time[toks] = (sbyte)val;
									if (bytes[beginPos] == '-')
										negativeTime = true;
									toks++;
									endPos = -1;
									beginPos = -1;
									daySet = false;
									break;
								case '.':
									if (daySet)
									{
										days = GetInt32(bytes, beginPos, endPos - beginPos);
										daySet = false;
									}
									else
										time[2] = (sbyte)GetInt32(bytes, beginPos, endPos - beginPos);
									endPos = -1;
									beginPos = -1;
									break;
							}
						}
					}
				}

				if (beginPos >= 0)
				{
					if (endPos < 0)
						endPos = endUnit;
					switch (lastDelim)
					{
						case '.':
							milliseconds = GetInt64(bytes, beginPos, endPos - beginPos);
							milliseconds = milliseconds / (double)divideArray[endPos - beginPos];
							if (bytes[beginPos] == '-')
								negativeTime = true;
							break;
						case ':':
							time[2] = (sbyte)GetInt32(bytes, beginPos, endPos - beginPos);

							if (bytes[beginPos] == '-')
								negativeTime = true;
							break;
						case '+':
						case '-':
							if (bytes.Length > beginPos + 1)
								timeZone = GetInt32(bytes, beginPos, 2) * 3600;
							else
								timeZone = GetInt32(bytes, beginPos, 1) * 3600;
							if (bytes.Length > beginPos + 2 && bytes[beginPos + 2] == ':')
								timeZone = timeZone + GetInt32(bytes, beginPos + 3, endPos - beginPos - 3) * 60;

							if (lastDelim == '+')
								timeZone = -timeZone; //return back
							break;
					}
				}
			}
			finally
			{
				if(years == int.MinValue && mons == int.MinValue && days == int.MinValue && weeks == int.MinValue && milliseconds == double.MinValue && toks == 0)
					throw new FormatException("Interval format is not recognized.");

				if (years == int.MinValue)
					years = 0;
				if (mons == int.MinValue)
					mons = 0;
				if (days == int.MinValue)
					days = 0;
				if (weeks == int.MinValue)
					weeks = 0;
				if (milliseconds == Double.MinValue)
					milliseconds = 0;
				if (negativeTime)
				{
					milliseconds = milliseconds <= 0 ? milliseconds : -milliseconds;
					time[0] = (sbyte)-Math.Abs(time[0]);
					time[1] = (sbyte)-Math.Abs(time[1]);
					time[2] = (sbyte)-Math.Abs(time[2]);
				}
			}
		}

		internal static void WriteNullValueToXml(XmlWriter writer)
		{
			writer.WriteAttributeString("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
		}

		internal static bool ReadNullValueFromXml(XmlReader reader)
		{
			string nilStr = reader.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance");
			bool isNil = (nilStr != null && XmlConvert.ToBoolean(nilStr));
			if (isNil)
				reader.ReadElementString();
			return isNil;
		}
	}
}
#endif
