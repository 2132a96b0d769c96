/*
 * Exposes a PostgreSQL session as an ADO.NET connection built on DbConnectionBase, adding
 * transaction tracking, events, failover retries and typed settings. Open, Commit, Rollback and
 * BeginTransaction reach the live ConnectionContext through GetOpenSession and share one tracked
 * transaction field. Most setting properties read the parsed connection options while closed, or
 * the live session while open. Writes go through SetConnectionStringValue, which rebuilds the
 * whole connection string and usually follows a Close. SSH, SSL and proxy option objects are built
 * lazily and push each edit back into the string; any assignment to ConnectionString drops all
 * three cached objects.
 */
namespace Devart.Data.PostgreSql {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing.Design;
    using System.Threading;
    using Devart.Common;
    using Devart.DbForge.Data;
    
    using CryptoTransforms;
    
    /// <summary>Represents a connection to a PostgreSQL database.</summary>
    [DescriptionResource("PgSqlConnection_Description")]
    public class PgSqlConnection : DbConnectionBase, IDbConnection, ICloneable {
        
        /// <summary>Instantiates a new instance of the PgSqlConnection class.</summary>
        public PgSqlConnection() : 
                base(PgSqlProviderServices.Instance) {
        }
        
        /// <summary>Instantiates a new instance of the PgSqlConnection class with the specified connection string.</summary>
        /// <param name="connectionString">The connection used to open the PostgreSQL database.</param>
        public PgSqlConnection(string connectionString) : 
                this() {
            // Assigning through the property, not a base field, runs the overridden setter, which
            // also clears the cached SSL, SSH and proxy option objects so they are rebuilt from
            // this string.
            this.ConnectionString = connectionString;
        }
        
        /// <summary>
        /// Clone builds its copy through this constructor; the base constructor decides which state
        /// carries over from the source connection.
        /// </summary>
        internal PgSqlConnection(PgSqlConnection connection) : 
                base(connection) {
        }
        
        /// <summary>
        /// Returns the live session or throws InvalidOperationException when the internal
        /// connection is missing or is not a ConnectionContext, as on a closed connection. Open,
        /// ApplyAutoCommit, Commit and Rollback call it both as an open-check and to reach
        /// HandleException. The lock on this serializes the lookup with any other code that locks
        /// on the same connection object.
        /// </summary>
        internal ConnectionContext GetOpenSession() {
              lock(this) {
                 ConnectionContext connectionHandle = GetInternalConnection() as ConnectionContext;
                 if (connectionHandle == null)
                    throw new InvalidOperationException(ErrorMessages.GetString("ConnMustOpen"));
                 return connectionHandle;
              }
           }
        
        /// <summary>Opens or activates a database connection with the specified property settings.</summary>
        /// <exception cref="PgSqlException">A connection-level error occurred while opening the connection.</exception>
        public override void Open() {
              // Calling Open on a connection that is already open does nothing and raises no
              // error.
              if ((base.State != ConnectionState.Open)) {
                 try  {
                    base.Open();
                    ConnectionContext connection = this.GetOpenSession();
                    // When the options turn pooling off, the freshly opened session is flagged
                    // through MarkForRemoval before anything else runs on it.
                    if ((connection.GetOptions().Pooling == false))
                       connection.MarkForRemoval();
                    // The version strings are compared character by character, so the order is
                    // right only while both sides keep the two-digit padding the literal uses. For
                    // example, "07.03" sorts below "07.04" and triggers ApplyAutoCommit, while
                    // "09.06" or "10.00" does not. With AutoCommit false on such an old server, a
                    // transaction is therefore begun as soon as the connection opens.
                    if (string.CompareOrdinal(connection.ServerVersionNormalized, "07.04") < 0)
                       this.ApplyAutoCommit();
                    return;
                 }
                 catch (PgSqlException e) {
                    // Only PgSqlException is caught here. The Error event is raised only when
                    // local failover is off, and the exception is always rethrown unchanged, so
                    // the caller still sees the failure.
                    if ((this.LocalFailover == false))
                       this.RaiseError(this, e.Error);
                    throw;
                 }
              }
           }
        
        /// <summary>Closes all connections in all pools.</summary>
        public static void ClearAllPools() {
            // Passes forced as false to the overload below.
            ClearAllPools(false);
        }

        /// <summary>
        /// The pools belong to the single shared provider services instance, so this affects pooled
        /// sessions of every PgSqlConnection, not just one.
        /// </summary>
        public static void ClearAllPools(bool forced) {
            PgSqlProviderServices.Instance.PurgePools(forced);
        }

        /// <summary>
        /// Only the pool matching the given connection is cleared; the provider services instance
        /// finds that pool.
        /// </summary>
        public static void ClearPool(PgSqlConnection connection) {
            PgSqlProviderServices.Instance.ClearConnectionPool(connection);
        }
        
        /// <summary>
        /// Aligns the open session with the autoCommit flag. When the flag is true, a pending
        /// transaction is committed; when it is false and no transaction is tracked, one is begun.
        /// Open calls it for servers older than 7.4, and SetAutoCommit calls it when the flag
        /// changes on an open connection. The first GetOpenSession call throws on a closed
        /// connection before any SQL is sent.
        /// </summary>
        private void ApplyAutoCommit() {
              this.GetOpenSession();
              try  {
                 // Example: with autoCommit true and a tracked transaction, Commit sends COMMIT
                 // and clears the field. With autoCommit false and nothing tracked,
                 // BeginTransaction starts one at the Unspecified isolation level.
                 if ((this.autoCommit == true)) {
                    if ((this.transaction != null))
                       this.Commit();
                 }
                 else {
                    if ((this.transaction == null))
                       this.BeginTransaction();
                 }
              }
              catch (Exception e) {
                 // The session's HandleException sees the failure first, and then the original
                 // exception is rethrown with its stack intact.
                 this.GetOpenSession().HandleException(e);
                 throw;
              }
           }
        
        /// <summary>Creates an initialization command.</summary>
        protected override DbCommand CreateInitializationCommand() {
              // Creating the command through CreateCommand applies the option defaults for timeout
              // and FetchAll. UnpreparedExecute is then forced to true whatever the options say,
              // and the text comes from the options' InitializationCommand.
              PgSqlCommand cmd = this.CreateCommand();
              cmd.UnpreparedExecute = true;
              cmd.CommandText = this.GetConnectionOptions().InitializationCommand;
              return cmd;
           }
        
        /// <overloads>Begins a database transaction.</overloads>
        /// <summary>Begins a database transaction.</summary>
        /// <returns>An <b>PgSqlTransaction</b> object representing the new transaction.</returns>
        public PgSqlTransaction BeginTransaction() {
            // Unspecified leaves the isolation choice to the lower layers and the server.
            return this.BeginTransaction(IsolationLevel.Unspecified);
        }
        
        /// <summary>Begins a database transaction with the specified isolation level.</summary>
        /// <param name="il">One of the <b>IsolationLevel</b> values.</param>
        /// <returns>An <b>PgSqlTransaction</b> object representing the new transaction.</returns>
        public PgSqlTransaction BeginTransaction(IsolationLevel il) {
            // StartUse(true) opens a failover-manager use scope around the whole retry loop; the
            // using block disposes it whether the loop returns or throws.
            using (DisposableUse disposeUse = this.GetLocalFailoverManager().StartUse(true)) {
                // The loop ends only by a successful return, or by a rethrow when
                // DoLocalFailoverEvent returns Fail. Each failure is reported with cause
                // RecoverableTransaction and a suggested mode of Retry. Any other returned mode
                // starts another attempt, so a handler that never answers Fail keeps the loop
                // retrying for as long as the failure persists.
                for (; ; ) {
                    try {
                        return ((PgSqlTransaction)(base.BeginTransaction(il)));
                    }
                    catch (System.Exception exc) {
                        Devart.Common.RetryMode retryMode = this.GetLocalFailoverManager().DoLocalFailoverEvent(this, ConnectionLostCause.RecoverableTransaction, Devart.Common.RetryMode.Retry, exc);
                        if ((retryMode == Devart.Common.RetryMode.Fail))
                            throw;
                    }
                }
            }
        }
        
        /// <summary>
        /// When a transaction is already tracked, that same object is returned and isolationLevel
        /// is ignored. A second BeginTransaction therefore hands back the existing transaction
        /// instead of nesting a new one.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
              if ((this.transaction != null))
                 return this.transaction;
              return base.BeginDbTransaction(isolationLevel);
           }
        
        /// <summary>
        /// These three objects serve only as keys into the Events handler list; lookups compare
        /// them by reference, so each key needs its own instance.
        /// </summary>
        private static readonly object EventInfoMessage = new object();
        private static readonly object EventNotification = new object();
        private static readonly object EventError = new object();
        /// <summary>Occurs when PostgreSQL returns warnings. </summary>
        /// <remarks>
        /// <para>Warning is a PostgreSQL notice with a severity level lower than "ERROR", which passes from PostgreSQL server to client.
        /// Client application catches this warning using OnInfoMessage event.</para>
        /// </remarks>
        [DescriptionResource("PgSqlConnection_InfoMessage")]
        public event PgSqlInfoMessageEventHandler InfoMessage {
             // Handlers are kept in the component's Events list under the InfoMessage key;
             // RaiseInfoMessage reads them back under the same key.
             add {
                  this.Events.AddHandler(PgSqlConnection.EventInfoMessage, value);
              }
             remove {
                  this.Events.RemoveHandler(PgSqlConnection.EventInfoMessage, value);
              }
          }
        
        /// <summary>Occurs when PostgreSQL receives an asynchronous notification on an open connection. </summary>
        /// <remarks>
        /// <para>Notification is an asynchronous event, which is sent from PostgreSQL server to client initiated by NOTIFY SQL query.
        /// Client application uses OnNotification event to process an event.</para>
        /// </remarks>
        [DescriptionResource("PgSqlConnection_Notification")]
        public event PgSqlNotificationEventHandler Notification {
            // Subscribers are stored under the Notification key, which RaiseNotification reads.
            add {
                this.Events.AddHandler(PgSqlConnection.EventNotification, value);
            }
            remove {
                this.Events.RemoveHandler(PgSqlConnection.EventNotification, value);
            }
        }
        
        /// <summary>Occures when PostgreSQL error occures.</summary>
        [DescriptionResource("PgSqlConnection_Error")]
        public event PgSqlErrorEventHandler Error {
            // Subscribers are stored under the Error key, which RaiseError reads; Open, Commit,
            // Rollback and DoErrorEvent all raise through it.
            add {
                this.Events.AddHandler(PgSqlConnection.EventError, value);
            }
            remove {
                this.Events.RemoveHandler(PgSqlConnection.EventError, value);
            }
        }
        
        /// <summary>
        /// Runs the subscribed handlers synchronously on the calling thread, with the server
        /// process id, channel and payload wrapped in one args object. It does nothing when no
        /// handler is attached.
        /// </summary>
        internal void RaiseNotification(int serverProcessId, string channel, string payload) {
            PgSqlNotificationEventHandler handler = ((PgSqlNotificationEventHandler)(this.Events[PgSqlConnection.EventNotification]));
            if ((handler != null))
                handler(this, new PgSqlNotificationEventArgs(serverProcessId, channel, payload));
        }
        
        /// <summary>
        /// The whole error collection goes out in a single event args object rather than one event
        /// per entry.
        /// </summary>
        internal void RaiseInfoMessage(PgSqlErrorCollection errors) {
            PgSqlInfoMessageEventHandler handler = ((PgSqlInfoMessageEventHandler)(this.Events[PgSqlConnection.EventInfoMessage]));
            if ((handler != null))
                handler(this, new PgSqlInfoMessageEventArgs(errors));
        }

        /// <summary>
        /// The sender is passed through unchanged, so a caller could name a source other than this
        /// connection; every call in this class passes this.
        /// </summary>
        internal void RaiseError(object sender, PgSqlError error) {
            PgSqlErrorEventHandler handlerToInvoke = ((PgSqlErrorEventHandler)(this.Events[PgSqlConnection.EventError]));
            if ((handlerToInvoke != null))
                handlerToInvoke(sender, new PgSqlErrorEventArgs(error));
        }

        /// <summary>
        /// The args object is created even when no handler is attached, and it is not read after
        /// the handler returns. The method itself therefore gives nothing back to its caller.
        /// </summary>
        internal void RaiseAuthenticationPrompt(string method, string parameters, string[] prompts, string[] echo) {
            PgSqlAuthenticationPromptEventArgs e = new PgSqlAuthenticationPromptEventArgs(method, parameters, prompts, echo);
            if (authenticationPromptHandler != null)
                authenticationPromptHandler(this, e);
        }

        /// <summary>
        /// confirmation works as both input and output. Its incoming value seeds the args, and it
        /// is overwritten with e.Confirmation only when a handler is attached; with no handler, the
        /// caller's value stays as it was.
        /// </summary>
        internal void RaiseSshHostKeyConfirmation(string host, string fingerprint, int keySize, string keyType, string authentication, string comment, ref SshHostKeyConfirmation confirmation) {
            Devart.Common.SshHostKeyConfirmationEventArgs e = new Devart.Common.SshHostKeyConfirmationEventArgs(host, fingerprint, keySize, keyType, authentication, comment, confirmation);
            if (sshHostKeyConfirmationHandler != null) {
                sshHostKeyConfirmationHandler(this, e);
                confirmation = e.Confirmation;
            }
        }

        /// <summary>Switches the current dabase used with the connection instance to another one.</summary>
        public override void ChangeDatabase(string databaseName) {
            // Goes through Database and then DatabaseInternal. On an open connection this closes,
            // rewrites the Database key and reopens; on a closed one it only rewrites the key.
            this.Database = databaseName;
        }
        
        /// <summary>Re-establishs a connection to a database.</summary>
        protected override void Reconnect() {
              // The current session, if there is one, is doomed before Close. With no live
              // session, Reconnect reduces to Close followed by Open.
              ConnectionContext connectionHandle = this.GetInternalConnection() as ConnectionContext;
              if ((connectionHandle != null))
                 connectionHandle.DoomThisConnection();
              this.Close();
              this.Open();
           }
        
        /// <summary>
        /// Only PgSqlException maps to the Error event; any other exception type is ignored here.
        /// </summary>
        protected override void DoErrorEvent(Exception ex) {
              PgSqlException ee = (ex as PgSqlException);
              if ((ee != null))
                 this.RaiseError(this, ee.Error);
           }
        
        /// <summary>Creates and returns a <b>DbCommand</b> object associated with the <b>DbConnection</b>.</summary>
        /// <returns>A PgSqlCommand object.</returns>
        /// <seealso cref="P:Devart.Data.PostgreSql.PgSqlCommand.Transaction"/>
        IDbCommand IDbConnection.CreateCommand() {
            // Commands created through the IDbConnection interface take the same CreateDbCommand
            // path, so they receive the same option defaults.
            return ((IDbCommand)(CreateDbCommand()));
        }
        
        /// <summary>Creates and returns a <b>PgSqlCommand</b> object associated with the <b>DbConnection</b>.</summary>
        /// <returns>A PgSqlCommand object.</returns>
        /// <seealso cref="P:Devart.Data.PostgreSql.PgSqlCommand.Transaction"/>
        public PgSqlCommand CreateCommand() {
            // A typed wrapper over CreateDbCommand; the option defaults are applied there.
            PgSqlCommand cmd = ((PgSqlCommand)(CreateDbCommand()));
            return cmd;
        }
        
        /// <summary>
        /// Copies the per-connection defaults from the options onto every new command:
        /// UnpreparedExecute, the default CommandTimeout and DefaultFetchAll. When the options are
        /// not PostgreSqlConnectionOptions, for example when they are null, the command keeps
        /// whatever the base gave it.
        /// </summary>
        protected override System.Data.Common.DbCommand CreateDbCommand() {
              PgSqlCommand cmd = ((PgSqlCommand)(base.CreateDbCommand()));
              PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
              if ((options != null)) {
                 cmd.UnpreparedExecute = options.UnpreparedExecute;
                 cmd.CommandTimeout = options.GetDefaultCommandTimeout();
                 cmd.FetchAll = options.DefaultFetchAll;
              }
              return cmd;
           }
        
        /// <summary>
        /// Implements ICloneable through the copy constructor and returns the new connection typed
        /// as object.
        /// </summary>
        public object Clone() {
            return new PgSqlConnection(this);
        }
        
        /// <summary>Commits the database transaction.</summary>
        public void Commit() {
            // Runs in this order: an open check, the Before monitor event, then COMMIT inside a
            // failover use scope, then the After monitor event. The After event is reached only
            // when COMMIT succeeds.
            Utils.CheckConnectionOpen(this);
            PgSqlMonitor.OnCommit(Devart.DbForge.Data.MonitorTracePoint.BeforeEvent, this);
            using (DisposableUse disposeUse = this.GetLocalFailoverManager().StartUse()) {
                // Sends a plain SQL COMMIT on this connection instead of going through a
                // transaction object. The timeout comes from CommitTimeout, whose field starts at
                // 0.
                PgSqlCommand cmd = new PgSqlCommand("COMMIT", this);
                cmd.CommandTimeout = this.CommitTimeout;
                try {
                    cmd.ExecuteNonQuery();
                    // The tracked transaction is cleared only after a successful COMMIT. On
                    // failure it stays recorded, so InTransaction still reports true.
                    this.transaction = null;
                }
                catch (Exception e) {
                    // The failure path runs in this order: the monitor error, the session's
                    // HandleException, a failover event whose suggested mode is Fail and whose
                    // result is not read, the Error event for PgSqlException, then a rethrow. If
                    // the session is already gone, GetOpenSession throws InvalidOperationException
                    // here in place of the original exception.
                    PgSqlMonitor.OnError(e, this);
                    ConnectionContext connection = this.GetOpenSession();
                    PgSqlException ee = (e as PgSqlException);
                    connection.HandleException(e);
                    this.GetLocalFailoverManager().DoLocalFailoverEvent(this, ConnectionLostCause.Transaction, Devart.Common.RetryMode.Fail, e);
                    if ((ee != null))
                        this.RaiseError(this, ee.Error);
                    throw;
                }
                finally {
                    // The command is disposed on both the success path and the failure path.
                    cmd.Dispose();
                }
            }
            // This monitor call is skipped when COMMIT throws, so every After event pairs with a
            // successful commit.
            PgSqlMonitor.OnCommit(Devart.DbForge.Data.MonitorTracePoint.AfterEvent, this);
        }
        
        /// <summary>Rolls back a transaction from a pending state.</summary>
        public void Rollback() {
            // Mirrors Commit with two differences: ROLLBACK runs with a fixed timeout of 0 instead
            // of CommitTimeout, and the finally block clears the tracked transaction, so even a
            // failed rollback forgets it.
            Utils.CheckConnectionOpen(this);
            PgSqlMonitor.OnRollback(Devart.DbForge.Data.MonitorTracePoint.BeforeEvent, this);
            using (DisposableUse disposeUse = this.GetLocalFailoverManager().StartUse()) {
                PgSqlCommand cmd = new PgSqlCommand("ROLLBACK", this);
                cmd.CommandTimeout = 0;
                try {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e) {
                    PgSqlMonitor.OnError(e, this);
                    ConnectionContext connection = this.GetOpenSession();
                    PgSqlException ee = (e as PgSqlException);
                    connection.HandleException(e);
                    this.GetLocalFailoverManager().DoLocalFailoverEvent(this, ConnectionLostCause.Transaction, Devart.Common.RetryMode.Fail, e);
                    if ((ee != null))
                        this.RaiseError(this, ee.Error);
                    throw;
                }
                finally {
                    cmd.Dispose();
                    this.transaction = null;
                }
            }
            PgSqlMonitor.OnRollback(Devart.DbForge.Data.MonitorTracePoint.AfterEvent, this);
        }

        /// <summary>Pings server.</summary>
        /// <returns>True, if connection established and alive; otherwise, false.</returns>
        public bool Ping() {
            // Returns false without contacting the server when there is no live session; otherwise
            // it returns the session's own Ping result.
            ConnectionContext connection = (this.GetInternalConnection() as ConnectionContext);
            return ((connection != null) && connection.Ping());
        }
        
        /// <summary>
        /// Rebuilds the connection string by parsing the current one, writing the Password property
        /// back in, setting the one key, and assigning the whole string. Because the assignment
        /// goes through the ConnectionString setter, every call also drops the cached SSL, SSH and
        /// proxy objects. This is why the Apply and On...Changed methods save those fields in
        /// locals first and restore them afterwards. When propertyName is "Password", the second
        /// assignment wins.
        /// </summary>
        private void SetConnectionStringValue(string propertyName, object value) {
            PgSqlConnectionStringBuilder conStrBuilder = new PgSqlConnectionStringBuilder(this.ConnectionString);
            conStrBuilder["Password"] = this.Password;
            conStrBuilder[propertyName] = value;
            this.ConnectionString = conStrBuilder.ConnectionString;
        }
        
        /// <summary>Gets a value indicating which <see cref="T:DbProviderFactory"/> the actual connector class is based on.</summary>
        protected override System.Data.Common.DbProviderFactory DbProviderFactory {
            get {
                // The base class uses this factory for the objects it creates on behalf of the
                // connection.
                return PgSqlProviderFactory.Instance;
            }
        }
        
        /// <summary>
        /// True exactly while the transaction field is set; Commit and Rollback are what clear it.
        /// </summary>
        protected internal override bool InTransaction() {
            return (this.transaction != null);
        }
        
        /// <summary>
        /// The single tracked transaction. SetTransaction sets it, a successful Commit clears it,
        /// Rollback always clears it, and BeginDbTransaction returns it when it is set.
        /// </summary>
        private PgSqlTransaction transaction;
        
        internal PgSqlTransaction GetTransaction() {
            return this.transaction;
        }
        
        internal void SetTransaction(PgSqlTransaction value) {
            this.transaction = value;
        }
        
        /// <summary>
        /// Only a PgSqlException that PgSqlUtils.IsFatalError judges fatal counts as a lost
        /// connection; any other exception, or a non-fatal one, yields false.
        /// </summary>
        protected override bool IsConnectionLostError(Exception e) {
            PgSqlException ee = (e as PgSqlException);
            if (((ee != null) && PgSqlUtils.IsFatalError(ee)))
                return true;
            return false;
        }
        
        /// <summary>
        /// Starts at 0 and is used as the COMMIT command timeout.
        /// </summary>
        private int commitTimeout;
        
        /// <summary>Gets or sets the number of seconds to wait while trying to execute a commit before terminating the attempt and generating an error.</summary>
        [Browsable(false)]
        public int CommitTimeout {
            get {
                return this.commitTimeout;
            }
            set {
                // Negative values throw ArgumentException, and 0 is accepted.
                if ((value < 0))
                    throw new ArgumentException(string.Format("Invalid CommitTimeout value {0}; the value must be >= 0.", value));
                this.commitTimeout = value;
            }
        }
        
        /// <summary>Closes the connection to the database. This is the preferred method of closing any open connection.</summary>
        public override void Close() {
            // The alert listener is stopped and dropped before the base closes. The finally block
            // makes base.Close run even if Stop throws, and the next GetConnectionTracker call
            // builds a fresh listener.
            try {
                if ((this.alertListener != null)) {
                    this.alertListener.Stop();
                    this.alertListener = null;
                }
            }
            finally {
                base.Close();
            }
        }
        
        private AlertListener alertListener;
        
        /// <summary>
        /// Creates the listener lazily and reuses it until Close stops it and clears the field.
        /// </summary>
        internal AlertListener GetConnectionTracker() {
            if ((this.alertListener == null))
                this.alertListener = new AlertListener(this);
            return this.alertListener;
        }
        
        /// <summary>Gets or sets the user name to use when connecting to the database.</summary>
        [DescriptionResource("DbConnection_User")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Security")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserId {
            // Reads the user from the parsed options, or returns an empty string when the options
            // are not PostgreSqlConnectionOptions.
            get {
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return "";
                }
                return options.UserId;
            }
            set {
                // Does nothing when the value is unchanged. Otherwise an open connection is closed
                // and not reopened, and then the "User Id" key is rewritten.
                if ((this.UserId != value)) {
                    this.Close();
                    this.SetConnectionStringValue("User Id", value);
                }
            }
        }
        
        /// <summary>Gets or sets the password to use when connecting to the database.</summary>
        [DescriptionResource("DbConnection_Password")]
        [PasswordPropertyText(true)]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Security")]
        public string Password {
            get {
                // The getter uses the same fallback as UserId: the options' Password, or an empty
                // string when there are no options.
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return "";
                }
                return options.Password;
            }
            set {
                // An unchanged value does nothing; a change closes the connection before rewriting
                // the Password key.
                if ((this.Password != value)) {
                    this.Close();
                    this.SetConnectionStringValue("Password", value);
                }
            }
        }
        
        /// <summary>Specifies the PostgreSQL instance to connect to.</summary>
        [Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionHostEditor, Devart.Data.PostgreSql.Design", typeof(UITypeEditor))]
        [DescriptionResource("DbConnectionString_Host")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Source")]
        public string Host {
            get {
                // Returns the host from the options, or an empty string when there are no options.
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return "";
                }
                return options.Host;
            }
            set {
                // A change closes the connection and rewrites the "Host" key; it is not reopened.
                if ((this.Host != value)) {
                    this.Close();
                    this.SetConnectionStringValue("Host", value);
                }
            }
        }
        
        [Browsable(false)]
        [DescriptionResource("DbConnection_DataSource")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string DataSource {
            get {
                // DataSource is a read-only alias of Host.
                return this.Host;
            }
        }

        /// <summary>Sets the default database to use when a connection is opened.</summary>
        [Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionDatabaseEditor, Devart.Data.PostgreSql.Design", typeof(UITypeEditor))]
        [DescriptionResource("DbConnectionString_Database")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Source")]
        [Browsable(true)]
        [MergableProperty(false)]
        public string Database {
            get {
                // Both accessors delegate to DatabaseInternal, which holds the open and closed
                // logic.
                return this.DatabaseInternal;
            }
            set {
                this.DatabaseInternal = value;
            }
        }
        
        /// <summary>Gets or sets specified schema name when a connection is opened.</summary>
        [DescriptionResource("DbConnectionString_InitialSchema")]
        [Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionSchemaEditor, Devart.Data.PostgreSql.Design", typeof(UITypeEditor))]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Source")]
        [Browsable(true)]
        [MergableProperty(false)]
        public string Schema {
            get {
                string schema;
                // While closed or in design mode, the schema comes from the options. While open,
                // every read runs "select current_schema()" on the server, and Convert.ToString
                // turns a null or DBNull result into an empty string.
                if ((this.DesignMode || (this.State == ConnectionState.Closed))) {
                    PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                    if ((options == null)) {
                        return "";
                    }
                    return options.Schema;
                }
                else {
                    using (PgSqlCommand cmd = new PgSqlCommand("select current_schema()", this))
                        schema = Convert.ToString(cmd.ExecuteScalar());
                }
                return schema;
            }
            set {
                // The comparison calls the getter, so on an open connection even an unchanged
                // value costs one query. When closed, the "Initial Schema" key is rewritten. When
                // open, set_config with false as its last argument changes search_path for the
                // rest of the session, not just the current transaction, and leaves the connection
                // string untouched. The value is passed as a parameter and becomes the whole
                // search_path.
                if ((this.Schema != value)) {
                    if ((this.DesignMode || (this.State == ConnectionState.Closed))) {
                        this.Close();
                        this.SetConnectionStringValue("Initial Schema", value);
                    }
                    else {
                        using (PgSqlCommand cmd = new PgSqlCommand("select set_config('search_path', :searchPath, false)", this)) {
                            DbParameter parameter = cmd.CreateParameter();
                            parameter.ParameterName = "searchPath";
                            parameter.Value = value;
                            cmd.Parameters.Add(parameter);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
        
        /// <summary>Gets or sets the name of the current database or the database to use when a connection is opened.</summary>
        /// <value>The name of the current database or the name of the database for use when a connection is open.</value>
        protected override string DatabaseInternal {
            get {
                // A live session's database takes precedence over the options, so an open
                // connection reports what the server session is using.
                ConnectionContext connection = (this.GetInternalConnection() as ConnectionContext);
                if ((connection != null))
                    return connection.Database;
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return "";
                }
                return options.Database;
            }
            set {
                // On an open connection, switching the database closes, rewrites the key and opens
                // a new session, so any tracked transaction and session settings are lost. On a
                // closed connection, only the key is rewritten.
                if ((this.Database != value)) {
                    if ((this.State == ConnectionState.Open)) {
                        this.Close();
                        this.SetConnectionStringValue("Database", value);
                        this.Open();
                    }
                    else
                        this.SetConnectionStringValue("Database", value);
                }
            }
        }
        
        /// <summary>Sets or gets the port number of the PostgreSQL instance to connect to.</summary>
        [DescriptionResource("DbConnectionString_Port")]
        [DefaultValue(5432)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Source")]
        public int Port {
            // When there are no options, the getter falls back to 5432, the same value as
            // DefaultValue.
            get {
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return 5432;
                }
                return options.Port;
            }
            set {
                if ((this.Port != value)) {
                    this.Close();
                    // Setting 5432 removes the Port key instead of writing it, so the string
                    // carries only non-default ports. For example, setting 5433 writes Port=5433,
                    // and setting 5432 afterwards deletes that key. This path repeats the password
                    // copy that SetConnectionStringValue would do.
                    if ((value == 5432)) {
                        PgSqlConnectionStringBuilder conStR = new PgSqlConnectionStringBuilder(this.ConnectionString);
                        conStR["Password"] = this.Password;
                        conStR.Remove("Port");
                        this.ConnectionString = conStR.ConnectionString;
                    }
                    else
                        this.SetConnectionStringValue("Port", value);
                }
            }
        }
        
        /// <summary>Gets the time to wait while establishing a connection before terminating the attempt and generating an error.</summary>
        [DescriptionResource("DbConnection_ConnectionTimeout")]
        [DefaultValue(15)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Initialization")]
        public new int ConnectionTimeout {
            get {
                return base.ConnectionTimeout;
            }
            set {
                // Unlike the other setters, this one does not close the connection; it only
                // rewrites the "Connection Timeout" key.
                if ((this.ConnectionTimeout != value)) {
                    this.SetConnectionStringValue("Connection Timeout", value);
                }
            }
        }
        
        /// <summary>
        /// Falls back to 15 seconds when there are no options, which matches the DefaultValue on
        /// ConnectionTimeout.
        /// </summary>
        protected override int ConnectionTimeoutInternal {
            get {
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return 15;
                }
                return options.GetConnectionTimeout();
            }
        }
        
        /// <summary>Gets a string that represents the version of PostgreSQL server to which the client is connected. Read-only.</summary>
        [DescriptionResource("DbConnectionString_ServerVersion")]
        [Category("Source")]
        [Browsable(true)]
        public string ServerVersion {
            get {
                // Re-exposes the base value with designer attributes and no setter.
                return base.ServerVersion;
            }
        }
        
        /// <summary>When stetted to false, it switches off autocommit functionality, PgSqlConnection.Commit and PgSqlConnection.Rollback functions should be used to manage transaction behavior.</summary>
        /// <remarks>Default value is true. This property is supported only for PostgreSQL 7.3.
        /// This option added to simplify testing PostgreSQL 7.3.</remarks>
        [DescriptionResource("DbConnectionString_AutoCommit")]
        [DefaultValue(true)]
        [Browsable(false)]
        [Obsolete("Only for PostgreSQL 7.3", false)]
        public bool AutoCommit {
            get {
                return this.GetAutoCommit();
            }
            set {
                this.SetAutoCommit(value);
            }
        }
        
        /// <summary>
        /// Starts as true. ApplyAutoCommit reads it to decide between committing a pending
        /// transaction and beginning a new one.
        /// </summary>
        private bool autoCommit = true;
        
        internal bool GetAutoCommit() {
            return this.autoCommit;
        }
        
        internal void SetAutoCommit(bool value) {
            // ApplyAutoCommit runs after the field changes, so it acts on the new value. It runs
            // only while the connection is open. When the connection is closed, only the flag is
            // stored.
            if ((this.autoCommit != value)) {
                this.autoCommit = value;
                if ((base.State == ConnectionState.Open))
                    this.ApplyAutoCommit();
            }
        }
        
        /// <summary>Gets or sets a switch indicating whether PgSqlConnection works in unicode or non-unicode mode.</summary>
        [DescriptionResource("DbConnectionString_Unicode")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Initialization")]
        public bool Unicode {
            // While open, the getter returns true exactly when the session's character set equals
            // "UTF8" ignoring case, so "utf8" gives true and any other name gives false. While
            // closed, it returns the options' flag. An open connection can therefore report a
            // value that differs from the configured one.
            get {
                ConnectionContext connection = (this.GetInternalConnection() as ConnectionContext);
                if ((connection != null)) {
                    if ((string.Compare(connection.GetCharacterSet(), "UTF8", StringComparison.OrdinalIgnoreCase) == 0))
                        return true;
                    return false;
                }
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return false;
                }
                return options.Unicode;
            }
            set {
                // The comparison uses the getter, which may reflect the live session's character
                // set rather than the stored flag.
                if ((this.Unicode != value)) {
                    this.Close();
                    this.SetConnectionStringValue("Unicode", value);
                }
            }
        }
        
        /// <summary>Gets or sets a value which determines how to convert string literals in PostgreSQL queries. Only Unicode or non-unicode string literals can be used during the session.</summary>
        [Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionCharSetEditor, Devart.Data.PostgreSql.Design", typeof(UITypeEditor))]
        [DescriptionResource("DbConnectionString_CharSet")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Initialization")]
        [MergableProperty(false)]
        public string Charset {
            // The live session's character set wins over the configured one.
            get {
                ConnectionContext connection = (this.GetInternalConnection() as ConnectionContext);
                if ((connection != null))
                    return connection.GetCharacterSet();
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return "";
                }
                return options.GetCharacterSet();
            }
            set {
                // A change closes the connection and rewrites the "Character Set" key.
                if ((this.Charset != value)) {
                    this.Close();
                    this.SetConnectionStringValue("Character Set", value);
                }
            }
        }
        
        /// <summary>Gets one of the <see cref="P:Devart.Data.PostgreSql.PgSqlConnection.ProtocolVersion"/> values depending on the communication protocol version between client and server.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProtocolVersion ProtocolVersion {
            // Resolves in order: the live session's protocol, then the options' Protocol, then
            // Undefined when neither is available.
            get {
                ConnectionContext connection = (this.GetInternalConnection() as ConnectionContext);
                if ((connection != null))
                    return connection.GetProtocolVersion();
                PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                if ((options == null)) {
                    return ProtocolVersion.Undefined;
                }
                return options.Protocol;
            }
        }
        
        /// <summary>
        /// Treats ProtocolVersion as flags; any value without the Ver30 bit counts as legacy.
        /// </summary>
        internal bool IsLegacyProtocol() {
              return ((this.ProtocolVersion & Devart.Data.PostgreSql.ProtocolVersion.Ver30) == 0);
           }
        
        /// <summary>Gets or sets the string used to open a database.</summary>
        /// <value>The connection used to open the database.</value>
        [Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringEditor, Devart.Data.PostgreSql.Design", typeof(UITypeEditor))]
        [DescriptionResource("DbConnectionString_ConnectionString")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Data")]
        public override string ConnectionString {
            get {
                return base.ConnectionString;
            }
            set {
                // Clearing the three caches makes the SSL, SSH and proxy getters rebuild their
                // objects from the new options the next time they are read.
                base.ConnectionString = value;
                this.sslOptions = null;
                this.sshOptions = null;
                this.proxyOptions = null;
            }
        }
        
        /// <summary>Indicates the state of the connection.</summary>
        [Editor("Devart.Common.Design.ConnectionStateEditor, Devart.Data.PostgreSql.Design", typeof(UITypeEditor))]
        [DescriptionResource("DbConnection_State")]
        [DefaultValue(ConnectionState.Closed)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Initialization")]
        [Browsable(true)]
        public new ConnectionState State {
            get {
                return base.State;
            }
            set {
                // The setter only forwards to the base's ConnectionStateInternal; it does not call
                // Open or Close itself.
                base.ConnectionStateInternal = value;
            }
        }
        
        /// <summary>Happens when the connection to a database is broken.</summary>
        [DescriptionResource("PgSqlConnection_ConnectionLost")]
        public new event ConnectionLostEventHandler ConnectionLost {
            add {
                // Subscriptions are stored on the base's ConnectionLost event; this declaration
                // only re-exposes it with a description.
                base.ConnectionLost += value;
            }
            remove {
                base.ConnectionLost -= value;
            }
        }
        
        [DescriptionResource("PgSqlConnection_LocalFailover")]
        [Category("Initialization")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public new bool LocalFailover {
            get {
                // Open reads this flag to decide whether a failed open also raises the Error
                // event.
                return base.LocalFailover;
            }
            set {
                base.LocalFailover = value;
            }
        }

        /// <summary>
        /// These fields hold combined delegates that the custom add and remove accessors below
        /// update without locking.
        /// </summary>
        private PgSqlAuthenticationPromptHandler authenticationPromptHandler;

        private SshHostKeyConfirmationHandler sshHostKeyConfirmationHandler;

        /// <summary>Event occurs when users authentification is performed using SSH tunnel. </summary>
        [DescriptionResource("DbConnection_AuthenticationPrompt")]
        public event PgSqlAuthenticationPromptHandler AuthenticationPrompt {
            add {
                // This is a compare-and-swap loop. It combines the handler into the last value
                // seen and stores the result only if the field still holds that value; otherwise
                // it retries with the value actually found. For example, two threads adding A and
                // B both read null and one stores A. The other thread's CompareExchange returns A,
                // not null, so it loops and stores A+B.
                PgSqlAuthenticationPromptHandler oldHandler = authenticationPromptHandler;
                PgSqlAuthenticationPromptHandler assumedHandler;
                do {
                    assumedHandler = oldHandler;
                    PgSqlAuthenticationPromptHandler newHandler = ((PgSqlAuthenticationPromptHandler)(System.Delegate.Combine(assumedHandler, value)));
                    oldHandler = Interlocked.CompareExchange(ref authenticationPromptHandler, newHandler, assumedHandler);
                }
                while ((oldHandler != assumedHandler));
            }
            remove {
                // Uses the same loop with Delegate.Remove; removing a handler that was never added
                // leaves the list unchanged.
                PgSqlAuthenticationPromptHandler oldHandler = authenticationPromptHandler;
                PgSqlAuthenticationPromptHandler assumedHandler;
                do {
                    assumedHandler = oldHandler;
                    PgSqlAuthenticationPromptHandler newHandler = ((PgSqlAuthenticationPromptHandler)(System.Delegate.Remove(assumedHandler, value)));
                    oldHandler = Interlocked.CompareExchange(ref authenticationPromptHandler, newHandler, assumedHandler);
                }
                while ((oldHandler != assumedHandler));
            }
        }

        [DescriptionResource("DbConnection_SshHostKeyConfirmation")]
        public event SshHostKeyConfirmationHandler SshHostKeyConfirmation {
            add {
                // Uses the same lock-free combine-and-retry loop as AuthenticationPrompt.
                SshHostKeyConfirmationHandler oldHandler = sshHostKeyConfirmationHandler;
                SshHostKeyConfirmationHandler assumedHandler;
                do {
                    assumedHandler = oldHandler;
                    SshHostKeyConfirmationHandler newHandler = ((SshHostKeyConfirmationHandler)(Delegate.Combine(assumedHandler, value)));
                    oldHandler = Interlocked.CompareExchange(ref sshHostKeyConfirmationHandler, newHandler, assumedHandler);
                }
                while ((oldHandler != assumedHandler));
            }
            remove {
                SshHostKeyConfirmationHandler oldHandler = sshHostKeyConfirmationHandler;
                SshHostKeyConfirmationHandler assumedHandler;
                do {
                    assumedHandler = oldHandler;
                    SshHostKeyConfirmationHandler newHandler = ((SshHostKeyConfirmationHandler)(System.Delegate.Remove(assumedHandler, value)));
                    oldHandler = Interlocked.CompareExchange(ref sshHostKeyConfirmationHandler, newHandler, assumedHandler);
                }
                while ((oldHandler != assumedHandler));
            }
        }
        
        /// <summary>
        /// A cached SSH settings object that stays null until first read or assigned, and is
        /// cleared whenever ConnectionString is set.
        /// </summary>
        private SshOptions sshOptions;

        /// <summary>Contains SSH options.</summary>
        [DescriptionResource("PgSqlConnection_SshOptions")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Security")]
        [Browsable(true)]
        public SshOptions SshOptions {
            get {
                // Builds the object from the options' SSH values, or from defaults when there are
                // no options, then subscribes OnSshOptionChanged. Later edits to the returned
                // object then rewrite the connection string.
                if (sshOptions == null) {
                    PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                    if (options == null) {
                        sshOptions = new SshOptions();
                    } else {
                        sshOptions = new SshOptions(options.GetSshHost(), options.GetSshPort(), options.GetSshUser(), options.GetSshPassword(), options.GetSshCipherList(), options.GetSshPrivateKey(), options.GetSshPassphrase(), options.GetSshAuthenticationType(), options.GetSshHostKey(), options.GetSshStrictHostKeyChecking());
                    }
                    sshOptions.AddChangedHandler(new SshOptionChangedHandler(this.OnSshOptionChanged));
                }
                return sshOptions;
            }
            set {
                // Moves the change subscription from the old object to the new one, stores it, and
                // writes every SSH key. Removing a handler with a new delegate instance works
                // because delegates compare equal by target and method.
                if ((sshOptions != value)) {
                    if (sshOptions != null) {
                        sshOptions.RemoveChangedHandler(new SshOptionChangedHandler(this.OnSshOptionChanged));
                    }
                    if ((value != null)) {
                        value.AddChangedHandler(new SshOptionChangedHandler(this.OnSshOptionChanged));
                    }
                    sshOptions = value;
                    this.ApplySshOptions();
                }
            }
        }

        /// <summary>
        /// Closes the connection, then writes all ten SSH keys. A null object writes the defaults:
        /// port 22, Password authentication and strict checking off. Each write rebuilds the string
        /// and clears this.sshOptions, so the field is saved in a local and restored at the end. If
        /// the object reports nothing to serialize, the cache is dropped and unsubscribed, and the
        /// next getter call builds a fresh one from the options.
        /// </summary>
        private void ApplySshOptions() {
            this.Close();
            SshOptions sshOptions = this.sshOptions;
            SetConnectionStringValue("SSH Host", (sshOptions == null ? string.Empty : sshOptions.Host));
            SetConnectionStringValue("SSH User", (sshOptions == null ? string.Empty : sshOptions.User));
            SetConnectionStringValue("SSH Port", (sshOptions == null ? 22 : sshOptions.Port));
            SetConnectionStringValue("SSH Password", (sshOptions == null ? string.Empty : sshOptions.Password));
            SetConnectionStringValue("SSH Cipher List", (sshOptions == null ? string.Empty : sshOptions.CipherList));
            SetConnectionStringValue("SSH Private Key", (sshOptions == null ? string.Empty : sshOptions.PrivateKey));
            SetConnectionStringValue("SSH Passphrase", (sshOptions == null ? string.Empty : sshOptions.Passphrase));
            SetConnectionStringValue("SSH Authentication Type", (sshOptions == null ? SshAuthenticationType.Password : sshOptions.AuthenticationType));
            SetConnectionStringValue("SSH Host Key", (sshOptions == null ? string.Empty : sshOptions.HostKey));
            SetConnectionStringValue("SSH Strict Host Key Checking", (sshOptions == null ? false : sshOptions.StrictHostKeyChecking));
            if (((sshOptions == null) || sshOptions.ShouldSerialize())) {
                this.sshOptions = sshOptions;
            } else {
                this.sshOptions = null;
                sshOptions.RemoveChangedHandler(new SshOptionChangedHandler(this.OnSshOptionChanged));
            }
        }
        
        /// <summary>
        /// propertyName is used directly as the connection-string key, so SshOptions must report
        /// names that the string builder accepts. The save-and-restore of the cached field follows
        /// the same reasoning as ApplySshOptions.
        /// </summary>
        private void OnSshOptionChanged(string propertyName, object value) {
            this.Close();
            SshOptions sshOptions = this.sshOptions;
            this.SetConnectionStringValue(propertyName, value);
            if (((sshOptions == null) || sshOptions.ShouldSerialize())) {
                this.sshOptions = sshOptions;
            } else {
                this.sshOptions = null;
                sshOptions.RemoveChangedHandler(new SshOptionChangedHandler(this.OnSshOptionChanged));
            }
        }
        
        /// <summary>
        /// Clearing the field first makes ApplySshOptions write the default SSH keys.
        /// </summary>
        private void ResetSshOptions() {
            sshOptions = null;
            ApplySshOptions();
        }

        /// <summary>
        /// Reset and ShouldSerialize methods follow the System.ComponentModel naming convention
        /// that designers find by reflection; an object with only default values is not serialized.
        /// </summary>
        private bool ShouldSerializeSshOptions() {
            return ((sshOptions != (object)null) && sshOptions.ShouldSerialize());
        }
        
        /// <summary>
        /// A cached SSL settings object, built lazily and cleared whenever ConnectionString is set.
        /// </summary>
        private SslOptions sslOptions;

        /// <summary>Contains SSL options.</summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Security")]
        [Browsable(true)]
        [DescriptionResource("PgSqlConnection_SslOptions")]
        public SslOptions SslOptions {
            get {
                // Builds the object from the options' SSL values, or from defaults, and subscribes
                // OnSslOptionChanged so edits flow back into the connection string.
                if (sslOptions == null) {
                    PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                    if (options == null) {
                        sslOptions = new SslOptions();
                    } else {
                        sslOptions = new SslOptions(options.GetSslCipherList(), options.GetSslCaCert(), options.GetSslCert(), options.GetSslKey(), options.GetSslMode(), options.GetSslTlsProtocol(), options.GetSslOld());
                    }
                    sslOptions.AddChangedHandler(new SslOptionChangedHandler(this.OnSslOptionChanged));
                }
                return sslOptions;
            }
            set {
                // Swaps the change subscription from the old object to the new one and then
                // rewrites every SSL key.
                if ((sslOptions != value)) {
                    if (sslOptions != null) {
                        sslOptions.RemoveChangedHandler(new SslOptionChangedHandler(this.OnSslOptionChanged));
                    }
                    if ((value != null)) {
                        value.AddChangedHandler(new SslOptionChangedHandler(this.OnSslOptionChanged));
                    }
                    sslOptions = value;
                    this.ApplySslOptions();
                }
            }
        }

        /// <summary>
        /// Writes the seven SSL keys; a null object writes SslMode.Disable, empty strings and Old
        /// set to false. The field is saved and restored because each write clears it, and an
        /// object with nothing to serialize is dropped and unsubscribed.
        /// </summary>
        private void ApplySslOptions() {
            this.Close();
            SslOptions sslOptions = this.sslOptions;
            SetConnectionStringValue("SSLMode", (sslOptions == null ? SslMode.Disable : sslOptions.SslMode));
            SetConnectionStringValue("SSL Cipher List", (sslOptions == null ? string.Empty : sslOptions.CipherList));
            SetConnectionStringValue("SSL CA Cert", (sslOptions == null ? string.Empty : sslOptions.CACert));
            SetConnectionStringValue("SSL Cert", (sslOptions == null ? string.Empty : sslOptions.Cert));
            SetConnectionStringValue("SSL Key", (sslOptions == null ? string.Empty : sslOptions.Key));
            SetConnectionStringValue("SSL TLS Protocol", (sslOptions == null ? string.Empty : sslOptions.TlsProtocol));
            SetConnectionStringValue("SSL Old", (sslOptions == null ? false : sslOptions.Old));
            if (((sslOptions == null) || sslOptions.ShouldSerialize())) {
                this.sslOptions = sslOptions;
            } else {
                this.sslOptions = null;
                sslOptions.RemoveChangedHandler(new SslOptionChangedHandler(this.OnSslOptionChanged));
            }
        }
        
        /// <summary>
        /// Writes one SSL key named by propertyName, then restores or drops the cache under the
        /// same rule as ApplySslOptions.
        /// </summary>
        private void OnSslOptionChanged(string propertyName, object value) {
            this.Close();
            SslOptions sslOptions = this.sslOptions;
            this.SetConnectionStringValue(propertyName, value);
            if (((sslOptions == null) || sslOptions.ShouldSerialize())) {
                this.sslOptions = sslOptions;
            } else {
                this.sslOptions = null;
                sslOptions.RemoveChangedHandler(new SslOptionChangedHandler(this.OnSslOptionChanged));
            }
        }
        
        /// <summary>
        /// Clearing the field makes ApplySslOptions write the default SSL keys.
        /// </summary>
        private void ResetSslOptions() {
            sslOptions = null;
            this.ApplySslOptions();
        }

        /// <summary>
        /// Designers skip serializing SslOptions unless the object holds non-default values.
        /// </summary>
        private bool ShouldSerializeSslOptions() {
            return ((sslOptions != (object)null) && sslOptions.ShouldSerialize());
        }
        
        /// <summary>
        /// A cached proxy settings object, built lazily and cleared whenever ConnectionString is
        /// set.
        /// </summary>
        private Devart.Common.ProxyOptions proxyOptions;
        
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Tunneling")]
        [Browsable(true)]
        [DescriptionResource("DbConnection_ProxyOptions")]
        public Devart.Common.ProxyOptions ProxyOptions {
            get {
                // Unlike SSH and SSL, the proxy object reports edits through its PropertyChanged
                // event instead of AddChangedHandler.
                if ((this.proxyOptions == null)) {
                    PostgreSqlConnectionOptions options = (this.GetConnectionOptions() as PostgreSqlConnectionOptions);
                    if ((options != null))
                        this.proxyOptions = new Devart.Common.ProxyOptions(options.GetProxyHost(), options.GetProxyPort(), options.GetProxyUser(), options.GetProxyPassword());
                    else
                        this.proxyOptions = new Devart.Common.ProxyOptions();
                    this.proxyOptions.PropertyChanged += new ProxyOptionsPropertyChanged(this.OnProxyOptionChanged);
                }
                return this.proxyOptions;
            }
            set {
                // Moves the PropertyChanged subscription from the old object to the new one before
                // the proxy keys are rewritten.
                if ((this.proxyOptions != value)) {
                    if ((this.proxyOptions != null))
                        this.proxyOptions.PropertyChanged -= new ProxyOptionsPropertyChanged(this.OnProxyOptionChanged);
                    if ((value != null))
                        value.PropertyChanged += new ProxyOptionsPropertyChanged(this.OnProxyOptionChanged);
                    this.proxyOptions = value;
                    this.ApplyProxyOptions();
                }
            }
        }

        /// <summary>
        /// Writes the four proxy keys, with port 3128 and empty strings when the object is null.
        /// The field is saved and restored because each write clears it.
        /// </summary>
        private void ApplyProxyOptions() {
            this.Close();
            Devart.Common.ProxyOptions proxyOptions = this.proxyOptions;
            SetConnectionStringValue("Proxy Host", (proxyOptions == null ? string.Empty : proxyOptions.Host));
            SetConnectionStringValue("Proxy Port", (proxyOptions == null ? 3128 : proxyOptions.Port));
            SetConnectionStringValue("Proxy User", (proxyOptions == null ? string.Empty : proxyOptions.User));
            SetConnectionStringValue("Proxy Password", (proxyOptions == null ? string.Empty : proxyOptions.Password));
            if (((proxyOptions == null) || proxyOptions.ShouldSerialize())) {
                this.proxyOptions = proxyOptions;
            } else {
                this.proxyOptions = null;
                proxyOptions.PropertyChanged -= new ProxyOptionsPropertyChanged(this.OnProxyOptionChanged);
            }
        }
        
        /// <summary>
        /// Writes one proxy key named by propertyName, then keeps the cache only if the object is
        /// null or still has values to serialize.
        /// </summary>
        private void OnProxyOptionChanged(string propertyName, object value) {
            this.Close();
            Devart.Common.ProxyOptions proxyOptions = this.proxyOptions;
            SetConnectionStringValue(propertyName, value);
            if (((proxyOptions == null) || proxyOptions.ShouldSerialize())) {
                this.proxyOptions = proxyOptions;
            } else {
                this.proxyOptions = null;
                proxyOptions.PropertyChanged -= new ProxyOptionsPropertyChanged(this.OnProxyOptionChanged);
            }
        }
        
        /// <summary>
        /// Clearing the field makes ApplyProxyOptions write the default proxy keys.
        /// </summary>
        private void ResetProxyOptions() {
            proxyOptions = null;
            this.ApplyProxyOptions();
        }

        /// <summary>
        /// Designers serialize ProxyOptions only when a cached object holds non-default values.
        /// </summary>
        private bool ShouldSerializeProxyOptions() {
            return ((this.proxyOptions != (object)null) && this.proxyOptions.ShouldSerialize());
        }
        
        [Browsable(false)]
        [DefaultValue("")]
        public new string Name {
            // Forwards to the base Name; the attributes hide it from the property browser.
            get {
                return base.Name;
            }
            set {
                base.Name = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new object Owner {
            // Forwards to the base Owner and hides it from both the property browser and designer
            // serialization.
            get {
                return base.Owner;
            }
            set {
                base.Owner = value;
            }
        }
        
    }
}
