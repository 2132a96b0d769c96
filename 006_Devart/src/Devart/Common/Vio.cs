/*
 * Defines a layered connection abstraction. Vio supplies public Connect, Close, Read and Write,
 * tracks a connected flag, rejects reads and writes while not connected, and routes every failure
 * through a VioExceptionFactory. BufferedVio implements connecting, on a watcher thread bounded by
 * a positive Timeout, and reading through a 16 KB buffer that returns exactly the count asked for.
 * VioWithProxy picks the proxy or direct path from whether ProxyOptions is set. VioStream exposes
 * any Vio as a non-seekable Stream.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace Devart.Common
{
  /// <summary>
  /// Базовый класс для VirtualIO
  /// </summary>
  internal abstract class Vio
  {
    VioExceptionFactory exceptionFactory;
    bool connected;

    protected Vio()
    {
    }

    /// <summary>
    /// The finalizer closes an instance that is still connected and swallows any error from doing
    /// so.
    /// </summary>
    ~Vio()
    {
      try
      {
        if (this.Connected)
          this.Close();
      }
      catch
      {
      }
    }

    #region VirtualIO Members
    public void Connect()
    {
      try
      {
        ConnectInternal();
        // The flag becomes true only after ConnectInternal returns. On failure,
        // RaiseConnectException decides what is thrown.
        this.connected = true;
      }
      catch (Exception e)
      {
        ExceptionFactory.RaiseConnectException(e);
      }
    }

    public void Close()
    {
      try
      {
        CloseInternal();
        this.connected = false;
      }
      catch (Exception e)
      {
        ExceptionFactory.RaiseCloseException(e);
      }
    }

    public int Read(byte[] buffer, int offset, int count)
    {
      try
      {
        if (!this.Connected)
        {
          throw new VioIsClosedException();
        }

        return ReadInternal(buffer, offset, count);
      }
      catch (Exception e)
      {
        ExceptionFactory.RaiseReadException(e);
      }
      // This line is reached only if RaiseReadException returns without throwing.
      return 0;
    }

    public void Write(byte[] buffer, int offset, int count)
    {
      try
      {
        if (!this.Connected)
        {
          throw new VioIsClosedException();
        }

        WriteInternal(buffer, offset, count);
      }
      catch (Exception e)
      {
        ExceptionFactory.RaiseWriteException(e);
      }
    }

    public abstract int Timeout { get; set; }

    public Stream GetStream()
    {
      return new VioStream(this);
    }
    #endregion

    /// <summary>
    /// Performs the establishing of a connection for given Provider class. Should be implemented in inherited classes.
    /// </summary>
    protected abstract void ConnectInternal();

    /// <summary>
    /// Destroys the established with the server connection. Should be implemented in inherited classes.
    /// </summary>
    protected abstract void CloseInternal();

    /// <summary>
    /// Receives information from server. Should be implemented in inherited classes. 
    /// </summary>
    protected abstract int ReadInternal(byte[] buffer, int offset, int count);


    protected virtual bool CheckExecuteTimeoutException(Exception ex)
    {
      return false;
    }

    /// <summary>
    /// Sends information to server. Should be implemented in inherited classes.
    /// </summary>
    protected abstract void WriteInternal(byte[] buffer, int offset, int count);

    /// <summary>
    /// Falls back lazily to the shared VioExceptionFactory.Instance; assigning null restores that
    /// fallback on the next get.
    /// </summary>
    public virtual VioExceptionFactory ExceptionFactory
    {
      get
      {
        if (this.exceptionFactory == null)
        {
          this.exceptionFactory = VioExceptionFactory.Instance;
        }
        return this.exceptionFactory;
      }
      set
      {
        this.exceptionFactory = value;
      }
    }

    public virtual bool Connected
    {
      get { return this.connected; }
    }

    /// <summary>
    /// TcpVio sends this as the User-Agent in its proxy CONNECT request.
    /// </summary>
    internal string ProviderName { get; set; }
  }

  internal abstract class BufferedVio : Vio
  {
    private int timeout;

    private byte[] readBuffer;
    private int readBufferPos;
    private int readBufferSize;
    private const int MaxRecvSize = 131072;
    private const int VioReadBufferSize = 1024 * 16;
    private const int VioUnbufferedReadMinSize = 1024 * 2;
    private bool bufferedRead = true;

    /// <summary>
    /// Holds the exception thrown on the watcher connect thread, so it can be rethrown on the
    /// caller's thread; it is cleared before each timed connect.
    /// </summary>
    private Exception exceptionMessage;

    /// <summary>
    /// Reset to empty at the start of each timed connect and passed into VioTimeoutException.
    /// </summary>
    protected string vioStateInfo;

    protected BufferedVio()
    {
    }

    #region UnbufferedVio Members

    protected sealed override void ConnectInternal()
    {
      // Only a positive Timeout uses the watcher thread; zero or a negative value connects on the
      // calling thread. The read buffer is allocated after the connect returns.
      if (Timeout > 0)
        ConnectTimeout(Timeout);
      else
        TimeoutlessConnect();

      readBuffer = new byte[VioReadBufferSize];
    }

    protected abstract void TimeoutlessConnect();

    protected sealed override int ReadInternal(byte[] buffer, int offset, int count)
    {
      // With BufferedRead off, reads go straight to UnbufferedRead and may return fewer bytes than
      // asked.
      if (!BufferedRead)
        return UnbufferedRead(buffer, offset, count);

      // Fills the request in up to three steps: leftover buffered bytes first; then, if fewer than
      // 2 KB are still needed, one refill of the 16 KB buffer; finally, direct reads for whatever
      // remains. For example, with 100 bytes wanted and 30 buffered, 30 come from the buffer and
      // the other 70 trigger a refill of up to 16 KB. The rest stays buffered for the next call.
      int Requested = count; //how much bytes is expected
      int Obtained = 0; //how much bytes is really read
      //First copy data from buffer to array
      if (readBufferPos < readBufferSize)
      {
        int localBytes;
        localBytes = Math.Min(readBufferSize - readBufferPos, count);
        Buffer.BlockCopy(readBuffer, readBufferPos, buffer, offset, localBytes);
        readBufferPos += localBytes;
        count -= localBytes;
        offset += localBytes;
        if (readBufferPos == readBufferSize)
        {
          readBufferPos = readBufferSize = 0;
        }
        Obtained += localBytes;
      }

      //Second copy other
      //If count to small read to buffer
      if (count > 0 && count < VioUnbufferedReadMinSize)
      {
        int localBytes = 0;
        localBytes = UnbufferedRead(readBuffer, 0, VioReadBufferSize);
        if (localBytes > 0)
        {
          readBufferSize = localBytes;
          localBytes = Math.Min(readBufferSize, count);
          Buffer.BlockCopy(readBuffer, 0, buffer, offset, localBytes);
          readBufferPos = localBytes;
          count -= localBytes;
          offset += localBytes;
          if (readBufferPos == readBufferSize)
          {
            readBufferPos = readBufferSize = 0;
          }
          Obtained += localBytes;
        }
      }

      //Last direct read
      int sleepcount = 10;
      int sleeptime = 10;
      while (count > 0 && sleepcount > 0)
      {
        int localBytes = 0;
        localBytes = UnbufferedRead(buffer, offset, Math.Min(MaxRecvSize, count));
        Obtained += localBytes;
        offset += localBytes;
        count -= localBytes;
        if (localBytes == 0)
        {
          sleepcount--;
        }
        if (sleepcount > 0 && count > 0 && localBytes == 0)
        {
          Thread.Sleep(sleeptime);
        }
      }

      if (Obtained != Requested)
      {
        throw new VioReadCountException();
      }

      return Obtained;
    }

    #endregion

    /// <summary>
    /// Runs on the watcher thread and stores any exception instead of letting it escape.
    /// </summary>
    private void InnerTimeoutlessConnect()
    {
      try
      {
        TimeoutlessConnect();
      }
      catch (Exception e)
      {
        exceptionMessage = e;
      }
    }

    /// <summary>
    /// Polls the connect thread with sleeps of 5, 10, 15 ms and so on, capped at 100 ms. It stops
    /// early once the thread ends, then sleeps out the rest of the budget. For example, with a
    /// budget of 30 it sleeps 5, then 10, then exits the loop (15 is not above 15) and sleeps the
    /// remaining 15.
    /// </summary>
    private void ConnectTimeout(int timeout)
    {
      int defaultTimeout = timeout;
      int innerTimeout;

      bool infinite = (timeout == -1);

      exceptionMessage = null;

      vioStateInfo = String.Empty;
      Thread t = new Thread(this.InnerTimeoutlessConnect);
      t.Name = "Devart_Vio";
      t.Start();

      innerTimeout = 5;
      if (infinite)
      {
        timeout = innerTimeout + 1;
      }
      int start = Environment.TickCount;
      while (timeout > innerTimeout
        && innerTimeout > 0 && defaultTimeout - (Environment.TickCount - start) > innerTimeout)
      {
        Thread.Sleep(innerTimeout);
        timeout -= innerTimeout;
        if (infinite)
        {
          timeout = innerTimeout + 1;
        }
        else if (innerTimeout < 100)
        {
          innerTimeout += 5;
        }
        if (!t.IsAlive)
        {
          timeout = 0;
          break;
        }
      }

      // Once the thread has finished, timeout is 0, so no tail sleep happens.
      int tail = defaultTimeout - (Environment.TickCount - start);
      if (Math.Min(timeout, tail) > 0)
        Thread.Sleep(Math.Min(timeout, tail));

      // A finished thread either rethrows its stored connect error or counts as success.
      if (!t.IsAlive)
      {
        if (exceptionMessage != null)
          throw exceptionMessage;

        return;
      }
      // A thread still running after the budget leads to the connection being closed and a
      // VioTimeoutException carrying vioStateInfo.
      t.Abort();
      this.Close();

      throw new VioTimeoutException(
        "Server did not respond within the specified timeout interval"
        , vioStateInfo);
    }

    #region VirtualIO Members

    public override int Timeout
    {
      get { return timeout; }
      set
      {
        this.timeout = value;
      }
    }

    /// <summary>
    /// SslVio turns this off on the Vio it wraps.
    /// </summary>
    public bool BufferedRead
    {
      get { return bufferedRead; }
      set { bufferedRead = value; }
    }

    #endregion

    protected abstract int UnbufferedRead(byte[] buffer, int offset, int count);
  }

  internal abstract class VioWithProxy : BufferedVio
  {
    private ProxyOptions proxyOptions;

    protected VioWithProxy()
    {
    }

    #region BufferedVio Members

    protected sealed override void TimeoutlessConnect()
    {
      // A non-null ProxyOptions at connect time selects the proxy path.
      TimeoutlessConnect(proxyOptions != null);
    }

    #endregion

    protected abstract void TimeoutlessConnect(bool useProxy);

    public ProxyOptions ProxyOptions
    {
      get { return proxyOptions; }
      set
      {
        this.proxyOptions = value;
      }
    }
  }

  /// <summary>
  /// Every read and write goes through the Vio's checked Read and Write, so a closed Vio fails
  /// there. Flush does nothing because this class holds no data of its own.
  /// </summary>
  class VioStream : Stream
  {
    private Vio vio;

    public VioStream(Vio vio)
    {
      this.vio = vio;
    }

    #region Stream Members

    public override int Read(byte[] buffer, int offset, int count)
    {
      return this.vio.Read(buffer, offset, count);
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
      this.vio.Write(buffer, offset, count);
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
      throw new NotSupportedException("Seek");
    }

    public override void SetLength(long value)
    {
      throw new NotSupportedException("SetLength");
    }

    public override bool CanRead
    {
      get { return true; }
    }

    public override bool CanSeek
    {
      get { return false; }
    }

    public override bool CanWrite
    {
      get { return true; }
    }

    public override void Flush()
    {
    }

    public override long Length
    {
      get { throw new NotSupportedException("Length"); }
    }

    public override long Position
    {
      get
      {
        throw new NotSupportedException("Position");
      }
      set
      {
        throw new NotSupportedException("Position");
      }
    }
    #endregion
  }
}
