using System;
using System.Collections;
using System.Data;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// A composite (row) type read from the catalog: its oid, name and attributes. Row types are
  /// registered by oid once read, so values of that type are decoded as PgSqlRow.
  /// </summary>
  public class PgSqlRowType
  {
    private static readonly Hashtable registered = new Hashtable();

    private readonly int oid;
    private readonly string name;
    private readonly PgSqlAttributeCollection attributes = new PgSqlAttributeCollection();
    private readonly PgSqlConnection connection;

    private PgSqlRowType(int oid, string name, PgSqlConnection connection)
    {
      this.oid = oid;
      this.name = name;
      this.connection = connection;
    }

    public string Name
    {
      get { return name; }
    }

    internal int Oid
    {
      get { return oid; }
    }

    public PgSqlAttributeCollection Attributes
    {
      get { return attributes; }
    }

    /// <summary>Row values travel as text: the text form covers every attribute type.</summary>
    internal bool IsTextFormat
    {
      get { return true; }
    }

    internal bool IsNormalPgSql()
    {
      return IsTextFormat;
    }

    internal PgSqlConnection GetInternalConnection()
    {
      return connection;
    }

    /// <summary>The registered row type with this oid, or null.</summary>
    public static PgSqlRowType GetRowType(int typeOid)
    {
      lock (registered)
        return (PgSqlRowType)registered[typeOid];
    }

    internal static PgSqlRowType FindRowType(int typeOid)
    {
      return GetRowType(typeOid);
    }

    internal static PgSqlRowType RegisteredRowType(int typeOid)
    {
      return GetRowType(typeOid);
    }

    /// <summary>The row type of that name ("type" or "schema.type"), read from the catalog when not yet registered.</summary>
    public static PgSqlRowType GetRowType(string typeName, PgSqlConnection connection)
    {
      if (connection == null || string.IsNullOrEmpty(typeName))
        return null;
      lock (registered)
      {
        foreach (PgSqlRowType rowType in registered.Values)
          if (string.Compare(rowType.name, typeName, StringComparison.OrdinalIgnoreCase) == 0)
            return rowType;
      }
      int typeOid;
      using (PgSqlCommand command = new PgSqlCommand("SELECT to_regtype(:name)::oid", connection))
      {
        command.Parameters.Add(new PgSqlParameter("name", PgSqlType.Text) { Value = typeName });
        object result = command.ExecuteScalar();
        if (result == null || result == DBNull.Value)
          return null;
        typeOid = Convert.ToInt32(result);
      }
      return CreateRowType(typeOid, connection);
    }

    /// <summary>Reads a composite type and its attributes from the catalog and registers it; null when the oid is no composite type.</summary>
    public static PgSqlRowType CreateRowType(int typeOid, PgSqlConnection connection)
    {
      PgSqlRowType existing = GetRowType(typeOid);
      if (existing != null || connection == null)
        return existing;
      PgSqlRowType rowType = null;
      ArrayList attributeTypes = new ArrayList();
      ArrayList attributeNames = new ArrayList();
      using (PgSqlCommand command = new PgSqlCommand(
        "SELECT CASE WHEN pg_type_is_visible(t.oid) THEN t.typname ELSE n.nspname || '.' || t.typname END, a.attname, a.atttypid " +
        "FROM pg_type t JOIN pg_namespace n ON n.oid = t.typnamespace " +
        "JOIN pg_attribute a ON a.attrelid = t.typrelid AND a.attnum > 0 AND NOT a.attisdropped " +
        "WHERE t.oid = :oid AND t.typtype = 'c' ORDER BY a.attnum", connection))
      {
        command.Parameters.Add(new PgSqlParameter("oid", PgSqlType.Oid) { Value = typeOid });
        using (PgSqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            if (rowType == null)
              rowType = new PgSqlRowType(typeOid, reader.GetString(0), connection);
            attributeNames.Add(reader.GetString(1));
            attributeTypes.Add(reader.GetInt32(2));
          }
        }
      }
      if (rowType == null)
        return null;
      lock (registered)
        registered[typeOid] = rowType;
      for (int i = 0; i < attributeNames.Count; i++)
      {
        int attributeType = (int)attributeTypes[i];
        PgSqlRowType nested = CreateRowType(attributeType, connection);
        PgSqlAttribute attribute = new PgSqlAttribute(attributeType, nested, connection);
        attribute.columnName = (string)attributeNames[i];
        attribute.columnOrdinal = i;
        attribute.rowType = nested;
        rowType.attributes._Add(attribute);
      }
      return rowType;
    }

    public override string ToString()
    {
      return name;
    }
  }
}
