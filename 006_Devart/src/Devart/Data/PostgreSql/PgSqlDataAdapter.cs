/*
 * Fills DataTables and DataSets from PostgreSQL query results and sends row changes back through
 * four PgSqlCommand objects. Each Fill override takes the name of the reader's first OID-typed
 * field, runs the fill, then stores the matching DataTable column in oidColumn, where OnRowUpdated
 * writes the OID reported for each successful insert. For a PgSqlDataReader,
 * BuildColumnsFromReader adds typed columns before the base fill, suffixing duplicate names and
 * adding dotted sub-columns for composite (row) types; SplitRowColumns then copies each composite
 * value's attributes into them. Batched updates queue cloned commands in a list that exists only
 * between InitializeBatching and TerminateBatching.
 */
namespace Devart.Data.PostgreSql {
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

  using CryptoTransforms;
  
  public class PgSqlDataAdapter : Devart.Common.DbDataAdapter, IDbDataAdapter, IDataAdapter, ICloneable {
    /// <summary>
    /// The four commands live only in these fields. GetConnection searches them for a connection in
    /// the order select, insert, update, delete.
    /// </summary>
    private PgSqlCommand selectCmd;
    private PgSqlCommand updateCmd;
    private PgSqlCommand insertCmd;
    private PgSqlCommand deleteCmd;
    /// <summary>
    /// Null outside a batch. AddToBatch, ExecuteBatch and GetBatchedParameter throw
    /// ArgumentNullException while it is null.
    /// </summary>
    private System.Collections.ArrayList batchCommands;
    /// <summary>
    /// Overwritten by every Fill override, either with a column or with null, so only the most
    /// recent fill decides which column OnRowUpdated writes OIDs into.
    /// </summary>
    private DataColumn oidColumn;
    /// <summary>
    /// Backing value for UpdateBatchSize, starting at 1.
    /// </summary>
    private int BufferSize = 1; 
    /// <summary>
    /// These flags feed the ShouldSerialize methods below. The parameterless constructor sets them
    /// to false.
    /// </summary>
    private bool selectParamsReseted = false; 
    private bool updateParamsReseted = false; 
    private bool insertParamsReseted = false; 
    private bool deleteParamsReseted = false; 
    public PgSqlDataAdapter() {
      selectParamsReseted = false;
      updateParamsReseted = false;
      insertParamsReseted = false;
      deleteParamsReseted = false;
    }

    /// <summary>
    /// Private ShouldSerializeX methods follow the component-model naming pattern that designers
    /// use to decide whether to persist a property. Each returns true when its flag is set or its
    /// command is non-null.
    /// </summary>
    private bool ShouldSerializeSelectCommand()
    { 
      return selectParamsReseted || 
             (this.SelectCommand != null); 
    }

    private bool ShouldSerializeUpdateCommand()
    { 
      return updateParamsReseted || 
             (this.UpdateCommand != null); 
    }

    private bool ShouldSerializeInsertCommand()
    { 
      return insertParamsReseted || 
             (this.InsertCommand != null); 
    }

    private bool ShouldSerializeDeleteCommand()
    { 
      return deleteParamsReseted ||
             (this.DeleteCommand != null); 
    }

    public PgSqlDataAdapter(PgSqlCommand selectCommand) {
      this.SelectCommand = selectCommand;
    }

    /// <summary>
    /// Builds a new PgSqlConnection from the string; the constructor does not open it.
    /// </summary>
    public PgSqlDataAdapter(string selectCommandText, string selectConnectionString) {
      this.SelectCommand = new PgSqlCommand(selectCommandText, new PgSqlConnection(selectConnectionString));
    }

    public PgSqlDataAdapter(string selectCommandText, PgSqlConnection selectConnection) {
      this.SelectCommand = new PgSqlCommand(selectCommandText, selectConnection);
    }

    /// <summary>
    /// When disposing, only the adapter's references to the four commands are cleared. This method
    /// calls Dispose on none of the commands or their connections.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        this.selectCmd = null;
        this.insertCmd = null;
        this.updateCmd = null;
        this.deleteCmd = null;
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Routes through FillTableBase, which calls the base class Fill directly rather than this
    /// class's Fill override, so the OID lookup there is not run by this call.
    /// </summary>
    internal int FillTable(DataTable table, IDataReader dataReader) {
      return FillTableBase(table, dataReader);
    }

    /// <summary>
    /// Produces the PgSql-specific argument type. OnRowUpdating and OnRowUpdated raise their
    /// handlers only for arguments of these types.
    /// </summary>
    protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) {
      return new PgSqlRowUpdatingEventArgs(dataRow, command, statementType,  tableMapping);
    }

    protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) {
      return new PgSqlRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
    }

    /// <summary>
    /// Translates a source column name through the mapping registered for sourceTableName. For
    /// example, if table "orders" maps column "oid" to "RowId", the call with "oid" and "orders"
    /// returns "RowId". When sourceTableName is null or has no mapping, or the column is not
    /// mapped, the name comes back unchanged.
    /// </summary>
    internal string MapColumnName(string columnName, string sourceTableName) {
      if (sourceTableName != null && this.TableMappings.Contains(sourceTableName)) {
        DataTableMapping tm = this.TableMappings[sourceTableName];
        if (tm.ColumnMappings.Contains(columnName)) {
          return tm.ColumnMappings[columnName].DataSetColumn; 
        }
      } 
      return columnName;
    }

    /// <summary>
    /// Handlers registered internally run before the public RowUpdating handlers. OnRowUpdated uses
    /// the opposite order.
    /// </summary>
    protected override void OnRowUpdating(RowUpdatingEventArgs value){
      PgSqlRowUpdatingEventArgs rowUpdatingEvent = value as PgSqlRowUpdatingEventArgs;
      if (rowUpdatingEvent != null) {
        PgSqlRowUpdatingEventHandler handler = (PgSqlRowUpdatingEventHandler)this.Events[EventInternalRowUpdating];
        if (handler != null) {
          handler(this, rowUpdatingEvent);
        }
        PgSqlRowUpdatingEventHandler publicHandler = (PgSqlRowUpdatingEventHandler)this.Events[EventRowUpdating];
        if (publicHandler != null) {
          publicHandler(this, rowUpdatingEvent);
        }
      }
    }

    protected override void OnRowUpdated(RowUpdatedEventArgs value){
      PgSqlRowUpdatedEventArgs rowUpdatedEvent = value as PgSqlRowUpdatedEventArgs;
      if (rowUpdatedEvent != null) {
        PgSqlRowUpdatedEventHandler handler = (PgSqlRowUpdatedEventHandler)this.Events[EventRowUpdated];
        if (handler != null) {
          handler(this, rowUpdatedEvent);
        }
        PgSqlRowUpdatedEventHandler internalHandler = (PgSqlRowUpdatedEventHandler)this.Events[EventInternalRowUpdated];
        if (internalHandler != null) {
          internalHandler(this, rowUpdatedEvent);
        }
      }

      // When the last fill found an OID column in this table, the OID reported by the command is
      // stored in the row. AcceptChanges then keeps that write from showing up as a new pending
      // change. This step runs only for inserts that succeeded, even when no event args of
      // this type were raised.
      DataRow dataRow = value.Row;
      // The Insert statement type, the absence of errors, a row that is not Deleted and a column
      // that belongs to the row's table must all hold before the OID is written.
      if (dataRow != null && value.StatementType == StatementType.Insert && value.Errors == null && dataRow.RowState != DataRowState.Deleted && dataRow.Table.Columns.IndexOf(oidColumn) >= 0) {
        dataRow[oidColumn] = ((PgSqlCommand)value.Command).InsertOid;
        dataRow.AcceptChanges();
      }
    }

    internal int FillTableBase(DataTable dataTable, IDataReader dataReader) {
      return base.Fill(dataTable, dataReader);
    }

    /// <summary>
    /// Only the first field whose PostgreSQL type is Oid is considered, and its name is passed
    /// through MapColumnName. The method returns null when no field has that type.
    /// </summary>
    private string FindOidColumnName(PgSqlDataReader dataReader, string tableName) {
      for (int i = 0; i < dataReader.FieldCount; i++) {
        if (dataReader.GetPgSqlType(i) == PgSqlType.Oid) {
          return MapColumnName(dataReader.GetName(i), tableName);
        }
      }
      return null;
    }

    /// <summary>
    /// The OID field name is read from the reader's metadata before the fill runs. After the fill,
    /// it is resolved to an actual column of the filled table.
    /// </summary>
    protected override int Fill(DataSet dataSet, string srcTable, IDataReader dataReader, int startRecord, int maxRecords) {
      string oidColumnName = FindOidColumnName((PgSqlDataReader)dataReader, srcTable);
      int res = FillDataSetInternal(dataSet, srcTable, dataReader, startRecord, maxRecords);
      if (oidColumnName != null) {
        // When a table mapping exists for srcTable, the DataSet table and the column name both
        // come from that mapping. A null srcTable is also routed through this lookup.
        if (srcTable == null || (this.TableMappings != null && this.TableMappings.Count != 0 && this.TableMappings.Contains(srcTable))) { 
          DataTableMapping tableMapping = this.TableMappings[srcTable];
          DataTable dataTable = dataSet.Tables[tableMapping.DataSetTable];
          if (tableMapping.ColumnMappings.Contains(oidColumnName)) {
            oidColumn = dataTable.Columns[tableMapping.ColumnMappings[oidColumnName].DataSetColumn];
          } else {
            oidColumn = dataTable.Columns[oidColumnName];
          }
        } else {
          // Without a mapping, srcTable is used directly as the DataSet table name.
          DataTable dataTable = dataSet.Tables[srcTable];
          oidColumn = dataTable.Columns[oidColumnName];
        }
      } else {
        oidColumn = null;
      }
      return res;
    }

    /// <summary>
    /// Finds the target table under the mapped DataSet table name, falling back to srcTable, and
    /// creates it if it is missing. Inside a PgSqlDataSet, the new table is a PgSqlDataTable, so
    /// its SplitObjects and ObjectView settings apply during the fill. Readers other than
    /// PgSqlDataReader go to the base Fill unchanged.
    /// </summary>
    private int FillDataSetInternal(DataSet dataSet, string srcTable, IDataReader dataReader, int startRecord, int maxRecords) {
      if (dataReader is PgSqlDataReader) {
        string tableName = srcTable;
        if (srcTable != null && TableMappings.Contains(srcTable)) {
          tableName = TableMappings[srcTable].DataSetTable;
        }
        DataTable dataTable = dataSet.Tables[tableName];
        if (dataTable == null) {
          if (dataSet is Devart.Data.PostgreSql.PgSqlDataSet) {
            dataTable = new PgSqlDataTable(tableName);
            dataSet.Tables.Add(dataTable);
          } else {
            dataTable = dataSet.Tables.Add(tableName);
          }
        }

        return FillFromPgSqlReader(dataTable, (Devart.Data.PostgreSql.PgSqlDataReader)dataReader, dataSet, srcTable, startRecord, maxRecords);
      } else {
        return base.Fill(dataSet, srcTable, dataReader, startRecord, maxRecords);
      }
    }
    
    /// <summary>
    /// Mappings here are looked up by the DataTable's name through IndexOfDataSetTable and
    /// GetByDataSetTable. The OID field name itself is mapped under DefaultSourceTableName.
    /// </summary>
    protected override int Fill(DataTable table, IDataReader dataReader) {
      string oidColumnName = FindOidColumnName((PgSqlDataReader)dataReader, this.DefaultSourceTableName);
      int res = FillDataTableInternal(table, dataReader);
      if (oidColumnName != null) {
        if (table.TableName == null || (this.TableMappings != null && this.TableMappings.Count != 0 && this.TableMappings.IndexOfDataSetTable(table.TableName) >= 0)) { 
          DataTableMapping tableMapping = this.TableMappings.GetByDataSetTable(table.TableName);
          if (tableMapping.ColumnMappings.Contains(oidColumnName)) {
            oidColumn = table.Columns[tableMapping.ColumnMappings[oidColumnName].DataSetColumn];
          } else {
            oidColumn = table.Columns[oidColumnName];
          }
        } else { 
          oidColumn = table.Columns[oidColumnName];
        }
      } else {
        oidColumn = null;
      }
      return res;
    }

    /// <summary>
    /// Passing a null dataSet makes FillFromPgSqlReader use the DataTable overload of the base
    /// Fill. With no srcTable, it uses the first table mapping, if one exists.
    /// </summary>
    private int FillDataTableInternal(DataTable dataTable, IDataReader dataReader) {
      if (dataReader is PgSqlDataReader) {
        return FillFromPgSqlReader(dataTable, (PgSqlDataReader)dataReader, null, null, 0, 0);
      } else {
        return base.Fill(dataTable, dataReader);
      }
    }

    /// <summary>
    /// Columns are created from the reader's PostgreSQL types before the base fill runs, so the
    /// base fill finds them already present instead of creating its own. After the fill, composite
    /// columns are expanded into their sub-columns. The value returned is the base fill's count.
    /// </summary>
    private int FillFromPgSqlReader(DataTable dataTable, PgSqlDataReader dataReader, DataSet dataSet, string srcTable, int startRecord, int maxRecords) {
      int res = 0;
      PgSqlDataTable pgSqlDataTable = null;
      DataTableMapping tableMapping = null;
      // With no srcTable, the first mapping in the collection is used; otherwise, the mapping
      // registered under srcTable is used, if there is one.
      if (srcTable == null && this.TableMappings.Count > 0) 
        tableMapping = this.TableMappings[0]; 
      
      if (tableMapping == null && srcTable != null && this.TableMappings.Contains(srcTable)) {
        tableMapping = this.TableMappings[srcTable];
      }
      pgSqlDataTable = dataTable as PgSqlDataTable;
      Hashtable rowTypeIndexTable = null;
      bool splitObjects=false;
      Hashtable columnIndexTable = null;
      if (pgSqlDataTable != null){
        // Splitting applies only when SplitObjects is on and ObjectView is off.
        splitObjects = pgSqlDataTable.SplitObjects && !pgSqlDataTable.ObjectView ;
        // The reset table is filled by BuildColumnsFromReader with reader ordinal to DataTable
        // column index pairs.
        columnIndexTable = pgSqlDataTable.ResetColumnIndexTable();
      }
      BuildColumnsFromReader(dataTable, dataReader, tableMapping, this.ReturnProviderSpecificTypes, columnIndexTable, out rowTypeIndexTable);
      
      // The composite-type lookup is stored on the PgSqlDataTable as well as being used locally
      // below.
      if (pgSqlDataTable != null)
        pgSqlDataTable.RowTypeIndexTable = rowTypeIndexTable;
      
      if (dataSet != null) {
        res = base.Fill(dataSet, srcTable, dataReader, startRecord, maxRecords);
      } else {
        res = base.Fill(dataTable, dataReader);
      }
      // BeginLoadData suspends notifications, index maintenance and constraints while the split
      // writes into every row. The finally block ends load mode even if splitting throws.
      dataTable.BeginLoadData();
      try {
        for (int i = 0; i < dataTable.Columns.Count; i++) {
          DataColumn dataColumn = dataTable.Columns[i];
          // Each top-level composite column is expanded. Dotted
          // names are sub-columns and are skipped. A PgSqlDataTable with splitting off gets no
          // expansion.
          if (rowTypeIndexTable[dataColumn.ColumnName] != null && dataColumn.ColumnName.IndexOf('.') < 0) {
            // A plain DataTable is always expanded. A PgSqlDataTable is expanded only when
            // splitObjects is true.
            if (pgSqlDataTable == null || splitObjects) {
              string columnName = dataColumn.ColumnName;
              PgSqlRowType rowType = (PgSqlRowType)rowTypeIndexTable[columnName];
              SplitRowColumns(columnName + ".", dataColumn, dataTable, rowType.Attributes, splitObjects);
            }
            continue;
          }
        }
      } finally {
        dataTable.EndLoadData();
      }
      return res;
    }

    /// <summary>
    /// Shared column builder: it gives each reader field a unique name, applies the column mapping,
    /// and then either reuses an existing column or adds a typed one. On return, rowTypeIndexTable
    /// maps each composite column name, including nested dotted names, to its PgSqlRowType. When
    /// columnIndexTable is given, it maps each reader ordinal to its DataTable column index.
    /// </summary>
    internal static void BuildColumnsFromReader(DataTable dataTable, PgSqlDataReader dataReader, DataTableMapping tableMapping, bool returnProviderSpecificTypes, Hashtable columnIndexTable, out Hashtable rowTypeIndexTable) {
      PgSqlDataTable pgSqlDataTable = dataTable as PgSqlDataTable;
      bool isPgSqlDataTable = pgSqlDataTable != null;
      
      if (columnIndexTable != null){
        columnIndexTable.Clear();
      }
      bool splitObjects = false;
      if (isPgSqlDataTable) {
        splitObjects = pgSqlDataTable.SplitObjects && !pgSqlDataTable.ObjectView;
      }
      rowTypeIndexTable = new Hashtable();
      int fieldCount = dataReader.FieldCount;
      ArrayList columnNames = new ArrayList();
      ArrayList upperColumnNames = new ArrayList();
      for (int i = 0; i < fieldCount; i++) {
        string name = dataReader.GetName(i);
        // Duplicates are found case-insensitively. Example: fields "id", "id", "id1" become "id",
        // "id2", "id1", because candidate "id1" is already a reader field name, so the suffix is
        // increased until "id2" is free.
        if (upperColumnNames.IndexOf(name.ToUpper()) >= 0) {
          int suffix = 1;
          while (true) {
            string candidate = name + suffix;
            bool isTaken = false;
            // A candidate is taken if the table already has that column, if an earlier name uses
            // it (ignoring case), or if any reader field has exactly that name.
            if (dataTable.Columns[candidate] != null || upperColumnNames.IndexOf(candidate.ToUpper()) >= 0) {
              isTaken = true;
            } else {
              for (int j = 0; j < fieldCount; j++) {
                if (dataReader.GetName(j) == candidate) {
                  isTaken = true;
                  break;
                }
              }
            }
            if (!isTaken) {
              break;
            }
            suffix++;
          }
          name += suffix;
        }
        columnNames.Add(name);
        upperColumnNames.Add(name.ToUpper());
      }
      for (int k = 0; k < fieldCount; k++) {
        PgSqlType dbType = dataReader.GetPgSqlType(k);
        string columnName = (string)columnNames[k];
        // The mapping is applied to the de-duplicated name, so a mapping must refer to a suffixed
        // name such as "id2".
        if (tableMapping != null) {
          if (tableMapping.ColumnMappings.Contains(columnName)) {
            columnName = tableMapping.ColumnMappings[columnName].DataSetColumn;
          }
        }
        bool columnExists = false;
        // An existing column keeps its type. It is still registered as composite when the field is
        // a row type, and the index table points to it.
        int existingIndex = dataTable.Columns.IndexOf(columnName);
        if (existingIndex >= 0) {
          columnExists = true;
          if (dbType == PgSqlType.Row) {
            rowTypeIndexTable[columnName] = dataReader.GetPgSqlRowType(k);
          }
          if (columnIndexTable != null) {
            columnIndexTable[k] = existingIndex;
          }
        }
        if (!columnExists) {
          bool allowDateTimeOffset = false;   
          // The connection's normalized server version is passed to the provider-specific type
          // lookup, and AllowDateTimeOffset comes from the connection options when the internal
          // connection is a ConnectionContext.
          string oidNameResolver = dataReader.GetConnection().GetInternalConnection().ServerVersionNormalized;   
          if (dataReader.GetConnection().GetInternalConnection() is ConnectionContext) { 
            allowDateTimeOffset = ((ConnectionContext)dataReader.GetConnection().GetInternalConnection()).GetOptions().AllowDateTimeOffset; 
          }
          if (dbType == PgSqlType.Row) {
            PgSqlRowType rowType = dataReader.GetPgSqlRowType(k);
            rowTypeIndexTable[columnName] = rowType;
            // ReturnProviderSpecificTypes chooses between a .NET type and a provider type for the
            // column.
            if (returnProviderSpecificTypes == false) {
              dataTable.Columns.Add(columnName, PgSqlUtils.PgSqlTypeToType((int)dbType, allowDateTimeOffset));
            }else {
              dataTable.Columns.Add(columnName, PgSqlUtils.PgSqlTypeToPgSqlType((int)dbType, oidNameResolver));
            }
            if (columnIndexTable != null) {
              columnIndexTable[k] = dataTable.Columns.Count - 1;
            }
            // This uses the same condition as the expansion step in FillFromPgSqlReader, so
            // sub-columns exist exactly for the tables that are later split.
            if (rowType != null && (pgSqlDataTable == null || splitObjects)) {
              AddRowTypeColumns(columnName + ".", dataTable.Columns, rowType.Attributes, isPgSqlDataTable, rowTypeIndexTable, returnProviderSpecificTypes, oidNameResolver);
            }
          } else {
            if (returnProviderSpecificTypes == false) {
              dataTable.Columns.Add(columnName, PgSqlUtils.PgSqlTypeToType((int)dbType, allowDateTimeOffset));
            }else {
              dataTable.Columns.Add(columnName, PgSqlUtils.PgSqlTypeToPgSqlType((int)dbType, oidNameResolver));
            }
            if (columnIndexTable != null) {
              columnIndexTable[k] = dataTable.Columns.Count - 1;
            }
          }
        }
      }
    }

    /// <summary>
    /// For each attribute, the value is copied from every non-null composite value into the column
    /// "prefix + attribute name", recursing into nested row attributes. Rows that were Unchanged
    /// before a write get AcceptChanges, so the fill does not leave them marked Modified.
    /// </summary>
    private void SplitRowColumns(string prefix, DataColumn rowColumn, DataTable dataTable, PgSqlAttributeCollection rowTypeAttributes, bool splitObjects) {
      for (int i = 0; i < rowTypeAttributes.Count; i++) {
        PgSqlAttribute attribute = rowTypeAttributes[i];
        string attributeColumnName = prefix + attribute.columnName;
        DataColumn attributeColumn = dataTable.Columns[attributeColumnName];
        // The copy runs for scalar attributes (no RowType) and for row-typed attributes. The
        // nested value goes into its own column before that column is split further.
        if (attribute.RowType == null || attribute.dbType == PgSqlType.Row) {
          foreach (DataRow dataRow in dataTable.Rows) {
            if (dataRow[rowColumn] != DBNull.Value) {
              bool wasUnchanged = dataRow.RowState == DataRowState.Unchanged;
              PgSqlRow row = (PgSqlRow)dataRow[rowColumn];
              if (!this.ReturnProviderSpecificTypes) {
                dataRow[attributeColumn] = row[attribute];
              }
              else {
                dataRow[attributeColumn] = row.GetPgSqlValue(attribute);
              }
              if (wasUnchanged) {
                dataRow.AcceptChanges();
              }
            }
          }
        }
        // Recursion extends the prefix. For example, attribute "lat" of row attribute "geo" inside
        // column "addr" ends up in column "addr.geo.lat".
        if (attribute.RowType != null && attribute.dbType == PgSqlType.Row) {
          SplitRowColumns(attributeColumnName + ".", attributeColumn, dataTable, attribute.RowType.Attributes, splitObjects);
        }
      }
      // Once split, the composite column is cleared only when splitObjects is true. A plain
      // DataTable keeps both the composite value and its sub-columns.
      if (splitObjects) {
        foreach (DataRow dataRow2 in dataTable.Rows) {
          if (dataRow2[rowColumn] != DBNull.Value) {
            bool wasUnchanged2 = dataRow2.RowState == DataRowState.Unchanged;
            dataRow2[rowColumn] = DBNull.Value;
            if (wasUnchanged2) {
              dataRow2.AcceptChanges();
            }
          }
        }
      }
    }

    /// <summary>
    /// Adds any missing "prefix + attribute" columns, and registers nested row types in
    /// rowTypeIndexTable under their dotted names. FillFromPgSqlReader skips dotted names because
    /// SplitRowColumns reaches them through recursion.
    /// </summary>
    private static void AddRowTypeColumns(string prefix, DataColumnCollection destinationTableColumns, PgSqlAttributeCollection rowTypeAttributes, bool splitObjects, Hashtable rowTypeIndexTable, bool returnProviderSpecificTypes, string oidNameResolver) {
      for (int i = 0; i < rowTypeAttributes.Count; i++) {
        PgSqlAttribute pgSqlRowTypeAttribute = rowTypeAttributes[i]; 
        if (destinationTableColumns[prefix + pgSqlRowTypeAttribute.columnName] == null) {
          if (returnProviderSpecificTypes == false) {
            destinationTableColumns.Add(prefix + pgSqlRowTypeAttribute.columnName, PgSqlUtils.PgSqlTypeToType((int)pgSqlRowTypeAttribute.DbType, pgSqlRowTypeAttribute.AllowDateTimeOffset));
          }
          else {
            destinationTableColumns.Add(prefix + pgSqlRowTypeAttribute.columnName, PgSqlUtils.PgSqlTypeToPgSqlType((int)pgSqlRowTypeAttribute.DbType, oidNameResolver));
          }
        }
        if (pgSqlRowTypeAttribute.dbType == PgSqlType.Row && pgSqlRowTypeAttribute.RowType != null) {
          rowTypeIndexTable[prefix + pgSqlRowTypeAttribute.columnName] = pgSqlRowTypeAttribute.RowType;
          AddRowTypeColumns(prefix + pgSqlRowTypeAttribute.columnName + ".", destinationTableColumns, pgSqlRowTypeAttribute.RowType.Attributes, splitObjects, rowTypeIndexTable, returnProviderSpecificTypes, oidNameResolver);
        }
      }
    }

    /// <summary>
    /// Empty override: no column changes happen at this step.
    /// </summary>
    protected override void CustomizeDataTableColumns(DataTable[] tables){
    }

    //batch updating
    protected override int AddToBatch(IDbCommand command){
      if (this.batchCommands == null)
        throw new System.ArgumentNullException("batch");

      // A clone is queued so that later changes to the command's parameters do not alter the
      // copies already in the batch. The returned list index is the commandIdentifier later passed
      // to GetBatchedParameter.
      return this.batchCommands.Add(((ICloneable)command).Clone());
    }
    

    protected override void ClearBatch(){
      if (this.batchCommands != null)
        this.batchCommands.Clear();
    }
    
    /// <summary>
    /// On protocol 3.0 without unprepared execution, or with an undefined protocol, each command
    /// runs separately, and the value returned is the sum of their counts.
    /// Otherwise all the statements are joined with ';' into one unprepared command, taking the
    /// execution mode from the first command.
    /// </summary>
    protected override int ExecuteBatch() {
      if (this.batchCommands == null) {
        throw new System.ArgumentNullException("batch");
      }
      if (this.batchCommands.Count == 0) {
        return 0;
      }
      // The connection comes from the first adapter command that has one, not from the queued
      // clones.
      PgSqlConnection connection = this.GetConnection();
      if (connection == null)
        throw new System.ArgumentNullException("connection");

      // Because && binds tighter than ||, this means either protocol 3.0 with the first command
      // not marked UnpreparedExecute, or an undefined protocol.
      if (connection.ProtocolVersion == ProtocolVersion.Ver30 && !((PgSqlCommand)this.batchCommands[0]).UnpreparedExecute || 
          connection.ProtocolVersion == ProtocolVersion.Undefined) {
        int rowsAffected = 0;
        foreach (IDbCommand command in this.batchCommands) {
          try {
            rowsAffected += command.ExecuteNonQuery();
          } catch (Exception exception) {
            // The error is handed to the open session and the monitor before being rethrown.
            // Commands that ran before it in this loop stay executed.
            ConnectionContext logEntry = connection.GetOpenSession();
            logEntry.HandleException(exception);
            PgSqlMonitor.OnError(exception, logEntry);
            throw exception;
          }
        }
        return rowsAffected;
      }
      PgSqlCommand cmd = new PgSqlCommand("", connection);

      cmd.UnpreparedExecute = ((PgSqlCommand)this.batchCommands[0]).UnpreparedExecute;
      string commandText = "";
      for (int i = 0; i < this.batchCommands.Count; i++) {
        if (i > 0) {
          commandText += ";";
        }
        // A TableDirect command throws while the text is being built, before the joined command
        // runs.
        if (((PgSqlCommand)this.batchCommands[i]).CommandType == CommandType.TableDirect) {
          throw new System.NotSupportedException("TableDirect mode is not supported in ExecuteBatch");
        }
        ((PgSqlCommand)this.batchCommands[i]).RebuildParameters();
        // Each command's parameters are rebuilt before its SQL is built and processed, and the
        // result is appended. For example, two queued commands give "statement1;statement2".
        commandText += ((PgSqlCommand)this.batchCommands[i]).ProcessSqlParameters(((PgSqlCommand)this.batchCommands[i]).BuildSql(), true);
      }
      cmd.CommandText = commandText;
      try {
        // The count returned is whatever the single joined ExecuteNonQuery reports.
        return cmd.ExecuteNonQuery(); 
      } catch (Exception exception) {
        ConnectionContext logEntry = connection.GetOpenSession();
        logEntry.HandleException(exception);
        PgSqlMonitor.OnError(exception, logEntry);
        throw exception;
      } 
    }

    protected override IDataParameter GetBatchedParameter(int commandIdentifier, int parameterIndex) {
      if (this.batchCommands == null)
        throw new System.ArgumentNullException("batch");

      // commandIdentifier is the list index returned by AddToBatch.
      return (IDataParameter)((IDbCommand)this.batchCommands[commandIdentifier]).Parameters[parameterIndex];
    }

    protected override void TerminateBatching() {
      this.batchCommands = null;
    }

    protected override void InitializeBatching() {
      this.batchCommands = new System.Collections.ArrayList();
    }

    [Browsable(true)]
    public override int UpdateBatchSize {
      get {
        return BufferSize;
      }
      set {
        BufferSize = value;
      }
    }

    private PgSqlConnection GetConnection() {
      if (selectCmd != null && selectCmd.Connection != null) {
        return selectCmd.Connection; 
      }
      if (insertCmd != null && insertCmd.Connection != null) {
        return insertCmd.Connection; 
      }
      if (updateCmd != null && updateCmd.Connection != null) {
        return updateCmd.Connection; 
      }
      if (deleteCmd != null && deleteCmd.Connection != null) {
        return deleteCmd.Connection; 
      }
      return null; 
    }

    IDbCommand IDbDataAdapter.SelectCommand {
      get { return SelectCommand; }
      // A non-null value that is not a PgSqlCommand fails the cast with InvalidCastException. The
      // same holds for the other three explicit interface setters.
      set {SelectCommand = (PgSqlCommand)value; }
    }

    [Category("Fill")]
    [DescriptionResource("DbDataAdapter_SelectCommand")]
    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [RefreshProperties(RefreshProperties.Repaint)]
    [MergableProperty(false)]
    public PgSqlCommand SelectCommand {
      get {
        return this.selectCmd;
      }
      set {
        this.selectCmd = value;
      }
    }

    [Editor("Devart.Common.Design.DataTableMappingCollectionEditor, Devart.Data.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new DataTableMappingCollection TableMappings {
      get {
        return base.TableMappings;
      }
    }

    /// <summary>
    /// Mappings are persisted only when at least one exists.
    /// </summary>
    private bool ShouldSerializeTableMappings()
    { 
      return this.TableMappings != null && 
             this.TableMappings.Count > 0; 
    }

    IDbCommand IDbDataAdapter.InsertCommand {
      get { return InsertCommand; }
      set {InsertCommand = (PgSqlCommand)value; }
    }

    [DescriptionResource("DbDataAdapter_InsertCommand")]
    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [Category("Update")]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [RefreshProperties(RefreshProperties.Repaint)]
    [MergableProperty(false)]
    public PgSqlCommand InsertCommand {
      get { return this.insertCmd; }
      set { this.insertCmd = value; }
    }

    IDbCommand IDbDataAdapter.UpdateCommand {
      get { return UpdateCommand; }
      set {UpdateCommand = (PgSqlCommand)value; }
    }

    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [RefreshProperties(RefreshProperties.Repaint)]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [MergableProperty(false)]
    [Category("Update")]
    [DescriptionResource("DbDataAdapter_UpdateCommand")]
    public PgSqlCommand UpdateCommand {
      get {
        return this.updateCmd;
      }
      set {
        this.updateCmd= value;
      }
    }

    IDbCommand IDbDataAdapter.DeleteCommand {
      get { return DeleteCommand; } 
      set {DeleteCommand = (PgSqlCommand)value; }
    }

    [Category("Update")]
    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [DescriptionResource("DbDataAdapter_DeleteCommand")]
    public PgSqlCommand DeleteCommand {
      get {
        return this.deleteCmd;
      }
      set {
        this.deleteCmd = value;
      }
    }
    
    [DescriptionResource("DbDataAdapter_RowUpdating")]
    public event PgSqlRowUpdatingEventHandler RowUpdating {
      add {
        this.Events.AddHandler(EventRowUpdating, value);
      }
      remove { 
        this.Events.RemoveHandler(EventRowUpdating, value); 
      }
    }

    [DescriptionResource("DbDataAdapter_RowUpdated")]
    public event PgSqlRowUpdatedEventHandler RowUpdated {
      add {
        this.Events.AddHandler(EventRowUpdated, value);
      }
      remove { 
        this.Events.RemoveHandler(EventRowUpdated, value); 
      }
    }

    /// <summary>
    /// Internal handlers use their own keys, so public subscribers cannot remove them through the
    /// RowUpdating or RowUpdated events.
    /// </summary>
    internal void AddInternalRowUpdatingHandler(PgSqlRowUpdatingEventHandler value) {
      this.Events.AddHandler(EventInternalRowUpdating, value);
    }

    internal void RemoveInternalRowUpdatingHandler(PgSqlRowUpdatingEventHandler value) {
      this.Events.RemoveHandler(EventInternalRowUpdating, value);
    }

    internal void AddInternalRowUpdatedHandler(PgSqlRowUpdatedEventHandler value) {
      this.Events.AddHandler(EventInternalRowUpdated, value);
    }

    internal void RemoveInternalRowUpdatedHandler(PgSqlRowUpdatedEventHandler value) {
      this.Events.RemoveHandler(EventInternalRowUpdated, value);
    }

    /// <summary>
    /// These objects serve only as identity keys into the Events list.
    /// </summary>
    private static readonly object EventRowUpdated = new object();

    private static readonly object EventRowUpdating = new object();

    private static readonly object EventInternalRowUpdated = new object();

    private static readonly object EventInternalRowUpdating = new object();
  }
}
