/*
 * Exposes a PostgreSQL large object, identified by its oid, as a Stream backed by the connection's
 * large-object API. Open must be called first: it gets a descriptor that every later read, write,
 * seek and truncate passes to the server, and Close releases it. Uncached objects send each
 * operation straight to the server, in calls of at most FMaxChunkSize bytes. Cached objects are
 * loaded whole into a MemoryStream on first access, and edits there are flagged unsaved until
 * Flush or Close writes the whole buffer back and truncates the object to that length. FPosition
 * tracks the offset in both modes.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Text;
using Devart.Data.PostgreSql;
using CryptoTransforms;

namespace Devart.Data.PostgreSql {
    public class PgSqlLargeObject: Stream, INullable, IDisposable {
      /// <summary>
      /// Has no connection and oid 0, so IsNull is true and Open throws on it.
      /// </summary>
      public static readonly PgSqlLargeObject Null = new PgSqlLargeObject(null, 0);
      private PgSqlConnection FConnection;
      private int FOid;
      /// <summary>
      /// -1 means no descriptor is held; Close asks the server to close a descriptor only when it
      /// is not -1.
      /// </summary>
      private int FFd = -1;
      private long FPosition;
      private bool FCached;
      private bool FIsUnsaved;
      /// <summary>
      /// Whole-object copy used in cached mode; stays null until CheckInitCachedStream loads it,
      /// and is set back to null by Close and Remove.
      /// </summary>
      private MemoryStream FStream;
      /// <summary>
      /// Upper bound on bytes per server read or write call; writing 150000 bytes, for example,
      /// takes calls of 65535, 65535 and 19930 bytes.
      /// </summary>
      private static int FMaxChunkSize = 65535;
      private bool FOpened;
        #region Construction and Finalization Methods

      public PgSqlLargeObject(PgSqlConnection connection) {
        FConnection = connection;
      }
      
      public PgSqlLargeObject(PgSqlConnection connection, int oid) {
        FConnection = connection;
        FOid = oid;
      }

      public PgSqlLargeObject(PgSqlConnection connection, int oid, bool cached) : this(connection, oid ) {
        FCached = cached;
      }

      /// <summary>
      /// The long oid is cast to int, which in an unchecked context keeps only its low 32 bits.
      /// </summary>
      public PgSqlLargeObject(PgSqlConnection connection, long oid) : this(connection, (int)oid){
      }

      public PgSqlLargeObject(PgSqlConnection connection, long oid, bool cached) : this(connection, (int)oid, cached){
      }
        #endregion
        #region Stream Implementation
        /// <summary>
        /// All three flags depend only on whether Open has run, not on the mode passed to Open.
        /// </summary>
        public override bool CanRead {
            get { return FOpened; }
        }

        public override bool CanSeek {
            get { return FOpened; }
        }

        public override bool CanWrite {
            get { return FOpened; }
        }

      public bool IsEmpty {
        get { 
          CheckOpen();
          return Length == 0;
        }
      }

      /// <summary>
      /// Cached objects load the cache and report its size; uncached ones ask the server through
      /// CheckLength, which costs two seek calls.
      /// </summary>
      public override long Length {
        get { 
          CheckOpen();
          if (Cached) {
            CheckInitCachedStream();
            return FStream.Length;
          } else
            return CheckLength(); 
        }
      }

      public override long Position {
        get { 
          CheckOpen();
          return FPosition;
        }
        set { 
          CheckOpen();
          this.Seek(value, SeekOrigin.Begin);
        }
      }

      public bool IsNull {
        get { return FOid == 0 || FConnection == null; }
      }

      public bool Cached {
        get { return FCached; }
      }

      /// <summary>
      /// Pending cached edits are committed before the descriptor is released, because
      /// CommitCachedStream writes through FFd.
      /// </summary>
      public override void Close() {
        if (!FOpened)
          return;
        if (Cached) {
          if (FStream != null) {
            CommitCachedStream();
            FStream.Close();
            FStream = null;
          }
        }
        if (FFd != -1)
          GetInternalConnection().Close(FFd);
        FFd = -1;
        FOpened = false;        
      }

      public override void Flush() {
        CheckOpen();
        if (Cached) {
          if (FStream != null)
            CommitCachedStream();
        } 
      }

      /// <summary>
      /// Cached mode only resizes the memory copy and marks it unsaved, so the server sees the
      /// change at the next commit; uncached mode truncates on the server at once. The position is
      /// clamped: at 100, SetLength(40) leaves it at 40.
      /// </summary>
      public override void SetLength( long value) {
        CheckOpen();
        if (value < 0)
          throw new ArgumentOutOfRangeException("value", ErrorMessages.GetString("Non-negative number required."));

        if (Cached) {
          CheckInitCachedStream();
          if (value == Length)
            return;
          FStream.SetLength(value);
          FIsUnsaved = true;
        } else {
          CheckOpen();
          GetInternalConnection().Truncate(FFd, (int)value);
        }
        FPosition = Math.Min(FPosition, value);
      }

      /// <summary>
      /// The length is read before moving, and a result outside 0..length throws, so seeking past
      /// the end is refused even though the move has already been made. Uncached mode passes
      /// SeekOrigin's numeric value (Begin 0, Current 1, End 2) as the server's whence, the same
      /// codes CheckLength uses.
      /// </summary>
      public override long Seek( long offset, SeekOrigin origin) {
        CheckOpen();
        if (!Enum.IsDefined(typeof(SeekOrigin), origin))
          throw new ArgumentException(ErrorMessages.GetString("Invalid seek origin."), "origin");
        long pos = 0;
        long len = Length;
        if (!Cached) {
          pos = (int)GetInternalConnection().Seek(FFd, (int)offset, (int)origin);
        } else {
          pos = FStream.Seek(offset, origin);
        }
        if (pos < 0 || pos > len)
          throw new ArgumentOutOfRangeException(ErrorMessages.GetString("Attempted to seek beyond range of stream."));

        return FPosition = pos;
      }

      /// <summary>
      /// FPosition advances by the bytes actually returned, which can be fewer than count at the
      /// end of the object.
      /// </summary>
      public override int Read (byte[] buffer, int offset, int count) {
        CheckOpen();
        if (offset < 0)
          throw new ArgumentOutOfRangeException("offset", ErrorMessages.GetString("Non-negative number required."));
        if (count < 0)
          throw new ArgumentOutOfRangeException("count", ErrorMessages.GetString("Non-negative number required."));
        int readed;
        if (FCached) {
          CheckInitCachedStream();
          readed = FStream.Read(buffer, offset, count);
        } else {
          readed = ReadStreamData(buffer, offset, count);
        }
        FPosition += readed;
        return readed;
      }

      public override int ReadByte() {
        CheckOpen();

        int result;

        if (FCached) {
          CheckInitCachedStream();
          result = FStream.ReadByte();
          if (result >= 0)
            FPosition++;
        } else {
          // A one-byte buffer goes through the same chunked read; -1 is returned when nothing was
          // read, as Stream.ReadByte requires.
          byte[] b = new byte[1];
          int readed = ReadStreamData(b, 0, 1);
          if (readed > 0) {
            FPosition += readed;
            result = (int)b[0];
          } else
            result = -1;       
        }
        return result;
      }

      public override void Write(byte[] buffer, int offset, int count) {
        CheckOpen();
        if (offset < 0)
          throw new ArgumentOutOfRangeException("offset", ErrorMessages.GetString("Non-negative number required."));
        if (count < 0)
          throw new ArgumentOutOfRangeException("count", ErrorMessages.GetString("Non-negative number required."));
        // Cached writes count all bytes as written; uncached writes add up what the server calls
        // report.
        int written;
        if (FCached) {
          CheckInitCachedStream();
          written = count;
          FStream.Write(buffer, offset, count);
          FIsUnsaved = true;
        } else {
          written = WriteStreamData(buffer, offset, count);
        }
        FPosition += written;
      }

      /// <summary>
      /// Asks the server for a new object and keeps its oid; the object is not opened, so Open must
      /// follow before any stream access.
      /// </summary>
      public int Create() {
        FOid = GetInternalConnection().Create();
        return FOid;
      }

      public override void WriteByte (byte value) {
        CheckOpen();
        int written;
        if (FCached) {
          CheckInitCachedStream();
          FStream.WriteByte(value);
          FIsUnsaved = true;
          written = 1;
        } else {
          byte[] buffer = { value };
          written = WriteStreamData( buffer, 0, 1);
        }
        FPosition += written;
      }

      /// <summary>
      /// Unlinks the object on the server and drops any cached data without committing it; the oid
      /// is reset to 0, so the instance then counts as null and cannot be reopened.
      /// </summary>
      public void Remove() {
        if (IsNull)
          throw new InvalidOperationException("Data is Null. This method or property cannot be called on Null values.");
        GetInternalConnection().Unlink(FOid);
        if (Cached && FStream != null) 
          FStream.Close();
        FStream = null;
        FFd = -1; 
        FOpened = false;
        FOid = 0;
      }

      public void Open () {
        Open(PgSqlLargeObjectOpenMode.Write | PgSqlLargeObjectOpenMode.Read);
      }

      /// <summary>
      /// A second call while open is ignored, even if it passes a different mode.
      /// </summary>
      public void Open(PgSqlLargeObjectOpenMode mode) {
        if (FOpened)
          return;
        if (IsNull)
          throw new InvalidOperationException("Data is Null. This method or property cannot be called on Null values.");
        FFd = GetInternalConnection().Open( FOid, (int)mode);
        FOpened = true;
      }

      /// <summary>
      /// Each call fetches the API from the connection's currently open session.
      /// </summary>
      private LargeObjectApi GetInternalConnection() {
        return FConnection.GetOpenSession().GetLargeObjectApi();
      }

      /// <summary>
      /// Seeks to the end (whence 2) to learn the size, then seeks back to FPosition (whence 0) so
      /// the next read or write continues where the stream left off.
      /// </summary>
      private int CheckLength() {
        CheckOpen();
        int pos = GetInternalConnection().Seek(FFd, 0, 2);
        GetInternalConnection().Seek(FFd, (int)FPosition, 0);
        return pos;
      }

      /// <summary>
      /// Uncached reads are limited to what remains: length 100, position 90 and count 50 give 10
      /// bytes. Cached callers get count unchanged. The loop asks for chunks until the total is
      /// reached, each starting at offset plus the bytes already read.
      /// </summary>
      private int ReadStreamData(byte[] buffer, int offset, int count) {
        CheckOpen();
        int tot = 0;
   
        int totalToRead;
        if (FCached)
          totalToRead = count;
        else {
          totalToRead = (int)Length - (int)Position;
        }

        if (totalToRead <= 0)
          return 0;

        if (totalToRead > count)
          totalToRead = count;

        while (tot < totalToRead) {
          int read = Math.Min(totalToRead - tot, FMaxChunkSize);
          tot += GetInternalConnection().Read( FFd, buffer, offset + tot, read);
        }

        return tot;
      }      
            
      /// <summary>
      /// Splits the write into FMaxChunkSize pieces and sums the byte counts the server reports.
      /// </summary>
      private int WriteStreamData( byte[] buffer, int offset, int count) {
        CheckOpen();
        int tot = 0;
        
        while (tot < count) {
          int write = Math.Min( count - tot, FMaxChunkSize);
          tot += GetInternalConnection().Write( FFd, buffer, offset + tot, write);
        }
        
        return tot;      
      }

      private void CheckOpen () {
        if (!FOpened)
          throw new InvalidOperationException(ErrorMessages.GetString("Cannot access a closed Large Object."));
      }
      /// <summary>
      /// Does nothing for uncached objects; for cached ones, loads the copy only on first use.
      /// </summary>
      private void CheckInitCachedStream () {
        if (!Cached)
          return;
        if (FStream == null)
          InitCachedStream();
      }
       
      /// <summary>
      /// Rewinds to 0 and empties the cache without flagging it unsaved.
      /// </summary>
      private void ResetCachedStream () {
        FPosition = 0;
        if (Cached && FStream != null)
          FStream.SetLength( 0);
      }

      /// <summary>
      /// Sizes the MemoryStream to the exact object length and reads straight into its internal
      /// buffer via GetBuffer; the fresh copy counts as saved.
      /// </summary>
      private void InitCachedStream() {
        int len = CheckLength();
        FStream = new MemoryStream(len);
        FStream.SetLength(len);
        ReadStreamData(FStream.GetBuffer(), 0, len);
        FIsUnsaved = false;       
      }

      /// <summary>
      /// Seeks the descriptor to 0, rewrites the whole buffer, then truncates so a shrunk object
      /// loses its old tail; a 200-byte object cut to 120 is rewritten with 120 bytes and truncated
      /// at 120.
      /// </summary>
      private void CommitCachedStream() {
        if( FIsUnsaved) {
          GetInternalConnection().Seek(FFd, 0, 0);
          WriteStreamData(FStream.GetBuffer(), 0, (int)FStream.Length);
          GetInternalConnection().Truncate(FFd, (int)FStream.Length);
          FIsUnsaved = false;
        }
      }

      /// <summary>
      /// Stays 0 until Create runs or a nonzero oid is passed in, and returns to 0 after Remove.
      /// </summary>
      public int Oid {
        get { return FOid; }
      }
        #endregion
    }
}
