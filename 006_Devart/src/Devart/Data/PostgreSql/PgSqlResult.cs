/*
 * Holds the outcome of one PostgreSQL statement run on a PgSqlProtocol and lets callers walk its
 * rows and result sets. Open runs the statement through the simple query path or by binding a
 * prepared statement. The protocol fills the result through the Fields, FieldCount, FetchData and
 * Parameters setters, and each of these also appends to a per-result list. SetDefaultResultSet
 * then makes the first result current again, so NextResult can step through the lists. Rows are
 * either fully buffered in fetchData or, in sequential access mode, read field by field from the
 * protocol stream through the shared blobBuffer. A single result made only of cursor columns can
 * be turned into a series of FETCH ALL results, one per cursor name.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Text;
using Devart.Data;

namespace Devart.Data.PostgreSql
{
  internal class PgSqlResult : IDisposable
  {
    // Result set for statement execution
    private ArrayList fetchData;
    /// <summary>
    /// Field descriptions of each result set, in the order the Fields setter received them;
    /// currentResult indexes into it.
    /// </summary>
    private System.Collections.ArrayList fieldDataArray = new ArrayList();
    private int fieldCount;
    private int paramCount;
    /// <summary>
    /// -1 means no affected-row count has been set; ClearFetchData and ClearResultSet reset it to
    /// this value.
    /// </summary>
    private int rowsAffected = -1;
    private PgSqlFieldDescription[] fields;
    private PgSqlFieldDescription[] parameters;
    private ArrayList parameterDataArray = new ArrayList();
    /// <summary>
    /// Row lists of each result set, parallel to fieldDataArray and filled by the FetchData setter.
    /// </summary>
    private ArrayList fetchDataArray = new ArrayList();
    private byte[] fieldNulls;
    /// <summary>
    /// When false, rows arrive in batches and ReadNextRows asks the protocol for the next batch.
    /// </summary>
    private bool fetchAll = true;
    private int fetchSize;
    private long insertId;
    private bool unprepared;
    private bool hexByteaOutput;
    private int currentResult;
    /// <summary>
    /// Column counts of each result set, parallel to fieldDataArray; NextResult restores fieldCount
    /// from here.
    /// </summary>
    ArrayList fieldNumberArray = new ArrayList();

    // Current statement ID
    private string statementID;

    // Current parameters state
    private byte[][] parameterValues;

    // Current sql
    private string[] outRefcursors;
    private string sql;

    // Attached protocol
    private PgSqlProtocol protocol;
    /// <summary>
    /// While false, Dispose only clears the bound flag, and UnPreparedResult may unprepare the
    /// statement on the server.
    /// </summary>
    private bool isImplicitePrepared = true;

    /// <summary>
    /// Number of fetchData entries per row in array storage: an offsets array and a data buffer.
    /// The same value is the column count above which array storage is used.
    /// </summary>
    private const int StorageArrayCount = 2;

    /// <summary>
    /// Set by Open; the next Dispose only clears it instead of releasing the statement.
    /// </summary>
    private bool binded;
    private bool disposed;
    private bool inFetching;

    //Sequential read
    private bool sequentialAccessMode;
    /// <summary>
    /// Reusable buffer for sequential reads, created by Open only in sequential access mode, so the
    /// sequential read methods need Open to have run first.
    /// </summary>
    Common.BlobBuffer blobBuffer;
    private const int BufferSize = 8192;
    /// <summary>
    /// Passed to BlobBuffer.Reorganize before each refill of the buffer.
    /// </summary>
    private const int bufferShiftBytes = 5;
    private bool isCanceled;
    /// <summary>
    /// In sequential mode, marks the current result as one whose rows are not streamed, so NoData
    /// reports true for it.
    /// </summary>
    private bool emptyResult;

    private bool useLimitOffsetWrapper;

    public PgSqlResult(PgSqlProtocol protocol) : this(protocol, null, true, false) { }
    public PgSqlResult(PgSqlProtocol protocol, string sql) : this(protocol, sql, true, false) { }
    public PgSqlResult(PgSqlProtocol protocol, string sql, bool isFetchAll) : this(protocol, sql, isFetchAll, false) { }

    //Constructors
    public
    PgSqlResult(PgSqlProtocol protocol, string sql, bool isFetchAll, bool unprepared)
    {
      // A null protocol is rejected at once because every later operation goes through it.
      if (protocol == null)
        throw new ArgumentNullException("protocol");

      this.protocol = protocol;
      this.fetchAll = isFetchAll;
      this.unprepared = unprepared;
      Protocol.ActiveStmt = this;
      this.sql = sql;
    }

    /// <summary>
    /// Passing false means only the statement ID is queued for finalization, and no protocol
    /// commands are run here.
    /// </summary>
    ~PgSqlResult()
    {
      Dispose(false);
    }

    public void
    Dispose()
    {
      Dispose(true);
    }

    public void
    Dispose(bool disposing)
    {
      // While the result is bound by Open, or prepared explicitly (ImplicitPrepare false), a call
      // only clears the bound flag and returns; the release below runs only when neither holds.
      if (binded || !ImplicitPrepare)
      {
        binded = false;
        return;
      }

      if (!disposed)
      {
        if (disposing)
        {//Called from public Dispose method or from using operator
          // Rows not yet read are consumed through ObtainNextRow before the protocol cleans up the
          // statement.
          if (SequentialAccessMode)
          {
            try
            {
              do { } while (ObtainNextRow());
            }
            catch (PgSqlException e)
            {
              // The error is swallowed only when this result was canceled and the server reports
              // code 57014; any other error is rethrown.
              if (!IsCanceled || (e.Error.ErrorCode != "57014"))
                throw;
            }
          }
          Protocol.Clean(this.Statement);
        }
        else
        { //Called from destructor
          // Without a statement ID there is nothing on the server to finalize.
          if (!string.IsNullOrEmpty(this.StatementID))
            Protocol.AddStatementForFinalization(this.StatementID);
        }
        disposed = true;
      }
      return;
    }

    public int
    RowsAffected
    {
      get
      {
        return this.rowsAffected;
      }
      set
      {
        this.rowsAffected = value;
      }
    }

    public bool NoDataMessageRetrieved { get; set; }

    public int
    RowCount
    {
      get
      {
        // Example: three columns and four buffered rows give 8 entries in array storage (8 / 2 =
        // 4) and 12 entries in per-field storage (12 / 3 = 4).
        if (IsArrayStorage)
          return (this.fieldCount == 0 || fetchData == null) ? 0 : fetchData.Count / StorageArrayCount;
        else
          return (this.fieldCount == 0 || fetchData == null) ? 0 : fetchData.Count / this.fieldCount;
      }
    }

    public int
    FieldCount
    {
      get
      {
        return this.fieldCount;
      }
      set
      {
        // Each assignment also appends to fieldNumberArray, so setting the value twice for one
        // result adds two entries and shifts the per-result lists apart.
        this.fieldCount = value;
        fieldNumberArray.Add(fieldCount);
      }
    }

    public PgSqlFieldDescription[]
    Fields
    {
      get
      {
        return this.fields;
      }
      set
      {
        this.fields = value;
        // Like FieldCount, every assignment appends a new result entry.
        fieldDataArray.Add(fields);
      }
    }

    public string
    Sql
    {
      get
      {
        return this.sql;
      }
      set
      {
        this.sql = value;
      }
    }

    public int
    CurrentResult
    {
      get
      {
        return this.currentResult;
      }
    }

    public long
    InsertId
    {
      get
      {
        return this.insertId;
      }
      set
      {
        this.insertId = value;
      }
    }

    public byte[][]
    ParameterValues
    {
      get
      {
        return this.parameterValues;
      }
      set
      {
        this.parameterValues = value;
      }
    }

    public PgSqlProtocol
    Protocol
    {
      get
      {
        return this.protocol;
      }
    }

    public bool
    IsCanceled
    {
      get
      {
        return this.isCanceled;
      }
      set
      {
        this.isCanceled = value;
      }
    }

    public bool
    FetchAll
    {
      get
      {
        return this.fetchAll;
      }
      set
      {
        this.fetchAll = value;
      }
    }

    public int
    FetchSize
    {
      get
      {
        return this.fetchSize;
      }
      set
      {
        this.fetchSize = value;
      }
    }

    public bool
    Unprepared
    {
      get
      {
        return this.unprepared;
      }
      set
      {
        this.unprepared = value;
      }
    }

    public bool
    ImplicitPrepare
    {
      get
      {
        return this.isImplicitePrepared;
      }
      set
      {
        this.isImplicitePrepared = value;
      }
    }

    public bool
    SimpleQueryExecute
    {
      get
      {
        // Unprepared statements and protocol version 2.0 both use the simple query path, which
        // changes how fields are stored and decoded below.
        return unprepared || Protocol.Version == ProtocolVersion.Ver20;
      }
    }

    public bool
    NoData
    {
      get
      {
        // In sequential mode the protocol is asked directly: data remains only while it is still
        // executing or fetching and this result is not marked empty.
        if (SequentialAccessMode)
          return (Protocol.State != PgSqlProtocolState.StmtExecuting &&
                  Protocol.State != PgSqlProtocolState.StmtFetching)
                  || emptyResult;
        else
          return this.fetchData == null || this.fetchData.Count == 0;
      }
    }

    public bool
    SequentialAccessMode
    {
      get
      {
        return this.sequentialAccessMode;
      }
      set
      {
        this.sequentialAccessMode = value;
      }
    }

    public bool
    HexByteaOutput
    {
      get
      {
        return this.hexByteaOutput;
      }
      set
      {
        this.hexByteaOutput = value;
      }
    }

    internal bool
    IsArrayStorage
    {
      get
      {
        // Example: a five-column extended-protocol result uses array storage, while a two-column
        // result or any simple-query result keeps one fetchData entry per field.
        return this.FieldCount > StorageArrayCount && !SimpleQueryExecute;
      }
    }

    internal string
    StatementID
    {
      get
      {
        return this.statementID;
      }
      set
      {
        this.statementID = value;
      }
    }

    internal int
    ParamCount
    {
      get
      {
        return this.paramCount;
      }
      set
      {
        this.paramCount = value;
      }
    }

    internal PgSqlFieldDescription[]
    Parameters
    {
      get
      {
        return this.parameters;
      }
      set
      {
        this.parameters = value;
        parameterDataArray.Add(parameters);
      }
    }

    internal ArrayList
    FetchData
    {
      get
      {
        return this.fetchData;
      }
      set
      {
        this.fetchData = value;
        fetchDataArray.Add(fetchData);
      }
    }


    internal byte[]
    FiledNulls
    {
      get
      {
        return fieldNulls;
      }
      set
      {
        fieldNulls = value;
      }
    }

    internal bool
    UseLimitOffsetWrapper
    {
      get
      {
        return this.useLimitOffsetWrapper;
      }
      set
      {
        this.useLimitOffsetWrapper = value;
      }
    }
    /////////////////////////////////////////////////////////////////////
    //
    // Public methods
    //

    private PgSqlResult
    Statement
    {
      get
      {
        return this;
      }
    }


    //// <summary>
    /// Opens statement result with fething all rows from backend.
    /// </summary>
    public void
    Open()
    {
      binded = true;

      if (outRefcursors == null) // In refcursor mode skip result cleanup. It will done in NextResult.
        ClearFetchData();

      // Simple execution resends the row descriptions, so the old ones are cleared first; in
      // refcursor mode only the current one, as each cursor's result is appended.
      if (SimpleQueryExecute)
      {
        if (outRefcursors == null)
          ClearFieldData();
        else
          fields = null;
        Protocol.ExecuteStmt(Statement, true);
      }
      else
        Protocol.BindAndExecutePreparedStmt(Statement);

      // The setters left the last result the protocol produced as current; this makes the first
      // one current again.
      SetDefaultResultSet();

      if (SequentialAccessMode)
      {
        blobBuffer = new Common.BlobBuffer(BufferSize, Protocol.Encoding);
        // With several results, the first is marked empty; NextResult clears the mark only on the
        // last result.
        this.emptyResult = fieldDataArray.Count > 1;
      }
    }

    public void
    PreparedResult()
    {
      // The ID joins the absolute hash of the SQL, plus this object's hash, with the tick count.
      // For example, hashes 100 and 23 at tick 5000 give "1235000".
      this.statementID = (System.Math.Abs(this.Sql.GetHashCode()) + GetHashCode()).ToString() + Environment.TickCount.ToString();
      Protocol.PrepareStmt(this.Statement);
    }

    public void
    UnPreparedResult()
    {
      // Only an explicitly prepared statement on the extended protocol is unprepared. Afterwards
      // the result counts as implicitly prepared again, so Dispose can release it.
      if (!SimpleQueryExecute && !ImplicitPrepare)
      {
        Protocol.UnPrepareStmt(this.Statement);
        this.ImplicitPrepare = true;
      }
    }

    public byte[]
    GetFieldValue(int row, int fieldIndex, out int offset, out int length)
    {
      offset = 0;
      length = 0;

      if (fetchData == null)
        return null;

      if (IsArrayStorage)
      {
        // Row r occupies entries 2r (offsets) and 2r+1 (data). The offsets array holds data
        // positions in its first fieldCount slots and lengths in the next fieldCount slots, with
        // -1 for NULL.
        int dataIndex = row * StorageArrayCount;
        int[] offsets = (int[])this.fetchData[dataIndex];
        byte[] buffer = (byte[])this.fetchData[dataIndex + 1];

        offset = offsets[fieldIndex];
        length = offsets[fieldIndex + this.fieldCount];

        return buffer;
      }
      else
      {
        // Per-field storage is row-major: row 2, field 1 of a 3-column result is entry 7. A null
        // entry is a NULL value and is returned with length 0.
        byte[] buffer = (byte[])this.fetchData[row * this.fieldCount + fieldIndex];

        if (buffer == null)
        {
          length = 0;
          return null;
        }
        else
        {
          length = buffer.Length;
          return buffer;
        }
      }
    }

    public bool
    ReadNextRows()
    {
      // Only batched fetching on the extended protocol has more rows to read; simple queries and
      // fetch-all results are complete after Open.
      if (SimpleQueryExecute || FetchAll)
        return false;

      if (outRefcursors == null) // In refcursor mode skip result cleanup. It will done in NextResult.
        ClearFetchData();
      else
        FetchData.Clear();

      // Re-executing the prepared statement receives the next batch; the first result is then made
      // current again.
      if (InFetching)
      {
        Protocol.ExecutePreparedStmt(Statement);
        SetDefaultResultSet();
      }

      if (SequentialAccessMode)
        return Protocol.State == PgSqlProtocolState.StmtExecuting;
      else
        return this.RowCount > 0;
    }

    public PgSqlFieldDescription[]
    GetFieldDescriptions()
    {
      return this.fields;
    }

    public PgSqlFieldDescription
    GetFieldDescription(int index)
    {
      return this.fields[index];
    }

    public PgSqlFieldDescription[]
    GetParameterDescriptions()
    {
      return this.parameters;
    }

    public PgSqlFieldDescription
    GetParameterDescription(int index)
    {
      return this.parameters[index];
    }

    public int
    ResultsCount
    {
      get
      {
        return fieldDataArray.Count;
      }
    }

    public bool
    InFetching
    {
      get
      {
        // Always false while FetchAll is set, whatever value was assigned.
        return !FetchAll && inFetching;
      }
      set
      {
        this.inFetching = value;
      }
    }

    public bool
    NextResult()
    {
      // In refcursor mode the next cursor is fetched first, which appends its result to the lists
      // read below. Otherwise the move stops at the last stored result in either list.
      if (outRefcursors != null)
      {
        if (!NextRefcursorResult(currentResult + 1))
          return false;
      }
      else if (fieldDataArray.Count == 0 ||
          this.currentResult == fieldDataArray.Count - 1 ||
          currentResult == fetchDataArray.Count - 1)
        return false;

      currentResult++;
      this.fields = (PgSqlFieldDescription[])fieldDataArray[currentResult];
      this.fetchData = (ArrayList)fetchDataArray[currentResult];
      this.fieldCount = (int)fieldNumberArray[currentResult];
      // Parameter descriptions may be stored for fewer results, so a missing entry yields null.
      this.parameters = parameterDataArray.Count > currentResult ? (PgSqlFieldDescription[])parameterDataArray[currentResult] : null;

      // In sequential mode every result except the last is marked empty.
      if (SequentialAccessMode)
        emptyResult = currentResult < fieldDataArray.Count - 1;

      return true;
    }

    public bool
    IsNull(int fieldIndex)
    {
      // Indexes fetchData directly, with no row offset.
      return fetchData[fieldIndex] == null;
    }

    public bool
    IsNull(int row, int fieldIndex)
    {
      if (IsArrayStorage)
      {
        int dataIndex = row * StorageArrayCount;
        int[] offsets = (int[])this.fetchData[dataIndex];
        // Array storage marks NULL with a length of -1 in the second half of the offsets array.
        return offsets[fieldIndex + this.fieldCount] == -1;
      }
      else
        return fetchData[row * this.fieldCount + fieldIndex] == null;
    }

    public bool
    TrySetFetchFromCursorsMode()
    {
      // Converts at most once: after conversion outRefcursors is set, and later calls return
      // false.
      if (!IsMultiRefcursorResultSet() || outRefcursors != null)
        return false;

      // Store field values.
      int offset = 0;
      int length = 0;
      byte[] buffer = null;
      // One slot per cell, row-major. NULL cells stay null, and NextRefcursorResult turns them
      // into empty results.
      outRefcursors = new string[FieldCount * RowCount];
      for (int row = 0; row < RowCount; row++)
      {
        for (int col = 0; col < FieldCount; col++)
        {
          buffer = this.GetFieldValue(row, col, out offset, out length);
          if (buffer != null)
            outRefcursors[row * FieldCount + col] = Common.DbBufferConverter.ToString(buffer, offset, length, Protocol.Encoding);
        }
      }

      // Clear any result in order to use result sets one by one.
      ClearResultSet();
      // Starting at -1 lets the first NextResult fetch cursor 0.
      currentResult = -1;

      return true;
    }

    public string[] GetFetchFromCursorStmtList()
    {
      if (outRefcursors == null || outRefcursors.Length == 0)
        return new string[0];

      string[] fetchCmdList = new string[outRefcursors.Length];
      for (int i = 0; i < outRefcursors.Length; i++)
      {
        // Null names stay null so each command keeps the position of its cursor.
        if (outRefcursors[i] != null)
          fetchCmdList[i] = string.Format("FETCH ALL FROM \"{0}\";", outRefcursors[i]);
        else
          fetchCmdList[i] = null;
      }

      return fetchCmdList;
    }


    public byte[]
    ReadNextFieldValue(int length, out int offset)
    {
      offset = 0;

      // A length of -1 marks NULL.
      if (length == -1)
        return null;

      int dataOffset;
      byte[] data = null;

      // A value larger than the shared buffer gets its own array. Smaller values are read into
      // blobBuffer's array, which the next read overwrites, so callers must copy what they keep.
      if (length > blobBuffer.Capacity)
      {
        data = new byte[length];
      }
      else
      {
        data = blobBuffer.GetBuffer();
      }

      Protocol.ReadDataFieldChunk(data, 0, length, out dataOffset);

      return data;
    }

    public int
    ReadNextFieldValueHeader()
    {
      int length = Protocol.ReadToNextField();

      if (length == -2) // Empty query. There is no data.
        length = -1;

      // Each new field starts with an empty buffer state.
      blobBuffer.Reset();

      return length;
    }

    public void
    SkipNextFieldValues(int skipFields)
    {
      // Reads one field header per skipped field.
      while (skipFields-- > 0)
      {
        ReadNextFieldValueHeader();
      }
    }

    public int
    ReadBlobDataFromCurrentField(byte[] data, int offset, int length)
    {
      int dataOffset;

      // Extended-protocol values arrive in binary and are copied straight into data.
      if (!SimpleQueryExecute)
        return Protocol.ReadDataFieldChunk(data, offset, length, out dataOffset);

      int totalBytesRead = 0;
      bool nowProcessing = true;
      int position = 0;

      int dataReaded = 0;
      dataOffset = 0;
      while (nowProcessing)
      {
        // Simple-query values are text-encoded bytea. Each pass reorganizes the buffer, appends a
        // chunk at position, then decodes as much as fits into data.
        blobBuffer.Reorganize(bufferShiftBytes);
        position = blobBuffer.Length;

        dataReaded = Protocol.ReadDataFieldChunk(blobBuffer.GetBuffer(), position, blobBuffer.Capacity - position, out dataOffset);
        blobBuffer.SetBufferState(blobBuffer.Position, position + dataReaded);

        if (HexByteaOutput)
        {
          dataReaded = PgSqlUtils.HexBinaryStringToBytes(blobBuffer, data, offset, length);
        }
        else
        {
          dataReaded = PgSqlUtils.EscapedBinaryStringToBytes(blobBuffer, data, offset, length);
        }


        offset += dataReaded;
        length -= dataReaded;
        totalBytesRead += dataReaded;

        // Stops once the requested length is filled or the read reports a zero dataOffset.
        nowProcessing = length > 0 && dataOffset > 0;
      }

      return totalBytesRead;
    }

    public int
    ReadCharDataFromCurrentField(char[] data, int offset, int length, out int bytesRead)
    {
      int totalBytesRead = 0;
      bool nowProcessing = true;
      int position = 0;

      int dataLength = 0;
      int dataReaded = 0;
      bytesRead = 0;
      while (nowProcessing)
      {
        // Refills only when all decoded chars are used. bytesRead records the buffer position
        // reached before the refill.
        if (blobBuffer.CharPosition >= blobBuffer.CharLength)
        {
          bytesRead = blobBuffer.Position;
          blobBuffer.Reorganize(bufferShiftBytes);
          position = blobBuffer.Length;
          dataReaded = Protocol.ReadDataFieldChunk(blobBuffer.GetBuffer(), position, blobBuffer.Capacity - position, out dataLength);
          blobBuffer.SetBufferState(0, position + dataReaded);
          blobBuffer.InitializeCharBuffer();

          // Ends when the stream gives no more bytes and nothing decodes.
          if (dataLength == 0 && blobBuffer.CharLength == 0)
            break;
        }

        // With a null data array, length chars are skipped instead of copied; only copied chars
        // count toward the return value.
        if (data != null)
        {
          dataReaded = blobBuffer.GetChars(data, offset, length);
          length -= dataReaded;
          offset += dataReaded;
          totalBytesRead += dataReaded;
        }
        else
        {
          length -= blobBuffer.SkipChars(length);
        }

        nowProcessing = length > 0 && blobBuffer.CharLength > 0;
      }

      return totalBytesRead;
    }

    public int
    SkipBlobDataFromCurrentField(int skipBytes, out int realSkipBytes)
    {
      if (!SimpleQueryExecute)
      {
        // For binary values, the skip count in bytes is the count of bytes on the wire.
        realSkipBytes = Protocol.SkipBytesFromDataField(skipBytes);
        return realSkipBytes;
      }

      if (HexByteaOutput)
      {
        // Hex text uses two chars per byte, and with no buffer yet two leading chars are skipped
        // as well. Example: skipping 10 bytes skips 22 chars and, if all are skipped, returns (22
        // - 2) / 2 = 10.
        if (blobBuffer == null)
        {
          realSkipBytes = Protocol.SkipBytesFromDataField(skipBytes * 2 + 2);
          return ((realSkipBytes - 2) / 2);
        }
        else
        {
          realSkipBytes = Protocol.SkipBytesFromDataField(skipBytes * 2);
          return (realSkipBytes / 2);
        }
      }
      else
      {
        realSkipBytes = 0;
        int totalBytesRead = 0;
        int dataOffset;
        int position;

        bool nowProcessing = true;
        while (nowProcessing)
        {
          blobBuffer.Reorganize(bufferShiftBytes);
          position = blobBuffer.Length;
          int dataReaded = Protocol.ReadDataFieldChunk(blobBuffer.GetBuffer(), position, blobBuffer.Capacity - position, out dataOffset);
          blobBuffer.SetBufferState(0, position + dataReaded);

          // Escape-format text is decoded into no destination, counting decoded bytes, while
          // realSkipBytes adds the raw bytes consumed from the buffer.
          totalBytesRead += PgSqlUtils.EscapedBinaryStringToBytes(blobBuffer, null, 0, skipBytes);
          realSkipBytes += blobBuffer.Length - blobBuffer.RemainingBytes;
          nowProcessing = totalBytesRead < skipBytes && dataOffset > 0;
        }

        return totalBytesRead;
      }
    }

    public int
    SkipCharDataFromCurrentField(int skipChars)
    {
      // Outside UTF-8, one char is skipped as one byte. UTF-8 chars vary in width, so they are
      // decoded to be counted.
      if (Protocol.Encoding != Encoding.UTF8)
        return Protocol.SkipBytesFromDataField(skipChars);

      int tmp = 0;

      return ReadCharDataFromCurrentField(null, 0, skipChars, out tmp);
    }

    public bool
    ObtainNextRow()
    {
      // Only while the statement is executing is there a current row to skip.
      if (Protocol.State == PgSqlProtocolState.StmtExecuting)
      {
        Protocol.SkipRow();
        int cnt = ResultsCount;
        Protocol.ProcessMessageQueue(false);
        // A grown result count means the messages began a new result set, so the current one has
        // no more rows.
        if (ResultsCount > cnt)
          return false;
        return Protocol.State == PgSqlProtocolState.StmtExecuting;
      }

      return false;
    }

    /////////////////////////////////////////////////////////////////////
    //
    // Private & Internal
    //

    private bool
    IsMultiRefcursorResultSet()
    {
      // Only a fully fetched single result with at least one row and all columns of cursor type
      // qualifies.
      if (!FetchAll)
        return false;

      if (ResultsCount == 1 && RowCount > 0 && FieldCount > 0)
      {
        // Check all column types
        for (int i = 0; i < FieldCount; i++)
        {
          if (fields[i].TypeOid != PgSqlTypeInternal.Cursor)
            return false;
        }
        return true;
      }

      return false;
    }

    private bool
    NextRefcursorResult(int index)
    {
      // If there is no result then reject transition to the next result
      if (outRefcursors.Length - 1 < index)
        return false;

      string cursorName = outRefcursors[index];

      if (cursorName != null)
      {
        sql = string.Format("FETCH ALL FROM \"{0}\";", cursorName);
        // On the extended protocol the FETCH is prepared first. Open then runs it without clearing
        // earlier results, because outRefcursors is set.
        if (!SimpleQueryExecute)
          PreparedResult();

        Open();
      }
      else
      {
        // A NULL cursor name still adds an empty entry to all four lists, so result indexes stay
        // aligned with cursor positions.
        fetchDataArray.Add(new ArrayList());
        fieldDataArray.Add(new PgSqlFieldDescription[] { });
        fieldNumberArray.Add(0);
        parameterDataArray.Add(new PgSqlFieldDescription[] { });
      }

      return true;
    }

    internal void
    CreateOffsets(byte[] buffer, int fieldCount, ArrayList list)
    {
      // Input holds each field as a 4-byte length followed by its bytes. Example with three fields
      // 'ab', NULL (-1) and 'xyz': the input is 17 bytes, mbuf is 17 - 12 = 5 bytes "abxyz", and
      // indexArr is [0, 0, 2, 2, -1, 3].
      int[] indexArr = new int[fieldCount * StorageArrayCount];
      byte[] mbuf = new byte[buffer.Length - fieldCount * 4];
      int i = 0;
      int j = 0;

      for (int f = 0; f < fieldCount; f++)
      {
        int size = PgSqlBinaryBufferConverter.ConvertToInt32(buffer, i);
        i = i + 4;
        indexArr[f + fieldCount] = size;

        // A zero-length or NULL field copies nothing and keeps offset 0.
        if (size > 0)
        {
          System.Buffer.BlockCopy(buffer, (int)i, mbuf, j, size);
          indexArr[f] = j;
          i += size;
          j += size;
        }
      }

      list.Add(indexArr);
      list.Add(mbuf);
    }

    private void
    SetDefaultResultSet()
    {
      // Applies only when several results were stored; with one, the setters already left it
      // current.
      if (fieldDataArray.Count > 1)
        this.fields = (PgSqlFieldDescription[])fieldDataArray[0];

      if (parameterDataArray.Count > 1)
        this.parameters = (PgSqlFieldDescription[])parameterDataArray[0];

      if (fetchDataArray.Count > 1)
        this.fetchData = (ArrayList)fetchDataArray[0];

      if (fieldNumberArray.Count > 1)
        this.fieldCount = (int)fieldNumberArray[0];
    }

    private void
    ClearFetchData() //Keep Field Decription
    {
      // Clears row data and the per-result row lists but keeps field descriptions; currentResult
      // returns to 0.
      if (fetchData != null)
        fetchData.Clear();

      this.rowsAffected = -1;
      currentResult = 0;
      fetchDataArray.Clear();
    }

    internal void
    ClearResultSet()
    {
      // Resets everything that describes the executed statement, including sql, but not the
      // statement ID or the cursor names.
      if (fetchData != null)
        fetchData.Clear();

      parameters = null;
      fieldNulls = null;
      parameterValues = null;
      sql = null;
      this.fieldCount = 0;
      this.paramCount = 0;
      this.rowsAffected = -1;

      currentResult = 0;

      parameterDataArray.Clear();
      fetchDataArray.Clear();
      ClearFieldData();
      this.emptyResult = false;
    }

    internal void
    ClearFieldData()
    {
      // Also clears fieldNumberArray, keeping it in step with fieldDataArray.
      fields = null;
      fieldDataArray.Clear();
      fieldNumberArray.Clear();
    }
  }
}
