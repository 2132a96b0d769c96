/*
 * Buffers and streams the results of one PostgreSQL command run over a ProtocolConnectionBase; the
 * reader registers with that connection on construction and calls back into it to execute, fetch
 * and read. Each result set is recorded as parallel history entries of columns, pending columns,
 * rows and field count, and NextResult or RestoreFirstResult copies one entry into the current
 * fields. Rows are kept either as one byte array per field or, when UsesPackedRows holds, as an
 * offset/length array followed by one data block per record. When a forward-only result holds only
 * refcursor columns, the cursor names are collected and each cursor is then opened in turn with a
 * FETCH ALL command. Streamed values are decoded as text, hex or escaped binary through a shared
 * buffer that Open creates.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.Common;
using Devart.Data;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
    internal class PgSqlDataReader2 : IDisposable
    {
        #region Constructors and destructors

        /// <summary>
        /// With no command, the defaults are: no command text, bufferResults true and metadata
        /// false.
        /// </summary>
        public PgSqlDataReader2(ProtocolConnectionBase protocol)
            : this(protocol, null, true, false)
        {
        }

        public PgSqlDataReader2(ProtocolConnectionBase protocol, string command)
            : this(protocol, command, true, false)
        {
        }

        public PgSqlDataReader2(ProtocolConnectionBase protocol, string command, bool bufferResults)
            : this(protocol, command, bufferResults, false)
        {
        }

        /// <summary>
        /// protocol is required. bufferResults is stored as the forward-only flag and metadata as
        /// the V3-protocol flag, and these feed ShouldUseCursor and IsExtendedProtocol. The reader
        /// registers itself with the protocol before the command text is stored.
        /// </summary>
        public PgSqlDataReader2(ProtocolConnectionBase protocol, string command, bool bufferResults, bool metadata)
        {
            if (protocol == null)
                throw new ArgumentNullException("protocol");

            protocolConnection = protocol;
            isForwardOnly = bufferResults;
            useV3Protocol = metadata;

            Protocol.SetCommand(this);
            commandText = command;
        }

        /// <summary>
        /// The finalizer path does no protocol reads. ReleaseResources(false) only passes a
        /// non-empty cursor name to the protocol's notification list.
        /// </summary>
        ~PgSqlDataReader2()
        {
            ReleaseResources(false);
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            ReleaseResources(true);
        }

        /// <summary>
        /// The first call after Open is skipped, because Open sets skipNextRelease. A reader not
        /// marked ready is also left alone, and both of these early exits clear the skip flag.
        /// Otherwise the release work runs at most once, guarded by disposed.
        /// </summary>
        public void ReleaseResources(bool disposing)
        {
            if (skipNextRelease || !GetIsReady())
            {
                skipNextRelease = false;
                return;
            }

            if (!disposed)
            {
                if (disposing)
                {
                    if (GetUsesCursor())
                    {
                        try
                        {
                            // Drains the remaining cursor rows. The loop ends when FetchMoreRows
                            // reports no more data or sees that a new result was recorded.
                            while (FetchMoreRows())
                            {
                            }
                        }
                        catch (PgSqlException exception)
                        {
                            // A PgSqlException is rethrown unless cancelling is enabled and its
                            // error code is 57014. Only that combination lets disposal go on.
                            if (!GetCanCancel() || exception.Error.ErrorCode != "57014")
                                throw;
                        }
                    }

                    // Runs after any draining, whether or not a cursor was used, so the protocol
                    // starts its next execute step for this reader.
                    Protocol.BeginExecute(this);
                }
                else
                {
                    if (!string.IsNullOrEmpty(GetCursorName()))
                        Protocol.AddNotification(GetCursorName());
                }
                // Set on both the dispose and finalizer paths, so a later Dispose does nothing.
                disposed = true;
            }
        }

        #endregion

        #region Properties

        public int GetCurrentRow()
        {
            return currentRow;
        }

        public void SetCurrentRow(int value)
        {
            currentRow = value;
        }

        public bool GetCloseOnDispose()
        {
            return closeOnDispose;
        }

        public void SetCloseOnDispose(bool value)
        {
            closeOnDispose = value;
        }

        public bool GetIsCompleted()
        {
            return isCompleted;
        }

        public void SetIsCompleted(bool value)
        {
            isCompleted = value;
        }

        /// <summary>
        /// In the packed layout each record takes two entries, so 6 entries give 3 rows. Otherwise
        /// each field takes one entry, so 12 entries with 4 fields give 3 rows. A zero field count
        /// or missing rows yields 0, which also avoids dividing by zero.
        /// </summary>
        public int GetRowCount()
        {
            if (UsesPackedRows())
            {
                if (fieldCount != 0 && rows != null)
                {
                    return rows.Count / 2;
                }
                return 0;
            }

            if (fieldCount != 0 && rows != null)
            {
                return rows.Count / fieldCount;
            }
            return 0;
        }

        public int FieldCount
        {
            get
            {
                return fieldCount;
            }
            // Every assignment through this setter appends to fieldCountHistory, so one assignment
            // records one result's count. NextResult, ResetState and RestoreFirstResult assign the
            // backing field directly and add no entry.
            set
            {
                fieldCount = value;
                fieldCountHistory.Add(fieldCount);
            }
        }

        public FieldDescriptor[] GetColumns()
        {
            return columns;
        }

        /// <summary>
        /// Appends to columnsHistory. GetHistoryCount counts these entries, and FetchMoreRows
        /// watches that count to notice that a new result arrived.
        /// </summary>
        public void SetColumns(FieldDescriptor[] value)
        {
            columns = value;
            columnsHistory.Add(columns);
        }

        public string GetCommandText()
        {
            return commandText;
        }

        public void SetCommandText(string value)
        {
            commandText = value;
        }

        public int GetResultIndex()
        {
            return resultIndex;
        }

        public long GetRowTotal()
        {
            return rowTotal;
        }

        public void SetRowTotal(long value)
        {
            rowTotal = value;
        }

        public byte[][] GetDataBlocks()
        {
            return dataBlocks;
        }

        public void SetDataBlocks(byte[][] value)
        {
            dataBlocks = value;
        }

        public ProtocolConnectionBase Protocol
        {
            get
            {
                return protocolConnection;
            }
        }

        public bool GetIsForwardOnly()
        {
            return isForwardOnly;
        }

        public void SetIsForwardOnly(bool value)
        {
            isForwardOnly = value;
        }

        public int GetRowLimit()
        {
            return rowLimit;
        }

        public void SetRowLimit(int value)
        {
            rowLimit = value;
        }

        public bool GetUseV3Protocol()
        {
            return useV3Protocol;
        }

        public void SetUseV3Protocol(bool value)
        {
            useV3Protocol = value;
        }

        public bool GetCanCancel()
        {
            return canCancel;
        }

        public void SetCanCancel(bool value)
        {
            canCancel = value;
        }

        public bool GetIsReady()
        {
            return isReady;
        }

        public void SetIsReady(bool value)
        {
            isReady = value;
        }

        /// <summary>
        /// True when the V3 flag is set or the protocol version is Ver20. This choice decides
        /// between the streaming/cursor paths and the direct byte paths used throughout.
        /// </summary>
        public bool IsExtendedProtocol()
        {
            return useV3Protocol || Protocol.Version == ProtocolVersion.Ver20;
        }

        /// <summary>
        /// With a cursor, rows are pending while the protocol state is neither DataReady nor
        /// CursorReady, or while later results remain. Without a cursor, the check is only whether
        /// no rows are buffered.
        /// </summary>
        public bool HasPendingRows()
        {
            if (GetUsesCursor())
            {
                return Protocol.GetState() != ProtocolState.DataReady && Protocol.GetState() != ProtocolState.CursorReady || hasMoreResults;
            }
            return rows == null || rows.Count == 0;
        }

        public bool GetUsesCursor()
        {
            return usesCursor;
        }

        public void SetUsesCursor(bool value)
        {
            usesCursor = value;
        }

        public bool GetHexBinaryFormat()
        {
            return hexBinaryFormat;
        }

        public void SetHexBinaryFormat(bool value)
        {
            hexBinaryFormat = value;
        }

        /// <summary>
        /// Packed rows are used only with more than two fields and outside the extended protocol.
        /// GetRowCount, GetValueBytes and IsNullAt all branch on this.
        /// </summary>
        internal bool UsesPackedRows()
        {
            return FieldCount > 2 && !IsExtendedProtocol();
        }

        internal string GetCursorName()
        {
            return cursorName;
        }

        internal void SetCursorName(string value)
        {
            cursorName = value;
        }

        internal int GetResultOffset()
        {
            return resultOffset;
        }

        internal void SetResultOffset(int value)
        {
            resultOffset = value;
        }

        internal FieldDescriptor[] GetPendingColumns()
        {
            return pendingColumns;
        }

        internal void SetPendingColumns(FieldDescriptor[] value)
        {
            pendingColumns = value;
            pendingColumnsHistory.Add(pendingColumns);
        }

        internal ArrayList GetRows()
        {
            return rows;
        }

        internal void SetRows(ArrayList value)
        {
            rows = value;
            rowsHistory.Add(rows);
        }

        internal byte[] GetCachedBytes()
        {
            return cachedBytes;
        }

        internal void SetCachedBytes(byte[] value)
        {
            cachedBytes = value;
        }

        internal bool GetHasBinaryResult()
        {
            return hasBinaryResult;
        }

        internal void SetHasBinaryResult(bool value)
        {
            hasBinaryResult = value;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns this; it is passed to the protocol's Execute and FinishCommand calls in Open.
        /// </summary>
        PgSqlDataReader2 Self()
        {
            return this;
        }

        /// <summary>
        /// Sets skipNextRelease so the next ReleaseResources call returns without releasing. The
        /// extended path clears columns before executing so they are rebuilt by the new result;
        /// while cursors are opened one by one, their histories are kept.
        /// </summary>
        public void Open()
        {
            skipNextRelease = true;
            // cursorNames is set only by BuildCursorNames. Until then each Open discards the
            // previous rows and rowsHistory, while opening cursors one after another keeps them.
            if (cursorNames == null)
            {
                ResetResults();
            }

            if (IsExtendedProtocol())
            {
                if (cursorNames == null)
                    ClearColumns();
                else
                    columns = null;
                // The true argument is passed through unchanged; the protocol fills the histories
                // through the setters during this call or FinishCommand.
                Protocol.Execute(Self(), true);
            }
            else
            {
                Protocol.FinishCommand(Self());
            }

            // Points the current fields back at the first recorded result. This only takes effect
            // when more than one entry exists.
            RestoreFirstResult();

            if (GetUsesCursor())
            {
                // Streaming reads use an 8192-byte buffer in the connection's encoding. More
                // results remain when more than one column set was recorded.
                valueBuffer = new EncodedByteBuffer(8192, Protocol.Encoding);
                hasMoreResults = columnsHistory.Count > 1;
            }
        }

        public void GenerateCursorName()
        {
            // The name is the absolute hash of the command text plus this object's hash, followed
            // by the tick count as text. For example, 120 + 35 followed by ticks 9000 gives
            // "1559000".
            cursorName = (Math.Abs(GetCommandText().GetHashCode()) + GetHashCode()).ToString() + Environment.TickCount;
            Protocol.BeginCommand(this);
        }

        /// <summary>
        /// Only the non-extended protocol executes lazily here. The reader is then marked ready, so
        /// a second call does nothing.
        /// </summary>
        public void EnsureOpen()
        {
            if (!IsExtendedProtocol() && !GetIsReady())
            {
                Protocol.ExecuteCommand(this);
                SetIsReady(true);
            }
        }

        /// <summary>
        /// Packed layout: record r sits at rows[2r] (an int array) and rows[2r+1] (data). With
        /// fieldCount 3, field 1 reads its offset from info[1] and its length from info[4], and the
        /// whole block is returned. Otherwise entry r*fieldCount+f is the value itself, so r=2, f=1
        /// with 3 fields reads index 7 and startPos stays 0. A null field returns null with length
        /// 0.
        /// </summary>
        public byte[] GetValueBytes(int recordNr, int fieldNr, out int startPos,
          out int length)
        {
            startPos = 0;
            length = 0;
            if (rows == null)
            {
                return null;
            }

            int i;
            int[] recordInfo;
            if (UsesPackedRows())
            {
                i = recordNr * 2;
                recordInfo = (int[])rows[i];
                byte[] data = (byte[])rows[i + 1];
                startPos = recordInfo[fieldNr];
                length = recordInfo[fieldNr + fieldCount];
                return data;
            }

            byte[] value = (byte[])rows[recordNr * fieldCount + fieldNr];
            if (value == null)
            {
                length = 0;
                return null;
            }

            length = value.Length;
            return value;
        }

        public bool HasMoreRows()
        {
            // Extended or forward-only readers never fetch more rows this way.
            if (IsExtendedProtocol() || GetIsForwardOnly())
            {
                return false;
            }

            if (cursorNames == null)
            {
                ResetResults();
            }
            else
            {
                // With cursor names only the current row list is emptied, so the earlier histories
                // stay intact.
                GetRows().Clear();
            }

            // At this point the reader is not forward-only, so the re-prepare depends only on
            // cursorEnabled.
            if (ShouldUseCursor())
            {
                Protocol.PrepareCommand(this);
                RestoreFirstResult();
            }

            if (GetUsesCursor())
            {
                // With a cursor, more rows means the protocol is in the DataReady state; otherwise
                // it means rows were buffered.
                return Protocol.GetState() == ProtocolState.DataReady;
            }
            return GetRowCount() > 0;
        }

        public FieldDescriptor[] GetCurrentColumns()
        {
            return columns;
        }
        
        public FieldDescriptor GetColumn(int index)
        {
            return columns[index];
        }

        public FieldDescriptor[] GetNextColumns()
        {
            return pendingColumns;
        }

        public FieldDescriptor GetNextColumn(int index)
        {
            return pendingColumns[index];
        }

        /// <summary>
        /// Counts recorded column sets, which is one per result received.
        /// </summary>
        public int GetHistoryCount()
        {
            return columnsHistory.Count;
        }

        public bool ShouldUseCursor()
        {
            return !GetIsForwardOnly() && cursorEnabled;
        }

        public void SetCursorEnabled(bool value)
        {
            cursorEnabled = value;
        }

        /// <summary>
        /// With cursor names, the next cursor is opened first, which appends its result to the
        /// histories. Otherwise the call stops at the last column or row entry. For example, with
        /// two column sets and resultIndex 0 the call moves to 1, and the next call returns false
        /// because resultIndex equals Count-1.
        /// </summary>
        public bool NextResult()
        {
            if (cursorNames != null)
            {
                if (!OpenCursorAt(resultIndex + 1))
                {
                    return false;
                }
            }
            else if (columnsHistory.Count == 0 || resultIndex == columnsHistory.Count - 1 ||
              resultIndex == rowsHistory.Count - 1)
            {
                return false;
            }

            resultIndex++;
            columns = (FieldDescriptor[])columnsHistory[resultIndex];
            rows = (ArrayList)rowsHistory[resultIndex];
            fieldCount = (int)fieldCountHistory[resultIndex];
            // Pending column entries may be fewer than column entries, in which case none are set
            // for this result.
            if (pendingColumnsHistory.Count > resultIndex)
            {
                pendingColumns = (FieldDescriptor[])pendingColumnsHistory[resultIndex];
            }
            else
            {
                pendingColumns = null;
            }

            // hasMoreResults is kept only for cursor readers, where HasPendingRows reads it.
            if (GetUsesCursor())
                hasMoreResults = resultIndex < columnsHistory.Count - 1;

            return true;
        }

        public bool IsNullColumn(int fieldNr)
        {
            return rows[fieldNr] == null;
        }

        /// <summary>
        /// In the packed layout a negative stored length marks NULL. For example, with fieldCount
        /// 3, field 2 of a record is checked at info[5]. In the other layout NULL is a null entry.
        /// </summary>
        public bool IsNullAt(int recordNr, int fieldNr)
        {
            if (UsesPackedRows())
            {
                int dataIndex = recordNr * 2;
                int nullIndex = fieldNr + fieldCount;
                return ((int[])rows[dataIndex])[nullIndex] < 0;
            }

            return rows[recordNr * fieldCount + fieldNr] == null;
        }

        /// <summary>
        /// Works only once, and only for an all-refcursor result. Every value is decoded into a
        /// flat array indexed row*FieldCount+col, and null values leave null slots. ResetState then
        /// wipes the refcursor result and resultIndex becomes -1, so the first NextResult opens
        /// cursorNames[0].
        /// </summary>
        public bool BuildCursorNames()
        {
            if (!IsRefCursorResult() || cursorNames != null)
            {
                return false;
            }

            int startPos = 0;
            int length = 0;
            byte[] data = null;
            cursorNames = new string[FieldCount * GetRowCount()];

            for (int rowNum = 0; rowNum < GetRowCount(); rowNum++)
            {
                for (int colNum = 0; colNum < FieldCount; colNum++)
                {
                    data = GetValueBytes(rowNum, colNum, out startPos, out length);

                    if (data != null)
                        cursorNames[rowNum * FieldCount + colNum] = ValueDecoder.DecodeString(data, startPos, length, Protocol.Encoding);
                }
            }

            ResetState();

            resultIndex = -1;

            return true;
        }

        /// <summary>
        /// Builds one FETCH ALL per name, doubling embedded double quotes, so a"b becomes "a""b".
        /// Null names stay null, and with no names an empty array is returned.
        /// </summary>
        public string[] GetFetchCommands()
        {
            if (cursorNames == null || cursorNames.Length == 0)
            {
                return new string[0];
            }
            string[] result = new string[cursorNames.Length];
            for (int i = 0; i < cursorNames.Length; ++i)
            {
                if (cursorNames[i] != null)
                {
                    result[i] = String.Format("FETCH ALL FROM \"{0}\";", cursorNames[i].Replace("\"", "\"\""));
                }
                else
                {
                    result[i] = null;
                }
            }
            return result;
        }

        // Len = -1 : NULL
        public byte[] ReadBytes(int length, out int curPos)
        {
            curPos = 0;
            if (length == -1)
                return null;

            int readPos;
            byte[] array = null;
            if (length > valueBuffer.Capacity())
                array = new byte[length];
            else
                array = valueBuffer.GetRawBuffer();

            Protocol.ReadBytes(array, 0, length, out readPos);
            return array;
        }

        public int ReadNextChunk()
        {
            // A result of -2 is reported as -1, the NULL length. The buffer is cleared so no bytes
            // of the previous column remain.
            int len = Protocol.MoveToNextChunk();
            if (len == -2)
                len = -1;

            valueBuffer.Clear();
            return len;
        }

        /// <summary>
        /// Reads and discards columnLength chunks; zero or a negative count does nothing.
        /// </summary>
        public void SkipChunks(int columnLength)
        {
            while (columnLength-- > 0)
                ReadNextChunk();
        }

        /// <summary>
        /// Outside the extended protocol, raw bytes are copied straight into buffer. Otherwise the
        /// value arrives as hex or escaped text. Each pass compacts valueBuffer, appends newly read
        /// bytes after those still held and decodes them into buffer. The loop continues while
        /// output is still wanted and the protocol reports a nonzero position.
        /// </summary>
        public int ReadBinary(byte[] buffer, int index, int count)
        {
            int curPos = 0;
            if (!IsExtendedProtocol())
                return Protocol.ReadBytes(buffer, index, count, out curPos);

            int length = 0;
            bool readMore = true;
            int bytesToRead = 0;
            int bufferSize = 0;
            while (readMore)
            {
                valueBuffer.Compact(5);

                bufferSize = valueBuffer.Length;
                bytesToRead = Protocol.ReadBytes(valueBuffer.GetRawBuffer(), bufferSize,
                                                   valueBuffer.Capacity() - bufferSize, out curPos);

                valueBuffer.SetRange(valueBuffer.Position, bufferSize + bytesToRead);

                if (GetHexBinaryFormat())
                    bytesToRead = PgSqlUtils.HexBinaryStringToBytes(valueBuffer, buffer, index, count);
                else
                    bytesToRead = PgSqlUtils.EscapedBinaryStringToBytes(valueBuffer, buffer, index, count);

                index += bytesToRead;
                count -= bytesToRead;
                length += bytesToRead;

                readMore = count > 0 && curPos > 0;
            }

            return length;
        }

        /// <summary>
        /// Refills only after every decoded character is used, recording the buffer position before
        /// the refill in startPos. The loop stops early when the protocol returns position 0 and
        /// nothing was decoded. A null buffer makes the method skip characters instead, and only
        /// copied characters count toward the returned total.
        /// </summary>
        public int ReadChars(char[] buffer, int index, int count, out int startPos)
        {
            int totalCount = 0;
            bool readMore = true;
            int bytesToRead = 0;
            int bufferSize = 0;
            startPos = 0;

            while (readMore)
            {
                if (valueBuffer.GetCharIndex() >= valueBuffer.CharCount())
                {
                    startPos = valueBuffer.Position;

                    valueBuffer.Compact(5);

                    bufferSize = valueBuffer.Length;
                    int bytesPos;
                    bytesToRead = Protocol.ReadBytes(valueBuffer.GetRawBuffer(), bufferSize,
                                                       valueBuffer.Capacity() - bufferSize, out bytesPos);

                    valueBuffer.SetRange(0, bufferSize + bytesToRead);
                    valueBuffer.DecodeRemaining();

                    if (bytesPos == 0 && valueBuffer.CharCount() == 0)
                    {
                        break;
                    }
                }

                if (buffer != null)
                {
                    bytesToRead = valueBuffer.GetChars(buffer, index, count);
                    count -= bytesToRead;
                    index += bytesToRead;
                    totalCount += bytesToRead;
                }
                else
                    count -= valueBuffer.SkipChars(count);

                readMore = count > 0 && valueBuffer.CharCount() > 0;
            }

            return totalCount;
        }

        /// <summary>
        /// Outside the extended protocol, length bytes are skipped. In hex format each byte takes
        /// two characters, and without a buffer two extra characters are skipped and subtracted, so
        /// length 10 skips 22 and returns (22-2)/2 = 10. Escaped format is decoded with no target
        /// until length bytes are counted, and recLen sums the input bytes consumed.
        /// </summary>
        public int GetBinaryLength(int length, out int recLen)
        {
            if (!IsExtendedProtocol())
            {
                recLen = Protocol.SkipBytes(length);
                return recLen;
            }

            if (GetHexBinaryFormat())
            {
                if (valueBuffer == null)
                {
                    recLen = Protocol.SkipBytes(length * 2 + 2);
                    return (recLen - 2) / 2;
                }

                recLen = Protocol.SkipBytes(length * 2);
                return recLen / 2;
            }

            recLen = 0;
            int totalLength = 0;
            int curPos = 0;
            int length1 = 0;
            int bufferSize = 0;

            bool readMore = true;
            while (readMore)
            {
                valueBuffer.Compact(5);

                bufferSize = valueBuffer.Length;
                length1 = Protocol.ReadBytes(valueBuffer.GetRawBuffer(), bufferSize,
                                                     valueBuffer.Capacity() - bufferSize, out curPos);

                valueBuffer.SetRange(0, bufferSize + length1);

                totalLength += PgSqlUtils.EscapedBinaryStringToBytes(valueBuffer, null, 0, length);
                recLen += valueBuffer.Length - valueBuffer.RemainingBytes();

                readMore = totalLength < length && curPos > 0;
            }

            return totalLength;
        }

        /// <summary>
        /// Encodings other than the shared UTF8 instance skip length bytes directly. For UTF-8,
        /// length is passed to ReadChars as a character count, because one character can take
        /// several bytes.
        /// </summary>
        public int SkipText(int length)
        {
            if (!ReferenceEquals(Protocol.Encoding, Encoding.UTF8))
                return Protocol.SkipBytes(length);

            int startPos = 0;
            return ReadChars(null, 0, length, out startPos);
        }

        /// <summary>
        /// Works only in the DataReady state. It skips the current row's remaining chunks and
        /// syncs. If a new column set was recorded meanwhile, it returns false, which ends the
        /// draining loop in ReleaseResources.
        /// </summary>
        public bool FetchMoreRows()
        {
            if (Protocol.GetState() == ProtocolState.DataReady)
            {
                Protocol.SkipAllChunks();
                int recCount = GetHistoryCount();
                Protocol.SyncAndFlush(false);
                if (GetHistoryCount() > recCount)
                {
                    return false;
                }
                return Protocol.GetState() == ProtocolState.DataReady;
            }
            return false;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Requires forward-only mode, exactly one recorded result, at least one row and field, and
        /// every column typed as a refcursor.
        /// </summary>
        bool IsRefCursorResult()
        {
            if (!GetIsForwardOnly())
            {
                return false;
            }

            if (GetHistoryCount() == 1 && GetRowCount() > 0 && FieldCount > 0)
            {
                for (int i = 0; i < FieldCount; i++)
                {
                    if (columns[i].TypeOid != RefCursorTypeOid)
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// A position past the end returns false. A null name appends empty entries to all four
        /// histories, which keeps them aligned with cursor indexes. Any other name becomes a FETCH
        /// ALL command whose result Open appends; outside the extended protocol a cursor name is
        /// generated first.
        /// </summary>
        bool OpenCursorAt(int pos)
        {
            if (cursorNames.Length - 1 < pos)
            {
                return false;
            }

            string name = cursorNames[pos];
            if (name != null)
            {
                commandText = String.Format("FETCH ALL FROM \"{0}\";", name.Replace("\"", "\"\""));
                if (!IsExtendedProtocol())
                {
                    GenerateCursorName();
                }
                Open();
            }
            else
            {
                rowsHistory.Add(new ArrayList());
                columnsHistory.Add(new FieldDescriptor[0]);
                fieldCountHistory.Add(0);
                pendingColumnsHistory.Add(new FieldDescriptor[0]);
            }
            return true;
        }

        /// <summary>
        /// data holds recCount fields, each a 4-byte big-endian length followed by that many bytes.
        /// The first half of recInfo holds offsets into copyData and the second half holds lengths.
        /// A non-positive length copies nothing, and its offset slot stays 0. For example, lengths
        /// 3 and -1 in 11 bytes give 3 bytes of copyData and recInfo {0,0,3,-1}.
        /// </summary>
        internal void ParseBinaryRow(byte[] data, int recCount, ArrayList rows)
        {
            int[] recInfo = new int[recCount * 2];
            byte[] copyData = new byte[data.Length - recCount * 4];
            int offset = 0;
            int copyOffset = 0;

            for (int i = 0; i < recCount; ++i)
            {
                int recLen = PgSqlBinaryValueConverter.ReadInt32BigEndian(data, offset);
                recInfo[i + recCount] = recLen;
                offset += 4;

                if (recLen > 0)
                {
                    Buffer.BlockCopy(data, offset, copyData, copyOffset, recLen);
                    recInfo[i] = copyOffset;
                    offset += recLen;
                    copyOffset += recLen;
                }
            }

            // These two appended entries form the packed layout that GetValueBytes and IsNullAt
            // read.
            rows.Add(recInfo);
            rows.Add(copyData);
        }

        /// <summary>
        /// A single entry needs no restore, because the current fields already hold it.
        /// </summary>
        void RestoreFirstResult()
        {
            if (columnsHistory.Count > 1)
            {
                columns = (FieldDescriptor[])columnsHistory[0];
            }

            if (pendingColumnsHistory.Count > 1)
            {
                pendingColumns = (FieldDescriptor[])pendingColumnsHistory[0];
            }

            if (rowsHistory.Count > 1)
            {
                rows = (ArrayList)rowsHistory[0];
            }

            if (fieldCountHistory.Count > 1)
            {
                fieldCount = (int)fieldCountHistory[0];
            }
        }

        /// <summary>
        /// Clears the current rows and rowsHistory but keeps the column and field-count histories.
        /// </summary>
        void ResetResults()
        {
            if (rows != null)
                rows.Clear();
            currentRow = -1;
            resultIndex = 0;
            rowsHistory.Clear();
        }

        /// <summary>
        /// Full reset, including the command text and every history, so the next result starts at
        /// index 0 with no leftover data.
        /// </summary>
        internal void ResetState()
        {
            if (rows != null)
                rows.Clear();
            pendingColumns = null;
            cachedBytes = null;
            dataBlocks = null;
            commandText = null;
            fieldCount = 0;
            resultOffset = 0;
            currentRow = -1;
            resultIndex = 0;
            pendingColumnsHistory.Clear();
            rowsHistory.Clear();
            ClearColumns();
            hasMoreResults = false;
        }

        /// <summary>
        /// Column and field-count histories are cleared together so that they stay index-aligned;
        /// pending columns are left untouched.
        /// </summary>
        internal void ClearColumns()
        {
            columns = null;
            columnsHistory.Clear();
            fieldCountHistory.Clear();
        }
        #endregion

        private const int RefCursorTypeOid = 1790;

        /// <summary>
        /// Layout depends on UsesPackedRows: either one entry per field, or an int array and a byte
        /// block per record.
        /// </summary>
        private ArrayList rows;
        private int fieldCount;
        private int resultOffset;
        private FieldDescriptor[] columns;
        private FieldDescriptor[] pendingColumns;
        private byte[] cachedBytes;
        private int rowLimit;
        private long rowTotal;
        private bool useV3Protocol;
        private bool hexBinaryFormat;
        /// <summary>
        /// Index into the histories for the current result; it is -1 after BuildCursorNames until
        /// the first NextResult.
        /// </summary>
        private int resultIndex;
        private string cursorName;
        private byte[][] dataBlocks;
        private string commandText;
        private ProtocolConnectionBase protocolConnection;
        /// <summary>
        /// Set by Open so that the next ReleaseResources call returns without releasing.
        /// </summary>
        private bool skipNextRelease;
        private bool disposed;
        private bool cursorEnabled;
        private bool usesCursor;
        /// <summary>
        /// Created by Open only for cursor readers; the streaming read methods rely on it.
        /// </summary>
        private EncodedByteBuffer valueBuffer;
        private bool canCancel;
        private bool hasMoreResults;
        private bool hasBinaryResult;
        private bool closeOnDispose;
        private bool isCompleted;

        /// <summary>
        /// -1 means no row has been read yet; both reset methods restore it.
        /// </summary>
        private int currentRow = -1;
        /// <summary>
        /// Defaults to true but is overwritten by every constructor.
        /// </summary>
        private bool isForwardOnly = true;

        // Cursor info
        private string[] cursorNames;

        /// <summary>
        /// The four histories are parallel lists. Entry i of each describes result i, and
        /// NextResult reads all of them at one index.
        /// </summary>
        private System.Collections.ArrayList columnsHistory = new System.Collections.ArrayList();
        private System.Collections.ArrayList pendingColumnsHistory = new System.Collections.ArrayList();
        private System.Collections.ArrayList rowsHistory = new System.Collections.ArrayList();
        private System.Collections.ArrayList fieldCountHistory = new System.Collections.ArrayList();
        /// <summary>
        /// EnsureOpen executes only when this is false, and ReleaseResources does nothing while it
        /// is false.
        /// </summary>
        private bool isReady = true;
    }
}
