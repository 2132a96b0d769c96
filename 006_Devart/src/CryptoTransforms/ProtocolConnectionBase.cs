/*
 * Abstract base for a PostgreSQL wire-protocol client connection: it opens the NetworkConnection,
 * runs startup and authentication, then reads backend messages one type byte at a time and
 * dispatches them, leaving version-specific message formats to abstract members. Connect picks
 * SSH, SSL or plain transport from the options and retries over other transports when
 * authentication raises PgSqlException. Execution runs Execute, ExecuteCore and SendCommand, then
 * ProcessResponses loops over ProcessMessage until a message stops it; errors and joined notices
 * wait in fields during the loop and surface only after it ends. ProcessMessage and ChangeState
 * share the state and current command, and a 'K' message stores the key pair that CancelRequest
 * sends on a separate connection. Data can be consumed in counted chunks through ReadBytes,
 * SkipBytes and MoveToNextChunk.
 */
using System;
using System.Net;
using System.Text;
using System.Data;
using System.Collections;
using System.Security.Cryptography;
using System.Collections.Generic;

using Devart.Common;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
	internal abstract class ProtocolConnectionBase
	{
        /// <summary>
        /// Transport for every read and write; null until Connect, which replaces it on each retry.
        /// </summary>
        private NetworkConnection connection = null;

		private ConnectionContext owner = null;
		/// <summary>
		/// Command whose results are being read; ChangeState replaces it on ReadyForQuery,
		/// PreExecute and Executed, and UsesExtendedProtocol and ProcessMessage consult it.
		/// </summary>
		private PgSqlDataReader2 command = null;
		private ProtocolState state;

        /// <summary>
        /// An 'E' message is stored here rather than thrown, so the read loop can keep draining;
        /// ProcessResponses throws it once the loop ends, then clears it.
        /// </summary>
        private PgSqlException pendingException = null;
		/// <summary>
		/// Notices held back when the owner joins statement notices; ProcessResponses hands them
		/// over in one batch and then clears the list.
		/// </summary>
		private PgSqlErrorCollection pendingNotices = new PgSqlErrorCollection();
		protected ArrayList pendingNotifications = new ArrayList();

		/// <summary>
		/// Backend process id and secret key from the 'K' message, kept so CancelRequest can name
		/// the session to cancel.
		/// </summary>
		private int processId;
		private int secretKey;
        /// <summary>
        /// Host, port and transport options are kept from Connect so CancelRequest can open a
        /// second connection to the same server the same way.
        /// </summary>
        private string host;
        private int port;

        private SslOptions sslOptions = null;
        private SshOptions sshOptions = null;
        private ProxyOptions proxyOptions = null;

        /// <summary>
        /// Bytes left unread in the current chunk; ReadBytes and SkipBytes never read past it, and
        /// MoveToNextChunk refills it.
        /// </summary>
        private int chunkRemaining = 0;
        /// <summary>
        /// Chunks not yet started; only decremented here, and MoveToNextChunk returns -2 once it is
        /// 0.
        /// </summary>
        protected int remainingChunks = 0;

        private SshTunnel sshTunnel = null;
        private ProxyTunnel proxyTunnel = null;

        public ProtocolConnectionBase(ConnectionContext a)
		{
			owner = a;
		}

        public virtual ProtocolVersion Version
        {
            get
            {
                return ProtocolVersion.Undefined;
            }
        }

		public ConnectionContext Owner
		{
			get { return owner; }
		}

		public PgSqlDataReader2 GetCommand()  { return command; }
		public void SetCommand(PgSqlDataReader2 a) {  command = a; }

		/// <summary>
		/// With no command this falls back to the version check; here Version is Undefined, so that
		/// case gives false unless Version is overridden.
		/// </summary>
		public bool UsesExtendedProtocol() { return (GetCommand() != null) ? GetCommand().IsExtendedProtocol() : Version == ProtocolVersion.Ver20; }

		public ProtocolState GetState() { return state; }
		public void SetState(ProtocolState a) { state = a; }

        /// <summary>
        /// The socket timeout is held in milliseconds and reported in whole seconds, e.g. 15000
        /// gives 15; 0 before Connect.
        /// </summary>
        public int GetConnectionTimeout()
        {
            return (GetSocketConnection() == null) ? 0 : (GetSocketConnection().GetTimeout() / 1000);
        }
        public void SetConnectionTimeout(int a)
        {
            if (GetSocketConnection() != null)
                GetSocketConnection().SetTimeout(a * 1000);
        }

        /// <summary>The command timeout in seconds: how long a read may wait; 0 waits without limit.</summary>
        public void SetCommandTimeout(int a)
        {
            // Command and connection timeouts share the one socket timeout, so setting either
            // replaces the other.
            SetConnectionTimeout(a);
        }

        public NetworkConnection GetSocketConnection() { return connection; }

        public Encoding Encoding
        {
            // Before Connect there is no connection, so the default encoding is reported.
            get { return (connection != null) ? connection.Encoding : EncodingProvider.GetDefaultEncoding(); }
        }

        public bool CanContinueFetch(bool a) { return ShouldContinue(a, false); }

		public virtual void OnConnected()
		{
		}

        /// <summary>
        /// Opens the transport, sends the startup message and authenticates, retrying on
        /// PgSqlException; once authenticated it switches to the caller's encoding and reads the
        /// server's startup messages.
        /// </summary>
        public void Connect(string host, int port, int connectionTimeout, string database, string userId, string password, bool integratedSecurity, SslOptions sslOpt, SshOptions sshOpt,
            ProxyOptions proxyOpt, int keepAlive, bool forceIPv4, Encoding encoding)
		{
			this.host = host;
			this.port = port;

            sshOptions = sshOpt;
            sslOptions = sslOpt;
            proxyOptions = proxyOpt;

            // SSH takes priority over SSL; without SSH, SSL is used on the first attempt only in
            // Require and Prefer modes, so Allow and Disable start plain.
            if (sshOpt != null)
            {
                connection = new NetworkConnection(host, port, connectionTimeout, null, sshOpt, GetSshTunnel(), GetProxyTunnel(), proxyOpt, keepAlive, forceIPv4);
            }
            else if (sslOpt.SslMode == SslMode.Require || sslOpt.SslMode == SslMode.Prefer)
            {
                connection = new NetworkConnection(host, port, connectionTimeout, sslOpt, null, null, null, proxyOpt, keepAlive, forceIPv4);
            }
            else
            {
                connection = new NetworkConnection(host, port, connectionTimeout, null, null, null, null, proxyOpt, keepAlive, forceIPv4);
            }

            SendStartupMessage(database, userId);

            try
            {
			    Authenticate(userId, password, integratedSecurity);
            }
            catch (Exception exc)
            {
                // A PgSqlException from the first attempt gets one retry over a fresh connection
                // of the same kind, the plain one with the default encoding; any other exception
                // is rethrown as is.
                try
                {
                    if (exc is PgSqlException)
                    {
                        if (sshOpt != null)
                        {
                            connection = new NetworkConnection(host, port, connectionTimeout, null, sshOpt, GetSshTunnel(), GetProxyTunnel(), proxyOpt, keepAlive, forceIPv4);
                        }
                        else if (sslOpt.SslMode == SslMode.Require || sslOpt.SslMode == SslMode.Prefer)
                        {
                            connection = new NetworkConnection(host, port, connectionTimeout, sslOpt, null, null, null, proxyOpt, keepAlive, forceIPv4);
                        }
                        else
                        {
                            connection = new NetworkConnection(host, port, EncodingProvider.GetDefaultEncoding(), connectionTimeout, null, null, null, null, proxyOpt, keepAlive,
                                forceIPv4);
                        }

                        SendStartupMessage(database, userId);
                        Authenticate(userId, password, integratedSecurity);
                    }
                    else
                        throw;
                }
                catch (PgSqlException e)
                {
                    // A second failure falls back by SSL mode: Allow retries once over SSL, Prefer
                    // retries once without it, and any other mode besides Disable wraps the error;
                    // with SSH or Disable the error is rethrown.
                    if (sshOpt == null && sslOpt.SslMode != SslMode.Disable)
                    {
                        if (sslOpt.SslMode == SslMode.Allow)
                        {
                            connection = new NetworkConnection(host, port, connectionTimeout, sslOpt, null, null, null, proxyOpt, keepAlive, forceIPv4);
                            try
                            {
                                SendStartupMessage(database, userId);
                                Authenticate(userId, password, integratedSecurity);
                            }
                            catch (PgSqlException f)
                            {
                                throw new PgSqlException(ErrorMessages.GetString("AuthenticationFailedInSslMode"), f);
                            }
                        }
                        else if (sslOpt.SslMode == SslMode.Prefer)
                        {
                            connection = new NetworkConnection(host, port, connectionTimeout, null, null, null, null, proxyOpt, keepAlive, forceIPv4);
                            SendStartupMessage(database, userId);
                            Authenticate(userId, password, integratedSecurity);
                        }
                        else
                            throw new PgSqlException(ErrorMessages.GetString("AuthenticationFailedInSslMode"), e);
                    }
                    else
                        throw;
                }
            }

            connection.EndStartup();
            // CancelRequest is registered as the connection's ReadTimedOut handler once startup is
            // done.
            connection.ReadTimedOut = CancelRequest;
            // Only when authentication ended with code 0 is startup data read; the encoding is
            // switched first so those messages decode with the caller's encoding.
            if (GetState() == ProtocolState.Authentication)
            {
                connection.Encoding = encoding;

                // Reads until a 'K' has been processed or a message such as 'Z' stops the loop; if
                // not yet ready, the second call reads on while messages are 'N' notices and stops
                // after the first other one.
                ProcessResponses(false, false, 'K', false);

                if (GetState() != ProtocolState.ReadyForQuery)
                    ProcessResponses(false, false, 'N', true);
            }
        }

		public void Disconnect()
		{
            // Terminate message: type 'X' and a length of 4 that counts only the length field; it
            // is flushed, but the socket is not closed here.
            connection.WriteChar('X');
            connection.WriteInt32(4);

			FlushBuffer();
		}

		/// <summary>
		/// a is the user, b the password, c whether integrated security may be used; answers each
		/// 'R' challenge in turn until the server sends code 0.
		/// </summary>
		public void Authenticate(string a, string b, bool c)
		{
			ChangeState(ProtocolState.Started, null);

			char messageType = (char)0;
			int authType = 0;

			// Declared outside the loop so a code 8 continuation reuses the context begun by code
			// 7 or 9.
			GssAuthenticator gssAuthenticator = null;

			do
			{
                messageType = GetSocketConnection().ReadChar();

				// An ErrorResponse ends authentication with the server's error, which Connect's
				// retry logic catches.
				if (messageType == 'E')
					throw new PgSqlException(ReadErrorResponse(messageType));

				if (messageType != 'R')
					throw new PgSqlException(ErrorMessages.GetString("Unexpected_Server_Response"));

				int messageLength = ReadMessageLength();
				authType = GetSocketConnection().ReadInt32();

				switch (authType)
				{
					case 0: // Authentication OK.
						ChangeState(ProtocolState.Authentication, null);
						break;

					case 3: // Clear text password
						SendCleartextPassword(b);
						break;

					case 4: // Crypted password
						SendCryptPassword(b);
						break;

					case 5: // MD5 password
						SendMd5Password(a, b);
						break;

					case 7: // GSSAPI authentication
					case 9: // SSPI authentication
                        if (c)
                        {
                            // GSSAPI names the server by the configured host; SSPI uses the remote
                            // endpoint's IP address text.
                            String srv_name = (authType == 7) ? host : GetSocketConnection().GetRemoteEndPoint().Address.ToString();
                              gssAuthenticator = new GssAuthenticator(srv_name, "POSTGRES", authType == 7);
                              SendAuthData(gssAuthenticator.NextToken(null));
                        }
                        else
                            throw new PgSqlException("To use SSPI authentication for connection, set IntegratedSecurity in connection string to True.");
                        break;

					case 8: // GSSAPI or SSPI authentication
                        if (gssAuthenticator != null)
                        {
                            // The length covers its own 4 bytes and the 4-byte code already read,
                            // so the rest is token; e.g. a length of 40 leaves 32 bytes.
                            int tokenLength = messageLength - 8;
                            byte[] challenge = connection.ReadBytes(tokenLength);
                            byte[] response = gssAuthenticator.NextToken(challenge);

                            // An empty token means nothing to send this round; the loop then waits
                            // for the next message.
                            if (response.Length != 0)
                                SendAuthData(response);
                        }
                        else
                            throw new InvalidOperationException("AuthenticationGSSContinue");
						break;

					case 10: // SASL
					       // Server sends the list of supported SASL authentication mechanisms
                        string mechanism = null;
                        List<string> mechanisms = new List<string>();
                        // Names are read until an empty one ends the list.
                        while ((mechanism = GetSocketConnection().ReadString()) != "")
                              mechanisms.Add(mechanism);
                        
                        HandleSasl(mechanisms, a, b);
                        break;

					// These codes are recognized but refused, with a message distinct from the one
					// for unknown codes.
					case 1:
					case 2:
					case 6:
						throw new PgSqlException(ErrorMessages.GetString("Auth_Method_NotSupported"));

					default:
						throw new PgSqlException(ErrorMessages.GetString("Unexpected_Auth_Method"));
				}
			}
			while(authType != 0); // Authentication OK.
		}

		public void Execute(PgSqlDataReader2 a, bool b) {  ExecuteWithOptions(a, b, false); }
		public void ExecuteWithOptions(PgSqlDataReader2 a, bool b, bool c) {  ExecuteCore(a, b, c, true); }

		/// <summary>
		/// Clears the cancel flag before sending; when e is false the command is only sent and no
		/// responses are read, leaving that to the caller.
		/// </summary>
		public void ExecuteCore(PgSqlDataReader2 a, bool b, bool c, bool e)
		{
            GetSocketConnection().SetCancelled(false);
			SendCommand(a);

			if (e)
				SyncAndFlush(c);
		}

		public void SyncAndFlush(bool a) {  FlushResults(a, false); }
		public void FlushResults(bool a, bool b) {  ProcessResponses(a, b, '\0', false); }

		/// <summary>
		/// a is passed on to ProcessMessage; b true skips the flush and loops until ProcessMessage
		/// returns false; otherwise c and e decide where reading stops.
		/// </summary>
		public void ProcessResponses(bool a, bool b, char c, bool e)
		{
			// Starts as a value unlike the codes handled here, so with e false the first check
			// enters the loop.
			char messageType = '\u0255';

			if (e)
				messageType = c;

			if (!b)
				FlushBuffer();

			// Equality binds tighter than ^, giving (c != messageType) ^ e: with e false it reads
			// until a message of type c has been processed; with e true messageType starts equal
			// to c, and reading continues while messages are of type c. A false return from
			// ProcessMessage, e.g. on 'Z', ends it either way.
			while (b || c != messageType ^ e)
			{
				messageType = GetSocketConnection().ReadChar();
				if (!ProcessMessage(messageType, a, b))
					break;
			}

			if ((pendingNotices != null) && 0 < pendingNotices.Count)
			{
				// The finally clears the batch even if the owner's handler throws, so notices are
				// not delivered twice.
				try { Owner.OnNotices(pendingNotices); }
				finally { pendingNotices.Clear(); }
			}

			if (pendingException != null)
			{
				// The finally clears the field so the error is thrown once, not again on the next
				// call.
				try { throw pendingException; }
				finally { pendingException = null; }
			}
		}

        public virtual void BeginExecute(PgSqlDataReader2 a)
        {
            // Idle is not one of the states that replace the command, so the current command is
            // kept.
            ChangeState(ProtocolState.Idle, null);
        }

        /// <summary>
        /// Opens a separate connection, over SSH if configured or SSL only if the main connection
        /// is secure, with no keep-alive, and sends the cancel packet carrying the key pair from
        /// 'K'.
        /// </summary>
        public void CancelRequest()
        {
            NetworkConnection cancelConnection = null;

            if (sshOptions != null)
                cancelConnection = new NetworkConnection(host, port, GetConnectionTimeout(), null, sshOptions, GetSshTunnel(), GetProxyTunnel(), proxyOptions, 0, false);
            else
                cancelConnection = new NetworkConnection(host, port, GetConnectionTimeout(), GetSocketConnection().IsSecure() ? sslOptions : null, null, null, null, proxyOptions, 0, false);

            try
            {
                // Total length 16, the protocol's cancel request code, then process id and secret
                // key; there is no type byte.
                cancelConnection.WriteInt32(16);
                cancelConnection.WriteInt32(80877102);
                cancelConnection.WriteInt32(processId);
                cancelConnection.WriteInt32(secretKey);

                cancelConnection.Flush();
            }
            finally
            {
                // Runs even when writing fails, so the extra connection is closed and the command
                // marked cancellable again.
                cancelConnection.Close();

                if (command != null)
                    command.SetCanCancel(true);
            }
        }

		public void AddNotification(string a)
		{
            // Locks the list itself, so other code that locks it sees each add whole.
            lock (pendingNotifications)
            {
			    pendingNotifications.Add(a);
            }
		}

		public void FlushBuffer()
		{
            GetSocketConnection().Flush();
		}

		/// <summary>
		/// Reads up to c bytes into a at offset b without crossing the current chunk, and d gets
		/// what remains; e.g. remaining 10, c 4 reads 4 and d is 6, then c 20 reads 6 and d is 0,
		/// and the next call returns 0.
		/// </summary>
		public int ReadBytes(byte[] a, int b, int c, out int d)
		{
			if (chunkRemaining == 0 || c == 0)
			{
				d = chunkRemaining;
				return 0;
			}

			int count = Math.Min(c, chunkRemaining);

            GetSocketConnection().ReadInto(a, b, count);
			chunkRemaining -= count;
			d = chunkRemaining;

			return count;
		}

		public int SkipBytes(int a)
		{
			if (chunkRemaining == 0 || a == 0)
				return 0;

			// Same clamp as ReadBytes, but the bytes are dropped.
			int count = Math.Min(chunkRemaining, a);
            GetSocketConnection().ReadBytes(count);
			chunkRemaining -= count;

			return count;
		}

		/// <summary>
		/// Drops the unread rest of the current chunk first so the stream sits at the next chunk
		/// length; -2 keeps "no chunks left" apart from any real length.
		/// </summary>
		public int MoveToNextChunk()
		{
			if (chunkRemaining > 0)
				DiscardChunk();

			if (remainingChunks == 0)
				return -2;

			chunkRemaining = ReadChunkLength();
			remainingChunks--;

			return chunkRemaining;
		}

		/// <summary>
		/// Returns chunkRemaining, which is 0 after a positive remainder has been read and dropped.
		/// </summary>
		public int DiscardChunk()
		{
            if (chunkRemaining > 0)
            {
                GetSocketConnection().ReadBytes(chunkRemaining);
                chunkRemaining = 0;
            }

			return chunkRemaining;
		}

		/// <summary>
		/// Each step drops the current chunk and reads the next length, until the chunk count runs
		/// out.
		/// </summary>
		public void SkipAllChunks()
		{
			while (MoveToNextChunk() != -2);
		}

		protected virtual void OnMessageReceived(char a) {}
		protected virtual void OnDisconnected() {}
		protected abstract int ReadChunkLength();

		internal abstract int  ReadBinaryRow(int a, byte[][] b, int[] c, int[] d, byte[] e, int f);

		public abstract void BeginCommand(PgSqlDataReader2 a);
		public abstract void ExecuteCommand(PgSqlDataReader2 a);
		public abstract void PrepareCommand(PgSqlDataReader2 a);
		public abstract void FinishCommand(PgSqlDataReader2 a);

		public abstract bool ShouldContinue(bool a, bool b);

		protected abstract void SendCleartextPassword(string a);
		protected abstract void SendCryptPassword(string a);
		protected abstract void SendMd5Password(string a, string b);
		protected abstract void SendAuthData(byte[] a);
        protected abstract void SendStartupMessage(string a, string b);
        protected abstract void HandleSasl(List<string> a, string b, string c);

        protected abstract int ReadMessageLength();
		protected abstract void ReadNotification();
		protected abstract bool ReadDataRow(bool a);
		protected abstract void ReadRowDescription();
		protected abstract void SendCommand(PgSqlDataReader2 a);
		protected abstract PgSqlError ReadErrorResponse(char a);

		/// <summary>
		/// a is the user, b the password, c the salt: MD5 of password then user bytes, written as
		/// lower-case hex, hashed again with the salt appended and prefixed "md5". E.g. "md5" plus
		/// 32 hex digits is 35 bytes, so the array is 40 with the last byte left 0.
		/// </summary>
		protected byte[] ComputeMd5Password(string a, string b, byte[] c)
		{
			HashAlgorithm hash = CryptoUtils.CreateMd5();

			byte[] credentials = new byte[GetSocketConnection().Encoding.GetByteCount(a) + GetSocketConnection().Encoding.GetByteCount(b)];

            // Password bytes go first at offset 0, user bytes right after them at the password's
            // byte count.
            GetSocketConnection().Encoding.GetBytes(b, 0, b.Length, credentials, 0);
            GetSocketConnection().Encoding.GetBytes(a, 0, a.Length, credentials, GetSocketConnection().Encoding.GetByteCount(b));

			byte[] digest = hash.ComputeHash(credentials);
			StringBuilder hex = new StringBuilder();

			for (int i = 0; i < digest.Length; i++)
				hex.Append(digest[i].ToString("x2"));

			byte[] salted = new byte[GetSocketConnection().Encoding.GetByteCount(hex.ToString()) + c.Length];

			GetSocketConnection().Encoding.GetBytes(hex.ToString(), 0, hex.Length, salted, 0);
			Buffer.BlockCopy(c, 0, salted, GetSocketConnection().Encoding.GetByteCount(hex.ToString()), c.Length);

			digest = hash.ComputeHash(salted);

			hex = new StringBuilder();
			for (int i = 0; i < digest.Length; i++)
				hex.Append(digest[i].ToString("x2"));

			string passwordText = "md5" + hex.ToString();

			byte[] message = new byte[GetSocketConnection().Encoding.GetByteCount(passwordText) + 4 + 1];

			// HostToNetworkOrder makes the length big-endian; it counts itself, the text and the
			// trailing 0.
			Buffer.BlockCopy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(message.Length)), 0, message, 0, 4);
            GetSocketConnection().Encoding.GetBytes(passwordText, 0, passwordText.Length, message, 4);

			return message;
		}

		/// <summary>
		/// Returns true to keep ProcessResponses reading and false to stop it; b is passed on to
		/// ReadDataRow.
		/// </summary>
		protected virtual bool ProcessMessage(char a, bool b, bool c)
		{
			switch(a)
			{
				case 'K': // BackendKeyData
                    processId = GetSocketConnection().ReadInt32();
                    secretKey = GetSocketConnection().ReadInt32();
					break;

				case 'A':
					ReadNotification();
					break;

				case 'N': // NoticeResponse
					PgSqlError notice = ReadErrorResponse(a);
					// Notices go to the owner at once unless it joins statement notices or there
					// is no owner; then they wait for ProcessResponses to deliver them together.
					if (Owner != null && !Owner.GetOptions().JoinStatementNotices)
						Owner.OnNotices(new PgSqlErrorCollection() {notice});
					else
						pendingNotices.Add(notice);
					break;

				case 'E': // ErrorResponse
					// Not thrown here: the loop goes on past non-fatal errors, and
					// ProcessResponses throws after it ends.
					pendingException = new PgSqlException(ReadErrorResponse(a));

					// On the simple protocol, a command that is not forward-only and closes on
					// dispose or is already completed stops the loop right after the error.
					if (!UsesExtendedProtocol() && command != null && !command.GetIsForwardOnly())
                    {
                        if (command.GetCloseOnDispose() || command.GetIsCompleted())
                            return false;
					}
                    return !PgSqlUtils.IsFatalError(pendingException);
				
                case 'S':
                    // ParameterStatus name and value are read and dropped.
                    GetSocketConnection().ReadString();
                    GetSocketConnection().ReadString();
					break;

				case 'Z': // ReadyForQuery (from backend)
					// ChangeState sets the command to the null passed here, so ReadyForQuery
					// clears the current command.
					ChangeState(ProtocolState.ReadyForQuery, null);
					return false;

				case 'T': // RowDescription
					ReadRowDescription();	
					break;

				case 'D': // DataRow
					return ReadDataRow(b);

				case 'C': // StatusInfo
					ReadCommandComplete();		
					break;

				case 'n': // NoData
                    GetSocketConnection().ReadInt32();
					// NoData marks the current command to close on dispose.
					if (GetCommand() != null)
						GetCommand().SetCloseOnDispose(true);
					break;

				case 'I': // EmptyQuery_Response
					return false;

				case 's': // PortalSuspended
                    GetSocketConnection().ReadInt32();
                    ChangeState(ProtocolState.PortalSuspended, GetCommand());
					GetCommand().SetCursorEnabled(true);
					return false;
                
                case 'G': // CopyIn
                    // Copy states stop the loop with the state recorded for the caller.
                    ChangeState(ProtocolState.CopyIn, null);
                    return false;

                case 'V': // CopyOut
                    ChangeState(ProtocolState.CopyOut, null);
                    return false;

                case 'B': // Bin_Fetch
					throw new PgSqlException(ErrorMessages.GetString("Bin_Fetch_Not_Supported"));

				default:          
						throw new PgSqlException(ErrorMessages.GetString("Unexpected_Server_Response"));
			}

			return true;
		}

        /// <summary>
        /// Only ReadyForQuery, PreExecute and Executed replace the current command with b, even
        /// when b is null; other states leave it as it is.
        /// </summary>
        protected void ChangeState(ProtocolState a, PgSqlDataReader2 b)
		{
			state = a;

			switch (a)
			{
				case ProtocolState.ReadyForQuery:
				case ProtocolState.PreExecute:
				case ProtocolState.Executed:
					SetCommand(b);
					break;
			}
		}

		/// <summary>
		/// For INSERT, UPDATE, DELETE and MOVE the tag's last number becomes the current row; for
		/// INSERT the middle number becomes the row total. E.g. "INSERT 0 5" sets row 5 and parses
		/// "0 " to 0, since Int64.Parse allows trailing white space; "UPDATE 3" sets 3; a SELECT
		/// tag sets nothing.
		/// </summary>
		private void ReadCommandComplete()
		{
			ReadMessageLength(); // length
			string status = GetSocketConnection().ReadString();

			try
			{
				if (status.StartsWith("INSERT") || status.StartsWith("UPDATE") || status.StartsWith("DELETE") || status.StartsWith("MOVE"))
					GetCommand().SetCurrentRow(Int32.Parse(status.Substring(1 + status.LastIndexOf(' '))));

				if (status.StartsWith("INSERT"))
					GetCommand().SetRowTotal(Int64.Parse(status.Substring(1 + status.IndexOf(' '), status.LastIndexOf(' ') - status.IndexOf(' '))));
			}
            catch (FormatException e)
			{
                // A tag whose number fails to parse is reported with the tag text.
                throw new PgSqlException(String.Format(ErrorMessages.GetString("Invald_Update_Status"), status), e);
			}
		}

        /// <summary>
        /// Connect and CancelRequest read the tunnels when building SSH connections, so they must
        /// be set before those calls to have effect.
        /// </summary>
        public SshTunnel GetSshTunnel() { return sshTunnel; }
        public void SetSshTunnel(SshTunnel a) { sshTunnel = a; }

        public ProxyTunnel GetProxyTunnel() { return proxyTunnel; }
        public void SetProxyTunnel(ProxyTunnel a) { proxyTunnel = a; }
	}
}
