/*
 * Implements the PostgreSQL v3 wire protocol on top of PgSqlProtocol: it writes type-tagged,
 * length-prefixed messages through Net and decodes server replies into the active PgSqlResult.
 * Preparing sends Parse and Describe and then Sync; executing sends Bind and Execute and then a
 * Flush ('H'), so rows can be pulled in fetch-size batches, and a Sync or a Close ends the cycle.
 * Incoming messages go through ProcessMessage, which consumes v3-specific parts before delegating,
 * and row, parameter and error readers fill Fields, Parameters and FetchData on ActiveStmt.
 * Authentication covers clear text, crypt, MD5, SSPI and SCRAM with SHA-256, using its own PBKDF2.
 * ActiveStmt, the protocol state and finalizStmtList are shared across these calls.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections;
using System.Security.Cryptography;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Handles v3 Postgres protocol used in version 7.4+
  /// </summary>
  internal class PgSqlProtocol30 : PgSqlProtocol
  {
    public PgSqlProtocol30(PgSqlInternalConnection owner)
      : base(owner)
    { }
    
    public override ProtocolVersion Version
    {
      get { return ProtocolVersion.Ver30; }
    }
    
    /// <summary>
    /// Sends Parse and Describe under the statement's server name, then Sync(true) so the
    /// ParameterDescription and RowDescription replies are read before returning. On any failure it
    /// tries to close the server-side statement, ignores errors from that cleanup, and rethrows the
    /// original exception. The ready state is set only on success.
    /// </summary>
    public override void PrepareStmt(PgSqlResult stmt)
    {
      SetProtocolState(PgSqlProtocolState.StmtPreparing, stmt);
      try
      {
        ParseAndDescribeCommand(GetPreparedStmtName(stmt.StatementID), stmt.Sql);
        Sync(true);
      }
      catch (Exception)
      {
        try
        {
          this.ClosePreparedStmt(stmt);
        }
        catch { ;}
        throw;
      }
      SetProtocolState(PgSqlProtocolState.IsReadyForQuery, null);
    }

    /// <summary>
    /// Skipped in simple query mode, where nothing was prepared on the server; close failures are
    /// swallowed so unpreparing never throws.
    /// </summary>
    public override void UnPrepareStmt(PgSqlResult stmt)
    {
      try
      {
        if (!SimpleQueryExecute)
          ClosePreparedStmt(stmt);
      }
      catch { ;}
    }
    
    public override void ExecutePreparedStmt(PgSqlResult stmt)
    {
      SetProtocolState(PgSqlProtocolState.StmtExecuting, stmt);
      // A fetch size of 0 becomes 100, so one Execute returns at most 100 rows before the portal
      // suspends.
      int fSize = stmt.FetchSize;
      if (fSize == 0)
        fSize = 100;
      ExecuteCommand(GetPortalName(stmt.StatementID), fSize);
      // Hold sends Flush rather than Sync, so the unnamed portal stays open for later batches
      // while the replies are read.
      Hold();
      // When processing left the protocol neither fetching nor executing, the cycle is ended:
      // implicitly prepared statements are closed (ClosePreparedStmt also syncs), and the others
      // are only synced.
      if ((State != PgSqlProtocolState.StmtFetching) && (State != PgSqlProtocolState.StmtExecuting))
      {
        ActiveStmt.InFetching = false;
        if (stmt.ImplicitPrepare)
          this.ClosePreparedStmt(stmt);
        else
          Sync(true);
      }
    }

    public override void BindAndExecutePreparedStmt(PgSqlResult stmt)
    {
      SetProtocolState(PgSqlProtocolState.StmtExecuting, stmt);
      int fSize = stmt.FetchSize;
      byte[][] pValues = stmt.ParameterValues;
      // With FetchAll the size may stay 0, which an Execute message treats as no row limit;
      // otherwise 0 again becomes 100.
      if (!stmt.FetchAll && fSize == 0)
        fSize = 100;
      // Bind targets the unnamed portal, and the Execute below uses the same empty name.
      BindCommand(stmt, pValues);
        
      ExecuteCommand("", fSize); // portal
      
      // In FetchAll mode the Sync, sent directly or through ClosePreparedStmt, makes the server
      // deliver the whole result up to ReadyForQuery, and the replies are processed here.
      if (stmt.FetchAll)
      {
        if (stmt.ImplicitPrepare)
          this.ClosePreparedStmt(stmt);
        else
          Sync(true);
      }
      else
      {
        // Otherwise Flush keeps the portal open for batched fetching; an implicitly prepared
        // statement that has no data and no results is closed at once because nothing remains to
        // fetch.
        Hold();
        ActiveStmt = stmt;
        if (stmt.NoData && stmt.ResultsCount == 0 && stmt.ImplicitPrepare)
        {
          this.ClosePreparedStmt(stmt);
        }
      }
    }
    
    /// <summary>
    /// Sends a Sync and, when processMsg is set, reads the replies; any failure returns false
    /// unless throwException lets it propagate.
    /// </summary>
    public override bool Ping(bool processMsg, bool throwException)
    {
      try
      {
        Sync(processMsg);
        return true;
      }
      catch
      {
        if (throwException)
          throw;
        return false;
      }
    }

    /// <summary>
    /// A Sync brings the server back to ReadyForQuery after an error in an extended-query cycle; if
    /// even that fails, the owner's connection is doomed.
    /// </summary>
    public override void RestoreAfterError()
    {
      try
      {
        Sync(true);
      }
      catch
      {
        if (Owner != null)
          Owner.DoomThisConnection();
      }
    }
    
    /// <summary>
    /// Sync ends an extended-query cycle and the server answers up to ReadyForQuery; with
    /// processMsg false the replies are left unread for the caller.
    /// </summary>
    public void Sync(bool processMsg)
    {
      SyncCommand();
      Flush();
      if (processMsg)
        ProcessMessageQueue(false);
    }
    
    public override void Clean(PgSqlResult stmt)
    {
      base.Clean(stmt);
      
      // Closes this statement's server-side prepared statement first, then drains finalizStmtList,
      // closing each queued name in turn.
      if (!SimpleQueryExecute)
        try
        {
         ClosePreparedStmt(stmt);
        }
        catch
        { ;}
      
      ArrayList bsList = this.finalizStmtList;

      // The lock on the list is held across the loop and the Clear, and is released in finally
      // even if an exception escapes; each close error is swallowed so one bad name does not stop
      // the rest.
      Monitor.Enter(bsList);
      try
      {
        foreach (object obj2 in this.finalizStmtList)
        {
          string text1 = (string)obj2;
          try
          {
            // Names are closed only when stmt is not in simple query mode; either way the list is
            // cleared afterwards.
            if (!stmt.SimpleQueryExecute)
            {
              this.CloseStatementCommand(GetPreparedStmtName(text1));
              Sync(true);
            }
          }
          catch
          { ;}
        }
        this.finalizStmtList.Clear();

      }
      finally
      {
        Monitor.Exit(bsList);
      }

      ActiveStmt = null;
    }

    /// <summary>
    /// Every portal is the unnamed one, whatever the id, so only one portal is open at a time and
    /// each Bind replaces it.
    /// </summary>
    private string GetPortalName(string stmtId) 
    {
      return "";
    }

    /// <summary>
    /// Sends a FunctionCall: the function OID, one format code 1 meaning binary for all arguments,
    /// then each argument as a length plus bytes, or length -1 for a null argument, and finally
    /// result format 1 (binary). sourceOffset and sourceCount, when given, select a slice of each
    /// buffer; e.g. a 10-byte buffer with offset 2 and count 4 sends bytes 2 to 5 with length 4.
    /// </summary>
    internal override int ExecuteServerFunction(int funcOid, byte[][] sourceBuffer,
      int[] sourceOffset, int[] sourceCount, byte[] destBuffer, int destOffset)
    {
      PutMsgStart('F');
      // Object id
      Net.WriteInt32(funcOid);
      // Format codes
      Net.WriteInt16(1);
      Net.WriteInt16(1);
      // Args
      Net.WriteInt16((short)sourceBuffer.Length);
      for (int i = 0; i < sourceBuffer.Length; i++)
      {
        if (sourceBuffer[i] == null)
        {
          Net.WriteInt32(-1);
          continue;
        }
        int soffset = 0;
        int slen = sourceBuffer[i].Length;
        if (sourceOffset != null)
          soffset = sourceOffset[i];
        if (sourceCount != null)
          slen = sourceCount[i];
        Net.WriteInt32(slen);
        Net.WriteBytes(sourceBuffer[i], soffset, slen);
      }
      // Result type
      Net.WriteInt16(1);

      PutMsgEnd();
      // Hold flushes and processes queued replies; then one Int32 is skipped, the next gives the
      // result length, that many bytes are copied into destBuffer at destOffset, and the remaining
      // replies are processed.
      Hold();

      Net.ReadInt32();
      int length = Net.ReadInt32();
      Net.ReadBytes(destBuffer, destOffset, length);

      ProcessMessageQueue(true);

      return length;
    }

    /// <summary>
    /// Sends the password as given, unhashed, in a single 'p' message.
    /// </summary>
    protected override void AuthenticationClearText(string password)
    {
      PutMsgStart('p');
      Net.WriteString(password);
      PutMsgEnd();
      Flush();
    }

    /// <summary>
    /// Reads the two salt characters sent with the request and answers with UnixCrypt of the
    /// password under that salt.
    /// </summary>
    protected override void AuthenticationCrypt(string password)
    {
      byte[] salt = new byte[2];
      salt[0] = (byte)Net.ReadChar();
      salt[1] = (byte)Net.ReadChar();

      PutMsgStart('p');
      Net.WriteString(UnixCrypt.Crypt(Encoding.ASCII.GetString(salt, 0, 2), password));
      PutMsgEnd();
      Flush();
    }

    /// <summary>
    /// Reads a four-byte salt and writes the CalMD5PasswordHash buffer right after the 'p' type
    /// byte; no size block is opened here, so the buffer goes out exactly as that method builds it.
    /// </summary>
    protected override void AuthenticationMD5(string user, string password)
    {
      byte[] salt = new byte[4];
      salt[0] = (byte)Net.ReadChar();
      salt[1] = (byte)Net.ReadChar();
      salt[2] = (byte)Net.ReadChar();
      salt[3] = (byte)Net.ReadChar();

      byte[] buffer = CalMD5PasswordHash(user, password, salt);
      Net.WriteChar('p');
      Net.WriteBytes(buffer);
      Flush();
    }

    /// <summary>
    /// The SSPI token bytes are sent unchanged in one 'p' message.
    /// </summary>
    protected override void AuthenticationSSPI(byte[] password)
    {
      PutMsgStart('p');
      Net.WriteBytes(password);
      PutMsgEnd();
      Flush();
    }

    /// <summary>
    /// Runs a SCRAM exchange with SHA-256: a client-first message, a server-first reply with nonce,
    /// salt and iteration count, a client-final message with the proof, then a check of the server
    /// signature. The client nonce is 24 hex characters taken from a GUID with its dashes removed
    /// (32 characters), starting at index 1.
    /// </summary>
    protected override void AuthenticationScram(string authMechanizm, string user, string password)
    {
      // Client initial message
      byte[] clientId = Encoding.ASCII.GetBytes("n=,r=" + Guid.NewGuid().ToString().Replace("-", "").Substring(1, 24));

      PutMsgStart('p');
      Net.WriteBytes(Encoding.ASCII.GetBytes(authMechanizm));
      Net.WriteBytes(new byte[4]);
      Net.WriteBytes(Encoding.ASCII.GetBytes(" n,," /*gs2-cbind-flag chanel binding*/));
      Net.WriteBytes(clientId);
      PutMsgEnd();
      Flush();

      char response;

      // Verify authorization method
      do
      {
        // Zero characters are skipped until a message type arrives; an 'E' becomes a
        // PgSqlException that carries the server error.
        response = Net.ReadChar();
        if (response == 'E')
          throw new PgSqlException(this.ReadError(response));
      } while (response == 0);

      int size = GetSize();
      // Any authentication code other than 11 is rejected; size counts its own 4 bytes plus the
      // 4-byte code, so size - 8 is the payload, e.g. 92 leaves 84 bytes.
      if (Net.ReadInt32() != 11)
        throw new PgSqlException(Res.GetString("Unexpected_Auth_Method"));

      // Server init message
      byte[] msgBuffer = Net.ReadBytes(size - 8);
      string s = Net.Encoding.GetString(msgBuffer);
      // The server-first message needs at least three comma-separated parts; each part drops its
      // two-character prefix such as "r=", giving the combined nonce, the base64 salt and the
      // iteration count.
      if (s.Split(',').Length < 3)
        throw new PgSqlException(Res.GetString("Unexpected_Server_Response"));

      string nonce = s.Split(',')[0].Substring(2);
      string salta = s.Split(',')[1].Substring(2);
      string iterationCount = s.Split(',')[2].Substring(2);

      if (string.IsNullOrEmpty(nonce) || string.IsNullOrEmpty(salta) || string.IsNullOrEmpty(iterationCount))
        throw new PgSqlException(Res.GetString("Unexpected_Server_Response"));

      // Client proof
      byte[] nonceBytes = Net.Encoding.GetBytes(nonce);
      // SaltedPassword is 32 bytes of PBKDF2 with HMAC-SHA256 over the password, the decoded salt
      // and the iteration count.
      byte[] saltedPassword = this.PBKDF2Sha256GetBytes(32, Net.Encoding.GetBytes(password),
          Convert.FromBase64String(salta), int.Parse(iterationCount));

      byte[] serverKeyBytes, storedKey, msgBytes, msgWithProofBytes, clientSignatureBytes;

      using (HMACSHA256 hmac = new HMACSHA256(saltedPassword))
      {
        // serverKeyBytes holds HMAC(SaltedPassword, "Client Key"), and storedKey is its SHA-256
        // hash.
        serverKeyBytes = hmac.ComputeHash(Encoding.ASCII.GetBytes("Client Key"));
      }
      using (SHA256 sha = SHA256.Create())
      {
        storedKey = sha.ComputeHash(serverKeyBytes);
      }

      msgBytes = Encoding.ASCII.GetBytes(",c=biws,r=");
      // AuthMessage is client-first-bare + "," + server-first + ",c=biws,r=" + nonce; its length
      // is summed from the same parts, so the CopyTo offsets below fill it exactly.
      msgWithProofBytes = new byte[clientId.Length + 1 + msgBuffer.Length + msgBytes.Length + nonceBytes.Length];

      clientId.CopyTo(msgWithProofBytes, 0);
      msgWithProofBytes[clientId.Length] = 0x2C;//comma
      msgBuffer.CopyTo(msgWithProofBytes, clientId.Length + 1);
      msgBytes.CopyTo(msgWithProofBytes, clientId.Length + 1 + msgBuffer.Length);
      nonceBytes.CopyTo(msgWithProofBytes, clientId.Length + 1 + msgBuffer.Length + msgBytes.Length);

      using (HMACSHA256 hmac = new HMACSHA256(storedKey))
      {
        clientSignatureBytes = hmac.ComputeHash(msgWithProofBytes);
      }

      // The proof is the 32-byte XOR of serverKeyBytes with the client signature, done in place,
      // so from here serverKeyBytes holds the proof.
      for (int i = 0; i < 32; i++)
        serverKeyBytes[i] = (byte)(serverKeyBytes[i] ^ clientSignatureBytes[i]);


      // The client-final message carries the channel-binding field, the combined nonce and the
      // base64 proof.
      PutMsgStart('p');
      Net.WriteBytes(Encoding.ASCII.GetBytes(("c=biws,r=")));
      Net.WriteBytes(nonceBytes);
      Net.WriteBytes(Encoding.ASCII.GetBytes(",p="));
      Net.WriteBytes(Net.Encoding.GetBytes(Convert.ToBase64String(serverKeyBytes)));
      PutMsgEnd();
      Flush();

      // Verify server final message
      do
      {
        response = Net.ReadChar();
        if (response == 'E')
          throw new PgSqlException(this.ReadError(response));
      } while (response == 0);

      size = GetSize();
      // The final reply must carry code 12; its payload must equal "v=" plus the base64 of
      // HMAC(ServerKey, AuthMessage), where ServerKey = HMAC(SaltedPassword, "Server Key"), or
      // authentication fails.
      if (Net.ReadInt32() != 12)
        throw new PgSqlException(Res.GetString("Unexpected_Auth_Method"));

      byte[] serverSignature;
      byte[] serverKey;
      
      msgBuffer = Net.ReadBytes(size - 8);
      using (HMACSHA256 hmac = new HMACSHA256(saltedPassword))
      {
        serverKey = hmac.ComputeHash(Encoding.ASCII.GetBytes("Server Key"));
      }
      using (HMACSHA256 hmac = new HMACSHA256(serverKey))
      {
        serverSignature = hmac.ComputeHash(msgWithProofBytes);
      }

      if (Net.Encoding.GetString(msgBuffer) != ("v=" + Convert.ToBase64String(serverSignature)))
        throw new PgSqlException("Authentication failed.");
    }

    /// <summary>
    /// PBKDF2 with HMAC-SHA256 keyed by the password: block i (counting from 1) starts as U1 =
    /// HMAC(salt followed by i as four big-endian bytes), and F = U1 xor U2 xor ... with each Uj =
    /// HMAC(Uj-1), over iterationCount rounds. The blocks are written to a stream and the first
    /// dklen bytes are returned.
    /// </summary>
    private byte[] PBKDF2Sha256GetBytes(int dklen, byte[] password, byte[] salt, int iterationCount)
    {
      using (HMACSHA256 hmac = new HMACSHA256(password))
      {
        // hashLength is HashSize in bytes, rounded up: 256 bits gives 32, so a dklen of 32 needs
        // one block and 40 would need two.
        int hashLength = hmac.HashSize / 8;
        if ((hmac.HashSize & 7) != 0)
          hashLength++;
        int keyLength = dklen / hashLength;
        // Rejects a negative dklen, or one larger than 2^32-1 blocks, before any hashing.
        if ((long)dklen > (0xFFFFFFFFL * hashLength) || dklen < 0)
        {
          throw new ArgumentOutOfRangeException("dklen");
        }
        if (dklen % hashLength != 0)
        {
          keyLength++;
        }
        byte[] extendedkey = new byte[salt.Length + 4];
        Buffer.BlockCopy(salt, 0, extendedkey, 0, salt.Length);
        using (MemoryStream ms = new MemoryStream())
        {
          for (int i = 0; i < keyLength; i++)
          {
            extendedkey[salt.Length] = (byte)(((i + 1) >> 24) & 0xFF);
            extendedkey[salt.Length + 1] = (byte)(((i + 1) >> 16) & 0xFF);
            extendedkey[salt.Length + 2] = (byte)(((i + 1) >> 8) & 0xFF);
            extendedkey[salt.Length + 3] = (byte)(((i + 1)) & 0xFF);
            byte[] u = hmac.ComputeHash(extendedkey);
            // The four counter bytes are cleared after use and rewritten for the next block.
            Array.Clear(extendedkey, salt.Length, 4);
            // f starts as the same array as U1; because u gets a new array each round, XORing into
            // f never changes the current u.
            byte[] f = u;
            for (int j = 1; j < iterationCount; j++)
            {
              u = hmac.ComputeHash(u);
              for (int k = 0; k < f.Length; k++)
              {
                f[k] ^= u[k];
              }
            }
            ms.Write(f, 0, f.Length);
            // Both arrays are cleared only after the block has been copied into the stream.
            Array.Clear(u, 0, u.Length);
            Array.Clear(f, 0, f.Length);
          }
          // Only dklen bytes are read, which cuts the last block short when dklen is not a
          // multiple of 32.
          byte[] dk = new byte[dklen];
          ms.Position = 0;
          ms.Read(dk, 0, dklen);
          ms.Position = 0;
          // For added security, don't leave copies of the password in the memory stream.
          for (long i = 0; i < ms.Length; i++)
          {
            ms.WriteByte(0);
          }
          Array.Clear(extendedkey, 0, extendedkey.Length);
          return dk;
        }
      }
    }

    // Protocol initialize

    protected override void PutMsgStart(char msgType)
    {
      // Every v3 message is a type byte followed by a size block, and PutMsgEnd must be called to
      // close the block opened here.
      Net.WriteChar(msgType);
      Net.EnterSizeBlock();
    }

    protected override void PutMsgEnd()
    {
      Net.LeaveSizeBlock();
    }

    /// <summary>
    /// The startup message has no type byte, only the size block with the protocol version, the
    /// user and database pairs and a closing zero character.
    /// </summary>
    protected override void PgSqlStartupMsg(string database, string userId)
    {
      Net.EnterSizeBlock();
      Net.WriteInt32(PgSqlProtocol.protocolVersion30);
      Net.WriteString("user");
      Net.WriteString(userId);

      Net.WriteString("database");
      Net.WriteString(database);
      
      Net.WriteChar('\0');
      Net.LeaveSizeBlock();
      Flush();
    }

    // ------------ //

    protected override bool ProcessMessage(char response, bool isIgnoreRows, bool isListen)
    {
      
      // Cases 'I', 'K', 'S' and 'Z' consume the length word here (and 'Z' also its status byte)
      // before delegating; '1', '2' and '3' carry only a length, are consumed here and return
      // true.
      switch (response)
      {
        case 'C':
          { // CommandComplete 
            bool retVal = base.ProcessMessage(response, isIgnoreRows, isListen);

            // Outside simple query mode, when a statement is active and not in FetchAll mode,
            // CommandComplete sets the state to None and returns false instead of the base result.
            if ((SimpleQueryExecute) || (ActiveStmt == null) || (ActiveStmt.FetchAll))
              return retVal;
            else
            { // for limit fetch size for insert\update statements
              SetProtocolState(PgSqlProtocolState.None, ActiveStmt);
              return false;
            }
          }
        case 's':
          { // portalsuspended
            // PortalSuspended: in extended mode the base still handles it, but false is returned
            // whatever the base returns.
            if ((SimpleQueryExecute))
              return base.ProcessMessage(response, isIgnoreRows, isListen);

            base.ProcessMessage(response, isIgnoreRows, isListen);
            return false;
          }
        case 'I': // EmptyQueryResponse 
        case 'K': // BackendKeyData
        case 'S': // ParameterStatus
          Net.ReadInt32();
          return base.ProcessMessage(response, isIgnoreRows, isListen); 
        case 'Z': // ReadyForQuery 
          Net.ReadInt32();
          Net.ReadChar();
          return base.ProcessMessage(response, isIgnoreRows, isListen);
        case 't': // ParameterDescription
          ReadParameterDescription();
          return true;
        case 'G':
          // The CopyInResponse body is consumed before the base handler runs.
          ReadCopyInResponse();
          return base.ProcessMessage(response, isIgnoreRows, isListen);
        case '2': // BindComplete - should be skipped
          Net.ReadInt32();
          return true;
        case '3': // CloseComplete - should be skipped
          Net.ReadInt32();
          return true;
        case '1': // ParsedComplete - should be skipped
          Net.ReadInt32();
          return true;
      default:
          return base.ProcessMessage(response, isIgnoreRows, isListen);
      }

    }

    protected override int GetSize()
    {
      return Net.ReadInt32();
    }

    protected override void ReadNotification()
    {
      this.GetSize();
      int processId = Net.ReadInt32();
      string condition = Net.ReadString();
      string additional = Net.ReadString();
      Owner.OnNotification(processId, condition, additional);
    }

    /// <summary>
    /// Returns true if row is readed. False means the row is left for sequential access
    /// </summary>
    /// <returns></returns>
    protected override bool ReadAsciiRow(bool isIgnoreRow)
    {
      // The row length counts its own 4 bytes and the 2-byte field count, hence minus 6; e.g. 18
      // with one 8-byte value leaves 12, a 4-byte value length plus 8 data bytes.
      int rowMsgLength = GetSize() - 6;
      Net.ReadInt16(); // field number

      // Sequential access leaves all field values unread in the stream, records how many remain,
      // and returns false.
      if (ActiveStmt.SequentialAccessMode)
      {
        fieldsRemaining = ActiveStmt.FieldCount;
        return false;
      }
      
      // Array storage reads the whole remainder into one buffer and lets CreateOffsets locate each
      // field in it.
      if (ActiveStmt.IsArrayStorage)
      {
        byte[] fieldData = Net.ReadBytes(rowMsgLength);
        ActiveStmt.CreateOffsets(fieldData, ActiveStmt.FieldCount, ActiveStmt.FetchData);
        return true;
      }

      for (int i = 0; i < ActiveStmt.FieldCount; i++)
      {
        int fieldDataSize = Net.ReadInt32();
        byte[] fieldData = null;
        // A value length of -1 marks SQL NULL and is stored as null, keeping FetchData aligned
        // with field positions.
        if (fieldDataSize == -1)
          ActiveStmt.FetchData.Add(fieldData);
        else
        {
          fieldData = Net.ReadBytes(fieldDataSize);
          ActiveStmt.FetchData.Add(fieldData);
        }
      }
      return true;
    }

    // See RowDescription in pgsql
    protected override void ReadRowDescription()
    {
      int messageSize = GetSize();
      // Without an active statement the description is read and dropped.
      if (ActiveStmt == null)
      {
        Net.ReadBytes(messageSize);
        return;
      }

      ActiveStmt.FieldCount = Net.ReadInt16();
      ActiveStmt.Fields = new PgSqlFieldDescription[ActiveStmt.FieldCount];
      // FiledNulls has one bit per field, rounded up to whole bytes: 10 fields give 2 bytes.
      ActiveStmt.FiledNulls = new byte[(ActiveStmt.FieldCount + 7) / 8];
      ActiveStmt.FetchData = new System.Collections.ArrayList();
      
      int idx = 0;
      for (int i = 0; i < ActiveStmt.FieldCount; i++)
      {
        PgSqlFieldDescription fd = new PgSqlFieldDescription();
        fd.FieldName = Net.ReadString(); // field name
        // Each "?column?" name gets a counter, so three such columns become ?column0?, ?column1?
        // and ?column2? and the names stay distinct.
        if (fd.FieldName == "?column?")
        {
          fd.FieldName = string.Format("?column{0}?", idx);
          idx++;
        }

        fd.TableOid = Net.ReadInt32(); // table OID
        fd.ColumnOid = Net.ReadInt16(); // number of column
        fd.DataTypeOid = Net.ReadInt32(); // type OID
        fd.TypeSize = Net.ReadInt16(); // size of column 
        fd.TypeModifier = Net.ReadInt32(); // 
        fd.FormatCode = Net.ReadInt16(); // 0 - text, 1 - binary
        // Columns of the owner's geometry or geography type are exposed as bytea; every other type
        // is mapped through GetPgSqlSynonymType.
        if ((Owner != null) && ((Owner.GeometryTypeOid == fd.DataTypeOid) || (Owner.GeographyTypeOid == fd.DataTypeOid)))
          fd.TypeOid = (int)PgSqlType.PgSqlTypes.Bytea;
        else
          fd.TypeOid = (int)PgSqlTypeInternal.GetPgSqlSynonymType(fd.DataTypeOid, true);

      	// In extended mode, unless Owner.IsVerticaAnalytic is set, the server's format code is
      	// replaced by text or binary per type, and SendFormatCodes later requests exactly these
      	// codes in Bind.
      	if (!SimpleQueryExecute &&  !Owner.IsVerticaAnalytic)
          fd.FormatCode = (short)(PgSqlTypeInternal.IsTextFormat(fd.TypeOid) ? 0 : 1);
        ActiveStmt.Fields[i] = fd;
      }
    }

    /// <summary>
    /// Simple query path: one 'Q' message with the SQL text, flushed; no reply is read here.
    /// </summary>
    protected override void InternalExecuteStmt(PgSqlResult stmt)
    {
      SetProtocolState(PgSqlProtocolState.StmtExecuting, stmt);
      PutMsgStart('Q');
      Net.WriteString(stmt.Sql);
      PutMsgEnd();
      Flush();
    }

    protected override PgSqlError ReadError(char response)
    {
      string errorMessage = string.Empty;
      string errorSeverity = PgSqlLocalization.ServerMessageSeverityError;
      char code;
      string text;
      string field = string.Empty;
      string sourceFileName = string.Empty;
      string routineName = string.Empty;

      int position = 0;
      string queryText = string.Empty;
      string hintText = string.Empty;
      int sourceFileLine = 0;
      string SCHEMA_NAME = string.Empty;
      string TABLE_NAME = string.Empty;
      string CONSTRAINT_NAME = string.Empty;
      string COLUMN_NAME = string.Empty;
      string DATATYPE_NAME = string.Empty;
      string CONTEXT = string.Empty;
      string INTERNAL_POSITION = string.Empty;
      string DETAIL = string.Empty;

      // A size word equal to 1178686529 is not followed by coded fields: the rest is read as one
      // string, prefixed with "FATA", and split at the first colon into severity and message, and
      // without a colon the whole text becomes the message.
      if (GetSize() == 1178686529)
      {
        string[] errorParts = ("FATA" + Net.ReadString()).Split(new char[] { ':' }, 2);
        if (errorParts.Length == 2)
        {
          errorSeverity = errorParts[0].Trim();
          errorMessage = errorParts[1].Trim();
        }
        else
          errorMessage = errorParts[0].Trim();
              return new PgSqlError(errorSeverity, errorMessage);
      }

      // Each field is a code byte followed by a string; a zero code ends the list, and unknown
      // codes are read and ignored.
      while (true)
      {
        code = Net.ReadChar();
        if (code== 0)
          break;
        text = Net.ReadString();

       
        switch (code)
        {
            case 'S': // severity
				errorSeverity = text;
                break;
            case 'C': // SQLSTATE code
				field = text;
                break;
            case 'M': // message
				errorMessage = text;
                break;
            case 'D': // detail
				DETAIL = text;
                break;               
            case 'H': // hint
				hintText = text;
                break;
            case 'P': // position
				// 'P' and 'L' values go through int.Parse, so text that is not a number throws a
				// FormatException.
				position = int.Parse(text);
                break;
            case 'W': // context
				CONTEXT = text;
                break;
            case 'F': // file name
				sourceFileName = text;
                break;
            case 'L': // line
				sourceFileLine = int.Parse(text);
                break;
            case 'R': // routine
				routineName = text;
                break;
            case 'p': // internal position
				INTERNAL_POSITION = text;
                break;
            case 'q': // internal query
				queryText = text;
                break;
            case 's': // schema name
				SCHEMA_NAME = text;
                break;
            case 't': // table name
				TABLE_NAME = text;
                break;
            case 'c': // column name
				COLUMN_NAME = text;
                break;
            case 'd': // data type name
				DATATYPE_NAME = text;
                break;
            case 'n': // constraint name
				CONSTRAINT_NAME = text;
                break;                                               
        }
      }

      // With UseLimitOffsetWrapper, positions of 15 or more move back by 15, e.g. 20 becomes 5,
      // while smaller ones stay as they are.
      if (ActiveStmt != null && ActiveStmt.UseLimitOffsetWrapper && position >= 15)
        position -= 15;

      // The error carries ActiveStmt's SQL, or an empty string when no statement is active.
      return new PgSqlError(
        errorSeverity, field, errorMessage, DETAIL, hintText, position, CONTEXT, sourceFileName,
        sourceFileLine, routineName, INTERNAL_POSITION, queryText, SCHEMA_NAME, TABLE_NAME, COLUMN_NAME, DATATYPE_NAME, CONSTRAINT_NAME,
        ActiveStmt != null ? ActiveStmt.Sql : string.Empty);
    }
    
    protected override int ReadFieldLenght()
    {
      return Net.ReadInt32();
    }

    // ---------- Private methods -------------//
    private void Hold()
    {
      // Sends Flush ('H'), pushes the buffered output and reads the replies; unlike Sync it does
      // not end the extended-query cycle, so the portal stays open.
      HoldCommand();
      Flush();
      ProcessMessageQueue(false);
    }
    
    private void ClosePreparedStmt( PgSqlResult stmt)
    {
      // An empty StatementID means nothing is prepared, so nothing is sent; after closing, the id
      // is cleared, so a second call does nothing.
      if (!String.IsNullOrEmpty(stmt.StatementID))
      {
        this.CloseStatementCommand(GetPreparedStmtName(stmt.StatementID));
        Sync(true);
        stmt.StatementID = String.Empty;
      }
    }

    /// <summary>
    /// When every code is binary, or there are no descriptions, a single code 1 covers all columns;
    /// otherwise one code per column is sent, e.g. codes 1, 0, 1 go out as count 3 followed by 1,
    /// 0, 1.
    /// </summary>
    private void SendFormatCodes(PgSqlFieldDescription[] fdesc)
    {
      // If all format code are binary specify only 1 element
      bool isBinary = true;
      if (fdesc != null)
        for (int i = 0; i < fdesc.Length; i++)
          if (fdesc[i].FormatCode == 0)
          {
            isBinary = false;
            break;
          }

      if (isBinary)
      {
        Net.WriteInt16(1);
        Net.WriteInt16(1);
        return;
      }
      else
      {
        if (fdesc == null)
          throw new PgSqlException("Error: SendFormatCodes");
        Net.WriteInt16((short)fdesc.Length);
      }

      for (int i = 0; i < fdesc.Length; i++)
        Net.WriteInt16(fdesc[i].FormatCode);
    }

    /// <summary>
    /// Consumes a CopyInResponse body (the overall format byte, the column count and the per-column
    /// formats) without keeping the values.
    /// </summary>
    private void ReadCopyInResponse()
    {
      this.GetSize();
      Net.ReadChar();
      int colCount = Net.ReadInt16();
      short[] colFormat = new short[colCount];
      for (int i = 0; i < colCount; i++)
        colFormat[i] = Net.ReadInt16();
    }
    
    /// <summary>
    /// Fills ActiveStmt.Parameters from a ParameterDescription, mapping types the same way as
    /// ReadRowDescription, or drops the message when no statement is active.
    /// </summary>
    private void ReadParameterDescription()
    {
      int messageSize = GetSize();
      if (ActiveStmt == null)
      {
        Net.ReadBytes(messageSize);
        return;
      }

      ActiveStmt.ParamCount = Net.ReadInt16();
      ActiveStmt.Parameters = new PgSqlFieldDescription[ActiveStmt.ParamCount];
      for (int i = 0; i < ActiveStmt.ParamCount; i++)
      {
        ActiveStmt.Parameters[i] = new PgSqlFieldDescription();

		int parameterDataTypeOid = Net.ReadInt32(); // type OID
		if ((Owner != null) && ((Owner.GeometryTypeOid == parameterDataTypeOid) || (Owner.GeographyTypeOid == parameterDataTypeOid)))
			ActiveStmt.Parameters[i].TypeOid = (int)PgSqlType.PgSqlTypes.Bytea;
		else
			ActiveStmt.Parameters[i].TypeOid = (int)PgSqlTypeInternal.GetPgSqlSynonymType(parameterDataTypeOid, true);
        
        // Parameter format codes follow the same text-or-binary rule, and BindCommand sends them.
        if (!SimpleQueryExecute)
          ActiveStmt.Parameters[i].FormatCode = (short)(PgSqlTypeInternal.IsTextFormat(ActiveStmt.Parameters[i].TypeOid) ? 0 : 1);
      }
    }
    
    private string GetPreparedStmtName(string stmtId)
    {
      // Server-side statement names are the id prefixed with PRSTMT, e.g. id 7 gives PRSTMT7.
      return "PRSTMT" + stmtId;
    }
        
    /// <summary>
    /// A length of 4 counts only the length word itself, because the message has no body.
    /// </summary>
    private void HoldCommand() // Flush in pqpl3 ;)
    {
      Net.WriteChar('H');
      Net.WriteInt32(4); // length
    }
    
    private void SyncCommand()
    {
      Net.WriteChar('S');
      Net.WriteInt32(4);
    }
    
    /// <summary>
    /// Close message with target 'S' for a statement; it is not flushed, so callers follow it with
    /// Sync.
    /// </summary>
    private void CloseStatementCommand(string name)
    {
      PutMsgStart('C');
      Net.WriteChar('S');
      Net.WriteString(name);
      PutMsgEnd();
    }
    
    /// <summary>
    /// Parse declares zero parameter types, leaving the server to infer them; Describe 'S' then
    /// asks for the named statement's ParameterDescription and RowDescription. Nothing is flushed
    /// here.
    /// </summary>
    private void ParseAndDescribeCommand(string preparedName, string sql)
    {
      PutMsgStart('P');
      Net.WriteString(preparedName);
      Net.WriteString(sql);
      Net.WriteInt16(0);
      PutMsgEnd();

      PutMsgStart('D');
      Net.WriteChar('S');
      Net.WriteString(preparedName);
      PutMsgEnd();
    }
    
    // Bind
    private void BindCommand(PgSqlResult stmt, byte[][] parameterValues)
    {
      // Parameter and result format codes come from ActiveStmt, whose Parameters and Fields are
      // filled from the Describe replies; values are sent with a length prefix, and -1 marks a
      // null.
      int nParams;
      nParams = parameterValues == null ? 0 : parameterValues.Length;
      
      PutMsgStart('B');
      Net.WriteString(GetPortalName(stmt.StatementID));// portal name
      Net.WriteString(GetPreparedStmtName(stmt.StatementID)); // query name

      SendFormatCodes(ActiveStmt.Parameters); // parameters format codes

      Net.WriteInt16((short)nParams);
      for (int i = 0; i < nParams; i++)
      {
        byte[] p = parameterValues[i];        
        if (p != null)
        {
          Net.WriteInt32(p.Length);
          Net.WriteBytes(p);
        }
        else
          Net.WriteInt32(-1);
      }

      SendFormatCodes(ActiveStmt.Fields); // headers for result output

      PutMsgEnd();
    }

    private void ExecuteCommand(string portalName, int fetchSize)
    {
      // Execute on the given portal with a row limit, where 0 means no limit.
      PutMsgStart('E');
      Net.WriteString(portalName);
      Net.WriteInt32(fetchSize);
      PutMsgEnd();
    }

  }
}
