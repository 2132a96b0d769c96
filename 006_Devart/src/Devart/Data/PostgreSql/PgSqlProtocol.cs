/*
 * Drives the PostgreSQL wire protocol for one internal connection. Connect opens a PgSqlNet socket
 * (plain, SSL or through SSH), sends the startup message and answers the server's authentication
 * requests; if that fails, it retries with other SSL choices. Statements are sent by a subclass
 * through InternalExecuteStmt. ProcessMessageQueue then reads reply messages one type code at a
 * time and passes each to ProcessMessage until a message ends the exchange. Warnings and a server
 * error collected during a pass are raised only after the loop stops. The field readers share the
 * bytesRemaining and fieldsRemaining counters with the subclass row readers, so a row's fields
 * must be read through them in order.
 */
using System;
using System.Collections;
using System.Text;
using System.Security.Cryptography;
using System.Data;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Base for the version-specific protocol classes: it holds connection state and the generic
  /// reply loop, while abstract members do the message framing, startup, authentication replies and
  /// row parsing that differ by version.
  /// </summary>
  internal abstract class PgSqlProtocol
  {
    #region Fields

    /// <summary>
    /// Socket wrapper for the current session; Connect replaces it on every retry, so a reference
    /// taken before Connect can go stale.
    /// </summary>
    PgSqlNet net;
    PgSqlInternalConnection owner;
    /// <summary>
    /// Current protocol phase, changed through SetProtocolState or the State setter.
    /// </summary>
    PgSqlProtocolState state;
    /// <summary>
    /// Error built from an 'E' message during a queue pass; ProcessMessageQueue throws it after the
    /// loop and resets it to null.
    /// </summary>
    PgSqlException activeError;
    PgSqlResult activeStmt;
    /// <summary>
    /// Warnings held back while JoinStatementNotices is on; delivered and cleared at the end of
    /// each ProcessMessageQueue call.
    /// </summary>
    PgSqlErrorCollection notices;
    /// <summary>
    /// Backend process id and secret key taken from the server's 'K' message; CancelRequest sends
    /// them back on a separate connection.
    /// </summary>
    int processId, key;

    /// <summary>
    /// Kept from Connect so that CancelRequest can open a second connection to the same server with
    /// the same transport options.
    /// </summary>
    private string host;
    private int port;
    private SslOptions sslOpt;
    private SshOptions sshOpt;
    private ProxyOptions proxyOpt;
    private Devart.Common.AuthenticationPromptCallback authPromptCallback;
    private Devart.Common.SshHostKeyConfirmationCallback sshHostKeyConfirmationCallback;

    protected const int protocolVersion20 = 0x00020000;
    protected const int protocolVersion30 = 0x00030000;

    /// <summary>
    /// Unread byte count of the current data field; ReadToNextField sets it, and the chunk and skip
    /// readers count it down.
    /// </summary>
    int bytesRemaining;
    /// <summary>
    /// Fields still unread in the current row; subclasses set it when a row starts, and
    /// ReadToNextField decreases it by one per field.
    /// </summary>
    protected int fieldsRemaining;

    /// <summary>
    /// IDs of statements queued for finalization; adds are guarded by a lock on the list itself.
    /// </summary>
    protected ArrayList finalizStmtList = new ArrayList();

    #endregion

    public PgSqlProtocol(PgSqlInternalConnection owner)
    {
      this.owner = owner;
      notices = new PgSqlErrorCollection();
    }

    #region Properties

    public virtual ProtocolVersion Version
    {
      get
      {
        return ProtocolVersion.Undefined;
      }
    }

    public PgSqlInternalConnection Owner
    {
      get
      {
        return owner;
      }
    }

    public PgSqlResult ActiveStmt
    {
      get
      {
        return activeStmt;
      }
      set
      {
        activeStmt = value;
      }
    }

    /// <summary>
    /// An active statement decides for itself; without one, only protocol 2.0 counts as simple
    /// query mode, and since the base Version is Undefined, this is false unless a subclass
    /// overrides Version.
    /// </summary>
    public bool SimpleQueryExecute
    {
      get
      {
        if (ActiveStmt != null)
          return ActiveStmt.SimpleQueryExecute;
        return Version == ProtocolVersion.Ver20;
      }
    }

    public PgSqlProtocolState State
    {
      get
      {
        return state;
      }
      set
      {
        state = value;
      }
    }

    /// <summary>
    /// Exposed in seconds while PgSqlNet keeps milliseconds, so 30 becomes 30000; with no socket
    /// the getter gives 0 and the setter does nothing.
    /// </summary>
    public int Timeout
    {
      get
      {
        if (Net == null)
          return 0;
        return Net.TimeOut / 1000;
      }
      set
      {
        if (Net != null)
            Net.TimeOut = value * 1000;
      }
    }

    public PgSqlNet Net
    {
      get
      {
        return net;
      }
    }

    public Encoding Encoding
    {
      get
      {
        if (net != null)
          return net.Encoding;
        return EncodingEx.Default;
      }
    }
    #endregion

    public bool Ping(bool processMsg)
    {
      return Ping(processMsg, false);
    }

    public abstract bool Ping(bool processMsg, bool throwException);

    public virtual void RestoreAfterError()
    {
    }

    #region Connections - Authentication

    /// <summary>
    /// Only a PgSqlException from the startup and authentication steps leads to retries; any other
    /// exception is rethrown. sslOpt is read whenever sshOpt is null, so it must be supplied in
    /// that case.
    /// </summary>
    public void Connect(string host, int port, int connectionTimeout, string database, string userId, string password,
      bool integratedSecurity, SslOptions sslOpt, SshOptions sshOpt, ProxyOptions proxyOpt, int keepAlive, bool forceIPv4, Encoding encoding)
    {
      this.host = host;
      this.port = port;
      this.sshOpt = sshOpt;
      this.sslOpt = sslOpt;
      this.proxyOpt = proxyOpt;

      // SSH takes priority over SSL; the first attempt uses SSL only for Require and Prefer, so
      // Allow starts without it.
      if (sshOpt != null) 
      {
        this.net = new PgSqlNet(host, port, connectionTimeout, null, sshOpt, this.AuthPromptCallback, this.SshHostKeyConfirmationCallback, 
          this.proxyOpt, keepAlive, forceIPv4);
      }
      else if (sslOpt.SslMode == SslMode.Require ||
				  sslOpt.SslMode == SslMode.Prefer)
      {
        this.net = new PgSqlNet(host, port, connectionTimeout, sslOpt, null, null, null, proxyOpt, keepAlive, forceIPv4);
      }
			else
			{
				this.net = new PgSqlNet(host, port, connectionTimeout, null, null, null, null, proxyOpt, keepAlive, forceIPv4);
			}
      // The startup message must go out on the new socket before Authenticate starts reading
      // replies.
      PgSqlStartupMsg(database, userId);

      try
      {
        Authenticate(userId, password, integratedSecurity);
      }
      catch (Exception ex)
      {
        try
        {
          // First retry: same transport choice on a fresh socket; the plain case uses the
          // constructor overload that also takes EncodingEx.Default.
          if (ex is PgSqlException)
          {
            if (sshOpt != null)
            {
              this.net = new PgSqlNet(host, port, connectionTimeout, null,
                sshOpt, AuthPromptCallback, SshHostKeyConfirmationCallback,
                this.proxyOpt, keepAlive, forceIPv4);
            }
            else if (sslOpt.SslMode == SslMode.Require ||
                  sslOpt.SslMode == SslMode.Prefer)
            {
              net = new PgSqlNet(host, port, connectionTimeout, this.sslOpt,
              null, null, null, proxyOpt, keepAlive, forceIPv4);
            }
            else
            {
              net = new PgSqlNet(host, port, EncodingEx.Default, connectionTimeout,
                null, null, null, null, proxyOpt, keepAlive, forceIPv4);
            }

            PgSqlStartupMsg(database, userId);

            Authenticate(userId, password, integratedSecurity);
          }
          else
            throw;
        }
        catch (PgSqlException pgex)
        {
          // Second failure: Allow now tries SSL and wraps any failure in the SSL-specific message;
          // Prefer falls back to plain; any other mode except Disable gives up with that message.
          // With SSH or Disable, the error is rethrown unchanged.
          if (sshOpt == null && this.sslOpt.SslMode != SslMode.Disable)
          {
            if (sslOpt.SslMode == SslMode.Allow)
            {
              this.net = new PgSqlNet(host, port, connectionTimeout, this.sslOpt, null, null, null, proxyOpt, keepAlive, forceIPv4);

              try
              {
                PgSqlStartupMsg(database, userId);

                Authenticate(userId, password, integratedSecurity);
              }
              catch (PgSqlException pgAllowEx)
              {
                throw new PgSqlException(Res.GetString("AuthenticationFailedInSslMode"), pgAllowEx);
              }
            }
            else if (sslOpt.SslMode == SslMode.Prefer)
            {
              net = new PgSqlNet(host, port, connectionTimeout, null, null, null, null, proxyOpt, keepAlive, forceIPv4);

              PgSqlStartupMsg(database, userId);

              Authenticate(userId, password, integratedSecurity);
            }
            else
              throw new PgSqlException(Res.GetString("AuthenticationFailedInSslMode"), pgex);
          }
          else
            throw;
        }
      }

      net.FinishConnect();

      // Unless the exchange ended with AuthenticationOk, the encoding switch and the message reads
      // below are skipped.
      if (State != PgSqlProtocolState.Authenticated)
        return;

      net.Encoding = encoding;
      // With whileEqual false, this reads messages until a 'K' message has been handled, so the
      // backend id and key are stored.
      ProcessMessageQueue(false, false, 'K', false);
      // With whileEqual true, this keeps reading while messages are notices; the first other
      // message is still processed, and then the loop stops.
      ProcessMessageQueue(false, false, 'N', true);
    }

    public void Disconnect()
    {
      // Terminate message: type 'X' followed by a length of 4, which counts only the length field
      // itself.
      net.WriteChar('X');
      net.WriteInt32(4);
      Flush();
    }

    /// <summary>
    /// Reads 'R' messages until the server sends code 0. Each other code is answered once through a
    /// subclass method. An 'E' message, any other message type, or an unknown code ends the loop
    /// with an exception.
    /// </summary>
    public void Authenticate(string user, string password, bool integratedSecurity)
    {
      char msgtype;
      int areq = 0;

      SetProtocolState(PgSqlProtocolState.Authenticating, null);
      SSPIAuthenticationContext sspiContext = null;

      do
      {
        msgtype = Net.ReadChar();

        if (msgtype == 'E')
          throw new PgSqlException(ReadError(msgtype));

        if (msgtype != 'R')
          throw new PgSqlException(Res.GetString("Unexpected_Server_Response"));

        // Message length, including its own four bytes; only the GSS continue case uses it.
        int tmpSzInc4 = GetSize();
        areq = Net.ReadInt32();

        switch (areq)
        {
          case 0: //PostmasterResponse.AuthenticationRequestTypes.AuthenticationOk
            {
              SetProtocolState(PgSqlProtocolState.Authenticated, null);
              break;
            }

          case 3: //PostmasterResponse.AuthenticationClearTextPassword
            {
              AuthenticationClearText(password);
              break;
            }

          case 4: //PostmasterResponse.AuthenticationCryptPassword
            {
              AuthenticationCrypt(password);
              break;
            }

          case 5: //PostmasterResponse.AuthenticationMD5Password
            {
              AuthenticationMD5(user, password);
              break;
            }

          case 7: //PostmasterResponse.AuthenticationGSS
          case 9: //PostmasterResponse.AuthenticationSSPI
            {
              // GSS (7) and SSPI (9) share SSPIAuthenticationContext; GSS targets the host name
              // given to Connect, while SSPI targets the remote IP address as text.
              if (!integratedSecurity)
                throw new PgSqlException("To use SSPI authentication for connection, set IntegratedSecurity in connection string to True.");
              string host;
              if (areq == 7)
                host = this.host;
              else
                host = net.RemoteEndPoint.Address.ToString();
              sspiContext = new SSPIAuthenticationContext(host, "POSTGRES", areq == 7);

              AuthenticationSSPI(sspiContext.Continue(null));
              break;
            }

          case 8:
            {
              // Continue step: the token length is the message length minus 4 for the length field
              // and 4 for the code, so 40 gives 32 bytes. A reply is sent only when the context
              // returns a non-empty token, and code 8 without an earlier 7 or 9 is rejected.
              if (sspiContext != null)
              {
                int len = tmpSzInc4 - 8;
                byte[] response = net.ReadBytes(len);

                byte[] pwd = sspiContext.Continue(response);
                if (pwd.Length != 0)
                  AuthenticationSSPI(pwd);
                break;
              }
              else
                throw new System.InvalidOperationException("AuthenticationGSSContinue");
            }

          // SASL: the mechanism name follows the code, and the subclass carries out the exchange.
          case 10:    // AuthenticationSASL
            {
              string authMechanizm = Net.ReadString();
              AuthenticationScram(authMechanizm, user, password);
              break;
            }

          case 1: //PostmasterResponse.AuthenticationKerberosV4
          case 2: //PostmasterResponse.AuthenticationKerberosV5
          case 6: //PostmasterResponse.AuthenticationSCMCredential
            throw new PgSqlException(Res.GetString("Auth_Method_NotSupported"));

          default:
            throw new PgSqlException(Res.GetString("Unexpected_Auth_Method"));
        }
      } while (areq != 0);
    }

    #endregion

    #region Send and receive a message

    public void ExecuteStmt(PgSqlResult stmt, bool isFetchAll)
    {
      ExecuteStmt(stmt, isFetchAll, false);
    }

    public void ExecuteStmt(PgSqlResult stmt, bool isFetchAll, bool isIgnoreRows)
    {
      ExecuteStmt(stmt, isFetchAll, isIgnoreRows, false);
    }

    /// <summary>
    /// Clears the fetching flag and hands the statement to the subclass; in listen mode the replies
    /// are left for the caller to read.
    /// </summary>
    public void ExecuteStmt(PgSqlResult stmt, bool isFetchAll, bool isIgnoreRows, bool isListen)
    {
      Net.FetchingStatus = false;

      InternalExecuteStmt(stmt);

      if (!isListen)
        ProcessMessageQueue(isIgnoreRows);
    }

    public void ProcessMessageQueue(bool isIgnoreRows)
    {
      ProcessMessageQueue(isIgnoreRows, false);
    }

    public void ProcessMessageQueue(bool isIgnoreRows, bool isListen)
    {
      ProcessMessageQueue(isIgnoreRows, isListen, '\0', false);
    }

    public void ProcessMessageQueue(bool isIgnoreRows, bool isListen, char requiredResponse, bool whileEqual)
    {
      // Start value that differs from any requiredResponse passed in this code, so a loop with
      // whileEqual false runs at least once.
      char msgtype = 'ɕ';
      if (whileEqual)
        msgtype = requiredResponse;

      // Buffered outgoing data must reach the server before waiting for its replies; in listen
      // mode nothing is flushed.
      if (!isListen)
        Flush();

      // Compares (requiredResponse == msgtype) with whileEqual: false means read until a message
      // of that type has been handled, and true means read while the messages are of that type.
      // The default '\0' with false effectively runs until ProcessMessage returns false, which
      // also ends every other mode early; listen mode depends on that alone.
      while (isListen || requiredResponse == msgtype == whileEqual)
      {
        msgtype = Net.ReadChar();
        if (!ProcessMessage(msgtype, isIgnoreRows, isListen))
          break;
      }

      // Collected warnings go to the owner in one batch; clearing them in finally keeps them from
      // being reported twice if the handler throws.
      if (notices != null && notices.Count > 0)
      {
        try
        {
          Owner.OnInfoMessage(notices);
        }
        finally
        {
          notices.Clear();
        }
      }

      // Thrown only after notices are delivered; the finally block resets the field so the next
      // call does not throw the same error again.
      if (activeError != null)
      {
        try
        {
          throw activeError;
        }
        finally
        {
          activeError = null;
        }
      }
    }

    public virtual void Clean(PgSqlResult stmt)
    {
      SetProtocolState(PgSqlProtocolState.None, null);
    }

    /// <summary>
    /// Sends the cancel packet on a new short-lived connection, since the busy session is blocked
    /// waiting for a reply; SSL is used only if the current session is secure.
    /// </summary>
    public void CancelRequest()
    {
      PgSqlNet pgSqlNet;
      if (sshOpt != null)
      {
        pgSqlNet = new PgSqlNet(host, port, Timeout, null, sshOpt, this.AuthPromptCallback, this.SshHostKeyConfirmationCallback,
          this.proxyOpt, 0, false);
      }
		  else
		  {
        pgSqlNet = new PgSqlNet(host, port, Timeout, this.Net.IsSecure ? this.sslOpt : null, null, null, null,
          proxyOpt, 0, false);
		  }
      try
      {
        // 16-byte packet: length, the protocol's cancel request code, then the backend id and key
        // from the 'K' message.
        pgSqlNet.WriteInt32(16);
        pgSqlNet.WriteInt32(80877102);
        pgSqlNet.WriteInt32(processId);
        pgSqlNet.WriteInt32(key);
        pgSqlNet.FlushSend();
      }
      finally
      {
        pgSqlNet.Close();
        // The statement is flagged as canceled even if sending the packet failed.
        if (activeStmt != null)
          activeStmt.IsCanceled = true;
      }
    }

    public void AddStatementForFinalization(string stmtID)
    {
      lock(finalizStmtList)
      {
        finalizStmtList.Add(stmtID);
      }
    }

    public void Flush()
    {
      Net.FlushSend();
    }

    #endregion  

    #region GetData

    /// <summary>
    /// Reads at most what is left of the current field: asking for 100 bytes with 30 left copies 30
    /// and reports 0 left. With nothing left or a zero length, it reads nothing and returns 0.
    /// </summary>
    public int ReadDataFieldChunk(Byte[] chunk, int offset, int length, out int bytesLeft)
    {
      if (bytesRemaining == 0 || length == 0)
      {
        bytesLeft = bytesRemaining;
        return 0;
      }

      int readed = Math.Min(length, bytesRemaining);
      Net.ReadBytes(chunk, offset, readed);
      bytesRemaining -= readed;

      bytesLeft = bytesRemaining;
      return readed;
    }

    public int SkipBytesFromDataField(int bytesToSkip)
    {
      if (bytesRemaining == 0 || bytesToSkip == 0)
        return 0;

      int readed = Math.Min(bytesRemaining, bytesToSkip);
      Net.ReadBytes(readed);
      bytesRemaining -= readed;

      return readed;
    }

    /// <summary>
    /// Discards any unread part of the current field, then returns the length of the next field, or
    /// -2 once the row has no fields left.
    /// </summary>
    public int ReadToNextField()
    {
      if (bytesRemaining > 0)
        SkipField();

      if (fieldsRemaining == 0)
        return -2;

      bytesRemaining = ReadFieldLenght();
      fieldsRemaining--;

      return bytesRemaining;
    }

    public int SkipField()
    {
      if (bytesRemaining > 0)
      {
        Net.ReadBytes(bytesRemaining);
        bytesRemaining = 0;
      }
      return bytesRemaining;
    }

    /// <summary>
    /// Consumes the remaining fields of the current row so that the stream sits at the next
    /// message.
    /// </summary>
    public void SkipRow()
    {
      while (ReadToNextField() != -2);
    }

    #endregion
    protected abstract int ReadFieldLenght();
    internal abstract int ExecuteServerFunction(int funcOid, byte[][] sourceBuffer, int[] sourceOffset, int[] sourceCount,
      byte[] destBuffer, int destOffset);

    protected abstract void AuthenticationClearText(string password);
    protected abstract void AuthenticationCrypt(string password);
    protected abstract void AuthenticationMD5(string user, string password);
    protected abstract void AuthenticationSSPI(byte[] password);
    protected abstract void PgSqlStartupMsg(string database, string userId);
    protected abstract void AuthenticationScram(string authMechanizm, string user, string password);

    #region Send message

    protected virtual void PutMsgStart(char msgType)
    {
    }

    protected virtual void PutMsgEnd()
    {
    }

    public abstract void PrepareStmt(PgSqlResult stmt);
    public abstract void UnPrepareStmt(PgSqlResult stmt);
    public abstract void ExecutePreparedStmt(PgSqlResult stmt);
    public abstract void BindAndExecutePreparedStmt(PgSqlResult stmt);

    #endregion

    #region Process message

    /// <summary>
    /// Builds the MD5 password reply: MD5 over the password bytes followed by the user bytes,
    /// written as lowercase hex, then MD5 over that hex text followed by the salt, prefixed with
    /// "md5". The buffer begins with its total length in network byte order and ends with a zero
    /// byte left from allocation; the 35-character text gives 40 bytes with 40 at the front.
    /// </summary>
    protected byte[] CalMD5PasswordHash(string user, string password, byte[] salt)
    {
      HashAlgorithm hashAlgorithm = Devart.Cryptography.MD5Wrapper.CreateSupportedAlgorithm();

      byte[] passwordBuffer = new byte[Net.Encoding.GetByteCount(user) + Net.Encoding.GetByteCount(password)];
      Net.Encoding.GetBytes(password, 0, password.Length, passwordBuffer, 0);
      Net.Encoding.GetBytes(user, 0, user.Length, passwordBuffer, Net.Encoding.GetByteCount(password));

      byte[] hashResult = hashAlgorithm.ComputeHash(passwordBuffer);

      StringBuilder temp = new StringBuilder();
      for (int i = 0; i < hashResult.Length; i++)
        temp.Append(hashResult[i].ToString("x2"));

      byte[] tempBuffer = new byte[Net.Encoding.GetByteCount(temp.ToString()) + salt.Length];
      Net.Encoding.GetBytes(temp.ToString(), 0, temp.Length, tempBuffer, 0);

      Buffer.BlockCopy(salt, 0, tempBuffer, Net.Encoding.GetByteCount(temp.ToString()), salt.Length);
      hashResult = hashAlgorithm.ComputeHash(tempBuffer);

      temp = new StringBuilder();
      for (int i = 0; i < hashResult.Length; i++)
        temp.Append(hashResult[i].ToString("x2"));

      string md5Password = "md5" + temp.ToString();

      byte[] retBuffer = new byte[Net.Encoding.GetByteCount(md5Password) + 4 + 1];

      Buffer.BlockCopy(BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(retBuffer.Length)), 0, retBuffer, 0, 4);
      Net.Encoding.GetBytes(md5Password, 0, md5Password.Length, retBuffer, 4);

      return retBuffer;
    }

    /// <summary>
    /// Handles one message whose type code was already read; returns true to keep reading and false
    /// when the exchange is over or must pause.
    /// </summary>
    protected virtual bool ProcessMessage(char response, bool isIgnoreRows, bool isListen)
    {
      switch (response)
      {
        case 'K':
          processId = Net.ReadInt32();
          key = Net.ReadInt32();
          return true;

        case 'A': //Notify protocol-level listen/notify
          ReadNotification();
          return true;

        // Warnings go to the owner at once unless JoinStatementNotices is on, in which case they
        // wait for the end of the queue pass.
        case 'N':
          PgSqlError warning = ReadError(response);
          if (Owner != null && !Owner.ConnectionOptions.JoinStatementNotices)
            Owner.OnInfoMessage(new PgSqlErrorCollection() { warning });
          else
            notices.Add(warning);
          return true;

        // The error is only stored here; ProcessMessageQueue throws it once the loop ends.
        case 'E':
          activeError = new PgSqlException(ReadError(response));

          // In extended mode, a non-fetch-all statement that already received NoData stops reading
          // right away.
          if (!SimpleQueryExecute && activeStmt != null && !activeStmt.FetchAll &&
            activeStmt.NoDataMessageRetrieved)
            return false;

          // Other non-fetch-all extended cases also stop, except for the two listed error codes;
          // otherwise reading continues toward ReadyForQuery unless the error is fatal.
          if (!SimpleQueryExecute && activeError.ErrorCode != "42883" && activeError.ErrorCode != "42601" &&
              activeStmt != null && !activeStmt.FetchAll &&
              (!activeStmt.NoData || activeStmt.ResultsCount != 0 || activeStmt.RowsAffected <= -1))
            return false;

          return !PgSqlUtils.IsFatalError(activeError);

        // The parameter name and value are read only to advance the stream; they are then
        // discarded.
        case 'S':  //Notify ParamsStatus
          string paramStr = Net.ReadString();
          string paramVal = Net.ReadString();
          return true;

        // Passing null clears ActiveStmt, because IsReadyForQuery is one of the states that assign
        // it.
        case 'Z':  //Notify ReadyForQuery
          SetProtocolState(PgSqlProtocolState.IsReadyForQuery, null);
          return false;

        case 'T':
          ReadRowDescription();
          return true;

        case 'D':
          return ReadAsciiRow(isIgnoreRows);

        case 'C':
          ReadCompleteStatus();
          return true;

        case 'n':
          Net.ReadInt32();
          if (ActiveStmt != null)
            ActiveStmt.NoDataMessageRetrieved = true;
          return true;

        case 'I':
          {
            return false;
          }

        // Portal suspended: more rows remain, so the statement is marked as fetching and the loop
        // hands control back; ActiveStmt must be set here.
        case 's':
          Net.ReadInt32();
          SetProtocolState(PgSqlProtocolState.StmtFetching, ActiveStmt);
          ActiveStmt.InFetching = true;
          return false;

        case 'G':
          SetProtocolState(PgSqlProtocolState.CopyIn, null);
          return false;

        case 'V':
          SetProtocolState(PgSqlProtocolState.FunctionExecuted, null);
          return false;

        case 'B':
          {
            throw new PgSqlException(Res.GetString("Bin_Fetch_Not_Supported"));
          }

        default:
          throw new PgSqlException(Res.GetString("Unexpected_Server_Response"));
      }
    }

    #endregion

    protected abstract int GetSize();

    /// <summary>
    /// Only StmtPreparing, StmtExecuting and IsReadyForQuery replace ActiveStmt, even with null;
    /// every other state leaves it untouched.
    /// </summary>
    protected void SetProtocolState(PgSqlProtocolState state, PgSqlResult stmt)
    {
      this.state = state;

      if (state == PgSqlProtocolState.StmtPreparing ||
          state == PgSqlProtocolState.StmtExecuting ||
          state == PgSqlProtocolState.IsReadyForQuery)
        ActiveStmt = stmt;
    }

    protected abstract void ReadNotification();
    protected abstract bool ReadAsciiRow(bool isIgnoreRow);
    protected abstract void ReadRowDescription();
    protected abstract void InternalExecuteStmt(PgSqlResult stmt);
    protected abstract PgSqlError ReadError(char response);

    /// <summary>
    /// Parses the command tag. "UPDATE 3" sets RowsAffected to 3, taken from the text after the
    /// last space. "INSERT 0 5" sets RowsAffected to 5 and InsertId to 0, from the text between the
    /// first and last space. Other tags change nothing, and a tag that is not a number becomes a
    /// PgSqlException.
    /// </summary>
    private void ReadCompleteStatus()
    {
      GetSize();
      string str = Net.ReadString();

      try
      {
        if (str.StartsWith(Res.InsertCommand) || str.StartsWith(Res.UpdateCommand) ||
            str.StartsWith(Res.DeleteCommand) || str.StartsWith(Res.MoveCommand))
        {
          ActiveStmt.RowsAffected = int.Parse(str.Substring(1 + str.LastIndexOf(' ')));
        }

        if (str.StartsWith(Res.InsertCommand))
        {
          ActiveStmt.InsertId = long.Parse(str.Substring(1 + str.IndexOf(' '), str.LastIndexOf(' ') - str.IndexOf(' ')));
        }
      }
      catch (FormatException e)
      {
        throw new PgSqlException(string.Format(Res.GetString("Invald_Update_Status"), str), e);
      }
    }


    /// <summary>
    /// Passed to every SSH-based PgSqlNet created by Connect and CancelRequest.
    /// </summary>
    public Devart.Common.AuthenticationPromptCallback AuthPromptCallback
    {
      get { return this.authPromptCallback; }
      set { this.authPromptCallback = value; }
    }

    public Devart.Common.SshHostKeyConfirmationCallback SshHostKeyConfirmationCallback
    {
      get { return this.sshHostKeyConfirmationCallback; }
      set { this.sshHostKeyConfirmationCallback = value; }
    }
  }
}
