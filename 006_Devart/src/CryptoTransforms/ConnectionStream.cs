/*
 * Adapts a ConnectionBase to the Stream API so that stream-based readers and writers can use the
 * connection. Read and Write pass straight through to the connection. Seeking, length and position
 * throw NotSupportedException, which matches CanSeek returning false.
 */
using System;
using System.IO;

namespace CryptoTransforms
{
  internal class ConnectionStream: Stream
  {
    ConnectionBase connection;

    public ConnectionStream(ConnectionBase connection) { this.connection = connection;}

    /// <summary>
    /// Returns the connection's count unchanged. As with any Stream, a caller that needs an exact
    /// number of bytes must loop until it has them.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count) {
      
      return connection.Read(buffer, offset, count);
    }

    public override void Write(byte[] buffer, int offset, int count) {
      
      connection.Write(buffer, offset, count);
    }

    public override long Seek(long offset, SeekOrigin origin) 
    {
      throw new NotSupportedException("Seek");
    }

    public override void SetLength(long value) {
      
      throw new NotSupportedException("SetLength");
    }

    public override bool CanRead {
      get {
        
        return true;
      }
    }

    public override bool CanSeek {
      get {
        
        return false;
      }
    }

    public override bool CanWrite {
      get {
        
        return true;
      }
    }

    /// <summary>
    /// Nothing is buffered here because Write goes straight to the connection, so there is nothing
    /// to flush.
    /// </summary>
    public override void Flush() {}

    public override long Length {
      get {
        throw new NotSupportedException("Length");
      }
    }

    public override long Position {
      get {
        throw new NotSupportedException("Position");
      }
      set {
        
        throw new NotSupportedException("Position");
      }
    }
  }
}
