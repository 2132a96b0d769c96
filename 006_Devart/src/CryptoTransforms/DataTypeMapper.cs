using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
  /// <summary>
  /// Maps server type oids to PgSqlType values and wire formats, over the oid tables and rules of
  /// PgSqlTypeInternal. The internal types the readers need to tell apart (oid, oidvector,
  /// int2vector, oid[]) keep their own oid as their PgSqlType value.
  /// </summary>
  internal static class DataTypeMapper
  {
    private static bool IsInternalKept(int oid)
    {
      switch (oid)
      {
        case PgSqlTypeInternal.Oid:
        case PgSqlTypeInternal.OidVector:
        case PgSqlTypeInternal.Int2Vector:
        case PgSqlTypeInternal.OidArray:
        case PgSqlTypeInternal.OidVector801:
          return true;
      }
      return false;
    }

    /// <summary>
    /// The PgSqlType of a column or parameter oid, without asking the server. With returnOid a
    /// registered composite type keeps its own oid instead of Row.
    /// </summary>
    public static PgSqlType GetPgSqlType(int oid, bool returnOid)
    {
      if (IsInternalKept(oid))
        return (PgSqlType)oid;
      if (PgSqlTypeInternal.IsArrayType(oid))
        return PgSqlType.Array;
      if (PgSqlTypeInternal.HasType(oid))
        return PgSqlTypeInternal.GetPgSqlSynonymType(oid, returnOid);
      return PgSqlType.VarChar;
    }

    /// <summary>The PgSqlType of an oid, asking the server about arrays and composite types when a connection is given.</summary>
    public static PgSqlType GetPgSqlType(int oid, PgSqlConnection connection)
    {
      if (IsInternalKept(oid))
        return (PgSqlType)oid;
      if (connection == null)
        return GetPgSqlType(oid, false);
      return PgSqlTypeInternal.OidToPgsqlType(oid, connection);
    }

    public static PgSqlType GetDbTypeByOid(int oid, bool returnOid)
    {
      return GetPgSqlType(oid, returnOid);
    }

    public static PgSqlType FindByOid(int oid)
    {
      return GetPgSqlType(oid, false);
    }

    public static PgSqlType FromOID(int oid)
    {
      return GetPgSqlType(oid, false);
    }

    public static bool IsOID(int oid)
    {
      return PgSqlTypeInternal.HasType(oid) || PgSqlTypeInternal.IsArrayType(oid);
    }

    public static bool IsKnownType(int oid)
    {
      return PgSqlTypeInternal.HasType(oid);
    }

    public static bool IsArrayType(int oid)
    {
      return PgSqlTypeInternal.IsArrayType(oid);
    }

    /// <summary>Whether values of this (mapped) type travel as text rather than binary.</summary>
    public static bool IsTextFormat(int oid)
    {
      return PgSqlTypeInternal.IsTextFormat(oid);
    }

    /// <summary>Row and array values, which have no plain scalar text form.</summary>
    public static bool IsComplexType(int type)
    {
      return type == (int)PgSqlType.Row || type == (int)PgSqlType.Array;
    }

    /// <summary>The element type of an array type oid.</summary>
    public static PgSqlType GetArrayElementType(int arrayOid, bool skipSynonym)
    {
      return PgSqlTypeInternal.GetPgSqlTypeFromArrayType(arrayOid, skipSynonym);
    }
  }
}
