using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Reads the rows of an executed statement. Values are decoded per column by the text or
  /// binary converter the column's format and type call for. The reader is lenient where the
  /// studio's catalog readers rely on it: NULL reads as null text or as 0/false/'\0' in the typed
  /// getters, integer getters convert any integer-like column (oid, int2, int4, int8, real), and
  /// arrays read as their text form unless they are oid vectors, which read as int[].
  /// </summary>
  public class PgSqlDataReader : DbDataReader
  {
    private readonly PgSqlCommand command;
    private readonly PgSqlDataReader2 statement;
    private readonly CommandBehavior behavior;
    private readonly ConnectionContext session;
    private readonly PgSqlConnection connection;
    private int row = -1;
    private bool closed;
    private bool opened;
    private int recordsAffected = -1;
    private PgSqlTextValue[] converters;
    private FieldDescriptor[] convertersFor;

    internal PgSqlDataReader(PgSqlCommand command, PgSqlDataReader2 statement, CommandBehavior behavior)
    {
      this.command = command;
      this.statement = statement;
      this.behavior = behavior;
      connection = command.Connection;
      session = connection.GetOpenSession();
      statement.SetRowLimit(command.FetchSize);
      Open();
    }

    internal PgSqlDataReader(ConnectionContext session, PgSqlDataReader2 statement)
      : this(session, statement, session.Owner as PgSqlConnection)
    {
    }

    internal PgSqlDataReader(ConnectionContext session, PgSqlDataReader2 statement, PgSqlConnection connection)
    {
      this.session = session;
      this.statement = statement;
      this.connection = connection;
      behavior = CommandBehavior.Default;
    }

    /// <summary>Executes the statement and positions before the first row.</summary>
    internal void Open()
    {
      if (opened)
        return;
      opened = true;
      // The protocol reads the results into the statement it is working for.
      statement.Protocol.SetCommand(statement);
      statement.Open();
      recordsAffected = statement.GetCurrentRow();
      row = -1;
    }

    /// <summary>The connection the reader reads on.</summary>
    internal PgSqlConnection GetConnection()
    {
      return connection;
    }

    /// <summary>The PgSqlType of a column (as the server's type oid maps).</summary>
    internal PgSqlType GetPgSqlType(int ordinal)
    {
      return (PgSqlType)Column(ordinal).TypeOid;
    }

    /// <summary>Goes back before the first row of the current batch (after the output parameters were read from it).</summary>
    internal void ResetPosition()
    {
      row = -1;
    }

    /// <summary>The number of rows each further fetch of a suspended result asks for.</summary>
    internal void SetFetchSize(int fetchSize)
    {
      statement.SetRowLimit(fetchSize);
    }

    /// <summary>True when the current result only carries the output parameters of a procedure call.</summary>
    internal bool IsOutParameterResult()
    {
      return command != null && command.CommandType == CommandType.StoredProcedure && FieldCount > 0
        && statement.GetCommandText() != null && statement.GetCommandText().TrimStart().StartsWith("CALL ", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Fills an output parameter from the column of the current row; a refcursor becomes a PgSqlCursor.</summary>
    internal void FillOutParameter(int ordinal, PgSqlParameter parameter)
    {
      if (IsDBNull(ordinal))
      {
        parameter.Value = DBNull.Value;
        return;
      }
      if (Column(ordinal).TypeSize == (int)PgSqlType.RefCursor)
        parameter.Value = new PgSqlCursor(GetString(ordinal), connection);
      else
        parameter.Value = GetValue(ordinal);
    }

    private FieldDescriptor[] Columns
    {
      get
      {
        FieldDescriptor[] columns = statement.GetColumns();
        return columns ?? new FieldDescriptor[0];
      }
    }

    private FieldDescriptor Column(int ordinal)
    {
      FieldDescriptor[] columns = Columns;
      if (ordinal < 0 || ordinal >= columns.Length)
        throw new IndexOutOfRangeException(ErrorMessages.GetString("InvalidOrdinal", ordinal));
      return columns[ordinal];
    }

    private PgSqlTextValue Converter(int ordinal)
    {
      FieldDescriptor[] columns = Columns;
      if (converters == null || convertersFor != columns)
      {
        converters = new PgSqlTextValue[columns.Length];
        convertersFor = columns;
      }
      PgSqlTextValue converter = converters[ordinal];
      if (converter == null)
      {
        FieldDescriptor column = Column(ordinal);
        converter = PgSqlTextValue.Create(connection, (PgSqlType)column.TypeOid, column.TypeSize, column.ColumnAttribute == 0, session);
        converters[ordinal] = converter;
      }
      return converter;
    }

    private void CheckRow()
    {
      if (closed)
        throw new InvalidOperationException(ErrorMessages.GetString("DataReaderClosed"));
      if (row < 0 || row >= statement.GetRowCount())
        throw new InvalidOperationException(ErrorMessages.GetString("NoCurrentRow"));
    }

    /// <summary>The bytes of a field of the current row; null for NULL.</summary>
    private byte[] Data(int ordinal, out int offset, out int length)
    {
      CheckRow();
      Column(ordinal);
      if (statement.IsNullAt(row, ordinal))
      {
        offset = 0;
        length = -1;
        return null;
      }
      return statement.GetValueBytes(row, ordinal, out offset, out length);
    }

    public override bool Read()
    {
      if (closed)
        throw new InvalidOperationException(ErrorMessages.GetString("DataReaderClosed"));
      if (statement.FieldCount == 0 || statement.GetColumns() == null)
        return false;
      row++;
      while (row >= statement.GetRowCount())
      {
        if (statement.GetIsForwardOnly() || !statement.HasMoreRows())
        {
          row = statement.GetRowCount();
          return false;
        }
        row = 0;
      }
      return true;
    }

    public override bool NextResult()
    {
      if (closed)
        return false;
      if (!statement.NextResult())
        return false;
      row = -1;
      return true;
    }

    public override void Close()
    {
      if (closed)
        return;
      closed = true;
      try
      {
        // A result still suspended on the server is finished, so the session is free again.
        if (!statement.GetIsForwardOnly() && statement.Protocol.GetState() == ProtocolState.PortalSuspended)
          statement.Protocol.ShouldContinue(true, false);
      }
      finally
      {
        if ((behavior & CommandBehavior.CloseConnection) != 0 && connection != null)
          connection.Close();
      }
    }

    public override int Depth
    {
      get { return 0; }
    }

    public override int FieldCount
    {
      get { return Columns.Length; }
    }

    public override bool HasRows
    {
      get { return statement.GetRowCount() > 0; }
    }

    public override bool IsClosed
    {
      get { return closed; }
    }

    public override int RecordsAffected
    {
      get { return recordsAffected; }
    }

    public override object this[int ordinal]
    {
      get { return GetValue(ordinal); }
    }

    public override object this[string name]
    {
      get { return GetValue(GetOrdinal(name)); }
    }

    public override string GetName(int ordinal)
    {
      return Column(ordinal).FieldName;
    }

    public override int GetOrdinal(string name)
    {
      FieldDescriptor[] columns = Columns;
      for (int i = 0; i < columns.Length; i++)
        if (columns[i].FieldName == name)
          return i;
      for (int i = 0; i < columns.Length; i++)
        if (string.Compare(columns[i].FieldName, name, StringComparison.OrdinalIgnoreCase) == 0)
          return i;
      throw new IndexOutOfRangeException(ErrorMessages.GetString("ColumnNotFound", name));
    }

    public override string GetDataTypeName(int ordinal)
    {
      return PgSqlTypeInternal.GeTypeName(Column(ordinal).TypeSize);
    }

    public override Type GetFieldType(int ordinal)
    {
      PgSqlType type = GetPgSqlType(ordinal);
      switch ((int)type)
      {
        case (int)PgSqlType.OidVector:
        case (int)PgSqlType.OidArray:
        case PgSqlTypeInternal.OidVector801:
          return typeof(int[]);
        case PgSqlTypeInternal.Int2Vector:
          return typeof(short[]);
      }
      switch (type)
      {
        case PgSqlType.Bit:
        case PgSqlType.VarBit:
          return typeof(BitArray);
        case PgSqlType.Uuid:
          return PgSqlUtils.UuidAsString ? typeof(string) : typeof(Guid);
        case PgSqlType.Interval:
          return typeof(TimeSpan);
        case PgSqlType.Money:
          return typeof(decimal);
        case PgSqlType.Row:
          return typeof(PgSqlRow);
        case PgSqlType.TimeStampTZ:
          return session != null && session.GetOptions().AllowDateTimeOffset ? typeof(DateTimeOffset) : typeof(DateTime);
      }
      switch (PgSqlTextValue.MapDbType(type, false))
      {
        case DbType.Int64: return typeof(long);
        case DbType.Int32: return typeof(int);
        case DbType.Int16: return typeof(short);
        case DbType.Boolean: return typeof(bool);
        case DbType.Binary: return typeof(byte[]);
        case DbType.Date:
        case DbType.DateTime: return typeof(DateTime);
        case DbType.Time: return typeof(TimeSpan);
        case DbType.Double: return typeof(double);
        case DbType.Single: return typeof(float);
        case DbType.Decimal:
        case DbType.Currency: return typeof(decimal);
        case DbType.Guid: return typeof(Guid);
        default: return typeof(string);
      }
    }

    public override Type GetProviderSpecificFieldType(int ordinal)
    {
      return Converter(ordinal).GetProviderSpecificFieldType();
    }

    public override bool IsDBNull(int ordinal)
    {
      CheckRow();
      Column(ordinal);
      return statement.IsNullAt(row, ordinal);
    }

    public override object GetValue(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      if (data == null)
        return DBNull.Value;
      return Converter(ordinal).GetValue(data, offset, length);
    }

    public override int GetValues(object[] values)
    {
      int count = Math.Min(values.Length, FieldCount);
      for (int i = 0; i < count; i++)
        values[i] = GetValue(i);
      return count;
    }

    public override object GetProviderSpecificValue(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      if (data == null)
        return DBNull.Value;
      return Converter(ordinal).GetProviderSpecificValue(data, offset, length);
    }

    public override int GetProviderSpecificValues(object[] values)
    {
      int count = Math.Min(values.Length, FieldCount);
      for (int i = 0; i < count; i++)
        values[i] = GetProviderSpecificValue(i);
      return count;
    }

    /// <summary>The text of the field; null for NULL; other types as their invariant text (arrays as "{a,b}").</summary>
    public override string GetString(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      if (data == null)
        return null;
      return Converter(ordinal).GetString(data, offset, length);
    }

    public override bool GetBoolean(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data != null && Converter(ordinal).GetBoolean(data, offset, length);
    }

    public override byte GetByte(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? (byte)0 : Converter(ordinal).GetByte(data, offset, length);
    }

    public override char GetChar(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? '\0' : Converter(ordinal).GetChar(data, offset, length);
    }

    public override short GetInt16(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? (short)0 : Converter(ordinal).GetInt16(data, offset, length);
    }

    public override int GetInt32(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? 0 : Converter(ordinal).GetInt32(data, offset, length);
    }

    public override long GetInt64(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? 0L : Converter(ordinal).GetInt64(data, offset, length);
    }

    public override float GetFloat(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? 0f : Converter(ordinal).GetFloat(data, offset, length);
    }

    public override double GetDouble(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? 0d : Converter(ordinal).GetDouble(data, offset, length);
    }

    public override decimal GetDecimal(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? 0m : Converter(ordinal).GetDecimal(data, offset, length);
    }

    public override DateTime GetDateTime(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? default(DateTime) : Converter(ordinal).GetDateTime(data, offset, length);
    }

    public TimeSpan GetTimeSpan(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? TimeSpan.Zero : Converter(ordinal).GetTimeSpan(data, offset, length);
    }

    public DateTimeOffset GetDateTimeOffset(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? default(DateTimeOffset) : Converter(ordinal).GetDateTimeOffset(data, offset, length);
    }

    public override Guid GetGuid(int ordinal)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? Guid.Empty : Converter(ordinal).GetGuid(data, offset, length);
    }

    public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
    {
      int offset, size;
      byte[] data = Data(ordinal, out offset, out size);
      if (data == null)
        return 0;
      byte[] value = Converter(ordinal).ReadBytes(data, offset, size) ?? new byte[0];
      if (buffer == null)
        return value.Length;
      int count = (int)Math.Max(0, Math.Min(length, value.Length - dataOffset));
      Buffer.BlockCopy(value, (int)dataOffset, buffer, bufferOffset, count);
      return count;
    }

    public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
    {
      string value = GetString(ordinal) ?? string.Empty;
      if (buffer == null)
        return value.Length;
      int count = (int)Math.Max(0, Math.Min(length, value.Length - dataOffset));
      value.CopyTo((int)dataOffset, buffer, bufferOffset, count);
      return count;
    }

    public override IEnumerator GetEnumerator()
    {
      return new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);
    }

    #region Provider-specific getters

    private delegate T Getter<T>(PgSqlTextValue converter, byte[] data, int offset, int length);

    private T Get<T>(int ordinal, T nullValue, Getter<T> getter)
    {
      int offset, length;
      byte[] data = Data(ordinal, out offset, out length);
      return data == null ? nullValue : getter(Converter(ordinal), data, offset, length);
    }

    public PgSqlTimeStamp GetPgSqlTimeStamp(int i) { return Get(i, PgSqlTimeStamp.Null, (c, d, o, l) => c.GetPgSqlTimeStamp(d, o, l)); }
    public PgSqlTime GetPgSqlTime(int i) { return Get(i, PgSqlTime.Null, (c, d, o, l) => c.GetPgSqlTime(d, o, l)); }
    public PgSqlInterval GetPgSqlInterval(int i) { return Get(i, PgSqlInterval.Null, (c, d, o, l) => c.GetPgSqlInterval(d, o, l)); }
    public PgSqlArray GetPgSqlArray(int i) { return Get(i, PgSqlArray.Null, (c, d, o, l) => c.GetPgSqlArray(d, o, l)); }
    public PgSqlRow GetPgSqlRow(int i) { return Get<PgSqlRow>(i, null, (c, d, o, l) => c.GetPgSqlRow(d, o, l)); }
    public PgSqlPoint GetPgSqlPoint(int i) { return Get(i, PgSqlPoint.Null, (c, d, o, l) => c.GetPgSqlPoint(d, o, l)); }
    public PgSqlLSeg GetPgSqlLSeg(int i) { return Get(i, PgSqlLSeg.Null, (c, d, o, l) => c.GetPgSqlLSeg(d, o, l)); }
    public PgSqlLine GetPgSqlLine(int i) { return Get(i, PgSqlLine.Null, (c, d, o, l) => c.GetPgSqlLine(d, o, l)); }
    public PgSqlBox GetPgSqlBox(int i) { return Get(i, PgSqlBox.Null, (c, d, o, l) => c.GetPgSqlBox(d, o, l)); }
    public PgSqlPath GetPgSqlPath(int i) { return Get(i, PgSqlPath.Null, (c, d, o, l) => c.GetPgSqlPath(d, o, l)); }
    public PgSqlPolygon GetPgSqlPolygon(int i) { return Get(i, PgSqlPolygon.Null, (c, d, o, l) => c.GetPgSqlPolygon(d, o, l)); }
    public PgSqlCircle GetPgSqlCircle(int i) { return Get(i, PgSqlCircle.Null, (c, d, o, l) => c.GetPgSqlCircle(d, o, l)); }
    public PgSqlInet GetPgSqlInet(int i) { return Get(i, PgSqlInet.Null, (c, d, o, l) => c.GetPgSqlInet(d, o, l)); }
    public PgSqlMacAddr GetPgSqlMacAddr(int i) { return Get(i, PgSqlMacAddr.Null, (c, d, o, l) => c.GetPgSqlMacAddr(d, o, l)); }
    public PgSqlIntRange GetPgSqlIntRange(int i) { return Get(i, PgSqlIntRange.Null, (c, d, o, l) => c.GetPgSqlIntRange(d, o, l)); }
    public PgSqlBigIntRange GetPgSqlBigIntRange(int i) { return Get(i, PgSqlBigIntRange.Null, (c, d, o, l) => c.GetPgSqlBigIntRangeValue(d, o, l)); }
    public PgSqlNumericRange GetPgSqlNumericRange(int i) { return Get(i, PgSqlNumericRange.Null, (c, d, o, l) => c.GetPgSqlNumericRange(d, o, l)); }
    public PgSqlTimeStampRange GetPgSqlTimeStampRange(int i) { return Get(i, PgSqlTimeStampRange.Null, (c, d, o, l) => c.GetPgSqlTimeStampRange(d, o, l)); }
    public PgSqlTimeStampTZRange GetPgSqlTimeStampTZRange(int i) { return Get(i, PgSqlTimeStampTZRange.Null, (c, d, o, l) => c.GetPgSqlTimeStampTZRange(d, o, l)); }
    public PgSqlDateRange GetPgSqlDateRange(int i) { return Get(i, PgSqlDateRange.Null, (c, d, o, l) => c.GetPgSqlDateRange(d, o, l)); }
    public BitArray GetBitArray(int i) { return Get<BitArray>(i, null, (c, d, o, l) => c.GetBitArray(d, o, l)); }
    public short[] GetInt2Vector(int i) { return Get<short[]>(i, null, (c, d, o, l) => c.GetInt2Vector(d, o, l)); }
    public int[] GetOidVector(int i) { return Get<int[]>(i, null, (c, d, o, l) => c.GetOidVector(d, o, l)); }

    /// <summary>The value as the provider's own type.</summary>
    public object GetPgSqlValue(int i) { return GetProviderSpecificValue(i); }

    /// <summary>The composite type of a row column.</summary>
    public PgSqlRowType GetPgSqlRowType(int i)
    {
      return PgSqlRowType.GetRowType(Column(i).TypeSize);
    }

    #endregion

    /// <summary>
    /// The columns' schema: names, types and sizes; with KeyInfo also the base table and column of
    /// each and which columns form the table's primary key, read from the catalog.
    /// </summary>
    public override DataTable GetSchemaTable()
    {
      DataTable table = new DataTable("SchemaTable");
      table.Locale = CultureInfo.InvariantCulture;
      table.Columns.Add(SchemaTableColumn.ColumnName, typeof(string));
      table.Columns.Add(SchemaTableColumn.ColumnOrdinal, typeof(int));
      table.Columns.Add(SchemaTableColumn.ColumnSize, typeof(int));
      table.Columns.Add(SchemaTableColumn.NumericPrecision, typeof(int));
      table.Columns.Add(SchemaTableColumn.NumericScale, typeof(int));
      table.Columns.Add(SchemaTableColumn.DataType, typeof(Type));
      table.Columns.Add(SchemaTableColumn.ProviderType, typeof(int));
      table.Columns.Add(SchemaTableColumn.IsLong, typeof(bool));
      table.Columns.Add(SchemaTableColumn.AllowDBNull, typeof(bool));
      table.Columns.Add(SchemaTableOptionalColumn.IsReadOnly, typeof(bool));
      table.Columns.Add(SchemaTableColumn.IsUnique, typeof(bool));
      table.Columns.Add(SchemaTableColumn.IsKey, typeof(bool));
      table.Columns.Add(SchemaTableOptionalColumn.IsAutoIncrement, typeof(bool));
      table.Columns.Add(SchemaTableOptionalColumn.BaseCatalogName, typeof(string));
      table.Columns.Add(SchemaTableColumn.BaseSchemaName, typeof(string));
      table.Columns.Add(SchemaTableColumn.BaseTableName, typeof(string));
      table.Columns.Add(SchemaTableColumn.BaseColumnName, typeof(string));
      table.Columns.Add(SchemaTableColumn.IsAliased, typeof(bool));
      table.Columns.Add(SchemaTableColumn.IsExpression, typeof(bool));
      table.Columns.Add(SchemaTableOptionalColumn.ProviderSpecificDataType, typeof(Type));
      table.Columns.Add(SchemaTableColumn.NonVersionedProviderType, typeof(int));
      table.Columns.Add("DataTypeName", typeof(string));

      FieldDescriptor[] columns = Columns;
      Hashtable baseColumns = (behavior & CommandBehavior.KeyInfo) != 0 ? ReadBaseColumns(columns) : null;
      for (int i = 0; i < columns.Length; i++)
      {
        FieldDescriptor column = columns[i];
        DataRow schemaRow = table.NewRow();
        schemaRow[SchemaTableColumn.ColumnName] = column.FieldName;
        schemaRow[SchemaTableColumn.ColumnOrdinal] = i;
        // In the row description the type length arrives in TypeModifier and the type modifier in FormatCode.
        schemaRow[SchemaTableColumn.ColumnSize] = column.TypeModifier > 0 ? column.TypeModifier : (column.FormatCode > 4 ? column.FormatCode - 4 : -1);
        schemaRow[SchemaTableColumn.NumericPrecision] = column.TypeSize == 1700 && column.FormatCode > 4 ? ((column.FormatCode - 4) >> 16) & 0xffff : 0;
        schemaRow[SchemaTableColumn.NumericScale] = column.TypeSize == 1700 && column.FormatCode > 4 ? (column.FormatCode - 4) & 0xffff : 0;
        schemaRow[SchemaTableColumn.DataType] = GetFieldType(i);
        schemaRow[SchemaTableColumn.ProviderType] = column.TypeSize;
        schemaRow[SchemaTableColumn.NonVersionedProviderType] = column.TypeSize;
        schemaRow[SchemaTableOptionalColumn.ProviderSpecificDataType] = Converter(i).GetProviderSpecificFieldType();
        schemaRow["DataTypeName"] = GetDataTypeName(i);
        schemaRow[SchemaTableColumn.IsLong] = column.TypeSize == 17 || column.TypeSize == 25;
        schemaRow[SchemaTableColumn.AllowDBNull] = true;
        schemaRow[SchemaTableOptionalColumn.IsReadOnly] = column.TableOid == 0;
        schemaRow[SchemaTableColumn.IsUnique] = false;
        schemaRow[SchemaTableColumn.IsKey] = false;
        schemaRow[SchemaTableOptionalColumn.IsAutoIncrement] = false;
        schemaRow[SchemaTableColumn.IsAliased] = false;
        schemaRow[SchemaTableColumn.IsExpression] = column.TableOid == 0;
        object[] baseColumn = baseColumns == null ? null : (object[])baseColumns[column.TableOid + ":" + column.ColumnNumber];
        if (baseColumn != null)
        {
          schemaRow[SchemaTableOptionalColumn.BaseCatalogName] = baseColumn[0];
          schemaRow[SchemaTableColumn.BaseSchemaName] = baseColumn[1];
          schemaRow[SchemaTableColumn.BaseTableName] = baseColumn[2];
          schemaRow[SchemaTableColumn.BaseColumnName] = baseColumn[3];
          schemaRow[SchemaTableColumn.AllowDBNull] = baseColumn[4];
          schemaRow[SchemaTableColumn.IsKey] = baseColumn[5];
          schemaRow[SchemaTableColumn.IsUnique] = baseColumn[5];
          schemaRow[SchemaTableOptionalColumn.IsAutoIncrement] = baseColumn[6];
          schemaRow[SchemaTableColumn.IsAliased] = !string.Equals((string)baseColumn[3], column.FieldName);
        }
        else
        {
          schemaRow[SchemaTableColumn.BaseColumnName] = column.TableOid == 0 ? (object)DBNull.Value : column.FieldName;
        }
        table.Rows.Add(schemaRow);
      }
      return table;
    }

    /// <summary>The base columns of the result's table columns, by "tableoid:attnum": catalog, schema, table, column, nullable, in primary key, has a default sequence.</summary>
    private Hashtable ReadBaseColumns(FieldDescriptor[] columns)
    {
      Hashtable result = new Hashtable();
      ArrayList tables = new ArrayList();
      foreach (FieldDescriptor column in columns)
        if (column.TableOid != 0 && !tables.Contains(column.TableOid))
          tables.Add(column.TableOid);
      if (tables.Count == 0 || connection == null)
        return result;
      PgSqlConnection reading = PgSqlUtils.GetCloneIfConnectionIsBusy(connection);
      bool opened = false;
      try
      {
        if (reading.State != ConnectionState.Open)
        {
          reading.Open();
          opened = true;
        }
        foreach (int tableOid in tables)
        {
          using (PgSqlCommand query = new PgSqlCommand(
            "SELECT current_database(), n.nspname, c.relname, a.attnum, a.attname, NOT a.attnotnull, " +
            "COALESCE(a.attnum = ANY (i.indkey::int2[]), false), " +
            "(a.attidentity <> '' OR COALESCE(pg_get_expr(d.adbin, d.adrelid) LIKE 'nextval(%', false)) " +
            "FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace " +
            "JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum > 0 " +
            "LEFT JOIN pg_index i ON i.indrelid = c.oid AND i.indisprimary " +
            "LEFT JOIN pg_attrdef d ON d.adrelid = c.oid AND d.adnum = a.attnum " +
            "WHERE c.oid = :oid", reading))
          {
            query.Parameters.Add(new PgSqlParameter("oid", PgSqlType.Oid) { Value = tableOid });
            using (PgSqlDataReader reader = query.ExecuteReader())
            {
              while (reader.Read())
                result[tableOid + ":" + reader.GetInt32(3)] = new object[]
                {
                  reader.GetString(0), reader.GetString(1), reader.GetString(2), reader.GetString(4),
                  reader.GetBoolean(5), reader.GetBoolean(6), reader.GetBoolean(7)
                };
            }
          }
        }
      }
      finally
      {
        if (opened || reading != connection)
          reading.Close();
      }
      return result;
    }
  }
}
