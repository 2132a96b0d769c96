/*
 * Turns a PostgreSQL connection string into typed settings and exposes them through getters and
 * properties. A static table maps each accepted keyword spelling to one canonical keyword. The
 * parsing constructor hands that table to the base class, reads each canonical keyword with a
 * default, and then throws ArgumentException for out-of-range timeouts, pool sizes, lifetime or
 * port. A copy constructor duplicates the fields, and ToString uses that copy to build text
 * without the password. Equals checks the base state and then the fields, while GetHashCode relies
 * on the base state alone.
 */
namespace CryptoTransforms
{
	/// <summary>
	/// Most values are fixed by the parsing constructor; the legacy and proxy values are exposed
	/// through Get methods, the rest through properties or Get methods. The one value that can
	/// change later is userId, which UserId may fill in on first read.
	/// </summary>
	internal sealed class PostgreSqlConnectionOptions : ConnectionOptionsBase
	{
		private Devart.Data.PostgreSql.ProtocolVersion protocol = Devart.Data.PostgreSql.ProtocolVersion.Undefined;
		private bool pooling;
		private int minPoolSize;
		private int maxPoolSize;
		private int connectionLifetime;
		private string userId;
		private string password;
		private string host;
		private string database;
		private string characterSet;
		private int port;
		private int connectionTimeout;
		private int defaultCommandTimeout;
		private bool unicode;
		private Devart.Data.PostgreSql.TransactionErrorBehavior transactionErrorBehavior;
		private string schema;
		private bool persistSecurityInfo;
		private bool integratedSecurity;
		private int keepAlive;
		private bool enlist;
		private bool transactionScopeLocal;
		private bool allowDateTimeOffset;
		private bool unpreparedExecute;
		private bool ignoreUnnamedParameters;
		private bool defaultFetchAll;
		private string applicationName;
		private bool validateConnection;
		private bool joinStatementNotices;
		private bool forceIPv4;
		private string sshHost;
		private int sshPort;
		private string sshUser;
		private string sshPassword;
		private string sshCipherList;
		private string sshPrivateKey;
		private string sshPassphrase;
		private Devart.Data.PostgreSql.SshAuthenticationType sshAuthenticationType;
		private string sshHostKey;
		private bool sshStrictHostKeyChecking;
		private Devart.Data.PostgreSql.SslMode sslMode;
		private string sslCipherList;
		private string sslCaCert;
		private string sslCert;
		private string sslKey;
		private string sslTlsProtocol;
		private bool sslOld;
		private string legacyTextOption;
		private int legacyIntOptionA;
		private int legacyIntOptionB;
		private bool legacyFlag;
		private string proxyHost;
		private int proxyPort;
		private string proxyUser;
		private string proxyPassword;
		/// <summary>
		/// Maps every accepted spelling to the canonical keyword that the constructor passes to the
		/// Get*Option helpers. Several spellings can share one canonical value, for example
		/// "server", "data source" and "host" all map to "host". It is shared by all instances and
		/// filled once in the static constructor.
		/// </summary>
		private static System.Collections.Hashtable keywordSynonyms;

		static PostgreSqlConnectionOptions()
		{
			// Hashtable.Add throws on a key that is already present, so each spelling may be
			// registered only once. A duplicate would make the static constructor fail and the
			// type unusable.
			keywordSynonyms = Devart.Common.Utils.CreateHashtable(true);
			keywordSynonyms.Add("pooling", "pooling");
			keywordSynonyms.Add("min pool size", "min pool size");
			keywordSynonyms.Add("max pool size", "max pool size");
			keywordSynonyms.Add("connection lifetime", "connection lifetime");
			keywordSynonyms.Add("user id", "user id");
			// Four spellings, "user id", "userid", "user" and "uid", plus "extuid" below, all
			// resolve to the single canonical "user id".
			keywordSynonyms.Add("userid", "user id");
			keywordSynonyms.Add("user", "user id");
			keywordSynonyms.Add("uid", "user id");
			keywordSynonyms.Add("password", "password");
			keywordSynonyms.Add("pwd", "password");
			// These two aliases feed the same canonical keywords as "uid" and "pwd", so they set
			// the same userId and password fields.
			keywordSynonyms.Add("extuid", "user id");
			keywordSynonyms.Add("extpwd", "password");
			keywordSynonyms.Add("host", "host");
			keywordSynonyms.Add("data source", "host");
			keywordSynonyms.Add("server", "host");
			keywordSynonyms.Add("database", "database");
			keywordSynonyms.Add("port", "port");
			keywordSynonyms.Add("connection timeout", "connection timeout");
			keywordSynonyms.Add("connect timeout", "connection timeout");
			keywordSynonyms.Add("default command timeout", "default command timeout");
			keywordSynonyms.Add("unicode", "unicode");
			keywordSynonyms.Add("protocol", "protocol");
			keywordSynonyms.Add("charset", "character set");
			keywordSynonyms.Add("character set", "character set");
			keywordSynonyms.Add("schema", "schema");
			keywordSynonyms.Add("initial schema", "schema");
			keywordSynonyms.Add("persist security info", "persist security info");
			keywordSynonyms.Add("integrated security", "integrated security");
			keywordSynonyms.Add("integratedsecurity", "integrated security");
			// The canonical value here keeps the mixed case "Keep Alive", and the constructor
			// reads keepAlive with exactly that spelling.
			keywordSynonyms.Add("Keep Alive", "Keep Alive");
			keywordSynonyms.Add("KeepAlive", "Keep Alive");
			keywordSynonyms.Add("transaction error behavior", "transaction error behavior");
			keywordSynonyms.Add("transactionerrorbehavior", "transaction error behavior");
			keywordSynonyms.Add("ssh host", "ssh host");
			keywordSynonyms.Add("ssh port", "ssh port");
			keywordSynonyms.Add("ssh user", "ssh user");
			keywordSynonyms.Add("ssh password", "ssh password");
			keywordSynonyms.Add("ssh cipher list", "ssh cipher list");
			keywordSynonyms.Add("ssh ciphers", "ssh cipher list");
			keywordSynonyms.Add("ssh cipher", "ssh cipher list");
			keywordSynonyms.Add("ssh private key", "ssh private key");
			keywordSynonyms.Add("ssh passphrase", "ssh passphrase");
			keywordSynonyms.Add("ssh authentication type", "ssh authentication type");
			keywordSynonyms.Add("ssh host key", "ssh host key");
			keywordSynonyms.Add("ssh strict host key checking", "ssh strict host key checking");
			keywordSynonyms.Add("ssh stricthostkeychecking", "ssh strict host key checking");
			keywordSynonyms.Add("sslmode", "sslmode");
			keywordSynonyms.Add("ssl mode", "sslmode");
			keywordSynonyms.Add("ssl cipher list", "ssl cipher list");
			keywordSynonyms.Add("ssl ciphers", "ssl cipher list");
			keywordSynonyms.Add("ssl cipher", "ssl cipher list");
			keywordSynonyms.Add("ssl ca cert", "ssl ca cert");
			keywordSynonyms.Add("ssl cert", "ssl cert");
			keywordSynonyms.Add("ssl key", "ssl key");
			keywordSynonyms.Add("ssl tls protocol", "ssl tls protocol");
			keywordSynonyms.Add("ssl tlsprotocol", "ssl tls protocol");
			keywordSynonyms.Add("ssl old", "ssl old");
			keywordSynonyms.Add("sslold", "ssl old");
			// The proxy keywords map to themselves, and their spelling comes from the ProxyOptions
			// constants. The constructor reads them through the same constants, so the two sides
			// cannot drift apart.
			keywordSynonyms.Add(Devart.Common.ProxyOptions.ProxyHostKeyword, Devart.Common.ProxyOptions.ProxyHostKeyword);
			keywordSynonyms.Add(Devart.Common.ProxyOptions.ProxyPortKeyword, Devart.Common.ProxyOptions.ProxyPortKeyword);
			keywordSynonyms.Add(Devart.Common.ProxyOptions.ProxyUserKeyword, Devart.Common.ProxyOptions.ProxyUserKeyword);
			keywordSynonyms.Add(Devart.Common.ProxyOptions.ProxyPasswordKeyword, Devart.Common.ProxyOptions.ProxyPasswordKeyword);
			keywordSynonyms.Add("enlist", "enlist");
			keywordSynonyms.Add("Transaction Scope Local", "Transaction Scope Local");
			keywordSynonyms.Add("TransactionScopeLocal", "Transaction Scope Local");
			keywordSynonyms.Add("AllowDateTimeOffset", "AllowDateTimeOffset");
			keywordSynonyms.Add("Allow DateTimeOffset", "AllowDateTimeOffset");
			keywordSynonyms.Add("unpreparedexecute", "unprepared execute");
			keywordSynonyms.Add("unprepared execute", "unprepared execute");
			keywordSynonyms.Add("ignore unnamed parameters", "ignore unnamed parameters");
			keywordSynonyms.Add("ignoreUnnamedParameters", "ignore unnamed parameters");
			keywordSynonyms.Add("DefaultFetchAll", "Default FetchAll");
			keywordSynonyms.Add("Default FetchAll", "Default FetchAll");
			keywordSynonyms.Add("Default Fetch All", "Default FetchAll");
			keywordSynonyms.Add("Join Statement Notices", "Join Statement Notices");
			keywordSynonyms.Add("JoinStatementNotices", "Join Statement Notices");
			keywordSynonyms.Add("Force IPv4", "Force IPv4");
			keywordSynonyms.Add("ForceIPv4", "Force IPv4");
			keywordSynonyms.Add("ApplicationName", "ApplicationName");
			keywordSynonyms.Add("Application Name", "ApplicationName");
			keywordSynonyms.Add("validateconnection", "validate connection");
			keywordSynonyms.Add("validate connection", "validate connection");
			// These commands are registered so that their spellings resolve to canonical keywords.
			// This class keeps no field for either of them.
			keywordSynonyms.Add("initialization command", "initialization command");
			keywordSynonyms.Add("initializationcommand", "initialization command");
			keywordSynonyms.Add("runoncecommand", "run once command");
			keywordSynonyms.Add("run once command", "run once command");
		}

		/// <summary>
		/// The base constructor receives the connection string together with the synonym table.
		/// Each Get*Option call below then reads a canonical keyword or falls back to the given
		/// default. With an empty string, for example, the result is port 5432, a 15 s connect
		/// timeout, a 30 s command timeout, pooling on with 0..100 connections, and SSL disabled.
		/// </summary>
		public PostgreSqlConnectionOptions(string connectionString)
		: base(connectionString, keywordSynonyms, false)
		{
			pooling = GetBoolOption("pooling", true);
			minPoolSize = GetIntOption("min pool size", 0);
			maxPoolSize = GetIntOption("max pool size", 100);
			connectionLifetime = GetIntOption("connection lifetime", 0);
			userId = GetStringOption("user id", "");
			password = GetStringOption("password", "");
			host = GetStringOption("host", "");
			database = GetStringOption("database", "");
			port = GetIntOption("port", 5432);
			connectionTimeout = GetIntOption("connection timeout", 15);
			defaultCommandTimeout = GetIntOption("default command timeout", 30);
			characterSet = GetStringOption("character set", "");
			unicode = GetBoolOption("unicode", false);
			// Protocol defaults to Undefined, the same value the field initializer sets, so an
			// absent keyword leaves it unchanged.
			protocol = GetProtocolOption("protocol", Devart.Data.PostgreSql.ProtocolVersion.Undefined);
			// Schema goes through GetSchemaOption rather than GetStringOption, so it follows
			// whatever rules that helper applies.
			schema = GetSchemaOption("schema", "");
			persistSecurityInfo = GetBoolOption("persist security info", false);
			integratedSecurity = GetBoolOption("integrated security", false);
			keepAlive = GetIntOption("Keep Alive", 0);
			unpreparedExecute = GetBoolOption("unprepared execute", false);
			ignoreUnnamedParameters = GetBoolOption("ignore unnamed parameters", false);
			defaultFetchAll = GetBoolOption("Default FetchAll", true);
			applicationName = GetStringOption("ApplicationName", "");
			validateConnection = GetBoolOption("validate connection", false);
			transactionErrorBehavior = GetTransactionErrorBehaviorOption("Transaction Error Behavior", Devart.Data.PostgreSql.TransactionErrorBehavior.None);
			joinStatementNotices = GetBoolOption("Join Statement Notices", true);
			forceIPv4 = GetBoolOption("Force IPv4", false);
			enlist = GetBoolOption("enlist", true);
			transactionScopeLocal = GetBoolOption("Transaction Scope Local", false);
			allowDateTimeOffset = GetBoolOption("AllowDateTimeOffset", false);
			sshHost = GetStringOption("ssh host", "");
			sshPort = GetIntOption("ssh port", 22);
			sshUser = GetStringOption("ssh user", "");
			sshPassword = GetStringOption("ssh password", "");
			sshCipherList = GetStringOption("ssh cipher list", "");
			sshPrivateKey = GetStringOption("ssh private key", "");
			sshPassphrase = GetStringOption("ssh passphrase", "");
			// An absent keyword defaults to password authentication. See
			// GetSshAuthenticationTypeOption for how the text is normalised first.
			sshAuthenticationType = GetSshAuthenticationTypeOption("ssh authentication type", Devart.Data.PostgreSql.SshAuthenticationType.Password);
			sshHostKey = GetStringOption("ssh host key", "");
			sshStrictHostKeyChecking = GetBoolOption("ssh strict host key checking", false);
			sslMode = GetSslModeOption("sslmode", Devart.Data.PostgreSql.SslMode.Disable);
			sslCipherList = GetStringOption("ssl cipher list", "");
			sslCaCert = GetStringOption("ssl ca cert", "");
			sslCert = GetStringOption("ssl cert", "");
			sslKey = GetStringOption("ssl key", "");
			sslTlsProtocol = GetStringOption("ssl tls protocol", "");
			sslOld = GetBoolOption("ssl old", false);
			proxyHost = GetStringOption(Devart.Common.ProxyOptions.ProxyHostKeyword, string.Empty);
			// An absent proxy port defaults to 3128, while the proxy host, user and password
			// default to empty.
			proxyPort = GetIntOption(Devart.Common.ProxyOptions.ProxyPortKeyword, 3128);
			proxyUser = GetStringOption(Devart.Common.ProxyOptions.ProxyUserKeyword, string.Empty);
			proxyPassword = GetStringOption(Devart.Common.ProxyOptions.ProxyPasswordKeyword, string.Empty);
			// Range checks run only after every option has been read, and the first failing check
			// throws. For example, "Connect Timeout=-1;Port=-1" reports only the timeout. A value
			// of zero passes all checks except Max Pool Size.
			if (connectionTimeout < 0)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "connection timeout"));
			}
			if (defaultCommandTimeout < 0)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "default command timeout"));
			}
			if (connectionLifetime < 0)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "connection lifetime"));
			}
			// Max Pool Size must be at least 1. The check that it is not below Min Pool Size comes
			// after both single-value checks.
			if (maxPoolSize < 1)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "max pool size"));
			}
			if (minPoolSize < 0)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "min pool size"));
			}
			// Both sizes can be valid on their own and still fail together. For example, Min Pool
			// Size=10 with Max Pool Size=5 passes the earlier checks but fails here with the
			// combined message.
			if (maxPoolSize < minPoolSize)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidMinMaxPoolSizeValues"));
			}
			if (port < 0)
			{
				throw new System.ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "port"));
			}
		}

		/// <summary>
		/// Copies the parsed state without parsing or validating again, so the copy keeps the
		/// ranges the source already passed. userId is copied as it stands, which includes the
		/// Windows account name if UserId has already resolved it on the source.
		/// </summary>
		public PostgreSqlConnectionOptions(PostgreSqlConnectionOptions source)
		: base(source)
		{
			pooling = source.pooling;
			minPoolSize = source.minPoolSize;
			maxPoolSize = source.maxPoolSize;
			connectionLifetime = source.connectionLifetime;
			userId = source.userId;
			password = source.password;
			host = source.host;
			database = source.database;
			port = source.port;
			connectionTimeout = source.connectionTimeout;
			defaultCommandTimeout = source.defaultCommandTimeout;
			characterSet = source.characterSet;
			unicode = source.unicode;
			protocol = source.protocol;
			schema = source.schema;
			persistSecurityInfo = source.persistSecurityInfo;
			integratedSecurity = source.integratedSecurity;
			unpreparedExecute = source.unpreparedExecute;
			ignoreUnnamedParameters = source.ignoreUnnamedParameters;
			joinStatementNotices = source.joinStatementNotices;
			forceIPv4 = source.forceIPv4;
			keepAlive = source.keepAlive;
			defaultFetchAll = source.defaultFetchAll;
			applicationName = source.applicationName;
			validateConnection = source.validateConnection;
			transactionErrorBehavior = source.transactionErrorBehavior;
			enlist = source.enlist;
			transactionScopeLocal = source.transactionScopeLocal;
			allowDateTimeOffset = source.allowDateTimeOffset;
			sshHost = source.sshHost;
			sshPort = source.sshPort;
			sshUser = source.sshUser;
			sshPassword = source.sshPassword;
			sshCipherList = source.sshCipherList;
			sshPrivateKey = source.sshPrivateKey;
			sshPassphrase = source.sshPassphrase;
			sshAuthenticationType = source.sshAuthenticationType;
			sshHostKey = source.sshHostKey;
			sshStrictHostKeyChecking = source.sshStrictHostKeyChecking;
			sslMode = source.sslMode;
			sslCipherList = source.sslCipherList;
			sslCaCert = source.sslCaCert;
			sslCert = source.sslCert;
			sslKey = source.sslKey;
			sslTlsProtocol = source.sslTlsProtocol;
			sslOld = source.sslOld;
			legacyTextOption = source.legacyTextOption;
			legacyIntOptionA = source.legacyIntOptionA;
			legacyIntOptionB = source.legacyIntOptionB;
			legacyFlag = source.legacyFlag;
			proxyHost = source.proxyHost;
			proxyPort = source.proxyPort;
			proxyUser = source.proxyUser;
			proxyPassword = source.proxyPassword;
		}

		/// <summary>
		/// The default enum value is turned into text so that GetStringOption can return it when
		/// the keyword is absent. That text is then converted back, so an absent keyword yields the
		/// default through a string round trip.
		/// </summary>
		private Devart.Data.PostgreSql.ProtocolVersion GetProtocolOption(string keyword, Devart.Data.PostgreSql.ProtocolVersion defaultValue)
		{
			return Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.ConvertToProtocol(GetStringOption(keyword, Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.ProtocolToString(defaultValue)));
		}

		private Devart.Data.PostgreSql.TransactionErrorBehavior GetTransactionErrorBehaviorOption(string keyword, Devart.Data.PostgreSql.TransactionErrorBehavior defaultValue)
		{
			return Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.ConvertToTransactionErrorBehavior(GetStringOption(keyword, Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.TransactionErrorBehaviorToString(defaultValue)));
		}

		/// <summary>
		/// Follows the same text round trip as GetProtocolOption, using the SslMode conversion
		/// pair.
		/// </summary>
		private Devart.Data.PostgreSql.SslMode GetSslModeOption(string keyword, Devart.Data.PostgreSql.SslMode defaultValue)
		{
			return Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.ConvertToSslMode(GetStringOption(keyword, Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.SslModeToString(defaultValue)));
		}

		/// <summary>
		/// Unlike the three helpers above, this one builds the default text with the enum's own
		/// ToString, for example "Password". It lowercases whatever text it gets before converting,
		/// so "Password" and "PASSWORD" are both passed on as "password".
		/// </summary>
		private Devart.Data.PostgreSql.SshAuthenticationType GetSshAuthenticationTypeOption(string keyword, Devart.Data.PostgreSql.SshAuthenticationType defaultValue)
		{
			return Devart.Data.PostgreSql.PgSqlConnectionStringBuilder.ConvertToSshAuthenticationType(Devart.Common.Utils.ToLowerInvariant(GetStringOption(keyword, defaultValue.ToString())));
		}

		/// <summary>
		/// Returns false for null or for any object that is not a PostgreSqlConnectionOptions, and
		/// also requires base.Equals to hold. The comparison rules vary by field: host, schema and
		/// character set ignore case under the current culture, UserId and database are
		/// case-sensitive under the current culture, and password, the SSH and SSL strings and
		/// applicationName use ordinal ==. The proxy host, user and password are compared with the
		/// ignore-case Compare overload.
		/// </summary>
		public override bool Equals(object obj)
		{
			PostgreSqlConnectionOptions other = obj as PostgreSqlConnectionOptions;
			if (other == null)
			{
				return false;
			}
			return base.Equals(obj)
			&& pooling == other.pooling && minPoolSize == other.minPoolSize && maxPoolSize == other.maxPoolSize && connectionLifetime == other.connectionLifetime
			&& integratedSecurity == other.integratedSecurity && string.Compare(UserId, other.UserId, System.StringComparison.CurrentCulture) == 0
			&& password == other.password
			&& string.Compare(host, other.host, System.StringComparison.CurrentCultureIgnoreCase) == 0
			&& string.Compare(database, other.database, System.StringComparison.CurrentCulture) == 0
			&& string.Compare(schema, other.schema, System.StringComparison.CurrentCultureIgnoreCase) == 0 && port == other.port && connectionTimeout == other.connectionTimeout && defaultCommandTimeout == other.defaultCommandTimeout
			&& string.Compare(characterSet, other.characterSet, System.StringComparison.CurrentCultureIgnoreCase) == 0
			&& unicode == other.unicode
			&& persistSecurityInfo == other.persistSecurityInfo
			&& sshHost == other.sshHost && sshPort == other.sshPort && sshUser == other.sshUser && sshPassword == other.sshPassword && sshCipherList == other.sshCipherList && sshPrivateKey == other.sshPrivateKey && sshPassphrase == other.sshPassphrase && sshAuthenticationType == other.sshAuthenticationType && sshHostKey == other.sshHostKey && sshStrictHostKeyChecking == other.sshStrictHostKeyChecking && sslMode == other.sslMode && sslCipherList == other.sslCipherList && sslCaCert == other.sslCaCert && sslCert == other.sslCert && sslKey == other.sslKey && sslTlsProtocol == other.sslTlsProtocol && sslOld == other.sslOld
			&& string.Compare(legacyTextOption, other.legacyTextOption, true) == 0
			&& legacyIntOptionA == other.legacyIntOptionA
			&& legacyIntOptionB == other.legacyIntOptionB
			&& legacyFlag == other.legacyFlag
			&& string.Compare(proxyHost, other.proxyHost, true) == 0
			&& proxyPort == other.proxyPort
			&& string.Compare(proxyUser, other.proxyUser, true) == 0
			&& string.Compare(proxyPassword, other.proxyPassword, true) == 0
			&& enlist == other.enlist
			&& transactionScopeLocal == other.transactionScopeLocal
			&& allowDateTimeOffset == other.allowDateTimeOffset
			&& unpreparedExecute == other.unpreparedExecute
			&& ignoreUnnamedParameters == other.ignoreUnnamedParameters
			&& joinStatementNotices == other.joinStatementNotices
			&& forceIPv4 == other.forceIPv4
			&& keepAlive == other.keepAlive
			&& defaultFetchAll == other.defaultFetchAll
			&& applicationName == other.applicationName
			&& protocol == other.protocol
			&& transactionErrorBehavior == other.transactionErrorBehavior
			&& validateConnection == other.validateConnection
			;
		}

		/// <summary>
		/// When hidePassword is set and GetPersistSecurityInfo returns false, the text is built
		/// from a fresh copy with the "Password" keyword left out. In every other case the base
		/// text is returned unchanged.
		/// </summary>
		public override string ToString(bool hidePassword)
		{
			if (hidePassword && !GetPersistSecurityInfo())
			{
				PostgreSqlConnectionOptions copy = new PostgreSqlConnectionOptions(this);
				return copy.ToStringWithout("Password");
			}
			return base.ToString();
		}

		/// <summary>
		/// Equals also requires base.Equals, so hashing on the base state alone gives equal objects
		/// equal hashes as long as the base's own hash agrees with its Equals. Fields that differ
		/// only here simply fall into the same bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public int GetMinPoolSize()
		{
			return minPoolSize;
		}

		/// <summary>
		/// After the parsing constructor this is at least 1 and never below GetMinPoolSize.
		/// </summary>
		public int GetMaxPoolSize()
		{
			return maxPoolSize;
		}

		public bool Pooling { get { return pooling; } }

		/// <summary>
		/// Never negative after parsing; the default of 0 comes from the constructor.
		/// </summary>
		public int GetConnectionLifetime()
		{
			return connectionLifetime;
		}

		public string UserId
		{
			get
			{
				// With integrated security and no explicit user, the user is taken from the
				// current Windows identity. Only the part after the first backslash is kept, so
				// for "DOMAIN\jdoe" this stores "jdoe"; a name with no domain part (as under Mono)
				// is taken whole. The result is written back to the field,
				// so the lookup runs only once per instance. Equals reads UserId rather than the
				// field, so comparing two options objects can trigger this lookup.
				if (integratedSecurity && string.IsNullOrEmpty(userId))
				{
					System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
					userId = identity.Name.IndexOf('\\') < 0 ? identity.Name : identity.Name.Split('\\')[1];
				}
				return userId;
			}
		}
		/// <summary>
		/// The password is held and returned as plain text. ToString(true) is the method that
		/// leaves it out of the text.
		/// </summary>
		public string Password { get { return password; } }
		public string Host { get { return host; } }
		public string Database { get { return database; } }
		/// <summary>
		/// Defaults to 5432; the constructor rejects negative values but accepts 0.
		/// </summary>
		public int Port { get { return port; } }

		/// <summary>
		/// Never negative after parsing, and defaults to 15.
		/// </summary>
		public int GetConnectionTimeout()
		{
			return connectionTimeout;
		}

		public string GetCharacterSet()
		{
			return characterSet;
		}
		public Devart.Data.PostgreSql.ProtocolVersion Protocol { get { return protocol; } }
		public bool Unicode { get { return unicode; } }
		public string Schema { get { return schema; } }

		/// <summary>
		/// Never negative after parsing, and defaults to 30.
		/// </summary>
		public int GetDefaultCommandTimeout()
		{
			return defaultCommandTimeout;
		}

		public string GetSshHost()
		{
			return sshHost;
		}

		/// <summary>
		/// Defaults to 22. Unlike the main port, it has no range check in the constructor.
		/// </summary>
		public int GetSshPort()
		{
			return sshPort;
		}

		public string GetSshUser()
		{
			return sshUser;
		}

		public string GetSshPassword()
		{
			return sshPassword;
		}

		public string GetSshCipherList()
		{
			return sshCipherList;
		}

		public string GetSshPrivateKey()
		{
			return sshPrivateKey;
		}

		public string GetSshPassphrase()
		{
			return sshPassphrase;
		}

		/// <summary>
		/// Holds the value as converted from lowercased text, with Password as the default.
		/// </summary>
		public Devart.Data.PostgreSql.SshAuthenticationType GetSshAuthenticationType()
		{
			return sshAuthenticationType;
		}

		public string GetSshHostKey()
		{
			return sshHostKey;
		}

		public bool GetSshStrictHostKeyChecking()
		{
			return sshStrictHostKeyChecking;
		}

		public Devart.Data.PostgreSql.SslMode GetSslMode()
		{
			return sslMode;
		}

		public string GetSslCipherList()
		{
			return sslCipherList;
		}

		public string GetSslCaCert()
		{
			return sslCaCert;
		}

		public string GetSslCert()
		{
			return sslCert;
		}

		public string GetSslKey()
		{
			return sslKey;
		}

		public string GetSslTlsProtocol()
		{
			return sslTlsProtocol;
		}

		public bool GetSslOld()
		{
			return sslOld;
		}

		public string GetLegacyTextOption()
		{
			return legacyTextOption;
		}

		public int GetLegacyIntOptionA()
		{
			return legacyIntOptionA;
		}

		public int GetLegacyIntOptionB()
		{
			return legacyIntOptionB;
		}

		public bool GetLegacyFlag()
		{
			return legacyFlag;
		}

		public string GetProxyHost()
		{
			return proxyHost;
		}

		/// <summary>
		/// Defaults to 3128 when the proxy port keyword is absent.
		/// </summary>
		public int GetProxyPort()
		{
			return proxyPort;
		}

		public string GetProxyUser()
		{
			return proxyUser;
		}

		public string GetProxyPassword()
		{
			return proxyPassword;
		}

		/// <summary>
		/// Defaults to true, so a connection string without "enlist" gives true.
		/// </summary>
		public override bool Enlist { get { return enlist; } }
		public override bool TransactionScopeLocal { get { return transactionScopeLocal; } }
		public bool AllowDateTimeOffset { get { return allowDateTimeOffset; } }
		/// <summary>
		/// Read as an integer with a default of 0. The constructor does not check its range.
		/// </summary>
		public int KeepAlive { get { return keepAlive; } }
		public bool UnpreparedExecute { get { return unpreparedExecute; } }
		public bool IgnoreUnnamedParameters { get { return ignoreUnnamedParameters; } }
		public bool JoinStatementNotices { get { return joinStatementNotices; } }
		public bool ForceIPv4 { get { return forceIPv4; } }
		/// <summary>
		/// Defaults to true, like Join Statement Notices; most other boolean options default to
		/// false.
		/// </summary>
		public bool DefaultFetchAll { get { return defaultFetchAll; } }
		public string ApplicationName { get { return applicationName; } }
		public bool IntegratedSecurity { get { return integratedSecurity; } }
		/// <summary>
		/// Defaults to false unless "validate connection" or "validateconnection" is given.
		/// </summary>
		public override bool ValidateConnection { get { return validateConnection; } }
		/// <summary>
		/// Defaults to TransactionErrorBehavior.None and is converted through the builder's text
		/// round trip in GetTransactionErrorBehaviorOption.
		/// </summary>
		public Devart.Data.PostgreSql.TransactionErrorBehavior TransactionErrorBehavior { get { return transactionErrorBehavior; } }
	}
}
