/*
 * Maps PostgreSQL type OIDs to the driver's PgSqlType values and to type names, including OIDs
 * outside the PgSqlType enum. These cover internal types named by constants here, built-in array
 * types, row types resolved through PgSqlRowType, and OIDs learned at run time. Learned OIDs are
 * cached in two static hashtables shared by every connection: one for types treated as varchar,
 * and one mapping array OIDs to element OIDs, filled by a pg_type query when a connection is
 * given. HasType, IsTextOnly and IsArrayType consult these caches, so a type resolved once through
 * OidToPgsqlType counts as known afterwards. IsTextFormat combines these checks to choose text or
 * binary transfer.
 */
using System;
using System.Collections;
using System.Data;

namespace Devart.Data.PostgreSql
{
  internal class PgSqlTypeInternal
  {
    private int Value;

    // internal types
    public const int Oid = 26;
    public const int Cid = 29;
    public const int OidVector = 30;
    public const int Int2Vector = 22;
    public const int Name = 19;
    public const int TimeStampTZ = 702;
    public const int Float4 = 188;
    public const int Character = 18;
    public const int Interval12 = 10000;
    public const int OidArray = 1028;
    public const int OidVector801 = 10001;
    public const int Cursor = 1790;
    public const int Unknown = 705;

    /// <summary>
    /// Uppercase display name for the internal OIDs; any other OID is returned as its decimal text,
    /// e.g. 12345 gives "12345".
    /// </summary>
    public static string GetInternalTypeName(int typeOid)
    {
      switch (typeOid)
      {
        case Oid: return "OID";
        case Cid: return "CID";
        case Cursor: return "Cursor";
        case OidVector: return "OIDVECTOR";
        case Int2Vector: return "INT2VECTOR";
        case Name: return "NAME";
        case TimeStampTZ: return "TIMESTAMPTZ";
        case Float4: return "FLOAT4";
        case Character: return "CHARACTER";
        case Interval12: return "INTERVAL";
        case OidArray: return "OID[]";
        case OidVector801: return "OIDVECTOR";
        case Unknown: return "UNKNOWN";
        default: return typeOid.ToString();
      }
    }

    /// <summary>
    /// Lookup order: the PgSqlType member name in lowercase, then a registered row type's name,
    /// then the internal names. Anything else is reported as "varchar".
    /// </summary>
    public static string GeTypeName(int typeOid)
    {
      if (Enum.IsDefined(pgDbType, typeOid))
        return Enum.GetName(pgDbType, typeOid).ToLower();
      if (PgSqlRowType.GetRowType(typeOid) != null)
        return PgSqlRowType.GetRowType(typeOid).Name;
      switch (typeOid)
      {
        case Oid: return "oid";
        case Cid: return "cid";
        case Cursor: return "cursor";
        case OidVector: return "oidvector";
        case Int2Vector: return "int2vector";
        case Name: return "name";
        case TimeStampTZ: return "timestamptz";
        case Float4: return "float4";
        case Character: return "character";
        case Interval12: return "interval";
        case OidArray: return "oid[]";
        case OidVector801: return "oidvector";
        case Unknown: return "UNKNOWN";
        default: return "varchar";
      }
    }

    /// <summary>
    /// An OID counts as known if it is one of the internal constants listed here, a PgSqlType
    /// member, a registered row type or a cached unknown OID. Cid, Name, TimeStampTZ, Character and
    /// Unknown count only if PgSqlType defines them.
    /// </summary>
    public static bool HasType(int typeCode)
    {
      switch (typeCode)
      {
        case Oid:
        case Cursor:
        case OidVector:
        case Int2Vector:
        case Float4:
        case Interval12:
        case OidArray:
        case OidVector801:
          return true;

        default:
          return (Enum.IsDefined(pgDbType, typeCode) || PgSqlRowType.GetRowType(typeCode) != null || unknownTypes.Contains(typeCode));
      }
    }

    /// <summary>
    /// Types that must be exchanged as text: the listed OIDs, any cached unknown or unknown-array
    /// OID, and row types flagged as text format.
    /// </summary>
    public static bool IsTextOnly(int typeCode)
    {
      switch (typeCode)
      {
        case 114:   /* JSON */
        case 142:   /* XML */
        case 1034:  /* _ACLITEM */
        case 1043:  /* VARCHAR */
        case 3802:  /* JSONB */
          return true;

        default:
          if (unknownTypes.Contains(typeCode) || unknownArrayTypes.Contains(typeCode))
            return true;

          PgSqlRowType rowType = PgSqlRowType.GetRowType(typeCode);
          return rowType != null && rowType.IsTextFormat;
      }
    }

    public static PgSqlType GetPgSqlSynonymType(int typeCode)
    {
      return GetPgSqlSynonymType(typeCode, false);
    }

    /// <summary>
    /// Internal OIDs map to their closest PgSqlType, and cached unknown OIDs map to VarChar. Row
    /// types map to Row unless returnOid is set; anything else is cast straight to PgSqlType.
    /// </summary>
    public static PgSqlType GetPgSqlSynonymType(int typeCode, bool returnOid)
    {
      switch (typeCode)
      {
        case Character:
        case Name:
        case Cid:
          return PgSqlType.VarChar;
        case Float4:
          return PgSqlType.Real;
        case Interval12:
          return PgSqlType.Interval;
        case Oid:
          return PgSqlType.Int;
        default:
          if (unknownTypes.Contains(typeCode))
            return PgSqlType.VarChar;

          if (!returnOid && PgSqlRowType.GetRowType(typeCode) != null)
            return PgSqlType.Row;

          return (PgSqlType)typeCode;
      }
    }

    public static PgSqlType OidToPgsqlType(int typeOid, PgSqlConnection connection)
    {
      return OidToPgsqlType(typeOid, connection, true);
    }

    /// <summary>
    /// Example: an unknown OID that is neither an array nor a row type becomes VarChar and is
    /// cached. The next call finds it through HasType and gets VarChar from GetPgSqlSynonymType.
    /// Server lookups go through PgSqlUtils.GetCloneIfConnectionIsBusy.
    /// </summary>
    public static PgSqlType OidToPgsqlType(int typeOid, PgSqlConnection connection, bool checkArrayType)
    {
      PgSqlType pgsqlType;
      if (!HasType(typeOid))
      {
        if (checkArrayType && IsArrayType(typeOid, PgSqlUtils.GetCloneIfConnectionIsBusy(connection)))
          return PgSqlType.Array;
        else if (PgSqlRowType.CreateRowType(typeOid, PgSqlUtils.GetCloneIfConnectionIsBusy(connection)) == null)
        {
          pgsqlType = PgSqlType.VarChar;
          AddUnknownType(typeOid);
        }
        else
          pgsqlType = PgSqlType.Row;
      }
      else
        pgsqlType = PgSqlTypeInternal.GetPgSqlSynonymType(typeOid);

      return pgsqlType;
    }

    public static bool IsUnknownType(int typeCode)
    {
      return unknownTypes.Contains(typeCode);
    }

    /// <summary>
    /// Duplicates are ignored; key and value are the same OID.
    /// </summary>
    public static void AddUnknownType(int typeCode)
    {
      if (!unknownTypes.Contains(typeCode))
        unknownTypes.Add(typeCode, typeCode);
    }

    public static void AddUnknownArrayType(int typeCode, int elemTypeCode)
    {
      // The first element type recorded for an array OID is kept.
      if (!unknownArrayTypes.Contains(typeCode))
        unknownArrayTypes.Add(typeCode, elemTypeCode);
    }

    public static bool IsUnknownArrayType(int typeCode)
    {
      return unknownArrayTypes.Contains(typeCode);
    }

    public static int GetUnknownArrayElemType(int typeCode)
    {
      // Returns 0 for OIDs not cached, which callers treat as no element type.
      return IsUnknownArrayType(typeCode) ? (int)unknownArrayTypes[typeCode] : 0;
    }

    public static PgSqlType CheckRowType(int typeOid)
    {
      if (PgSqlRowType.GetRowType(typeOid) != null)
        return PgSqlType.Row;
      else
        return (PgSqlType)typeOid;
    }


    public static bool operator == (PgSqlTypeInternal value1, object value2)
    {
      return value1.Equals(value2);
    }

    public static bool operator != (PgSqlTypeInternal value1, object value2)
    {
      return !value1.Equals(value2);
    }

    public static bool operator == (PgSqlTypeInternal value1, int value2)
    {
      return value1.Equals(value2);
    }

    public static bool operator != (PgSqlTypeInternal value1, int value2)
    {
      return !value1.Equals(value2);
    }

    public override bool Equals(object obj)
    {
      // obj must be a boxed int.
      int other = (int)obj;
      return this.Value == other;
    }

    public override int GetHashCode()
    {
      return this.Value.GetHashCode();
    }

    /// <summary>
    /// Example: 1009 is an array OID not in IsTextOnly, so it is sent in binary. An uncached OID
    /// with no row type is not an array here, since no connection is given, and is not known, so it
    /// is sent as text.
    /// </summary>
    public static bool IsTextFormat(int typeOid)
    {
      if (IsArrayType(typeOid)) /* Array of any type will be sent in text */
      {
        if (IsTextOnly(typeOid)) /* Array of those types which has no binary representation. */
          return true;

        return false; /* Array of supported binary types should be sent in binary */
      }
      else if (!HasType(typeOid) || IsTextOnly(typeOid)) /* Send unsupported types in text */
        return true;

      return false;
    }

    /// <summary>
    /// Returns the element PgSqlType of an array OID. Unlisted arrays fall back to the cached
    /// element OID: with skipSynonym it is cast as is (0 if uncached), otherwise known elements go
    /// through GetPgSqlSynonymType and the rest become VarChar.
    /// </summary>
    public static PgSqlType GetPgSqlTypeFromArrayType(int typeOid, bool skipSynonym = false)
    {
      switch (typeOid)
      {
        case 143:           /* _XML */              return PgSqlType.Xml;
        case 199:           /* _JSON */             return PgSqlType.Json;
        case 629:           /* _LINE */             return PgSqlType.Line;
        case 719:           /* _CIRCLE */           return PgSqlType.Circle;
        case 791:           /* _MONEY */            return PgSqlType.Money;
        case 1000:          /* _BOOL */             return PgSqlType.Boolean;
        case 1001:          /* _BYTEA */            return PgSqlType.ByteA;
        case 1002:          /* _CHAR */             return PgSqlType.Char;
        case 1005:          /* _INT2 */             return PgSqlType.SmallInt;
        case 1007:          /* _INT4 */             return PgSqlType.Int;
        case 1009:          /* _TEXT */             return PgSqlType.Text;
        case 1014:          /* _BPCHAR */           return PgSqlType.Char;
        case 1015:          /* _VARCHAR */          return PgSqlType.VarChar;
        case 1016:          /* _INT8 */             return PgSqlType.BigInt;
        case 1017:          /* _POINT */            return PgSqlType.Point;
        case 1018:          /* _LSEG */             return PgSqlType.LSeg;
        case 1019:          /* _PATH */             return PgSqlType.Path;
        case 1020:          /* _BOX */              return PgSqlType.Box;
        case 1021:          /* _FLOAT4 */           return PgSqlType.Real;
        case 1022:          /* _FLOAT8 */           return PgSqlType.Double;
        case 1027:          /* _POLYGON */          return PgSqlType.Polygon;
        case 1115:          /* _TIMESTAMP */        return PgSqlType.TimeStamp;
        case 1182:          /* _DATE */             return PgSqlType.Date;
        case 1183:          /* _TIME */             return PgSqlType.Time;
        case 1185:          /* _TIMESTAMPTZ */      return PgSqlType.TimeStampTZ;
        case 1187:          /* _INTERVAL */         return PgSqlType.Interval;
        case 1231:          /* _NUMERIC */          return PgSqlType.Numeric;
        case 1270:          /* _TIMETZ */           return PgSqlType.TimeTZ;
        case 1561:          /* _BIT */              return PgSqlType.Bit;
        case 1563:          /* _VARBIT */           return PgSqlType.VarBit;
        case 2951:          /* _UUID */             return PgSqlType.Uuid;
        case 3807:          /* _JSONB */            return PgSqlType.JsonB;
        default:
          // OID[] maps to the internal Oid constant cast to PgSqlType, without synonym mapping.
          if (typeOid == OidArray)          /* OID[] */             return (PgSqlType)PgSqlTypeInternal.Oid;

          int elemTypeOid = PgSqlTypeInternal.GetUnknownArrayElemType(typeOid);

          if (skipSynonym)
            return (PgSqlType)elemTypeOid;

          if (elemTypeOid > 0 && HasType(elemTypeOid))
            return PgSqlTypeInternal.GetPgSqlSynonymType(elemTypeOid);
          else
            return PgSqlType.VarChar;
      }
    }

    public static bool IsArrayType(int typeOid)
    {
      return IsArrayType(typeOid, null);
    }

    /// <summary>
    /// The listed built-in array OIDs and cached arrays need no server. Other OIDs are checked
    /// against pg_type only when a connection is given.
    /// </summary>
    public static bool IsArrayType(int typeOid, PgSqlConnection conn)
    {
      switch (typeOid)
      {
        case 143:   /* _XML */
        case 199:   /* _JSON */
        case 629:   /* _LINE */
        case 719:   /* _CIRCLE */
        case 791:   /* _MONEY */
        case 1000:  /* _BOOL */
        case 1001:  /* _BYTEA */
        case 1002:  /* _CHAR */
        case 1005:  /* _INT2 */
        case 1007:  /* _INT4 */
        case 1009:  /* _TEXT */
        case 1014:  /* _BPCHAR */
        case 1015:  /* _VARCHAR */
        case 1016:  /* _INT8 */
        case 1017:  /* _POINT */
        case 1018:  /* _LSEG */
        case 1019:  /* _PATH */
        case 1020:  /* _BOX */
        case 1021:  /* _FLOAT4 */
        case 1022:  /* _FLOAT8 */
        case 1027:  /* _POLYGON */
        case 1115:  /* _TIMESTAMP */
        case 1182:  /* _DATE */
        case 1183:  /* _TIME */
        case 1185:  /* _TIMESTAMPTZ */
        case 1187:  /* _INTERVAL */
        case 1231:  /* _NUMERIC */
        case 1270:  /* _TIMETZ */
        case 1561:  /* _BIT */
        case 1563:  /* _VARBIT */
        case 2951:  /* _UUID */
        case 3807:  /* _JSONB */
        case OidArray:
          return true;
        default:
          if (!PgSqlTypeInternal.IsUnknownArrayType(typeOid))
          {
            if (conn != null)
            {
              int elemTypeOid = TryGetArrayTypeFromServer(typeOid, conn);
              if (elemTypeOid > 0)
              {
                // Caches the array-to-element mapping and resolves the element type with array
                // checking off, so the element is cached too without a further array lookup.
                PgSqlTypeInternal.AddUnknownArrayType(typeOid, elemTypeOid);
                PgSqlTypeInternal.OidToPgsqlType(elemTypeOid, conn, false);
                return true;
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return true;
      }
    }

    private static int TryGetArrayTypeFromServer(int typeOid, PgSqlConnection conn)
    {
      // Looks for a base type ('b') with this OID and a nonzero typelem, and reads that element
      // OID.
      PgSqlCommand cmd = new PgSqlCommand(string.Format(@"
SELECT typname as name, t.oid as oid, typtype as Type, typelem as TypeElement
  FROM pg_type t
  WHERE  t.oid::varchar like '{0}'
    and typtype::varchar like 'b'
    and typelem != 0", typeOid), conn);
      ConnectionState connectionState = conn.State;
      int typeElemOid = 0;
      try
      {
        // The connection is opened if needed, and the finally block writes the saved state back
        // through conn.State.
        if (conn.State != ConnectionState.Open)
          conn.Open();
        using (PgSqlDataReader res = cmd.ExecuteReader())
        {
          if (res.Read())
            typeElemOid = res.GetInt32(res.GetOrdinal("TypeElement"));
        }
        return typeElemOid;
      }
      catch
      {
        // Any failure yields 0, the same as no matching row, which IsArrayType treats as not an
        // array.
        return typeElemOid;
      }
      finally
      {
        conn.State = connectionState;
      }
    }

    /// <summary>
    /// Process-wide caches: unknownTypes maps an OID to itself, and unknownArrayTypes maps an array
    /// OID to its element OID.
    /// </summary>
    private static Hashtable unknownTypes = new Hashtable();
    private static Hashtable unknownArrayTypes = new Hashtable();
    private static Type pgDbType = typeof(PgSqlType);
  }
}
