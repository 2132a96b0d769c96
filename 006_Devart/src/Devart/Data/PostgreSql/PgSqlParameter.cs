using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// A parameter of a PgSqlCommand. Its PgSqlType and DbType follow each other; an untyped
  /// parameter takes its type from its value when the command runs (Validate). Positions holds
  /// where the parameter stands in the command text.
  /// </summary>
  [TypeConverter(typeof(PgSqlParameterConverter))]
  public class PgSqlParameter : DbParameter, ICloneable
  {
    private string parameterName = string.Empty;
    private object value;
    private PgSqlType pgSqlType = PgSqlType.VarChar;
    private bool typeSet;
    private ParameterDirection direction = ParameterDirection.Input;
    private bool isNullable = true;
    private int size;
    private byte precision;
    private byte scale;
    private string sourceColumn = string.Empty;
    private DataRowVersion sourceVersion = DataRowVersion.Current;
    private bool sourceColumnNullMapping;
    private string rowTypeName;
    private PgSqlRowType rowType;
    private int typeOid;
    private bool overloadedName;
    private ArrayList positions = new ArrayList();

    public PgSqlParameter()
    {
    }

    public PgSqlParameter(string parameterName, object value)
    {
      ParameterName = parameterName;
      Value = value;
    }

    public PgSqlParameter(string parameterName, PgSqlType dbType)
    {
      ParameterName = parameterName;
      PgSqlType = dbType;
    }

    public PgSqlParameter(string parameterName, PgSqlType dbType, int size)
      : this(parameterName, dbType)
    {
      this.size = size;
    }

    public PgSqlParameter(string parameterName, PgSqlType dbType, int size, string sourceColumn)
      : this(parameterName, dbType, size)
    {
      SourceColumn = sourceColumn;
    }

    public PgSqlParameter(string parameterName, PgSqlType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale,
      string sourceColumn, DataRowVersion sourceVersion, object value)
      : this(parameterName, dbType, size, sourceColumn)
    {
      this.direction = direction;
      this.isNullable = isNullable;
      this.precision = precision;
      this.scale = scale;
      this.sourceVersion = sourceVersion;
      this.value = value;
    }

    public PgSqlParameter(string parameterName, PgSqlType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale,
      string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
      : this(parameterName, dbType, size, direction, isNullable, precision, scale, sourceColumn, sourceVersion, value)
    {
      this.sourceColumnNullMapping = sourceColumnNullMapping;
    }

    /// <summary>A parameter of a composite (row) type named by rowTypeName.</summary>
    public PgSqlParameter(string parameterName, string rowTypeName, ParameterDirection direction, bool isNullable, string sourceColumn,
      DataRowVersion sourceVersion, object value)
      : this(parameterName, PgSqlType.Row)
    {
      this.rowTypeName = rowTypeName;
      this.direction = direction;
      this.isNullable = isNullable;
      SourceColumn = sourceColumn;
      this.sourceVersion = sourceVersion;
      this.value = value;
    }

    [DefaultValue("")]
    public override string ParameterName
    {
      get { return parameterName; }
      set { parameterName = value ?? string.Empty; }
    }

    [TypeConverter(typeof(StringConverter))]
    [RefreshProperties(RefreshProperties.All)]
    public override object Value
    {
      get { return value; }
      set { this.value = value; }
    }

    /// <summary>The value as the provider's own type (PgSqlCursor for a refcursor, PgSqlTimeStamp...).</summary>
    [Browsable(false)]
    public object PgSqlValue
    {
      get
      {
        if (value == null || value == DBNull.Value)
          return value;
        return PgSqlUtils.ObjectToPgSqlValue(value, pgSqlType);
      }
      set { this.value = value; }
    }

    [RefreshProperties(RefreshProperties.All)]
    [DefaultValue(PgSqlType.VarChar)]
    public PgSqlType PgSqlType
    {
      get { return pgSqlType; }
      set
      {
        pgSqlType = value;
        typeSet = true;
      }
    }

    [RefreshProperties(RefreshProperties.All)]
    public override DbType DbType
    {
      get { return PgSqlUtils.PgSqlTypeToDbType(pgSqlType); }
      set { PgSqlType = PgSqlUtils.DbTypeToPgSqlType(value); }
    }

    public override void ResetDbType()
    {
      ResetType();
    }

    /// <summary>Forgets the type, so it is taken from the value again.</summary>
    public void ResetType()
    {
      pgSqlType = PgSqlType.VarChar;
      typeSet = false;
    }

    [DefaultValue(ParameterDirection.Input)]
    public override ParameterDirection Direction
    {
      get { return direction; }
      set { direction = value; }
    }

    [DefaultValue(true)]
    public override bool IsNullable
    {
      get { return isNullable; }
      set { isNullable = value; }
    }

    [DefaultValue(0)]
    public override int Size
    {
      get { return size; }
      set { size = value; }
    }

    [DefaultValue((byte)0)]
    public new byte Precision
    {
      get { return precision; }
      set { precision = value; }
    }

    [DefaultValue((byte)0)]
    public new byte Scale
    {
      get { return scale; }
      set { scale = value; }
    }

    [DefaultValue("")]
    public override string SourceColumn
    {
      get { return sourceColumn; }
      set { sourceColumn = value ?? string.Empty; }
    }

    [DefaultValue(DataRowVersion.Current)]
    public override DataRowVersion SourceVersion
    {
      get { return sourceVersion; }
      set { sourceVersion = value; }
    }

    [DefaultValue(false)]
    public override bool SourceColumnNullMapping
    {
      get { return sourceColumnNullMapping; }
      set { sourceColumnNullMapping = value; }
    }

    /// <summary>The name of the composite type of a Row parameter.</summary>
    [DefaultValue(null)]
    public string RowTypeName
    {
      get { return rowType != null ? rowType.Name : rowTypeName; }
      set
      {
        rowTypeName = value;
        if (rowType != null && rowType.Name != value)
          rowType = null;
      }
    }

    [Browsable(false)]
    public PgSqlRowType RowType
    {
      get { return rowType; }
      set
      {
        rowType = value;
        if (value != null)
          rowTypeName = value.Name;
      }
    }

    /// <summary>The server's type oid for the parameter, as the server described the statement.</summary>
    [Browsable(false)]
    public int TypeOid
    {
      get { return typeOid; }
      set { typeOid = value; }
    }

    /// <summary>True for an unnamed routine argument, which is matched by position ("$n").</summary>
    internal bool OverloadedName
    {
      get { return overloadedName; }
      set { overloadedName = value; }
    }

    /// <summary>The offsets of the parameter's placeholders in the command text.</summary>
    internal ArrayList Positions
    {
      get { return positions; }
    }

    /// <summary>An untyped parameter takes its type from its value before the command runs.</summary>
    internal void Validate()
    {
      if (!typeSet && value != null && value != DBNull.Value)
      {
        try
        {
          pgSqlType = PgSqlUtils.TypeToPgSqlType(value.GetType());
        }
        catch (Exception)
        {
          pgSqlType = PgSqlType.VarChar;
        }
      }
    }

    /// <summary>Copies the settings (not the positions) to another parameter.</summary>
    internal void CopyTo(PgSqlParameter destination)
    {
      destination.parameterName = parameterName;
      destination.value = value;
      destination.pgSqlType = pgSqlType;
      destination.typeSet = typeSet;
      destination.direction = direction;
      destination.isNullable = isNullable;
      destination.size = size;
      destination.precision = precision;
      destination.scale = scale;
      destination.sourceColumn = sourceColumn;
      destination.sourceVersion = sourceVersion;
      destination.sourceColumnNullMapping = sourceColumnNullMapping;
      destination.rowTypeName = rowTypeName;
      destination.rowType = rowType;
      destination.typeOid = typeOid;
      destination.overloadedName = overloadedName;
    }

    public PgSqlParameter Clone()
    {
      PgSqlParameter clone = (PgSqlParameter)MemberwiseClone();
      CopyTo(clone);
      clone.positions = new ArrayList();
      return clone;
    }

    object ICloneable.Clone()
    {
      return Clone();
    }

    public override string ToString()
    {
      return parameterName;
    }
  }
}
