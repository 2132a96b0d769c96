/*
 * Holds one value of a PostgreSQL composite (row) type, with each attribute value stored in a
 * hashtable keyed by the PgSqlAttribute objects of its PgSqlRowType. Values can be read and set by
 * name, index or attribute. ParseInternal turns a text literal into a row: it strips the outer
 * parentheses, splits at commas outside quotes, trims spaces and quotes, converts each field by
 * its type oid and recurses for nested row attributes. The row goes back out either as a text
 * literal from BuildString, cached until a setter or Clear marks it stale, or as the binary record
 * built by ToBinary.
 */
using System.Collections;
using System.Data;
using System.Text;
using CryptoTransforms;

namespace Devart.Data.PostgreSql {
  using System;
  
  public class PgSqlRow {
    private PgSqlRowType FPgSqlRowType;
    private PgSqlConnection FConnection;
    /// <summary>
    /// A missing key means the attribute was never set; reading an attribute adds its key with a
    /// null value.
    /// </summary>
    private Hashtable localhash = new Hashtable();
    private string FValue;
    /// <summary>
    /// True forces the next GetCachedString to rebuild the text; it starts true so the first call
    /// builds it.
    /// </summary>
    private bool FUpdated = true;
    
    public PgSqlRow(string typeName, PgSqlConnection connection) : this(PgSqlRowType.GetRowType(typeName, connection)) {
    }

    public PgSqlRow(PgSqlRowType rowType) : this(rowType, true) {
    }
    
    /// <summary>
    /// A null row type throws ArgumentException; the connection is taken from the row type, not
    /// passed in.
    /// </summary>
    internal PgSqlRow(PgSqlRowType rowType, bool createInstance) {
      if (rowType == null)
        throw new ArgumentException();
      FPgSqlRowType = rowType;
      FConnection = rowType.GetInternalConnection();
    }

    public override bool Equals(object obj) {
      if (!(obj is PgSqlRow))
        return false;
      PgSqlRow row = (PgSqlRow)obj;
      // Row types are compared by reference, so rows of two separately obtained type objects never
      // compare equal.
      if ((object)row.RowType != (object)RowType) 
        return false;
      // Compares every attribute position of the row type; two null values count as equal.
      for (int i = 0; i < FPgSqlRowType.Attributes.Count; i++) {
        if (!object.Equals(this[i], row[i]))
          return false;
      }
      return true;
    }

    public override int GetHashCode() {
      return base.GetHashCode();
    }

    public object this[string Name] {
      get {
        return this[FPgSqlRowType.Attributes[Name]];
      }
      set {
        this[FPgSqlRowType.Attributes[Name]] = value;
      }
    }

    public object this[int index] {
      get {
        return this[FPgSqlRowType.Attributes[index]];
      }
      set {
        this[FPgSqlRowType.Attributes[index]] = value;
      }
    }

    /// <summary>
    /// The getter reads before registering the key, so a first read returns the converted null
    /// value; the setter flags the cached text as stale.
    /// </summary>
    public object this[PgSqlAttribute attribute] {
      get {
        object o = localhash[attribute];
        if (!localhash.Contains(attribute))
          localhash.Add(attribute, null);
        return PgSqlUtils.PgSqlValueToValue(o);
      }
      set {
        FUpdated = true;
        if (!localhash.Contains(attribute))
          localhash.Add(attribute, value);
        else
          localhash[attribute] = value;
      }
    }

    public PgSqlRowType RowType {
      get {
        return FPgSqlRowType;
      }
    }

    public object GetPgSqlValue(string name) {
      return GetPgSqlValue(FPgSqlRowType.Attributes[name]);
    }

    public object GetPgSqlValue(int index) {
      return GetPgSqlValue(FPgSqlRowType.Attributes[index]);
    }

    /// <summary>
    /// Returns the stored provider value without conversion, with DBNull.Value for unset or null
    /// attributes.
    /// </summary>
    public object GetPgSqlValue(PgSqlAttribute attribute) {
      object o = localhash[attribute];
      if (!localhash.Contains(attribute))
        localhash.Add(attribute, null);
      if (o == null)
        return DBNull.Value;
      return o;
    }

    public void Clear() {
      FUpdated = true;
      localhash.Clear();
    }
    
    /// <summary>
    /// Four bytes holding -1 in network byte order, written by ToBinary as the length of a null
    /// attribute.
    /// </summary>
    private static byte[] EmptyByteArray;
    static PgSqlRow() {
      EmptyByteArray = new byte[4];
      Buffer.BlockCopy(BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder((int)-1)), 0, EmptyByteArray, 0, 4);
    }

    /// <summary>
    /// Encodes the literal with the default encoding and parses it with isCstring set, so it is
    /// first rewritten by AdjustToQuoteString.
    /// </summary>
    public static PgSqlRow Parse(PgSqlRowType rowType, string value) {
      Encoding encoding = CryptoTransforms.EncodingProvider.GetDefaultEncoding();
      byte[] rowData = encoding.GetBytes(value);
      return ParseInternal(rowType, rowData, 0, rowData.Length, encoding, 0, true);
    }

    internal static PgSqlRow Parse(PgSqlRowType rowType, byte[] rowData, int offset, int length, Encoding encoding, int level) {
      return ParseInternal(rowType, rowData, offset, length, encoding, level, false);
    }

    /// <summary>
    /// Rewrites the literal token by token, with single quotes as string quotes and double quotes
    /// as identifier quotes. Text tokens, and quoted tokens containing a comma, are wrapped in
    /// single quotes so those commas do not split fields. A quoted token that itself holds double
    /// quotes is rewritten recursively at level + 1 and framed by level double quotes on each side.
    /// Empty fields are filled with NULL, so two adjacent comma tokens become a comma, NULL and a
    /// comma.
    /// </summary>
    private static void AdjustToQuoteString(StringBuilder queryString, string s, int level) {
      Lexer strParser = new Lexer(s, LexerOptions.Quotes | LexerOptions.EscapedQuotes);
      strParser.StringQuotes = "'";
      strParser.PrimaryQuote = "\"";
      strParser.SecondaryQuote = "\"";
      strParser.TertiaryQuote = "\"";
      bool prevType = false;
      LexerState pars = strParser.CurrentToken;
      while (pars.Kind != SqlTokenKind.EndOfText) {
        SqlTokenKind type = pars.Kind;
        string val = pars.ToString();
        bool addQuote = false;
        bool leftValue = true;
        if (type == SqlTokenKind.Text) {
          for (int i = 0; i < val.Length; i++) {
            if (val[i] == ',') {
              addQuote = true;
              break;
            }
          }
        }
        if (type == SqlTokenKind.Quoted) {
          if (val.IndexOf(strParser.PrimaryQuote) != -1) {
            for (int i = 0; i < level; i++)
              queryString.Append("\"");
            AdjustToQuoteString(queryString, val, level + 1);
            for (int i = 0; i < level; i++)
              queryString.Append("\"");
            leftValue = false;
          } else if (val.IndexOf(",") != -1)
            addQuote = true;
        }

        // The next token is fetched before anything is appended, so the current token can tell
        // whether a field ends right after it.
        pars = strParser.NextToken();
        bool nextIsTerm = false;
        if (pars.ToString() != string.Empty)
          nextIsTerm = (pars.ToString()[0] == ',' || pars.ToString()[0] == ')');

        if (val != string.Empty) {
          if (addQuote)
            queryString.Append("'");
          if (leftValue)
            queryString.Append(val);
          if (nextIsTerm && (val.ToString()[0] == ',' || (val.ToString() == "}" ) || (val.ToString() == ")")))
            queryString.Append("NULL");
          else if (type == SqlTokenKind.String && prevType && nextIsTerm)
            queryString.Append("NULL");

          if (addQuote)
            queryString.Append("'");

          // prevType records whether the last token opened a field (a comma or "("), except
          // between two consecutive string tokens.
          if (!(type == SqlTokenKind.String && pars.Kind == SqlTokenKind.String))
          prevType = (val[0] == ',' || val == "(");
        }
      }
    }

    /// <summary>
    /// Returns null for empty input.
    /// </summary>
    internal static PgSqlRow ParseInternal(PgSqlRowType rowType, byte[] rowData, int offset, int length, Encoding encoding, int level, bool isCstring) {

      if (length <= 0)
        return null;

      if (isCstring) {
        string str = encoding.GetString(rowData, offset, length);
        StringBuilder query = new StringBuilder();
        AdjustToQuoteString(query, str, 1);
        str = query.ToString();
        rowData = encoding.GetBytes(str);
        offset = 0;
        length = rowData.Length;
      }

      level++;
      // Outer parentheses are removed only when both the first and the last byte are parentheses.
      if (rowData[offset] == '(') {
        if (rowData[offset + length - 1] == ')') {
          offset++;
          length -= 2;
        }
      }

      PgSqlRow row = new PgSqlRow(rowType);
      // The arrays have one slot per input byte plus one, so even a field per byte fits; commas
      // beyond that reuse the last slot.
      int[] attrStarts = new int[length + 1];
      int[] attrEnds = new int[length + 1];
      int pos = offset;
      int attr = 0;
      attrStarts[0] = pos;
      int end = offset + length;
      bool quote = false;
      int level2 = 0;
      int skip = 1;
      char quoteChar = '\x0';
      PgSqlAttribute currAttr = rowType.Attributes[attr];
      bool wasClose = false;

      // A quote character opens a quoted section, inside which commas do not split and the other
      // quote character is ignored. The same character closes it, whether it comes right away
      // (empty quotes) or later, tracked through level2, skip and wasClose. For example, a,"b,c",d
      // splits into three fields.
      for (; pos < end; pos++) {
        char ch = (char)rowData[pos];
        switch (ch) {
          case '"':
          case '\'':
            if (!quote) {
              quote = true;
              quoteChar = ch;
              wasClose = true;
              level2 += skip;
            } else {
              if (quoteChar != ch)
                break;
              else {
                if (wasClose && quoteChar == ch) {
                  wasClose = false;
                  level2 -= skip;
                } else {
                  level2 += skip;
                }
              }
            }
            if (level2 == 0) {
              skip = 1;
              quote = false;
            }
            break;
          case ',':
            if (!quote) {
              attrEnds[attr] = pos;
              attr++;
              if (attr < attrStarts.Length)
                attrStarts[attr] = pos + 1;
              else
                attr--;
            }
            break;
        }

        if (wasClose && ch != quoteChar) {
          skip = -1;
          wasClose = false;
        }
      }
      // Closes the last field at the end of the scan.
      attrEnds[attr] = pos;

      // Attributes with no field in the text keep start and end at 0 and therefore become null.
      for (attr = 0; attr < rowType.Attributes.Count; attr++) {
        currAttr = rowType.Attributes[attr];
        if (attrStarts[attr] != attrEnds[attr]) {
          int attrEnd = attrEnds[attr];
          int attrStart = attrStarts[attr];
          // Trims leading and then trailing spaces, then matching pairs of double quotes and then
          // of single quotes at both ends; for example, '  "x"  ' becomes x.
          int i = GetLength(rowData, attrStart, attrEnd - attrStart, 32, false);
          attrStart += i;

          if (attrStart != attrEnd) {
            i = GetLength(rowData, attrStart, attrEnd - attrStart, 32, true);
            attrEnd -= i;

            i = GetLength(rowData, attrStart, attrEnd - attrStart, (byte)'"');
            attrStart += i;
            attrEnd -= i;

            i = GetLength(rowData, attrStart, attrEnd - attrStart, (byte)'\'');
            attrStart += i;
            attrEnd -= i;
          }

          end = attrEnd - attrStart;
          string val = null;
          if (end >= 0)
            val = encoding.GetString(rowData, attrStart, end);
          
          // The NULL keyword inserted by AdjustToQuoteString, or a missing value, stores null.
          if (val == null || val == "NULL") {
            row[currAttr] = null;
            continue;
          }

          bool allowDateTimeOffset = false;
          bool oldDatesType = false;
          bool encodedValues = false;
          bool allowZeroDateTime = false;
          // The session flags are read only when the connection's internal connection is a
          // ConnectionContext; otherwise all four stay false.
          if (rowType.GetInternalConnection() != null && rowType.GetInternalConnection().GetInternalConnection() != null && rowType.GetInternalConnection().GetInternalConnection() is ConnectionContext)
          {
              encodedValues = rowType.GetInternalConnection().GetOpenSession().GetUseConformantStrings();
              oldDatesType = rowType.GetInternalConnection().GetOpenSession().GetOldDateTimeStamps();
              allowZeroDateTime = rowType.GetInternalConnection().GetOpenSession().GetAllowZeroDateTime();
              allowDateTimeOffset = rowType.GetInternalConnection().GetOpenSession().GetProviderOptions().AllowDateTimeOffset;
          }
          // An empty nested-row field makes the whole parse return null, not just this attribute.
          // Otherwise doubled double quotes are undoubled and the text is parsed again through the
          // public Parse.
          if (currAttr.DbType == PgSqlType.Row) {
            if (end <= 0)
              return null;
            PgSqlRowType rType = PgSqlRowType.GetRowType(currAttr.TypeOid);
            if (rType == null)
              throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
            string str = encoding.GetString(rowData, attrStart, end);
            row[currAttr] = PgSqlRow.Parse(rType, str.Replace("\"\"", "\""));
          }
          else {
            // Other fields are converted from their raw bytes by the text-value converter matching
            // the attribute's type oid and the session flags.
            PgSqlTextValue ret = PgSqlTextValue.GetOrCreate(rowType.GetInternalConnection(), DataTypeMapper.GetPgSqlType(currAttr.TypeOid, rowType.GetInternalConnection()), currAttr.TypeOid, true, encoding, encodedValues, oldDatesType, allowDateTimeOffset, allowZeroDateTime);
            row[currAttr] = ret.GetProviderSpecificValue(rowData, attrStart, end);
            continue;
          }
        } else {
          row[currAttr] = null;
        }
      }
      return row;
    }

    /// <summary>
    /// Counts how many bytes from both ends equal skipByte, pair by pair and at most half the
    /// length; for example, ""x"" (5 bytes) gives 2.
    /// </summary>
    private static int GetLength(byte[] rowData, int offset, int length, byte skipByte) {
      int finish = offset + length - 1;
      int tot = length / 2;
      int i = 0;
      for (int pointer = 0; pointer < tot; pointer++) {
        if (rowData[offset + pointer] != skipByte || rowData[finish - pointer] != skipByte)
          break;
        i++;
      }
      return i;

    }

    /// <summary>
    /// Counts a run of value from the start or, when reversed, from the end; "ab  " reversed with a
    /// space gives 2.
    /// </summary>
    private static int GetLength(byte[] rowData, int offset, int length, byte value, bool isReversed) {
      int num = offset + length - 1;
      int i = 0;
      for (int tot = 0; tot < length; tot++) {
        if (isReversed) {
          if (rowData[num - tot] != value)
            break;
          i++;
        } else {
          if (rowData[offset + tot] != value)
            break;
          i++;
        }
      }
      return i;
    }

    /// <summary>
    /// Row types for which IsNormalPgSql is true are sent as the text literal's bytes. Otherwise a
    /// big-endian binary record is built: an int32 count, then for each attribute its int32 type
    /// oid, an int32 length (-1 for null) and its bytes. Two attributes of 4 and 3 bytes give 4 + 7
    /// + 2 × 8 = 27 bytes.
    /// </summary>
    internal byte[] ToBinary( Encoding encoding) {
      int attrsCount = FPgSqlRowType.Attributes.Count;
      string str;
      if (FPgSqlRowType.IsNormalPgSql()) {
        str = BuildString(encoding);
        return encoding.GetBytes(str);
      } else {
        byte[][] attrValue = new byte[attrsCount][];
        int[] typeOids = new int[attrsCount];
        int len = sizeof(int);
        for (int i = 0; i < attrsCount; i++) {
          PgSqlAttribute attribute = FPgSqlRowType.Attributes[i];
          typeOids[i] = attribute.TypeOid;
          object val = this[attribute];
          // String values pass through UnQuoteName before conversion.
          if (val is string)
            val = PgSqlUtils.UnQuoteName(val.ToString());
          attrValue[i] = PgSqlUtils.ParamValueToBytes(FConnection.GetInternalConnection().ProtocolVersion, encoding, attribute.DbType, val, attribute.TypeOid, FConnection.GetOpenSession().GetUseConformantStrings());
          if (attrValue[i] != null)
            len += attrValue[i].Length;
        }
        byte[] result = new byte[len + attrsCount * (4 + 4)];
        Buffer.BlockCopy(BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(attrsCount)), 0, result, 0, 4);
        int offset = 4;
        for (int i = 0; i < attrsCount; i++) {
          Buffer.BlockCopy(BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(typeOids[i])), 0, result, offset, 4);
          offset += 4;
          if (attrValue[i] != null)
            Buffer.BlockCopy(BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(attrValue[i].Length)), 0, result, offset, 4);
          else
            Buffer.BlockCopy(EmptyByteArray, 0, result, offset, 4);
          offset += 4;
          if (attrValue[i] != null) {
            Buffer.BlockCopy(attrValue[i], 0, result, offset, attrValue[i].Length);
            offset += attrValue[i].Length;
          }
        }
        return result;
      }
    }
    public override string ToString() {
      return GetCachedString(CryptoTransforms.EncodingProvider.GetDefaultEncoding());
    }
    /// <summary>
    /// While no setter or Clear has run since the last build, the stored text is returned and the
    /// encoding argument is ignored.
    /// </summary>
    internal string GetCachedString(Encoding encoding) {
      if ( !FUpdated)
        return FValue;
      FValue = BuildString(encoding);
      FUpdated = false;
      return FValue;
    }
    
    /// <summary>
    /// Writes comma-separated fields in parentheses, leaving null or DBNull attributes empty, which
    /// composite literals read as null. Row, geometric and array values are always double-quoted
    /// with inner double quotes doubled. Text values are quoted only when empty or when they
    /// contain braces, commas, quotes, spaces or parentheses, so a,b becomes "a,b" and an empty
    /// string becomes "". All other values are appended as they are.
    /// </summary>
    private string BuildString(Encoding encoding) {
      StringBuilder sb = new StringBuilder();
      sb.Append("(");
      for (int i = 0; i < FPgSqlRowType.Attributes.Count; i++) {
        if (i > 0)
          sb.Append(",");
        PgSqlAttribute attribute = FPgSqlRowType.Attributes[i];
        object val = GetPgSqlValue(attribute);
        if (val != null && val != DBNull.Value) {
          // Starts from the SQL literal form and turns doubled backslashes into single ones; the
          // two following steps drop an E prefix and the outer single quotes.
          string s = PgSqlUtils.ParamValueToStr(encoding, attribute.DbType, val, FConnection.ProtocolVersion == ProtocolVersion.Ver20, false);
          s = s.Replace("\\\\", "\\");

          if (s.Length > 2 && s.StartsWith("E'"))
            s = s.Substring(1);
          if (s.Length > 1 && s.StartsWith("'") && s.EndsWith("'"))
            s = s.Substring(1, s.Length - 2);
          if (attribute.DbType == PgSqlType.Row || PgSqlUtils.IsGeometricTypes(attribute.DbType) || DataTypeMapper.IsArrayType(attribute.TypeOid)) {
            s = s.Replace("\"", "\"\"");
            sb.Append("\"");
            sb.Append(s);
            sb.Append("\"");
          } else if (PgSqlUtils.IsTextTypes(attribute.DbType)) {
            if (s == string.Empty || s.IndexOfAny(new char[] { '{', '}', ',', '"', ' ', '(', ')' }) != -1) {
              s = s.Replace("\"", "\"\"");
              s = string.Format("\"{0}\"", s);
            }
            sb.Append(s);
          } else {
            sb.Append(s);
          }
        }
      }
      sb.Append(")");
      return sb.ToString();
    }
  }
}
