/*
 * Speaks the PostgreSQL version 3 frontend/backend wire protocol for one connection. It writes
 * framed client messages (Parse, Describe, Bind, Execute, Close, Sync, Flush, Query, function
 * call, startup and password) and decodes server replies into the current PgSqlDataReader2.
 * Prepared work runs in steps: BeginCommand parses and describes a statement named from the
 * command's cursor name, FinishCommand binds parameters and executes the unnamed portal, and
 * PrepareCommand executes that portal again with a row limit. Every typed outgoing message is
 * opened by OnMessageReceived and closed by OnDisconnected. Authentication covers cleartext,
 * crypt, MD5 and SCRAM-SHA-256, the last using a local PBKDF2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

using System.Security.Cryptography;
using System.IO;

namespace CryptoTransforms
{
  internal class ProtocolV3Session : ProtocolConnectionBase
  {
    public ProtocolV3Session(ConnectionContext context)
      : base(context)
    {
    }

    public override Devart.Data.PostgreSql.ProtocolVersion Version => Devart.Data.PostgreSql.ProtocolVersion.Ver30;

    /// <summary>
    /// Sends Parse and Describe for the statement "PRSTMT" + cursor name, then a Sync and waits for
    /// the replies. On any failure it tries to close the statement, ignores errors from that close,
    /// and rethrows the original exception; the state goes back to Idle only on success.
    /// </summary>
    public override void BeginCommand(PgSqlDataReader2 command)
    {
      this.ChangeState(ProtocolState.Preparing, command);
      try
      {
        this.WriteParseAndDescribe(this.GetStatementName(command.GetCursorName()), command.GetCommandText());
        this.SendSync(true);
      }
      catch (Exception)
      {
        try
        {
          this.CloseStatement(command);
        }
        catch (Exception)
        {
        }
        throw;
      }
      this.ChangeState(ProtocolState.Idle, null);
    }

    /// <summary>
    /// Closes the command's named statement only when the extended protocol is not in use. Any
    /// error from the close is swallowed, so this never throws.
    /// </summary>
    public override void ExecuteCommand(PgSqlDataReader2 command)
    {
      try
      {
        if (!this.UsesExtendedProtocol())
          this.CloseStatement(command);
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Executes the unnamed portal again with a row limit and sends Flush rather than Sync, so an
    /// unfinished portal stays open for later calls. A limit of 0 becomes 100, so at most 100 rows
    /// arrive per call.
    /// </summary>
    public override void PrepareCommand(PgSqlDataReader2 command)
    {
      this.ChangeState(ProtocolState.Executing, command);
      int rowLimit;
      if ((rowLimit = command.GetRowLimit()) == 0)
        rowLimit = 100;
      this.WriteExecute(this.GetPortalName(command.GetCursorName()), rowLimit);
      this.FlushAndRead();
      this.SetCommand(command);
      ProtocolState state;
      // Fetching or Executing after the read means more rows may remain, so the portal and
      // statement are left open.
      if ((state = this.GetState()) == ProtocolState.Fetching || state == ProtocolState.Executing)
        return;
      // The portal is finished: cursor mode is turned off, and the statement is closed when the
      // command reports ready; otherwise only a Sync is sent.
      this.GetCommand().SetCursorEnabled(false);
      if (command.GetIsReady())
        this.CloseStatement(command);
      else
        this.SendSync(true);
    }

    /// <summary>
    /// Binds the parameter blocks to the prepared statement and executes the unnamed portal.
    /// Forward-only commands end with Close or Sync at once. Other commands use Flush so the portal
    /// can be resumed by PrepareCommand.
    /// </summary>
    public override void FinishCommand(PgSqlDataReader2 command)
    {
      this.ChangeState(ProtocolState.Executing, command);
      // A forward-only (fetch-all) execution is synced at once, so it asks for every row.
      int rowLimit = command.GetIsForwardOnly() ? 0 : command.GetRowLimit();
      byte[][] dataBlocks = command.GetDataBlocks();
      // Example: a non-forward-only command with row limit 0 gets 100; a forward-only one keeps 0.
      if (!command.GetIsForwardOnly() && rowLimit == 0)
        rowLimit = 100;
      this.WriteBind(command, dataBlocks);
      this.WriteExecute("", rowLimit);
      if (command.GetIsForwardOnly())
      {
        if (command.GetIsReady())
          this.CloseStatement(command);
        else
          this.SendSync(true);
      }
      else
      {
        this.FlushAndRead();
        this.SetCommand(command);
        // The statement is closed here only when rows are still pending, the history count is zero
        // and the command reports ready; otherwise it stays open.
        if (!command.HasPendingRows() || command.GetHistoryCount() != 0 || !command.GetIsReady())
          return;
        this.CloseStatement(command);
      }
    }

    /// <summary>
    /// Sends a Sync, waiting for replies when sync is true. A failure returns false, or is rethrown
    /// when rethrow is true.
    /// </summary>
    public override bool ShouldContinue(bool sync, bool rethrow)
    {
      try
      {
        this.SendSync(sync);
        return true;
      }
      catch
      {
        if (rethrow)
          throw;
        return false;
      }
    }

    /// <summary>
    /// Syncs right after connecting; if that fails, the owner is told the connection is broken
    /// instead of an exception propagating.
    /// </summary>
    public override void OnConnected()
    {
      try
      {
        this.SendSync(true);
      }
      catch
      {
        this.Owner?.OnConnectionBroken();
      }
    }

    /// <summary>
    /// Writes a Sync message and flushes it. Only when waitForReady is true does it go on to
    /// SyncAndFlush(false); with false the reply is left unread.
    /// </summary>
    public void SendSync(bool waitForReady)
    {
      this.WriteSync();
      this.FlushBuffer();
      if (!waitForReady)
        return;
      this.SyncAndFlush(false);
    }

    /// <summary>
    /// After base setup, closes the command's own statement when the extended protocol is off.
    /// Then, under a lock on pendingNotifications, each listed statement name gets a Close and Sync
    /// unless the command uses the extended protocol. The list is cleared either way, and the
    /// current command is reset to null.
    /// </summary>
    public override void BeginExecute(PgSqlDataReader2 command)
    {
      base.BeginExecute(command);
      if (!this.UsesExtendedProtocol())
      {
        try
        {
          this.CloseStatement(command);
        }
        catch (Exception)
        {
        }
      }
      lock (this.pendingNotifications)
      {
        foreach (string statement in this.pendingNotifications)
        {
          try
          {
            if (!command.IsExtendedProtocol())
            {
              this.WriteClose(this.GetStatementName(statement));
              this.SendSync(true);
            }
          }
          catch (Exception)
          {
          }
        }
        this.pendingNotifications.Clear();
      }
      this.SetCommand((PgSqlDataReader2) null);
    }

    /// <summary>
    /// Always yields the unnamed portal, whatever cursor name is passed.
    /// </summary>
    private string GetPortalName(string cursorName)
    {
      return "";
    }

    /// <summary>
    /// Sends a FunctionCall message for functionOid with every argument and the result in binary
    /// format (code 1). A null argument is sent as length -1. When offsets or lengths are given,
    /// they pick the slice of each argument array. After flushing, it discards one Int32 from the
    /// reply, reads the result length, and copies that many bytes into buffer at bufferOffset. It
    /// returns that length.
    /// </summary>
    internal override int ReadBinaryRow(
      int functionOid,
      byte[][] arguments,
      int[] offsets,
      int[] lengths,
      byte[] buffer,
      int bufferOffset)
    {
      this.OnMessageReceived('F');
      this.GetSocketConnection().WriteInt32(functionOid);
      this.GetSocketConnection().WriteInt16((short) 1);
      this.GetSocketConnection().WriteInt16((short) 1);
      this.GetSocketConnection().WriteInt16((short) arguments.Length);
      for (int index = 0; index < arguments.Length; ++index)
      {
        if (arguments[index] != null)
        {
          int offset = 0;
          int length = arguments[index].Length;
          if (offsets != null)
            offset = offsets[index];
          if (lengths != null)
            length = lengths[index];
          this.GetSocketConnection().WriteInt32(length);
          this.GetSocketConnection().WriteBuffer(arguments[index], offset, length);
        }
        else
          this.GetSocketConnection().WriteInt32(-1);
      }
      this.GetSocketConnection().WriteInt16((short) 1);
      this.OnDisconnected();
      this.FlushAndRead();
      this.GetSocketConnection().ReadInt32();
      int resultLength = this.GetSocketConnection().ReadInt32();
      this.GetSocketConnection().ReadBuffer(buffer, bufferOffset, resultLength);
      this.SyncAndFlush(true);
      return resultLength;
    }

    /// <summary>
    /// Sends the password as a null-terminated string inside a 'p' message.
    /// </summary>
    protected override void SendCleartextPassword(string password)
    {
      this.OnMessageReceived('p');
      this.GetSocketConnection().WriteString(password);
      this.OnDisconnected();
      this.FlushBuffer();
    }

    /// <summary>
    /// Reads the two salt characters that follow the auth request, then sends
    /// PasswordCrypt.Crypt(salt, password) in a 'p' message.
    /// </summary>
    protected override void SendCryptPassword(string password)
    {
      byte[] salt = new byte[2]
      {
        (byte) this.GetSocketConnection().ReadChar(),
        (byte) this.GetSocketConnection().ReadChar()
      };
      this.OnMessageReceived('p');
      this.GetSocketConnection().WriteString(PasswordCrypt.Crypt(Encoding.ASCII.GetString(salt, 0, 2), password));
      this.OnDisconnected();
      this.FlushBuffer();
    }

    /// <summary>
    /// Reads four salt bytes. It writes the 'p' type byte and the bytes from ComputeMd5Password
    /// directly, without ReserveLength or CompleteMessage, so those bytes form the whole message
    /// body after the type byte.
    /// </summary>
    protected override void SendMd5Password(string userName, string password)
    {
      byte[] salt = new byte[4]
      {
        (byte) this.GetSocketConnection().ReadChar(),
        (byte) this.GetSocketConnection().ReadChar(),
        (byte) this.GetSocketConnection().ReadChar(),
        (byte) this.GetSocketConnection().ReadChar()
      };
      byte[] data = this.ComputeMd5Password(userName, password, salt);
      this.GetSocketConnection().WriteChar('p');
      this.GetSocketConnection().WriteBytes(data);
      this.FlushBuffer();
    }

    /// <summary>
    /// Sends opaque authentication bytes as the body of a 'p' message.
    /// </summary>
    protected override void SendAuthData(byte[] data)
    {
      this.OnMessageReceived('p');
      this.GetSocketConnection().WriteBytes(data);
      this.OnDisconnected();
      this.FlushBuffer();
    }

    /// <summary>
    /// Runs a SCRAM-SHA-256 exchange. If the server does not list that mechanism, it throws. The
    /// client nonce is 24 hex characters from a new GUID. The server-first reply is split on
    /// commas, and its first three attributes are taken by position with their two-character
    /// prefixes dropped. From these it computes the client proof, and it checks the server's final
    /// signature before returning.
    /// </summary>
    protected override void HandleSasl(List<string> mechanisms, string userName, string password)
    {
      bool scramSha256 = mechanisms.Contains("SCRAM-SHA-256");
      bool scramSha256Plus = mechanisms.Contains("SCRAM-SHA-256-PLUS");

      if (!scramSha256)
        throw new Devart.Data.PostgreSql.PgSqlException("Not supported mechanisms: " + string.Join(", ", mechanisms.ToArray()));

      string mechanism = "SCRAM-SHA-256";

      byte[] clientFirstBare = Encoding.ASCII.GetBytes("n=,r=" + Guid.NewGuid().ToString().Replace("-", "").Substring(1, 24));

      this.OnMessageReceived('p');
      this.GetSocketConnection().WriteBytes(Encoding.ASCII.GetBytes(mechanism));
      // The first zero byte ends the mechanism name; the next three zeros plus the space byte in "
      // n,," make the Int32 length 32, which is the 3 bytes of "n,," plus the 29 bytes of
      // clientFirstBare ("n=,r=" plus 24 nonce characters).
      this.GetSocketConnection().WriteBytes(new byte[4]);
      this.GetSocketConnection().WriteBytes(Encoding.ASCII.GetBytes(" n,,"));
      this.GetSocketConnection().WriteBytes(clientFirstBare);
      this.OnDisconnected();
      this.FlushBuffer();
      char messageType;
      // Zero characters are skipped while waiting for the reply type; an 'E' reply is turned into
      // an exception.
      do
      {
        messageType = this.GetSocketConnection().ReadChar();
        if (messageType == 'E')
          throw new Devart.Data.PostgreSql.PgSqlException(this.ReadErrorResponse(messageType));
      }
      while (messageType == '\0');
      int firstLength = this.ReadMessageLength();
      // Only the SASL-continue code 11 is accepted here. The body length is the message length
      // minus 8: 4 bytes for the length field and 4 for this code.
      if (this.GetSocketConnection().ReadInt32() != 11)
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Unexpected_Auth_Method"));
      byte[] serverFirst = this.GetSocketConnection().ReadBytes(firstLength - 8);
      string serverFirstText = this.GetSocketConnection().Encoding.GetString(serverFirst);
      if (serverFirstText.Split(',').Length < 3)
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Unexpected_Server_Response"));
      string serverNonce = serverFirstText.Split(',')[0].Substring(2);
      string salt = serverFirstText.Split(',')[1].Substring(2);
      string iterations = serverFirstText.Split(',')[2].Substring(2);
      if (string.IsNullOrEmpty(serverNonce) || string.IsNullOrEmpty(salt) || string.IsNullOrEmpty(iterations))
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Unexpected_Server_Response"));
      byte[] serverNonceBytes = this.GetSocketConnection().Encoding.GetBytes(serverNonce);
      // The salted password is a 32-byte PBKDF2-HMAC-SHA256 of the password, using the
      // base64-decoded salt and the parsed iteration count; a non-numeric count makes int.Parse
      // throw.
      byte[] saltedPassword = this.DeriveKey(32, this.GetSocketConnection().Encoding.GetBytes(password), Convert.FromBase64String(salt), int.Parse(iterations));
      byte[] clientKey;
      using (HMACSHA256 hmacshA256 = new HMACSHA256(saltedPassword))
        clientKey = hmacshA256.ComputeHash(Encoding.ASCII.GetBytes("Client Key"));
      byte[] storedKey;
      using (SHA256 shA256 = SHA256.Create())
        storedKey = shA256.ComputeHash(clientKey);
      byte[] channelBindingHeader = Encoding.ASCII.GetBytes(",c=biws,r=");
      // The auth message is clientFirstBare, a comma (byte 44), the raw server-first bytes, the
      // channel-binding header and the server nonce, copied end to end at the computed offsets.
      byte[] authMessage = new byte[clientFirstBare.Length + 1 + serverFirst.Length + channelBindingHeader.Length + serverNonceBytes.Length];
      clientFirstBare.CopyTo(authMessage, 0);
      authMessage[clientFirstBare.Length] = (byte) 44;
      serverFirst.CopyTo(authMessage, clientFirstBare.Length + 1);
      channelBindingHeader.CopyTo(authMessage, clientFirstBare.Length + 1 + serverFirst.Length);
      serverNonceBytes.CopyTo(authMessage, clientFirstBare.Length + 1 + serverFirst.Length + channelBindingHeader.Length);
      byte[] clientSignature;
      using (HMACSHA256 hmacshA256 = new HMACSHA256(storedKey))
        clientSignature = hmacshA256.ComputeHash(authMessage);
      // XORing the client key with the client signature produces the proof sent as "p=". This
      // overwrites clientKey in place, so clientKey is no longer the raw key afterwards.
      for (int index = 0; index < 32; ++index)
        clientKey[index] = (byte) (clientKey[index] ^ clientSignature[index]);
      this.OnMessageReceived('p');
      this.GetSocketConnection().WriteBytes(Encoding.ASCII.GetBytes("c=biws,r="));
      this.GetSocketConnection().WriteBytes(serverNonceBytes);
      this.GetSocketConnection().WriteBytes(Encoding.ASCII.GetBytes(",p="));
      this.GetSocketConnection().WriteBytes(this.GetSocketConnection().Encoding.GetBytes(Convert.ToBase64String(clientKey)));
      this.OnDisconnected();
      this.FlushBuffer();
      do
      {
        messageType = this.GetSocketConnection().ReadChar();
        if (messageType == 'E')
          throw new Devart.Data.PostgreSql.PgSqlException(this.ReadErrorResponse(messageType));
      }
      while (messageType == '\0');
      int finalLength = this.ReadMessageLength();
      // Only the SASL-final code 12 is accepted, and its body is again the message length minus 8.
      if (this.GetSocketConnection().ReadInt32() != 12)
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Unexpected_Auth_Method"));
      byte[] serverFinal = this.GetSocketConnection().ReadBytes(finalLength - 8);
      byte[] serverKey;
      using (HMACSHA256 hmacshA256 = new HMACSHA256(saltedPassword))
        serverKey = hmacshA256.ComputeHash(Encoding.ASCII.GetBytes("Server Key"));
      byte[] serverSignature;
      using (HMACSHA256 hmacshA256 = new HMACSHA256(serverKey))
        serverSignature = hmacshA256.ComputeHash(authMessage);
      // The server proves it knows the password by sending "v=" plus the base64 HMAC of the auth
      // message under the server key; any other text fails the login.
      if (this.GetSocketConnection().Encoding.GetString(serverFinal) != "v=" + Convert.ToBase64String(serverSignature))
        throw new Devart.Data.PostgreSql.PgSqlException("Authentication failed.");
    }

    /// <summary>
    /// PBKDF2 with HMAC-SHA256 keyed by the password. Each output block is the XOR of
    /// iterationCount chained HMACs, seeded with salt followed by the big-endian block number.
    /// Example: dklen 32 with a 32-byte MAC gives blockCount 1, so one block is built and copied
    /// out whole. An iterationCount of 1 or less yields just the first HMAC.
    /// </summary>
    private byte[] DeriveKey(int dklen, byte[] password, byte[] salt, int iterationCount)
    {
      using (HMACSHA256 hmac = new HMACSHA256(password))
      {
        int macLength = hmac.HashSize / 8;
        if ((hmac.HashSize & 7) != 0)
        {
          macLength++;
        }

        // blockCount rounds dklen up to whole MAC blocks, for example 40 bytes gives 1 plus 1 = 2
        // blocks.
        int blockCount = dklen / macLength;

        if (dklen > (0xFFFFFFFFL * macLength) || dklen < 0)
        {
          throw new ArgumentOutOfRangeException("dklen");
        }

        if (dklen % macLength != 0)
        {
          blockCount++;
        }

        // big-endian representation of block index
        byte[] block = new byte[salt.Length + 4];
        Buffer.BlockCopy(salt, 0, block, 0, salt.Length);

        using (MemoryStream buffer = new MemoryStream())
        {
          for (int i = 0; i < blockCount; i++)
          {
            block[salt.Length + 0] = (byte)(((i + 1) >> 24) & 0xFF);
            block[salt.Length + 1] = (byte)(((i + 1) >> 16) & 0xFF);
            block[salt.Length + 2] = (byte)(((i + 1) >> 8) & 0xFF);
            block[salt.Length + 3] = (byte)(((i + 1) >> 0) & 0xFF);

            byte[] U = hmac.ComputeHash(block);

            // The block-number bytes are zeroed after use; the next loop pass writes them again.
            Array.Clear(block, salt.Length, 4);

            // final refers to the same array as the first U, and later U values are fresh arrays,
            // so the XOR accumulates into that first hash.
            byte[] final = U;

            for (int j = 1; j < iterationCount; j++)
            {
              U = hmac.ComputeHash(U);

              for (int k = 0; k < final.Length; k++)
              {
                final[k] ^= U[k];
              }
            }

            buffer.Write(final, 0, final.Length);
            Array.Clear(U, 0, U.Length);
            Array.Clear(final, 0, final.Length);
          }

          byte[] bin = new byte[dklen];
          buffer.Position = 0;
          // Only the first dklen bytes of the concatenated blocks are returned; the stream is then
          // overwritten with zeros.
          buffer.Read(bin, 0, dklen);

          // clear all sensitive data
          buffer.Position = 0;
          for (long k = 0; k < buffer.Length; k++)
          {
            buffer.WriteByte(0);
          }
          Array.Clear(block, 0, block.Length);

          return bin;
        }
      }
    }

    /// <summary>
    /// Starts an outgoing message by writing its type byte and reserving the length slot;
    /// OnDisconnected must follow to complete it.
    /// </summary>
    protected override void OnMessageReceived(char messageType)
    {
      this.GetSocketConnection().WriteChar(messageType);
      this.GetSocketConnection().ReserveLength();
    }

    /// <summary>
    /// Completes the message opened by OnMessageReceived through CompleteMessage.
    /// </summary>
    protected override void OnDisconnected()
    {
      this.GetSocketConnection().CompleteMessage();
    }

    /// <summary>
    /// The startup message has no type byte, so the length slot is reserved directly. After it come
    /// the protocol version word and the user and database pairs, and a final zero character ends
    /// the list.
    /// </summary>
    protected override void SendStartupMessage(string database, string userName)
    {
      this.GetSocketConnection().ReserveLength();
      this.GetSocketConnection().WriteInt32(196608);
      this.GetSocketConnection().WriteString("user");
      this.GetSocketConnection().WriteString(userName);
      this.GetSocketConnection().WriteString("database");
      this.GetSocketConnection().WriteString(database);
      this.GetSocketConnection().WriteChar(char.MinValue);
      this.GetSocketConnection().CompleteMessage();
      this.FlushBuffer();
    }

    /// <summary>
    /// Handles the protocol 3 replies that need extra work here; everything else, and the cases
    /// that only consume a leading Int32 and then break, go to the base handler.
    /// </summary>
    protected override bool ProcessMessage(char messageType, bool processAll, bool throwOnError)
    {
      switch (messageType)
      {
        case 'C':
          bool result = base.ProcessMessage(messageType, processAll, throwOnError);
          if (this.UsesExtendedProtocol())
            return result;
          // In the simple protocol, a CommandComplete for a command that is not forward-only
          // switches the state to Ready and returns false, which ends processing for that command.
          if (this.GetCommand() != null && !this.GetCommand().GetIsForwardOnly())
          {
            this.ChangeState(ProtocolState.Ready, this.GetCommand());
            return false;
          }
          return result;
        case 'I':
          this.GetSocketConnection().ReadInt32();
          break;
        case 'K':
          this.GetSocketConnection().ReadInt32();
          break;
        case 'S':
          this.GetSocketConnection().ReadInt32();
          break;
        // ReadyForQuery: the length and transaction-status byte are consumed, and the current
        // command is marked completed before the base handler runs.
        case 'Z':
          this.GetSocketConnection().ReadInt32();
          this.GetSocketConnection().ReadChar();
          if (this.GetCommand() != null)
            this.GetCommand().SetIsCompleted(true);
          return base.ProcessMessage(messageType, processAll, throwOnError);
        // PortalSuspended returns false outside the extended protocol, after base handling.
        case 's':
          if (this.UsesExtendedProtocol())
            return base.ProcessMessage(messageType, processAll, throwOnError);
          base.ProcessMessage(messageType, processAll, throwOnError);
          return false;
        case 't':
          this.ReadParameterDescription();
          return true;
        case 'G':
          this.ReadCopyInResponse();
          break;
        // ParseComplete, BindComplete and CloseComplete carry only their length, which is read,
        // and processing continues.
        case '1':
          this.GetSocketConnection().ReadInt32();
          return true;
        case '2':
          this.GetSocketConnection().ReadInt32();
          return true;
        case '3':
          this.GetSocketConnection().ReadInt32();
          return true;
      }
      return base.ProcessMessage(messageType, processAll, throwOnError);
    }

    protected override int ReadMessageLength() => this.GetSocketConnection().ReadInt32();

    /// <summary>
    /// Reads a notification (sender process id, channel, payload) and raises it on the owner.
    /// </summary>
    protected override void ReadNotification()
    {
      this.ReadMessageLength();
      int processId = this.GetSocketConnection().ReadInt32();
      string channel = this.GetSocketConnection().ReadString();
      string payload = this.GetSocketConnection().ReadString();
      this.Owner.RaiseNotification(processId, channel, payload);
    }

    /// <summary>
    /// Returns false without reading when there is no command or socket. rowLength is the message
    /// length minus 6, covering the 4-byte length and the 2-byte field count read next. In cursor
    /// mode the values are left unread and remainingChunks is set to the field count. Otherwise a
    /// packed row is parsed whole, or each value is added to the rows list, with length -1 becoming
    /// null.
    /// </summary>
    protected override bool ReadDataRow(bool readAll)
    {
      if (this.GetCommand() == null || this.GetSocketConnection() == null)
        return false;
      int rowLength = this.ReadMessageLength() - 6;
      this.GetSocketConnection().ReadInt16();
      if (this.GetCommand() != null && this.GetCommand().GetUsesCursor())
      {
        this.remainingChunks = this.GetCommand().FieldCount;
        return false;
      }
      if (this.GetCommand() != null && this.GetCommand().UsesPackedRows())
      {
        byte[] buf = this.GetSocketConnection().ReadBytes(rowLength);
        this.GetCommand().ParseBinaryRow(buf, this.GetCommand().FieldCount, this.GetCommand().GetRows());
      }
      else if (this.GetCommand() != null)
      {
        for (int index = 0; index < this.GetCommand().FieldCount; ++index)
        {
          int valueLength = this.GetSocketConnection().ReadInt32();
          byte[] value = (byte[]) null;
          if (valueLength == -1)
          {
            if (this.GetCommand() != null && this.GetCommand().GetRows() != null)
              this.GetCommand().GetRows().Add((object) value);
          }
          else
          {
            byte[] data = this.GetSocketConnection().ReadBytes(valueLength);
            if (this.GetCommand() != null && this.GetCommand().GetRows() != null)
              this.GetCommand().GetRows().Add((object) data);
          }
        }
      }
      return true;
    }

    /// <summary>
    /// With no current command the body is skipped, length minus 4 bytes. Otherwise it sizes the
    /// columns array, a bit array of (FieldCount + 7) / 8 bytes (10 columns give 2), and an empty
    /// rows list, then reads each field's attributes in wire order.
    /// </summary>
    protected override void ReadRowDescription()
    {
      int length = this.ReadMessageLength();
      if (this.GetCommand() == null)
      {
        this.GetSocketConnection().ReadBytes(length - 4);
      }
      else
      {
        this.GetCommand().FieldCount = (int)this.GetSocketConnection().ReadInt16();
        this.GetCommand().SetColumns(new FieldDescriptor[this.GetCommand().FieldCount]);
        this.GetCommand().SetCachedBytes(new byte[(this.GetCommand().FieldCount + 7) / 8]);
        this.GetCommand().SetRows(new ArrayList());
        int unnamedCount = 0;
        for (int index = 0; index < this.GetCommand().FieldCount; ++index)
        {
          FieldDescriptor field = new FieldDescriptor();
          field.FieldName = this.GetSocketConnection().ReadString();
          // Repeated "?column?" names become "?column0?", "?column1?" and so on, so each unnamed
          // column gets a distinct name.
          if (field.FieldName == "?column?")
          {
            field.FieldName = string.Format("?column{0}?", (object) unnamedCount);
            ++unnamedCount;
          }
          field.TableOid = (int)this.GetSocketConnection().ReadInt32();
          field.ColumnNumber = (short)this.GetSocketConnection().ReadInt16();
          field.TypeSize = (int)this.GetSocketConnection().ReadInt32();
          field.TypeModifier = this.GetSocketConnection().ReadInt16();
          field.FormatCode = (int)this.GetSocketConnection().ReadInt32();
          field.ColumnAttribute = (short)this.GetSocketConnection().ReadInt16();
          // TypeSize holds the Int32 that is mapped into TypeOid: either of the owner's two binary
          // OIDs becomes 17, and any other value goes through DataTypeMapper.
          if (this.Owner != null && (this.Owner.GetFirstBinaryOid() == field.TypeSize || this.Owner.GetSecondBinaryOid() == field.TypeSize))
            field.TypeOid = 17;
          else
            field.TypeOid = (int)DataTypeMapper.GetPgSqlType(field.TypeSize, true);
          // Outside the extended protocol, and unless the owner keeps format codes,
          // ColumnAttribute is rewritten to 0 for text types and 1 otherwise; WriteFormatCodes
          // later sends it as the format code.
          if (!this.UsesExtendedProtocol() && !this.Owner.GetKeepsFormatCodes())
            field.ColumnAttribute = DataTypeMapper.IsTextFormat(field.TypeOid) ? (short)0 : (short)1;
          this.GetCommand().GetColumns()[index] = field;
        }
      }
    }

    /// <summary>
    /// Sends the command text as one simple-protocol Query message and flushes without waiting.
    /// </summary>
    protected override void SendCommand(PgSqlDataReader2 command)
    {
      this.ChangeState(ProtocolState.Executing, command);
      this.OnMessageReceived('Q');
      this.GetSocketConnection().WriteString(command.GetCommandText());
      this.OnDisconnected();
      this.FlushBuffer();
    }

    /// <summary>
    /// Builds a PgSqlError from the reply. When the length word equals the compared constant, the
    /// rest is read as one string prefixed with "FATA" and split at the first colon into severity
    /// and message. Otherwise the typed fields are read until a zero type character, and unknown
    /// types are skipped. 'L' and 'P' go through int.Parse.
    /// </summary>
    protected override Devart.Data.PostgreSql.PgSqlError ReadErrorResponse(char messageType)
    {
      string message = string.Empty;
      string severity = Devart.Data.PostgreSql.PgSqlLocalization.ServerMessageSeverityError;
      if (this.ReadMessageLength() == 1178686529)
      {
        string[] parts = ("FATA" + this.GetSocketConnection().ReadString()).Split(new char[1]
        {
          ':'
        }, 2);
        if (parts.Length == 2)
        {
          severity = parts[0].Trim();
          message = parts[1].Trim();
        }
        else
          message = parts[0].Trim();
        return new Devart.Data.PostgreSql.PgSqlError(severity, message);
      }
      string code = string.Empty;
      string detail = string.Empty;
      string hint = string.Empty;
      int position = 0;
      string where = string.Empty;
      string file = string.Empty;
      int line = 0;
      string routine = string.Empty;
      string internalPosition = string.Empty;
      string internalQuery = string.Empty;
      string schemaName = string.Empty;
      string tableName = string.Empty;
      string columnName = string.Empty;
      string dataTypeName = string.Empty;
      string constraintName = string.Empty;
      char fieldType;
      while ((fieldType = this.GetSocketConnection().ReadChar()) != char.MinValue)
      {
        string value = this.GetSocketConnection().ReadString();
        switch (fieldType)
        {
          case 'C':
            code = value;
            continue;
          case 'D':
            detail = value;
            continue;
          case 'F':
            file = value;
            continue;
          case 'H':
            hint = value;
            continue;
          case 'L':
            line = int.Parse(value);
            continue;
          case 'M':
            message = value;
            continue;
          case 'P':
            position = int.Parse(value);
            continue;
          case 'R':
            routine = value;
            continue;
          case 'S':
            severity = value;
            continue;
          case 'W':
            where = value;
            continue;
          case 'c':
            columnName = value;
            continue;
          case 'd':
            dataTypeName = value;
            continue;
          case 'n':
            constraintName = value;
            continue;
          case 'p':
            internalPosition = value;
            continue;
          case 'q':
            internalQuery = value;
            continue;
          case 's':
            schemaName = value;
            continue;
          case 't':
            tableName = value;
            continue;
          default:
            continue;
        }
      }
      // For commands with a binary result, a position of 15 or more is shifted back by 15.
      if (this.GetCommand() != null && this.GetCommand().GetHasBinaryResult() && position >= 15)
        position -= 15;
      return new Devart.Data.PostgreSql.PgSqlError(severity, code, message, detail, hint, position, where, file, line, routine, internalPosition, internalQuery, schemaName, tableName, columnName, dataTypeName, constraintName, this.GetCommand() != null ? this.GetCommand().GetCommandText() : string.Empty);
    }

    protected override int ReadChunkLength() => this.GetSocketConnection().ReadInt32();

    /// <summary>
    /// Sends Flush instead of Sync, so an open portal survives, then processes replies through
    /// SyncAndFlush(false).
    /// </summary>
    private void FlushAndRead()
    {
      this.WriteFlush();
      this.FlushBuffer();
      this.SyncAndFlush(false);
    }

    /// <summary>
    /// Does nothing when the cursor name is empty. Otherwise it closes the named statement, syncs,
    /// and clears the name, so a second call is a no-op.
    /// </summary>
    private void CloseStatement(PgSqlDataReader2 command)
    {
      if (string.IsNullOrEmpty(command.GetCursorName()))
        return;
      this.WriteClose(this.GetStatementName(command.GetCursorName()));
      this.SendSync(true);
      command.SetCursorName(string.Empty);
    }

    /// <summary>
    /// Sends one format code of 1 (binary for all) when every field has ColumnAttribute non-zero or
    /// fields is null; otherwise it sends each field's ColumnAttribute in order.
    /// </summary>
    private void WriteFormatCodes(FieldDescriptor[] fields)
    {
      bool allBinary = true;
      if (fields != null)
      {
        for (int index = 0; index < fields.Length; ++index)
        {
          if (fields[index].ColumnAttribute == 0)
          {
            allBinary = false;
            break;
          }
        }
      }
      if (allBinary)
      {
        this.GetSocketConnection().WriteInt16((short) 1);
        this.GetSocketConnection().WriteInt16((short) 1);
      }
      else
      {
        if (fields == null)
          throw new Devart.Data.PostgreSql.PgSqlException("Error: SendFormatCodes");
        this.GetSocketConnection().WriteInt16((short) fields.Length);
        for (int index = 0; index < fields.Length; ++index)
          this.GetSocketConnection().WriteInt16(fields[index].ColumnAttribute);
      }
    }

    /// <summary>
    /// Reads and discards a CopyInResponse: its length, overall format byte and per-column format
    /// codes.
    /// </summary>
    private void ReadCopyInResponse()
    {
      this.ReadMessageLength();
      this.GetSocketConnection().ReadChar();
      int columnCount = (int) this.GetSocketConnection().ReadInt16();
      short[] formatCodes = new short[columnCount];
      for (int index = 0; index < columnCount; ++index)
        formatCodes[index] = this.GetSocketConnection().ReadInt16();
    }

    /// <summary>
    /// Reads the parameter count into ResultOffset and builds a pending column for each parameter
    /// type OID, mapped like row-description types; outside the extended protocol each gets a text
    /// (0) or binary (1) attribute.
    /// </summary>
    private void ReadParameterDescription()
    {
      int length = this.ReadMessageLength();
      if (this.GetCommand() == null)
      {
        this.GetSocketConnection().ReadBytes(length - 4);
      }
      else
      {
        this.GetCommand().SetResultOffset((int)this.GetSocketConnection().ReadInt16());
        this.GetCommand().SetPendingColumns(new FieldDescriptor[this.GetCommand().GetResultOffset()]);
        for (int index = 0; index < this.GetCommand().GetResultOffset(); ++index)
        {
          this.GetCommand().GetPendingColumns()[index] = new FieldDescriptor();
          int typeOid = (int)this.GetSocketConnection().ReadInt32();
          if (this.Owner != null && (this.Owner.GetFirstBinaryOid() == typeOid || this.Owner.GetSecondBinaryOid() == typeOid))
            this.GetCommand().GetPendingColumns()[index].TypeOid = 17;
          else
            this.GetCommand().GetPendingColumns()[index].TypeOid = (int)DataTypeMapper.GetPgSqlType(typeOid, true);
          if (!this.UsesExtendedProtocol())
            this.GetCommand().GetPendingColumns()[index].ColumnAttribute = DataTypeMapper.IsTextFormat(this.GetCommand().GetPendingColumns()[index].TypeOid) ? (short)0 : (short)1;
        }
      }
    }

    /// <summary>
    /// Statements are named "PRSTMT" plus the cursor name, so an empty cursor name gives the bare
    /// prefix.
    /// </summary>
    private string GetStatementName(string cursorName) => "PRSTMT" + cursorName;

    /// <summary>
    /// Flush and Sync carry no body, so their length is the fixed 4 bytes of the length field
    /// itself.
    /// </summary>
    private void WriteFlush()
    {
      this.GetSocketConnection().WriteChar('H');
      this.GetSocketConnection().WriteInt32(4);
    }

    private void WriteSync()
    {
      this.GetSocketConnection().WriteChar('S');
      this.GetSocketConnection().WriteInt32(4);
    }

    /// <summary>
    /// Close with target 'S' releases a prepared statement by name; nothing is flushed here.
    /// </summary>
    private void WriteClose(string statementName)
    {
      this.OnMessageReceived('C');
      this.GetSocketConnection().WriteChar('S');
      this.GetSocketConnection().WriteString(statementName);
      this.OnDisconnected();
    }

    /// <summary>
    /// Parse declares zero parameter types, leaving the server to infer them; the Describe 'S' that
    /// follows returns the parameter and row descriptions for the statement.
    /// </summary>
    private void WriteParseAndDescribe(string statementName, string commandText)
    {
      this.OnMessageReceived('P');
      this.GetSocketConnection().WriteString(statementName);
      this.GetSocketConnection().WriteString(commandText);
      this.GetSocketConnection().WriteInt16((short) 0);
      this.OnDisconnected();
      this.OnMessageReceived('D');
      this.GetSocketConnection().WriteChar('S');
      this.GetSocketConnection().WriteString(statementName);
      this.OnDisconnected();
    }

    /// <summary>
    /// Bind sends, in order: the portal and statement names, the parameter format codes taken from
    /// the pending columns, each value (length -1 for null), and the result format codes taken from
    /// the current command's columns. The format lists come from GetCommand(), not from the command
    /// argument.
    /// </summary>
    private void WriteBind(PgSqlDataReader2 command, byte[][] parameterValues)
    {
      int parameterCount = parameterValues == null ? 0 : parameterValues.Length;
      this.OnMessageReceived('B');
      this.GetSocketConnection().WriteString(this.GetPortalName(command.GetCursorName()));
      this.GetSocketConnection().WriteString(this.GetStatementName(command.GetCursorName()));
      this.WriteFormatCodes(this.GetCommand().GetPendingColumns());
      this.GetSocketConnection().WriteInt16((short) parameterCount);
      for (int index = 0; index < parameterCount; ++index)
      {
        byte[] value = parameterValues[index];
        if (value != null)
        {
          this.GetSocketConnection().WriteInt32(value.Length);
          this.GetSocketConnection().WriteBytes(value);
        }
        else
          this.GetSocketConnection().WriteInt32(-1);
      }
      this.WriteFormatCodes(this.GetCommand().GetColumns());
      this.OnDisconnected();
    }

    /// <summary>
    /// Execute runs the named portal for at most rowLimit rows, where 0 asks for all rows.
    /// </summary>
    private void WriteExecute(string portalName, int rowLimit)
    {
      this.OnMessageReceived('E');
      this.GetSocketConnection().WriteString(portalName);
      this.GetSocketConnection().WriteInt32(rowLimit);
      this.OnDisconnected();
    }
  }
}
