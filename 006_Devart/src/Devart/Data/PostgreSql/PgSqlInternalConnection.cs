/*
 * Manages one physical PostgreSQL session. It picks a protocol implementation and opens the socket
 * with optional SSL, SSH and proxy settings, then queries the server to fill cached settings
 * exposed through properties. Construction and a reactivation after close both run Connect
 * followed by SetupConnection. SetupConnection must start with the version query because variant
 * detection and every version check read serverVersion. Monitor events wrap each internal query,
 * and the owning public connection, when present, receives info messages, notifications and
 * transactions. Large-object calls go through a lazily built helper that resolves server function
 * OIDs once and calls them by OID.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Data;
using Devart.Common;
using Devart.Security.SSL;
using Devart.Security.Ssh;
using Devart.DbForge.Data;

namespace Devart.Data.PostgreSql
{
	internal sealed class PgSqlInternalConnection : DbConnectionInternal
	{
		// Connection properties
		private string serverVersion; // Postgres server version
		/// <summary>
		/// True when the server reports integer_datetimes as on; set by SetupConnection.
		/// </summary>
		private bool integerDateTimes;
		/// <summary>
		/// True only when bytea_output answered hex; false when the probe fails, finds no row or is
		/// skipped.
		/// </summary>
		private bool hexByteaOutput;
		/// <summary>
		/// Type OIDs for geometry and geography, or -1 when the lookup finds none or fails.
		/// </summary>
		private int geometryTypeOid;
		private int geographyTypeOid;
		private PgSqlLargeObjectApi largeObjectApi;
		private PgSqlProtocol protocol;
		private bool distTransIsCompleted;
		/// <summary>
		/// Variant flags set from the version string; at most one is set because each check runs
		/// only when the earlier ones failed.
		/// </summary>
		private bool isRedshift;
		private bool isDenodo;
		private bool isVerticaAnalytic;
		//
		// CONSTRUCTORS
		//

		public PgSqlInternalConnection(PgSqlConnectionOptions connectionOptions, PgSqlConnection owner)
		{
			// Connect and SetupConnection read these options through ConnectionOptions, so they
			// are assigned first.
			this.connectionOptions = connectionOptions;

			Connect(owner);
			try
			{
				SetupConnection();
			}
			catch
			{
				// If setup fails after the socket is open, the session is torn down; a disconnect
				// error is swallowed so the caller sees the original setup failure.
				try
				{
					Protocol.Disconnect();
				}
				catch { }
				throw;
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Disconnect errors are ignored here, but the finally block still closes the
				// network stream even when disposing is false or Disconnect threw.
				if (disposing)
				{
					Disconnect();
				}
			}
			catch
			{
			}
			finally
			{
				if (Net != null)
				{
					Net.Close();
				}
			}
		}

		public void Connect(PgSqlConnection owner)
		{
			ProductLicense.Check(1);
			ConnectionOptions.UsersConnectionString(true);
			try
			{
				// Protocol is tested as a flag: whenever the 3.0 bit is set that implementation is
				// used, otherwise 2.0.
				if ((ConnectionOptions.Protocol & ProtocolVersion.Ver30) != 0)
				{
					protocol = new PgSqlProtocol30(this);
				}
				else
				{
					protocol = new PgSqlProtocol20(this);
				}

				// Without an owner, no handler is attached for authentication prompts or SSH host
				// key confirmation.
				if (owner != null)
				{
					protocol.AuthPromptCallback = new AuthenticationPromptCallback(owner.OnAuthenticationPromp);
					protocol.SshHostKeyConfirmationCallback = new SshHostKeyConfirmationCallback(owner.OnSshHostKeyConfirmation);
				}

				System.Text.Encoding encoding;
				// Encoding for the startup exchange, chosen the same way SetUnicode chooses later:
				// Unicode, or a Charset of utf8 or unicode in any letter case, means UTF-8.
				if (ConnectionOptions.Unicode || ConnectionOptions.Charset.ToUpper() == "UTF8" || ConnectionOptions.Charset.ToUpper() == "UNICODE")
				{
					encoding = System.Text.Encoding.UTF8;
				}
				else
				{
					encoding = EncodingEx.Default;
				}

				protocol.Connect(ConnectionOptions.Host, ConnectionOptions.Port, ConnectionOptions.ConnectionTimeout,
					ConnectionOptions.Database, ConnectionOptions.UserId, ConnectionOptions.Password, ConnectionOptions.IntegratedSecurity,
					GetSslOptions(), GetSshOptions(), GetProxyOptions(), ConnectionOptions.KeepAlive, ConnectionOptions.ForceIPv4, encoding);
			}
			catch (Exception e)
			{
				// Exact type match, so subclasses pass through unwrapped. Matched errors become a
				// PgSqlException with SQLSTATE 08006 (connection failure) carrying the message,
				// help link, stack trace and source.
				if (e.GetType() == typeof(SocketException) ||
					e.GetType() == typeof(VioConnectException) ||
					e.GetType() == typeof(SshException) ||
					e.GetType() == typeof(SslException))
				{
					if (e is VioConnectException) 
					{
						// The wrapped inner error carries the underlying socket or security
						// message.
						e = e.InnerException;
					}
					e = new PgSqlException(Severity.Error, "08006", e.Message, "CONNECTION FAILURE",
						e.HelpLink, 0, e.StackTrace, e.Source, 0,
						"", "", "", "", "", "", "", "", "");
				}
				throw e;
			}
		}

		internal void Disconnect()
		{
			// The AfterEvent is raised only when termination succeeds or the session was already
			// closed; a failure surfaces as PgSqlException with the cause as inner exception.
			PgSqlMonitor.OnDisconnect(MonitorTracePoint.BeforeEvent, MonitorTagObject);
			if (!IsClosed)
			{
				try
				{
					Protocol.Disconnect();
				}
				catch (Exception e)
				{
					throw new PgSqlException("Terminate Connection error.", e);
				}
			}
			PgSqlMonitor.OnDisconnect(MonitorTracePoint.AfterEvent, MonitorTagObject);
		}

		public bool Ping()
		{
			if (Protocol != null)
			{
				// The flag tells Protocol whether the 3.0 form applies; a failed ping marks the
				// connection through DoomThisConnectionInternal before returning false.
				if (Protocol.Ping(ProtocolVersion == ProtocolVersion.Ver30))
					return true;

				DoomThisConnectionInternal();
				return false;
			}
			return false;
		}

		public bool CheckIsValid()
		{
			// Unlike Ping, a failed check does not doom the connection, and Protocol must already
			// exist.
			return Protocol.Ping(ProtocolVersion == ProtocolVersion.Ver30);
		}

		private void GetServerVersion()
		{
			// Variant detection and all version checks depend on this string, so an empty result
			// is raised as a connection failure instead of being defaulted.
			using (PgSqlResult result = new PgSqlResult(Protocol, "SELECT version()", true, true))
			{
				if (Owner != null)
				{
					PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
				}

				PgSqlDataReader reader = new PgSqlDataReader(this, result);
				reader.Open();

				if (Owner != null)
				{
					PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
				}

				if (!reader.Read())
				{
					throw new PgSqlException(Severity.Error, Res.GetString("08006"),
						Res.GetString("CONNECTION FAILURE"), string.Empty, string.Empty, 0, string.Empty, string.Empty, 0,
						string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SELECT version()");
				}

				serverVersion = reader.GetString(0);
			}
		}

		private void GetByteaOutput()
		{
			// Any failure, including an empty result, leaves hexByteaOutput false and is only
			// reported to the monitor, so connecting continues.
			try
			{
				using (PgSqlResult result = new PgSqlResult(Protocol, "show bytea_output", true, true))
				{
					if (Owner != null)
					{
						PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
					}
					PgSqlDataReader reader = new PgSqlDataReader(this, result);
					reader.Open();
					if (Owner != null)
					{
						PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
					}

					if (!reader.Read())
					{
						throw new PgSqlException(Severity.Error, Res.GetString("08006"),
							Res.GetString("CONNECTION FAILURE"), string.Empty, string.Empty, 0, string.Empty, string.Empty, 0,
							"Connect", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "show bytea_output");
					}

					// Compared after trimming and lowercasing, so " HEX " counts; escape or any
					// other value gives false.
					hexByteaOutput = (reader.GetString(0).Trim().ToLower() == "hex");
				}
			}
			catch (Exception ex)
			{
				hexByteaOutput = false;
				PgSqlMonitor.OnError(ex, this);
			}
		}

		private void GetIntegerDateTimes()
		{
			// Like GetByteaOutput, errors only reach the monitor and leave the flag false.
			try
			{
				using (PgSqlResult result = new PgSqlResult(Protocol, "show integer_datetimes", true, true))
				{
					if (Owner != null)
					{
						PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
					}
					PgSqlDataReader reader = new PgSqlDataReader(this, result);
					reader.Open();
					if (Owner != null)
					{
						PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
					}
					if (!reader.Read())
					{
						throw new PgSqlException(Severity.Error, Res.GetString("08006"),
							Res.GetString("CONNECTION FAILURE"), string.Empty, string.Empty, 0, string.Empty, string.Empty, 0,
							string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "show integer_datetimes");
					}

					integerDateTimes = (reader.GetString(0).Trim().ToLower() == "on");
				}
			}
			catch (Exception ex)
			{
				integerDateTimes = false;
				PgSqlMonitor.OnError(ex, this);
			}
		}

		private void GetPostgisOIDs()
		{
			try
			{
				// One row holds the geometry OID plus a subquery for geography. If geometry is
				// absent no row returns and both become -1; if only geography is absent its column
				// is NULL and only it becomes -1.
				using (PgSqlResult result = new PgSqlResult(Protocol, "SELECT oid, (SELECT oid FROM pg_type WHERE typname like 'geography') as dd  FROM pg_type WHERE typname like 'geometry'", true, true))
				{
					if (Owner != null)
					{
						PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
					}
					PgSqlDataReader reader = new PgSqlDataReader(this, result);
					reader.Open();
					if (Owner != null)
					{
						PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(result.Sql, ProxyConnection()), result.Sql, -1);
					}

					if (!reader.Read())
					{
						geometryTypeOid = geographyTypeOid = -1;
						return;
					}

					geometryTypeOid = reader.IsDBNull(0) ? -1 : reader.GetInt32(0);
					geographyTypeOid = reader.IsDBNull(1) ? -1 : reader.GetInt32(1);
				}
			}
			catch (Exception ex)
			{
				geometryTypeOid = geographyTypeOid = -1;
				PgSqlMonitor.OnError(ex, this);
			}
		}

		private SshOptions GetSshOptions()
		{
			var sshOpt = new SshOptions(ConnectionOptions.SshHost, ConnectionOptions.SshPort, ConnectionOptions.SshUser, ConnectionOptions.SshPassword,
				ConnectionOptions.SshCipherList, ConnectionOptions.SshPrivateKey, ConnectionOptions.SshPassphrase, ConnectionOptions.SshAuthenticationType,
				ConnectionOptions.SshHostKey, ConnectionOptions.SshStrictHostKeyChecking);
			// Null when ShouldSerialize reports nothing set, so only configured SSH settings reach
			// Protocol.Connect; the proxy works the same, while SSL options are always passed.
			return sshOpt.ShouldSerialize() ? sshOpt : null;
		}

		private SslOptions GetSslOptions()
		{
			return new SslOptions(ConnectionOptions.SslCipherList, ConnectionOptions.SslCACert, ConnectionOptions.SslCert, ConnectionOptions.SslKey,
				ConnectionOptions.SslMode, ConnectionOptions.SslTlsProtocol);
		}

		private ProxyOptions GetProxyOptions()
		{
			var proxyOpt = new ProxyOptions(ConnectionOptions.ProxyHost, ConnectionOptions.ProxyPort, ConnectionOptions.ProxyUser, ConnectionOptions.ProxyPassword);
			return proxyOpt.ShouldSerialize() ? proxyOpt : null;
		}

		private void SetInitialSchema()
		{
			// An empty Schema leaves the server's search_path alone. Each comma-separated name is
			// unquoted, then requoted only when needed, so quoted and bare names are both
			// accepted.
			if (ConnectionOptions.Schema != string.Empty)
			{
				string[] list = ConnectionOptions.Schema.Split(new char[] { ',' });
				for (int i = 0; i < list.Length; i++)
					list[i] = PgSqlUtils.QuoteIfNeed(PgSqlUtils.UnQuoteName(list[i]));

				using (PgSqlResult result = new PgSqlResult(Protocol, "SET search_path TO " + string.Join(",", list) + ";", true, true))
					OpenResult(result);
			}
		}

		private void SetApplicationName()
		{
			// Sent only when the normalized version is at least 09.00 (a string comparison with a
			// zero-padded literal); quotes are doubled, so it's app becomes 'it''s app'.
			if (!Utils.IsEmpty(ConnectionOptions.ApplicationName) && (ServerVersionNormalized.CompareTo("09.00") >= 0))
			{
				using (PgSqlResult result = new PgSqlResult(Protocol, "SET APPLICATION_NAME='" + ConnectionOptions.ApplicationName.Replace("'", "''") + "';", true, true))
					OpenResult(result);
			}
		}

		private void OpenResult(PgSqlResult result)
		{
			OpenResult(result, true);
		}

		/// <summary>
		/// Monitor events are tagged with the owner when there is one, else with MonitorTagObject;
		/// errors go to the monitor and are rethrown unchanged.
		/// </summary>
		private void OpenResult(PgSqlResult result, bool proxyConnExc)
		{
			try
			{
				if (Owner != null)
				{
					PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(result.Sql, ProxyConnection(proxyConnExc)), result.Sql, -1);
				}
				else
				{
					PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(result.Sql, MonitorTagObject as PgSqlConnection), result.Sql, -1);
				}
				result.Open();
				if (Owner != null)
				{
					PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(result.Sql, ProxyConnection(proxyConnExc)), result.Sql, -1);
				}
				else
				{
					PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(result.Sql, MonitorTagObject as PgSqlConnection), result.Sql, -1);
				}
			}
			catch (Exception ex)
			{
				PgSqlMonitor.OnError(ex, this);
				throw;
			}
		}

		internal void SetUnicode()
		{
			PgSqlNet net = Net;

			// datestyle is always forced to ISO, with a client_encoding SET appended when needed.
			// Example: Unicode off, Charset LATIN1 sends "SET datestyle=ISO ; SET
			// client_encoding='LATIN1'" and keeps EncodingEx.Default.
			string query = "SET datestyle=ISO";
      
			string query2 = null;
			System.Text.Encoding encoding;

			if (ConnectionOptions.Unicode)
			{
				// PostgreSQL 8.1 recognize 'UNICODE' as alias of 'UTF8', but earlier recognize only 'UNICODE'.
				if (ServerVersionNormalized.CompareTo("08.01") >= 0)
				{
					query2 = "SET client_encoding='UTF8'";
				}
				else
				{
					query2 = "SET client_encoding='UNICODE'";
				}

				encoding = System.Text.Encoding.UTF8;
			}
			else if (ConnectionOptions.Charset != string.Empty)
			{
				// The charset is sent as given with quotes doubled; only UTF8 or UNICODE switch
				// the local side to UTF-8.
				query2 = string.Format("SET client_encoding='{0}'", ConnectionOptions.Charset.Replace("'", "''"));
				if (ConnectionOptions.Charset.ToUpper() == "UTF8" || ConnectionOptions.Charset.ToUpper() == "UNICODE")
				{
					encoding = System.Text.Encoding.UTF8;
				}
				else
				{
					encoding = EncodingEx.Default;
				}
			}
			else
			{
				encoding = EncodingEx.Default;
			}

			if (query2 != null)
			{
				query = query + " ; " + query2;
			}

			using (PgSqlResult result = new PgSqlResult(Protocol, query, true, true))
			{
				OpenResult(result);
			}

			// Runs only after the server accepted the statements, so a failure leaves the previous
			// stream encoding in place.
			net.Encoding = encoding;
		}

		internal int ExecuteServerFunction(int oid, byte[][] source, int[] sourceOffset, int[] sourceCount, byte[] destBuffer, int destOffset)
		{
			return Protocol.ExecuteServerFunction(oid, source, sourceOffset, sourceCount, destBuffer, destOffset);
		}

		/// <summary>
		/// source[0] is the server function OID and the rest are int arguments, so at least one
		/// element is required. Each argument becomes big-endian bytes (1 becomes 00 00 00 01), and
		/// the 4-byte reply is converted back.
		/// </summary>
		internal int ExecuteServerFunction(params int[] source)
		{
			byte[][] objSource = new byte[source.Length - 1][];
			for (int i = 1; i < source.Length; i++)
			{
				objSource[i - 1] = BitConverter.GetBytes(IPAddress.NetworkToHostOrder(source[i]));
			}
			byte[] buffer = new byte[4];
			ExecuteServerFunction(source[0], objSource, null, null, buffer, 0);
			return IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, 0));
		}

		private void PrepareLargeObjectApi()
		{
			largeObjectApi = new PgSqlLargeObjectApi(this);
		}

		public void WriteCancelRequest()
		{
			// No-op before a protocol exists.
			if (Protocol == null) return;
			Protocol.CancelRequest();
		}
		PgSqlConnection ProxyConnection()
		{
			return ProxyConnection(true);
		}

		/// <summary>
		/// Throws InvalidOperationException when no owner is attached; transactions and
		/// owner-tagged monitor events need one.
		/// </summary>
		PgSqlConnection ProxyConnection(bool proxyConnExc)
		{
			PgSqlConnection connection = (PgSqlConnection)Owner;
			if (connection == null)
				throw new InvalidOperationException(Res.GetString("InternalConnectionWithoutProxy"));
			return connection;
		}

		protected override bool EnlistOnActive
		{
			get
			{
				return ConnectionOptions.Enlist;
			}
		}

		protected override void Activate()
		{
			// A closed session is reopened and fully re-probed; schema and application name are
			// reapplied on every activation, even when the session stayed open.
			if (IsClosed)
			{
				Connect(Owner as PgSqlConnection);
				SetupConnection();
			}
			base.Activate();
			SetInitialSchema();
			SetApplicationName();
			ConnectionOptions.UsersConnectionString(true);
		}

		private void SetupConnection()
		{
			GetServerVersion();
			// Case-insensitive substring checks on the version string, each run only when the
			// earlier ones did not match.
			isRedshift = !string.IsNullOrEmpty(serverVersion) &&
			             serverVersion.IndexOf("Redshift", StringComparison.InvariantCultureIgnoreCase) != -1;

			if (!isRedshift)
			{
				isDenodo = !string.IsNullOrEmpty(serverVersion) &&
				           serverVersion.IndexOf("Denodo", StringComparison.InvariantCultureIgnoreCase) != -1;
			}

			if (!isRedshift && !isDenodo)
			{
				isVerticaAnalytic = !string.IsNullOrEmpty(serverVersion) &&
									serverVersion.IndexOf("Vertica Analytic", StringComparison.InvariantCultureIgnoreCase) != -1;
			}



			// Two variants are assumed to use integer datetimes without asking; others are probed
			// unless protocol 2.0 is in use, in which case the flag keeps its current value.
			if (isRedshift || isVerticaAnalytic)
			{
				integerDateTimes = true;
			}
			else if (ProtocolVersion != ProtocolVersion.Ver20)
			{
				// Protocol 2.0 has no 'show integer_datetimes'
				GetIntegerDateTimes();
			}

			// bytea_output exists only from 9.0; skipped servers keep hexByteaOutput as it was.
			if ((ServerVersionNormalized.CompareTo("09.00") >= 0) && !isVerticaAnalytic)
			{
				GetByteaOutput();
			}
			SetUnicode();
			// Detected variants skip the geometry lookup, so on a new instance those OIDs stay 0
			// rather than -1.
			if (!isRedshift && !isDenodo && !isVerticaAnalytic)
			{
				GetPostgisOIDs();
			}
		}

		public override System.Data.Common.DbTransaction BeginTransaction(IsolationLevel il)
		{
			// Requires an owner; see ProxyConnection.
			return new PgSqlTransaction(ProxyConnection(), il);
		}

		protected override void DeactivateBegin()
		{
			base.DeactivateBegin();
		}

		protected override void Deactivate()
		{
		}

		protected override void DeactivateEnd(object connection)
		{
		}

		/// <summary>
		/// Dropped silently when no owner is attached; OnNotification behaves the same.
		/// </summary>
		public void OnInfoMessage(PgSqlErrorCollection errors)
		{
			PgSqlConnection conn = (PgSqlConnection)Owner;
			if (conn != null)
				conn.OnInfoMessage(errors);
		}

		public void OnNotification(int processId, string condition, string additionalMessage)
		{
			PgSqlConnection conn = (PgSqlConnection)Owner;
			if (conn != null)
				conn.OnNotification(processId, condition, additionalMessage);
		}

		/// <summary>
		/// Only a PgSqlException that PgSqlUtils.IsFatalError accepts dooms and closes the session;
		/// anything else returns false and leaves it open.
		/// </summary>
		internal bool CheckFatalError(Exception ex)
		{
			PgSqlException ouex = ex as PgSqlException;
			if (ouex != null && PgSqlUtils.IsFatalError(ouex))
			{
				DoomThisConnectionInternal();
				Close();
				return true;
			}
			return false;
		}
		//
		// PROPERTIES
		//

		public PgSqlProtocol Protocol
		{
			get
			{
				return protocol;
			}
		}

		/// <summary>
		/// True while a statement runs or its rows are being fetched; false before a protocol
		/// exists.
		/// </summary>
		public bool InExecutingState
		{
			get
			{
				return protocol != null &&
				       (
					       protocol.State == PgSqlProtocolState.StmtExecuting ||
					       protocol.State == PgSqlProtocolState.StmtFetching
				       );
			}
		}

		public ProtocolVersion ProtocolVersion
		{
			get
			{
				return Protocol.Version;
			}
		}

		/// <summary>
		/// A missing protocol or network stream counts as closed.
		/// </summary>
		bool IsClosed
		{
			get
			{
				return Net == null || Net.IsClosed;
			}
		}

		public PgSqlNet Net
		{
			get
			{
				if (Protocol == null)
					return null;

				return Protocol.Net;
			}
		}

		public override string ServerVersion
		{
			get
			{
				return serverVersion;
			}
		}

		public string Charset
		{
			get
			{
				// Reports UTF8 whenever the stream uses Encoding.UTF8, even if Charset differs;
				// otherwise the configured Charset, possibly empty.
				if (Net != null && Net.Encoding == System.Text.Encoding.UTF8)
				{
					return "UTF8";
				}
				else
				{
					return ConnectionOptions.Charset;
				}
			}
		}

		internal bool IntegerDateTimes
		{
			get
			{
				return integerDateTimes;
			}
		}

		internal bool HexByteaOutput
		{
			get
			{
				return hexByteaOutput;
			}
		}

		internal int GeometryTypeOid
		{
			get
			{
				return geometryTypeOid;
			}
		}

		internal int GeographyTypeOid
		{
			get
			{
				return geographyTypeOid;
			}
		}

		internal PgSqlLargeObjectApi LargeObjectApi
		{
			get
			{
				// The first access runs the catalog lookup on this session.
				if (largeObjectApi == null)
				{
					PrepareLargeObjectApi();
				}
				return largeObjectApi;
			}
		}

		public override string ServerVersionNormalized
		{
			get
			{
				// Recomputed from serverVersion on every access.
				return PgSqlUtils.NormalizeServerVersion(serverVersion);
			}
		}

		public override System.Data.ConnectionState State
		{
			get
			{
				// Always Open for this internal object.
				return ConnectionState.Open;
			}
		}

		public string Database
		{
			get
			{
				return ConnectionOptions.Database;
			}
		}

		public bool IsRedshift
		{
			get
			{
				return isRedshift;
			}
		}

		public bool IsVerticaAnalytic
		{
			get
			{
				return isVerticaAnalytic;
			}
		}

		public PgSqlConnectionOptions ConnectionOptions
		{
			get
			{
				return (PgSqlConnectionOptions)base.ConnectionOptions;
			}
		}

	}

	/// <summary>
	/// Wraps the server's large-object functions: Init resolves their OIDs once, and each method
	/// calls one by OID through ExecuteServerFunction, passing ints as 4-byte big-endian values.
	/// </summary>
	internal class PgSqlLargeObjectApi
	{
		PgSqlInternalConnection connection;

		/// <summary>
		/// OIDs found by Init; a function the query did not return keeps 0.
		/// </summary>
		int createOid;
		int openOid;
		int seekOid;
		int tellOid;
		int truncateOid;
		int readOid;
		int writeOid;
		int closeOid;
		int unlinkOid;

		public PgSqlLargeObjectApi(PgSqlInternalConnection connection)
		{
			this.connection = connection;
			Init();
		}

		public int Create()
		{
			return connection.ExecuteServerFunction(createOid, 0);
		}

		public int Open(int objOid, int mode)
		{
			return connection.ExecuteServerFunction(openOid, objOid, mode);
		}

		public int Seek(int objHandle, int offset, int origin)
		{
			return connection.ExecuteServerFunction(seekOid, objHandle, offset, origin);
		}

		public int Tell(int objHandle)
		{
			return connection.ExecuteServerFunction(tellOid, objHandle);
		}

		public int Truncate(int objHandle, int count)
		{
			return connection.ExecuteServerFunction(truncateOid, objHandle, count);
		}

		public int Read(int objHandle, byte[] buffer, int offset, int count)
		{
			// Handle and requested count go as two 4-byte arguments; null offsets and counts mean
			// whole arrays, and the reply bytes land in buffer at offset.
			byte[][] source = new byte[2][];
			source[0] = BitConverter.GetBytes(IPAddress.NetworkToHostOrder(objHandle));
			source[1] = BitConverter.GetBytes(IPAddress.NetworkToHostOrder(count));

			return connection.ExecuteServerFunction(readOid, source, null, null, buffer, offset);
		}

		public int Write(int objHandle, byte[] buffer, int offset, int count)
		{
			byte[][] objSource = new byte[2][];
			objSource[0] = BitConverter.GetBytes(IPAddress.NetworkToHostOrder(objHandle));
			objSource[1] = buffer;

			// Offsets and counts select all 4 handle bytes and only count bytes of buffer starting
			// at offset.
			int[] objOffset = new int[] { 0, offset };
			int[] objCount = new int[] { 4, count };

			byte[] result = new byte[4];

			connection.ExecuteServerFunction(writeOid, objSource, objOffset, objCount, result, 0);

			// The 4-byte reply is converted back from network order.
			return IPAddress.HostToNetworkOrder(BitConverter.ToInt32(result, 0));
		}

		public void Close(int objHandle)
		{
			connection.ExecuteServerFunction(closeOid, objHandle);
		}

		public void Unlink(int objOid)
		{
			connection.ExecuteServerFunction(unlinkOid, objOid);
		}

		void Init()
		{
			// Restricted to pg_catalog so same-named functions in other schemas are not picked up;
			// rows whose name has no case are ignored.
			String query = @"SELECT proname, oid FROM pg_catalog.pg_proc WHERE 
        proname IN ('lo_open', 'lo_close', 'lo_creat', 'lo_unlink',
        'lo_lseek', 'lo_tell', 'loread', 'lowrite', 'lo_truncate') AND pronamespace = (
        SELECT oid FROM pg_catalog.pg_namespace WHERE nspname = 'pg_catalog')";

			using (PgSqlResult result = new PgSqlResult(connection.Protocol, query, true, true))
			{
				PgSqlDataReader reader = new PgSqlDataReader(connection, result);
				reader.Open();
				while (reader.Read())
				{
					string proname = reader.GetString(0);
					switch (proname)
					{
						case "lo_creat":
							createOid = reader.GetInt32(1);
							break;
						case "lo_open":
							openOid = reader.GetInt32(1);
							break;
						case "lo_lseek":
							seekOid = reader.GetInt32(1);
							break;
						case "lo_tell":
							tellOid = reader.GetInt32(1);
							break;
						case "lo_truncate":
							truncateOid = reader.GetInt32(1);
							break;
						case "lowrite":
							writeOid = reader.GetInt32(1);
							break;
						case "loread":
							readOid = reader.GetInt32(1);
							break;
						case "lo_close":
							closeOid = reader.GetInt32(1);
							break;
						case "lo_unlink":
							unlinkOid = reader.GetInt32(1);
							break;
					}
				}
			}
		}
	}
}
