/*
 * Keeps a PostgreSQL connection string and a set of typed fields in step, so each supported option
 * can be reached by its canonical keyword, by case-insensitive aliases, or by a strongly typed
 * property. A string keyword goes through the keywords table to a Keywords value, and that value
 * also indexes validKeywords to get the canonical name. The indexer setter converts the raw value
 * and assigns the property, whose setter records it through SetValue and then updates the backing
 * field. Reads go through GetAt, so an option that was never set reports its default. Remove,
 * Clear and a null indexer value go through Reset, which restores the defaults the constructor
 * assigns. Enum options are translated to and from text by the Convert and ToString helpers, and a
 * nested type converter lets design-time serialization recreate a builder from its connection
 * string.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using Devart.Common;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
	/// <summary>
	/// Provides a simple way to create and manage the contents of connection strings 
	/// used by the PgSqlConnection class.
	/// </summary>
	/// <example>
	/// <code>
	/// var builder = new PgSqlConnectionStringBuilder();
	/// builder["Data Source"] = "203.0.113.42";
	/// builder["Password"] = "&lt;password&gt;";
	/// builder["User ID"] = "sample_user";
	/// 
	/// PgSqlConnection conn = new PgSqlConnection(builder.ConnectionString);
	/// conn.Open();
	/// </code>
	/// </example>
	public class PgSqlConnectionStringBuilder : DbConnectionStringBuilder
	{
		#region Fields

		/// <summary>
		/// Typed storage for each option, while the base dictionary holds the text form. Defaults
		/// are assigned in the constructor and again, one option at a time, in Reset. A new option
		/// therefore needs a field here, a default in both places, a case in GetAt and the indexer
		/// setter, and entries in validKeywords, keywords and the Keywords enum.
		/// </summary>
		bool pooling;
		int minPoolSize;
		int maxPoolSize;
		int connectionLifetime;
		string userId;
		string password;
		string host;
		string database;
		string charset;
		int port;
		int connectionTimeout;
		int defaultCommandTimeout;
		bool unicode;
		ProtocolVersion protocol;
		string schema;
		bool persistSecurityInfo;
		bool integratedSecurity;

		/// <summary>
		/// SSH tunnel settings. sshPort starts at 22 and sshAuthenticationType at Password, the
		/// same values Reset restores, and the string settings start empty.
		/// </summary>
		string sshHost;
		int sshPort;
		string sshUser;
		string sshPassword;
		string sshCipherList;
		string sshPrivateKey;
		string sshPassphrase;
		SshAuthenticationType sshAuthenticationType;
		string sshHostKey;
		bool sshStrictHostKeyChecking;

		/// <summary>
		/// SSL settings. sslMode starts as Disable, a value that both ConvertToSslMode and
		/// SslModeToString handle, and the string settings start empty.
		/// </summary>
		SslMode sslMode;
		string sslCipherList;
		string sslCACert;
		string sslCert;
		string sslKey;
		string sslTlsProtocol;
		bool sslOld;

		/// <summary>
		/// Proxy settings live in this one object instead of separate fields, and the ProxyHost,
		/// ProxyPort, ProxyUser and ProxyPassword properties read and write its members. Its
		/// starting values come only from this initializer because the constructor never touches
		/// it. The proxy defaults in Reset (empty strings and port 3128) mirror these arguments.
		/// </summary>
		ProxyOptions proxyOptions = new ProxyOptions(String.Empty, 3128, String.Empty, String.Empty);

		bool enlist;
		bool transactionScopeLocal;
		bool allowDateTimeOffset;
		int keepAlive;
		bool unpreparedExecute;
		bool ignoreUnnamedParameters;
		string applicationName;
		bool defaultFetchAll;

		bool validateConnection;

		TransactionErrorBehavior transactionErrorBehavior;
		bool joinStatementNotices;
		bool forceIPv4;

		#endregion

		#region Keywords

		/// <summary>
		/// Canonical keyword names, indexed by Keywords: entry i is the name for the enum value i,
		/// so the order must match the enum exactly (52 entries, 0 to 51). Clear and Values loop
		/// over this length. Remove and ShouldSerialize use it to turn an alias into the name
		/// stored in the base dictionary, and the error messages in Reset and GetAt look names up
		/// here.
		/// </summary>
		private static readonly string[] validKeywords = new string[] {
			"User Id", "Password", "Host", "Port",
"Database", "Unicode", "Character Set", "Protocol", "Connection Timeout", "Default Command Timeout",
	"Pooling", "Min Pool Size", "Max Pool Size", "Connection Lifetime",
"Persist Security Info", "Integrated Security", "Initial Schema",
"SSH Host", "SSH Port", "SSH User", "SSH Password",
"SSH Private Key", "SSH Passphrase",
"SSH Authentication Type", "SSH Cipher List", "SSH Host Key", "SSH Strict Host Key Checking",
"SSLMode", "SSL Cipher List", "SSL CA Cert", "SSL Cert", "SSL Key", "SSL TLS Protocol", "SSL Old",
 "Proxy Host", "Proxy Port", "Proxy User", "Proxy Password",
"Enlist", "Transaction Scope Local", "AllowDateTimeOffset", "Keep Alive", "Unprepared Execute", "Ignore Unnamed Parameters", "Default FetchAll",  
"ApplicationName", "Validate Connection", "Initialization Command",
 "Run Once Command",
"Transaction Error Behavior", "Join Statement Notices",
 "Force IPv4"
		};

		/// <summary>
		/// Case-insensitive map from every accepted spelling to its Keywords value, so aliases such
		/// as "uid", "server" or "Default Fetch All" reach the same option as the canonical name.
		/// Because case is ignored, "initial schema" matches "Initial Schema", and two entries that
		/// differ only in case would make Hashtable.Add throw while the class initializes. A
		/// spelling missing from this table is unsupported: GetIndex throws for it, while
		/// ContainsKey, Remove, ShouldSerialize and TryGetValue return false.
		/// </summary>
		private static readonly Hashtable keywords = new Hashtable(StringComparer.OrdinalIgnoreCase)
		{
			{"User Id", Keywords.UserId}, {"userid", Keywords.UserId},
			{"Password", Keywords.Password},
			{"Host", Keywords.Host},
			{"Database", Keywords.Database},
			{"Port", Keywords.Port},
			{"Connection Timeout", Keywords.ConnectionTimeout},
			{"Default Command Timeout", Keywords.DefaultCommandTimeout},
			{"Character Set", Keywords.Charset},
			{"Unicode", Keywords.Unicode},
			{"Protocol", Keywords.Protocol},
			{"Pooling", Keywords.Pooling},
			{"Min Pool Size", Keywords.MinPoolSize},
			{"Max Pool Size", Keywords.MaxPoolSize},
			{"Connection Lifetime", Keywords.ConnectionLifetime},
			{"user", Keywords.UserId},
			{"uid", Keywords.UserId},
			{"pwd", Keywords.Password},
			{"extuid", Keywords.UserId},
			{"extpwd", Keywords.Password},
			{"data source", Keywords.Host},
			{"server", Keywords.Host},
			{"connect timeout", Keywords.ConnectionTimeout},
			{"charset", Keywords.Charset},
			{"initial schema", Keywords.Schema},
			{"schema", Keywords.Schema},
			{"Persist Security Info", Keywords.PersistSecurityInfo},
			{"Integrated Security", Keywords.IntegratedSecurity},
			{"IntegratedSecurity", Keywords.IntegratedSecurity},
			{"SSH Host", Keywords.SshHost},
			{"SSH Port", Keywords.SshPort},
			{"SSH User", Keywords.SshUser},
			{"SSH Password", Keywords.SshPassword},
			{"SSH Cipher List", Keywords.SshCipherList},
			{"SSH Private Key", Keywords.SshPrivateKey},
			{"SSH Passphrase", Keywords.SshPassphrase},
			{"SSH Authentication Type", Keywords.SshAuthenticationType},
			{"SSH Host Key", Keywords.SshHostKey},
			{"SSH Strict Host Key Checking", Keywords.SshStrictHostKeyChecking},
			{"SSH StrictHostKeyChecking", Keywords.SshStrictHostKeyChecking},
			{"SSLMode", Keywords.SslMode},
			{"SSL Mode", Keywords.SslMode},
			{"SSL Cipher List", Keywords.SslCipherList},
			{"SSL CA Cert", Keywords.SslCACert},
			{"SSL Cert", Keywords.SslCert},
			{"SSL Key", Keywords.SslKey},
			{"SSL TLS Protocol", Keywords.SslTlsProtocol},
			{"SSL TLSProtocol", Keywords.SslTlsProtocol},
			{"SSL Old", Keywords.SslOld},
			{"SSLOld", Keywords.SslOld},
			{"Proxy Host", Keywords.ProxyHost},
			{"Proxy Port", Keywords.ProxyPort},
			{"Proxy User", Keywords.ProxyUser},
			{"Proxy Password", Keywords.ProxyPassword},
			{"Enlist", Keywords.Enlist},
			{"Transaction Scope Local", Keywords.TransactionScopeLocal},
			{"AllowDateTimeOffset", Keywords.AllowDateTimeOffset},
			{"Allow DateTimeOffset", Keywords.AllowDateTimeOffset},
			{"Keep Alive", Keywords.KeepAlive},
			{"KeepAlive", Keywords.KeepAlive},
			{"UnpreparedExecute", Keywords.UnpreparedExecute},
			{"Unprepared Execute", Keywords.UnpreparedExecute},
			{"IgnoreUnnamedParameters", Keywords.IgnoreUnnamedParameters},
			{"Ignore Unnamed Parameters", Keywords.IgnoreUnnamedParameters},
			{"DefaultFetchAll", Keywords.DefaultFetchAll},
			{"Default FetchAll", Keywords.DefaultFetchAll},
			{"Default Fetch All", Keywords.DefaultFetchAll},
			{"ApplicationName", Keywords.ApplicationName},
{"Application Name", Keywords.ApplicationName},
			{"Validate Connection", Keywords.ValidateConnection},
			{"ValidateConnection", Keywords.ValidateConnection},
			{"Initialization Command", Keywords.InitializationCommand},
			{"InitializationCommand", Keywords.InitializationCommand},
			{"Run Once Command", Keywords.RunOnceCommand},
			{"RunOnceCommand", Keywords.RunOnceCommand},
			{"TransactionErrorBehavior", Keywords.TransactionErrorBehavior},
			{"Transaction Error Behavior", Keywords.TransactionErrorBehavior},
			{"JoinStatementNotices", Keywords.JoinStatementNotices},
			{"Join Statement Notices", Keywords.JoinStatementNotices},
			{"Force IPv4", Keywords.ForceIPv4},
{"ForceIPv4", Keywords.ForceIPv4}
		};

#endregion
#region Constructors

		/// <summary>
		/// Initializes a new instance of the PgSqlConnectionStringBuilder class.
		/// </summary>
		public PgSqlConnectionStringBuilder() : this(null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the PgSqlConnectionStringBuilder class.
		/// The provided connectionString provides the data for the instance's internal connection information.
		/// </summary>
		/// <param name="connectionString">The basis for the object's internal connection information. Parsed into keyword/value pairs.
		/// The string must consist of zero or more keyword/value pairs separated by semicolons.</param>
		public PgSqlConnectionStringBuilder(string connectionString)
		{
			// Pooling default values
			pooling = true;
			minPoolSize = 0;
			maxPoolSize = 100;
			connectionLifetime = 0;

			//Initial default values
			userId = "";
			password = "";
			host = "";
			database = "";
			// These defaults must stay identical to the values Reset assigns, because Clear and
			// Remove depend on Reset to return an option to its constructed state. For example,
			// Port starts at 5432 here and Reset(Keywords.Port) sets 5432 again.
			port = 5432;
			connectionTimeout = 15;
			defaultCommandTimeout = 30;
			charset = "";
			unicode = false;
			protocol = ProtocolVersion.Undefined;
			schema = string.Empty;
			persistSecurityInfo = false;
			integratedSecurity = false;

			sshHost = "";
			sshPort = 22;
			sshUser = "";
			sshPassword = "";
			sshCipherList = "";
			sshPrivateKey = "";
			sshPassphrase = "";
			sshAuthenticationType = SshAuthenticationType.Password;
			sshHostKey = "";
			sshStrictHostKeyChecking = false;

			sslMode = SslMode.Disable;
			sslCipherList = "";
			sslCACert = "";
			sslCert = "";
			sslKey = "";
			sslTlsProtocol = "";
			sslOld = false;

			enlist = true;
			transactionScopeLocal = false;
			allowDateTimeOffset = false;
			keepAlive = 0;
			unpreparedExecute = false;
			ignoreUnnamedParameters = false;
			applicationName = "";
			defaultFetchAll = true;

			validateConnection = false;
			initializationCommandInternal = "";

			transactionErrorBehavior = TransactionErrorBehavior.None;
			joinStatementNotices = true;
			forceIPv4 = false;

			// Null and "" skip the assignment, so the builder keeps the defaults above with an
			// empty base dictionary. Otherwise the base ConnectionString setter parses the text
			// and sends each pair through this class's indexer. That indexer converts the value
			// and throws for an unsupported keyword or a value it cannot parse, such as
			// "Protocol=4".
			if (connectionString != null && connectionString != "")
			{
				this.ConnectionString = connectionString;
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Resolves any accepted spelling to its Keywords value through the case-insensitive
		/// keywords table. Unlike ContainsKey or TryGetValue, an unknown keyword is an error here:
		/// it throws NotSupportedException naming the keyword. The indexer relies on this for reads
		/// and for non-null writes.
		/// </summary>
		private Keywords GetIndex(string keyword)
		{
			Utils.CheckArgumentNull(keyword, "keyword");
			object value;

			if (Utils.TryGetValue(keywords, keyword, out value))
			{
				return (Keywords)value;
			}
			else
			{
				throw new NotSupportedException(ErrorMessages.GetString("KeywordNotSupported", keyword));
			}
		}

		/// <summary>
		/// Restores one option's field to its constructed default without calling SetValue, so the
		/// base dictionary is never touched. Callers that must also drop the text entry, Remove and
		/// Clear, do that themselves before calling this. The proxy cases write into proxyOptions
		/// instead of a field.
		/// </summary>
		private void Reset(Keywords index)
		{
			switch (index)
			{
				case Keywords.Pooling:
					pooling = true;
					return;

				case Keywords.MinPoolSize:
					minPoolSize = 0;
					return;

				case Keywords.MaxPoolSize:
					maxPoolSize = 100;
					return;

				case Keywords.ConnectionLifetime:
					connectionLifetime = 0;
					return;

				case Keywords.UserId:
					userId = "";
					return;

				case Keywords.Password:
					password = "";
					return;

				case Keywords.Host:
					host = "";
					return;

				case Keywords.Database:
					database = "";
					return;

				case Keywords.Port:
					port = 5432;
					return;

				case Keywords.ConnectionTimeout:
					connectionTimeout = 15;
					return;

				case Keywords.DefaultCommandTimeout:
					defaultCommandTimeout = 30;
					return;

				case Keywords.Charset:
					charset = "";
					return;

				case Keywords.Unicode:
					unicode = false;
					return;

				case Keywords.Protocol:
					protocol = ProtocolVersion.Undefined;
					return;

				case Keywords.PersistSecurityInfo:
					persistSecurityInfo = false;
					return;

				case Keywords.IntegratedSecurity:
					integratedSecurity = false;
					return;

				case Keywords.SshHost:
					sshHost = "";
					return;

				case Keywords.SshPort:
					sshPort = 22;
					return;

				case Keywords.SshUser:
					sshUser = "";
					return;

				case Keywords.SshPassword:
					sshPassword = "";
					return;

				case Keywords.SshCipherList:
					sshCipherList = "";
					return;

				case Keywords.SshPrivateKey:
					sshPrivateKey = "";
					return;

				case Keywords.SshPassphrase:
					sshPassphrase = "";
					return;

				case Keywords.SshAuthenticationType:
					sshAuthenticationType = SshAuthenticationType.Password;
					return;

				case Keywords.SshHostKey:
					sshHostKey = "";
					return;

				case Keywords.SshStrictHostKeyChecking:
					sshStrictHostKeyChecking = false;
					return;

				case Keywords.SslMode:
					sslMode = SslMode.Disable;
					return;

				case Keywords.SslCipherList:
					sslCipherList = "";
					return;

				case Keywords.SslCACert:
					sslCACert = "";
					return;

				case Keywords.SslCert:
					sslCert = "";
					return;

				case Keywords.SslKey:
					sslKey = "";
					return;

				case Keywords.SslTlsProtocol:
					sslTlsProtocol = "";
					return;

				case Keywords.SslOld:
					sslOld = false;
					return;

				case Keywords.ProxyHost:
					proxyOptions.Host = "";
					return;

				case Keywords.ProxyPort:
					proxyOptions.Port = 3128;
					return;

				case Keywords.ProxyUser:
					proxyOptions.User = "";
					return;

				case Keywords.ProxyPassword:
					proxyOptions.Password = "";
					return;

				case Keywords.Enlist:
					enlist = true;
					return;

				case Keywords.TransactionScopeLocal:
					transactionScopeLocal = false;
					return;

				case Keywords.AllowDateTimeOffset:
					allowDateTimeOffset = false;
					return;

				case Keywords.Schema:
					schema = "";
					return;

				case Keywords.KeepAlive:
					keepAlive = 0;
					return;

				case Keywords.UnpreparedExecute:
					unpreparedExecute = false;
					return;

				case Keywords.IgnoreUnnamedParameters:
					ignoreUnnamedParameters = false;
					return;

				case Keywords.DefaultFetchAll:
					defaultFetchAll = true;
					return;

				case Keywords.ApplicationName:
					applicationName = "";
					return;

				case Keywords.ValidateConnection:
					validateConnection = false;
					return;

				case Keywords.InitializationCommand:
					initializationCommandInternal = "";
					return;

				case Keywords.RunOnceCommand:
					runOnceCommandInternal = "";
					return;

				case Keywords.TransactionErrorBehavior:
					this.transactionErrorBehavior = TransactionErrorBehavior.None;
					return;
				case Keywords.JoinStatementNotices:
					joinStatementNotices = true;
					return;
				case Keywords.ForceIPv4:
					forceIPv4 = false;
					return;
			}
			// Reached only for a Keywords value that has no case above. Every current member has
			// one, so adding an enum member without a case here would make Clear throw. The
			// message gets the option's name from validKeywords by the enum's integer value.
			throw new NotSupportedException(ErrorMessages.GetString("KeywordNotSupported", validKeywords[(int)index]));
		}

		/// <summary>
		/// Returns the current typed value of one option, boxed. Bool and int options come back as
		/// bool and int, and Protocol, SslMode, SshAuthenticationType and TransactionErrorBehavior
		/// come back as enum values, not as the text stored in the base dictionary. Because a field
		/// always holds a value, an option that was never set still yields its default; for
		/// example, Port gives 5432 on a new builder.
		/// </summary>
		private object GetAt(Keywords index)
		{
			switch (index)
			{
				case Keywords.UserId:
					return UserId;

				case Keywords.Password:
					return Password;

				case Keywords.Host:
					return Host;

				case Keywords.Database:
					return Database;

				case Keywords.Port:
					return Port;

				case Keywords.ConnectionTimeout:
					return ConnectionTimeout;

				case Keywords.DefaultCommandTimeout:
					return DefaultCommandTimeout;

				case Keywords.Charset:
					return Charset;

				case Keywords.Unicode:
					return Unicode;

				case Keywords.Protocol:
					return Protocol;

				case Keywords.Pooling:
					return Pooling;

				case Keywords.MinPoolSize:
					return MinPoolSize;

				case Keywords.MaxPoolSize:
					return MaxPoolSize;

				case Keywords.ConnectionLifetime:
					return ConnectionLifetime;

				case Keywords.Schema:
					return schema;

				case Keywords.PersistSecurityInfo:
					return PersistSecurityInfo;

				case Keywords.IntegratedSecurity:
					return IntegratedSecurity;

				case Keywords.SshHost:
					return sshHost;

				case Keywords.SshPort:
					return sshPort;

				case Keywords.SshUser:
					return sshUser;

				case Keywords.SshPassword:
					return sshPassword;

				case Keywords.SshCipherList:
					return sshCipherList;

				case Keywords.SshPrivateKey:
					return sshPrivateKey;

				case Keywords.SshPassphrase:
					return sshPassphrase;

				case Keywords.SshAuthenticationType:
					return sshAuthenticationType;

				case Keywords.SshHostKey:
					return sshHostKey;

				case Keywords.SshStrictHostKeyChecking:
					return sshStrictHostKeyChecking;

				case Keywords.SslMode:
					return SslMode;

				case Keywords.SslCipherList:
					return SslCipherList;

				case Keywords.SslCACert:
					return SslCACert;

				case Keywords.SslCert:
					return SslCert;

				case Keywords.SslKey:
					return SslKey;

				case Keywords.SslTlsProtocol:
					return SslTlsProtocol;

				case Keywords.SslOld:
					return sslOld;

				case Keywords.ProxyHost:
					return ProxyHost;

				case Keywords.ProxyPort:
					return ProxyPort;

				case Keywords.ProxyUser:
					return ProxyUser;

				case Keywords.ProxyPassword:
					return ProxyPassword;

				case Keywords.Enlist:
					return Enlist;

				case Keywords.TransactionScopeLocal:
					return TransactionScopeLocal;

				case Keywords.AllowDateTimeOffset:
					return AllowDateTimeOffset;

				case Keywords.KeepAlive:
					return KeepAlive;

				case Keywords.UnpreparedExecute:
					return UnpreparedExecute;

				case Keywords.IgnoreUnnamedParameters:
					return IgnoreUnnamedParameters;

				case Keywords.DefaultFetchAll:
					return DefaultFetchAll;

				case Keywords.ApplicationName:
					return ApplicationName;

				case Keywords.ValidateConnection:
					return ValidateConnection;

				case Keywords.InitializationCommand:
					return InitializationCommand;

				case Keywords.RunOnceCommand:
					return RunOnceCommand;

				case Keywords.TransactionErrorBehavior:
					return TransactionErrorBehavior;

				case Keywords.JoinStatementNotices:
					return JoinStatementNotices;

				case Keywords.ForceIPv4:
					return ForceIPv4;

			}
			// As in Reset, this is reached only for an enum member without a case, and the message
			// names it through validKeywords.
			throw new NotSupportedException(ErrorMessages.GetString("KeywordNotSupported", validKeywords[(int)index]));
		}

		#endregion

		#region Methods

		/// <summary>
		/// Clears the contents of the PgSqlConnectionStringBuilder instance.
		/// </summary>
		public override void Clear()
		{
			// base.Clear empties the stored text. The loop then calls Reset for each index 0 to
			// 51, casting the array position to Keywords, which works only while the enum is
			// contiguous from zero and as long as validKeywords. Reset writes fields only, so no
			// entries are added back to the emptied dictionary.
			base.Clear();
			for (int i = 0; i < validKeywords.Length; ++i)
			{
				Reset((Keywords)i);
			}
		}

		/// <summary>
		/// Makes the base class's protected ClearPropertyDescriptors callable from inside the
		/// assembly, so the cached descriptors are discarded and GetProperties runs again the next
		/// time they are needed.
		/// </summary>
		internal void ClearPropertyDescriptors()
		{
			base.ClearPropertyDescriptors();
		}

		/// <summary>
		/// Determines whether the PgSqlConnectionStringBuilder contains a specific key.
		/// </summary>
		/// <returns>true if the PgSqlConnectionStringBuilder contains an element that has the specified key; otherwise, false.</returns>
		/// <param name="keyword">The key to locate in the PgSqlConnectionStringBuilder.</param>
		public override bool ContainsKey(string keyword)
		{
			// Reports whether the keyword is supported, not whether it was set. Any name or alias
			// in the keywords table gives true, so ContainsKey("uid") is true even on a new
			// builder with an empty connection string.
			Utils.CheckArgumentNull(keyword, "keyword");
			return keywords.ContainsKey(keyword);
		}

		/// <summary>
		/// Determines if the associated connection strings are functionally equivalent.
		/// </summary>
		/// <returns>true if the associated connection strings are functionally equivalent; otherwise, false.</returns>
		/// <param name="connectionStringBuilder">A PgSqlConnectionStringBuilder to use in the comparison.</param>
		/// <param name="loginOnly">When true, the connection strings must contains identical Host, Port, User ID, Password, Database parameters to be considered equivalent.
		/// If false, the connections strings must contain the same values for each keyword to be considered equivalent.</param>
		public override bool EquivalentTo(DbConnectionStringBuilder connectionStringBuilder, bool loginOnly)
		{
			// The exact runtime type must match, so a subclass of this builder is never
			// equivalent, even with identical settings.
			if (connectionStringBuilder.GetType() != typeof(PgSqlConnectionStringBuilder))
				return false;

			PgSqlConnectionStringBuilder builder = (PgSqlConnectionStringBuilder)connectionStringBuilder;
			if (loginOnly)
			{
				// The login comparison uses only the typed fields: Password with string equality,
				// Port numerically, and UserId, Host and Database through Utils.Compare with its
				// flag set. Pooling, SSL, SSH and every other option are ignored on this path.
				return Password == builder.Password &&
						Utils.Compare(UserId, builder.UserId, true) &&
						Utils.Compare(Host, builder.Host, true) &&
						Port == builder.Port &&
						Utils.Compare(Database, builder.Database, true);
			}

			// Without loginOnly, the result comes from the base comparison of the stored key/value
			// entries rather than from the typed fields.
			return base.EquivalentTo(connectionStringBuilder);
		}

		/// <summary>
		/// Copies an AttributeCollection into a plain array, the form the PgSqlPropertyDescriptor
		/// constructor takes. An empty collection gives an empty array.
		/// </summary>
		private Attribute[] GetAttributeArrayFromCollection(AttributeCollection collection)
		{
			Attribute[] attrs = new Attribute[collection.Count];
			collection.CopyTo(attrs, 0);
			return attrs;
		}

		/// <summary>
		/// Builds custom descriptors only for the Integrated Security, Password and User Id
		/// properties, keyed by display name, then lets the base class add its own descriptors.
		/// Every other property skips to the next iteration.
		/// </summary>
		protected override void GetProperties(Hashtable propertyDescriptors)
		{
			PropertyDescriptorCollection collection = TypeDescriptor.GetProperties(this, true);
			foreach (PropertyDescriptor property in collection)
			{
				bool isIntegrated = false;
				bool isReadOnly = false;
				string displayName = property.DisplayName;

				// Matching is by DisplayName, so these strings must equal the DisplayName
				// attributes on the IntegratedSecurity, Password and UserId properties.
				if ("Integrated Security" == displayName)
				{
					isIntegrated = true;
					isReadOnly = property.IsReadOnly;
				}
				else if ("Password" == displayName || "User Id" == displayName)
				{
					isReadOnly = isIntegrated;
				}
				else
				{
					continue;
				}
				Attribute[] attributes = GetAttributeArrayFromCollection(property.Attributes);
				// The new descriptor keeps the original name, component type, property type and
				// attributes, and differs only in its computed read-only flag. It is stored under
				// the display name, replacing any earlier entry there.
				PgSqlPropertyDescriptor descriptor = new PgSqlPropertyDescriptor(property.Name, property.ComponentType, property.PropertyType, isReadOnly, attributes);
				descriptor.ApplyStoredDefault(isIntegrated);
				propertyDescriptors[displayName] = descriptor;
			}
			base.GetProperties(propertyDescriptors); // add browsable properties
		}

		/// <summary>
		/// Removes the entry with the specified key from the PgSqlConnectionStringBuilder instance.
		/// </summary>
		/// <returns>true if the key existed within the connection string and was removed; false if the key did not exist.</returns>
		/// <param name="keyword">The key of the key/value pair to be removed from the connection string in this PgSqlConnectionStringBuilder.</param>
		public override bool Remove(string keyword)
		{
			// Accepts any alias but removes the canonical entry, so Remove("uid") deletes the
			// stored "User Id" pair and resets userId to "". It returns true whenever the keyword
			// is supported, even if nothing was stored under it. It returns false for an unknown
			// keyword instead of throwing.
			Utils.CheckArgumentNull(keyword, "keyword");
			object value;
			if (Utils.TryGetValue(keywords, keyword, out value))
			{
				// The text entry is dropped first and the field is reset second, which keeps both
				// stores in step. Reset alone would leave the old value in ConnectionString.
				base.Remove(validKeywords[(int)value]);
				Reset((Keywords)value);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether the specified key should be reset.
		/// </summary>
		/// <returns>true if the connection string should persist the key; otherwise, false.</returns>
		/// <param name="keyword">The key that could be persisted.</param>
		public override bool ShouldSerialize(string keyword)
		{
			Utils.CheckArgumentNull(keyword, "keyword");
			object value;
			// Translates an alias to its canonical name before asking the base class, because the
			// property setters pass canonical names to SetValue. An unknown keyword gives false
			// without an exception.
			return Utils.TryGetValue(keywords, keyword, out value) && base.ShouldSerialize(validKeywords[(int)value]);
		}

		/// <summary>
		/// Retrieves a value corresponding to the supplied key from this PgSqlConnectionStringBuilder.
		/// </summary>
		/// <returns>true if keyword was found within the connection string, false otherwise.</returns>
		/// <param name="keyword">The key of the item to retrieve.</param>
		/// <param name="value">The value corresponding to the key.</param>
		public override bool TryGetValue(string keyword, out object value)
		{
			// Returns true for any supported keyword, set or not, with the typed value from GetAt.
			// For example, TryGetValue("server", out v) on a new builder gives true and an empty
			// host. An unknown keyword sets value to null and returns false.
			object index;
			if (Utils.TryGetValue(keywords, keyword, out index))
			{
				value = GetAt((Keywords)index);
				return true;
			}
			value = null;
			return false;
		}

		/// <summary>
		/// Gets a collection that contains all supported keys.
		/// </summary>
		public override ICollection Keys
		{
			get
			{
				// Returns the static validKeywords array itself, so the keys are the 52 canonical
				// names in Keywords order no matter which options are set, and aliases never
				// appear.
				return validKeywords;
			}
		}

		/// <summary>
		/// Gets a collection that contains the values of all supported keys.
		/// </summary>
		public override ICollection Values
		{
			get
			{
				// Built again on each call in the same order as Keys, so Values[i] is the typed
				// value of the option named Keys[i], defaults included.
				object[] values = new object[validKeywords.Length];
				for (int i = 0; i < validKeywords.Length; ++i)
				{
					values[i] = GetAt((Keywords)i);
				}
				return values;
			}
		}

		/// <summary>
		/// Accepts a ProtocolVersion unchanged, or text compared in lower case: "" and "undefined"
		/// give Undefined, "2" and "ver20" give Ver20, "3" and "ver30" give Ver30. For example,
		/// "Ver30" becomes "ver30" and maps to Ver30, while "4" throws ArgumentException. Every
		/// output of ProtocolToString parses back here.
		/// </summary>
		internal static ProtocolVersion ConvertToProtocol(object value)
		{
			if (value is ProtocolVersion)
			{
				return (ProtocolVersion)value;
			}
			else
			{
				switch (Utils.ToLowerInvariant(ValueConverter.ConvertToString(value)))
				{
					case "":
					case "undefined":
						return ProtocolVersion.Undefined;
					case "2":
					case "ver20":
						return ProtocolVersion.Ver20;
					case "3":
					case "ver30":
						return ProtocolVersion.Ver30;
					default:
						throw new ArgumentException(ErrorMessages.GetString("InvalidProtocol"));
				}
			}
		}

		/// <summary>
		/// Produces the text stored in the connection string for Protocol, with Undefined written
		/// as an empty string rather than a name. A value outside the three known members throws
		/// ArgumentException, and in the Protocol setter this happens before SetValue or the field
		/// changes.
		/// </summary>
		internal static string ProtocolToString(ProtocolVersion value)
		{
			switch (value)
			{
				case ProtocolVersion.Ver20:
					return "2";
				case ProtocolVersion.Ver30:
					return "3";
				case ProtocolVersion.Undefined:
					return "";
				default:
					throw new ArgumentException(ErrorMessages.GetString("InvalidProtocolValue"));
			}
		}

		#endregion

		/// <summary>
		/// Maps text to TransactionErrorBehavior in lower case: "", "0" and "none" give None, while
		/// "1", "rollbacktransaction" and "rollback transaction" give RollbackTransaction. Any
		/// other text throws an ArgumentException quoting the original value; "Rollback" is one
		/// example that fails.
		/// </summary>
		internal static TransactionErrorBehavior ConvertToTransactionErrorBehavior(object value)
		{
			if (value is TransactionErrorBehavior)
			{
				return (TransactionErrorBehavior)value;
			}
			else
			{
				switch (Utils.ToLowerInvariant(ValueConverter.ConvertToString(value)))
				{
					case "":
					case "0":
					case "none":
						return TransactionErrorBehavior.None;
					case "1":
					case "rollbacktransaction":
					case "rollback transaction":
						return TransactionErrorBehavior.RollbackTransaction;
					default:
						throw new ArgumentException(String.Format("Can not determine transaction error behavior: {0}.", ValueConverter.ConvertToString(value)));
				}
			}
		}

		/// <summary>
		/// The reverse direction, used by the TransactionErrorBehavior setter. None is written as
		/// "" and RollbackTransaction as "RollbackTransaction", and both are accepted again by
		/// ConvertToTransactionErrorBehavior.
		/// </summary>
		internal static string TransactionErrorBehaviorToString(TransactionErrorBehavior value)
		{
			switch (value)
			{
				case TransactionErrorBehavior.None:
					return "";
				case TransactionErrorBehavior.RollbackTransaction:
					return "RollbackTransaction";
				default:
					throw new ArgumentException("Transaction error behavior is invalid.");
			}
		}

		/// <summary>
		/// Parses SslMode text in lower case into one of four modes. Unlike the protocol and
		/// transaction converters it has no empty-string case, so an empty string throws
		/// ArgumentException.
		/// </summary>
		internal static SslMode ConvertToSslMode(object value)
		{
			if (value is SslMode)
			{
				return (SslMode)value;
			}
			else
			{
				switch (Utils.ToLowerInvariant(ValueConverter.ConvertToString(value)))
				{
					case "allow":
						return SslMode.Allow;
					case "disable":
						return SslMode.Disable;
					case "prefer":
						return SslMode.Prefer;
					case "require":
						return SslMode.Require;
					default:
						throw new ArgumentException(ErrorMessages.GetString("InvalidSslMode"));
				}
			}
		}

		/// <summary>
		/// Writes the capitalised mode name stored in the connection string. Each output, for
		/// example "Require", becomes in lower case a label that ConvertToSslMode recognises.
		/// </summary>
		internal static string SslModeToString(SslMode value)
		{
			switch (value)
			{
				case SslMode.Allow:
					return "Allow";
				case SslMode.Disable:
					return "Disable";
				case SslMode.Prefer:
					return "Prefer";
				case SslMode.Require:
					return "Require";
				default:
					throw new ArgumentException(ErrorMessages.GetString("InvalidSslModeValue"));
			}
		}

		/// <summary>
		/// Accepts the enum itself, or text with or without the inner space; for example, "Public
		/// Key" and "PublicKey" both give PublicKey. There is no string counterpart. The setter
		/// stores value.ToString(), and the names Password, PublicKey and KeyboardInteractive all
		/// become accepted labels once lower-cased.
		/// </summary>
		internal static SshAuthenticationType ConvertToSshAuthenticationType(object value)
		{
			if (value is SshAuthenticationType)
			{
				return (SshAuthenticationType)value;
			}
			else
			{
				switch (Utils.ToLowerInvariant(ValueConverter.ConvertToString(value)))
				{
					case "password":
						return SshAuthenticationType.Password;
					case "public key":
					case "publickey":
						return SshAuthenticationType.PublicKey;
					case "keyboard interactive":
					case "keyboardinteractive":
						return SshAuthenticationType.KeyboardInteractive;
					default:
						throw new ArgumentException(ErrorMessages.GetString("InvalidSshAuthenticationType"));
				}
			}
		}

		#region Properties

		/// <summary>
		/// Gets or sets the value associated with the specified key. In c#, this property is the indexer. 
		/// </summary>
		public override object this[string keyword]
		{
			get
			{
				// Delegate to strongly type properties. Throws if keyword not valid
				Keywords index = GetIndex(keyword);
				// Values are typed, so this["Port"] returns the int 5432 on a new builder rather
				// than a string, and enum options return enum values.
				return GetAt(index);
			}
			set
			{
				// A null value means removal: it goes to Remove, which resets the option to its
				// default and drops its entry. For an unknown keyword this path returns quietly
				// because Remove just returns false, whereas a non-null value for the same keyword
				// throws from GetIndex.
				if (value != null)
				{
					// Each case converts the raw value, often text from a parsed connection
					// string, to the option's type and assigns it through the property, so
					// SetValue runs. A conversion failure throws before either store changes.
					switch (GetIndex(keyword))
					{
						case Keywords.Pooling:
							Pooling = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.MinPoolSize:
							// Numeric options go through ValueConverter.ConvertToInt32 with no
							// range check in this class, so nothing here stops Min Pool Size from
							// exceeding Max Pool Size.
							MinPoolSize = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.MaxPoolSize:
							MaxPoolSize = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.ConnectionLifetime:
							ConnectionLifetime = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.UserId:
							UserId = ValueConverter.ConvertToString(value);
							return;

						case Keywords.Password:
							Password = ValueConverter.ConvertToString(value);
							return;

						case Keywords.Host:
							Host = ValueConverter.ConvertToString(value);
							return;

						case Keywords.Database:
							Database = ValueConverter.ConvertToString(value);
							return;

						case Keywords.Port:
							Port = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.ConnectionTimeout:
							ConnectionTimeout = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.DefaultCommandTimeout:
							DefaultCommandTimeout = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.Charset:
							Charset = ValueConverter.ConvertToString(value);
							return;

						case Keywords.Unicode:
							Unicode = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.Protocol:
							// Enum options use this class's own converters instead of
							// ValueConverter. For example, "ver30" becomes Ver30, and the Protocol
							// setter then stores the text "3".
							Protocol = ConvertToProtocol(value);
							return;

						case Keywords.Schema:
							Schema = ValueConverter.ConvertToString(value);
							return;

						case Keywords.PersistSecurityInfo:
							PersistSecurityInfo = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.IntegratedSecurity:
							IntegratedSecurity = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.SshHost:
							SshHost = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshPort:
							SshPort = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.SshUser:
							SshUser = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshPassword:
							SshPassword = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshCipherList:
							SshCipherList = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshPrivateKey:
							SshPrivateKey = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshPassphrase:
							SshPassphrase = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshAuthenticationType:
							SshAuthenticationType = ConvertToSshAuthenticationType(value);
							return;

						case Keywords.SshHostKey:
							SshHostKey = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SshStrictHostKeyChecking:
							SshStrictHostKeyChecking = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.SslMode:
							SslMode = ConvertToSslMode(value);
							return;

						case Keywords.SslCipherList:
							SslCipherList = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SslCACert:
							SslCACert = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SslCert:
							SslCert = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SslKey:
							SslKey = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SslTlsProtocol:
							SslTlsProtocol = ValueConverter.ConvertToString(value);
							return;

						case Keywords.SslOld:
							SslOld = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.ProxyHost:
							ProxyHost = ValueConverter.ConvertToString(value);
							return;

						case Keywords.ProxyPort:
							ProxyPort = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.ProxyUser:
							ProxyUser = ValueConverter.ConvertToString(value);
							return;

						case Keywords.ProxyPassword:
							ProxyPassword = ValueConverter.ConvertToString(value);
							return;

						case Keywords.Enlist:
							Enlist = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.TransactionScopeLocal:
							TransactionScopeLocal = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.AllowDateTimeOffset:
							AllowDateTimeOffset = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.KeepAlive:
							KeepAlive = ValueConverter.ConvertToInt32(value);
							return;

						case Keywords.UnpreparedExecute:
							UnpreparedExecute = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.IgnoreUnnamedParameters:
							IgnoreUnnamedParameters = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.DefaultFetchAll:
							DefaultFetchAll = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.ApplicationName:
							ApplicationName = ValueConverter.ConvertToString(value);
							return;

						case Keywords.ValidateConnection:
							ValidateConnection = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.InitializationCommand:
							InitializationCommand = ValueConverter.ConvertToString(value);
							return;

						case Keywords.RunOnceCommand:
							RunOnceCommand = ValueConverter.ConvertToString(value);
							return;

						case Keywords.TransactionErrorBehavior:
							TransactionErrorBehavior = ConvertToTransactionErrorBehavior(value);
							return;

						case Keywords.JoinStatementNotices:
							JoinStatementNotices = ValueConverter.ConvertToBoolean(value);
							return;

						case Keywords.ForceIPv4:
							ForceIPv4 = ValueConverter.ConvertToBoolean(value);
							return;

						default:
							// Reachable only for a Keywords member with no case above, since each
							// current member is handled.
							throw new NotSupportedException(ErrorMessages.GetString("KeywordNotSupported", keyword));
					}

				}
				else 
				{
					Remove(keyword);
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the PgSqlConnectionStringBuilder has a fixed size.
		/// </summary>
		[Browsable(false)]
		public override bool IsFixedSize
		{
			get
			{
				// True because the set of keys is fixed to the supported keywords. An unknown
				// keyword cannot be added and fails in GetIndex instead.
				return true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether connection pooling is used.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[Category("Pooling")]
		[DisplayName("Pooling")]
		[DescriptionResource("DbConnectionString_Pooling")]
		public bool Pooling
		{
			get { return pooling; }
			set
			{
				// SetValue runs before the field is assigned, so if it throws, the typed field
				// keeps its previous value. Each property setter in this class follows the same
				// order.
				SetValue("Pooling", value);
				pooling = value;
			}
		}

		/// <summary>
		/// Gets or sets the minimum connection pool size.
		/// </summary>
		[DisplayName("Min Pool Size")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Pooling")]
		[DescriptionResource("DbConnectionString_MinPoolSize")]
		public int MinPoolSize
		{
			get { return minPoolSize; }
			set
			{
				SetValue("Min Pool Size", value);
				minPoolSize = value;
			}
		}

		/// <summary>
		/// Gets or sets the maximum connection pool size. 
		/// </summary>
		[DisplayName("Max Pool Size")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Pooling")]
		[DescriptionResource("DbConnectionString_MaxPoolSize")]
		public int MaxPoolSize
		{
			get { return maxPoolSize; }
			set
			{
				SetValue("Max Pool Size", value);
				maxPoolSize = value;
			}
		}

		/// <summary>
		/// When a connection is returned to the pool, its creation time is compared with the current time, and the connection is destroyed if that time span (in seconds) exceeds the value specified by connection lifetime.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[Category("Pooling")]
		[DisplayName("Connection Lifetime")]
		[DescriptionResource("DbConnectionString_ConnectionLifetime")]
		public int ConnectionLifetime
		{
			get { return connectionLifetime; }
			set
			{
				SetValue("Connection Lifetime", value);
				connectionLifetime = value;
			}
		}

		/// <summary>
		/// Gets or sets the PgSql login account.
		/// </summary>
		[Category("Security")]
		[DescriptionResource("DbConnectionString_UserId")]
		[DisplayName("User Id")]
		[RefreshProperties(RefreshProperties.All)]
		public string UserId
		{
			get { return userId; }
			set
			{
				// The value goes to SetValue and the field exactly as given, so assigning null
				// through the property leaves userId null rather than "". Only the indexer's null
				// path resets an option to its default.
				SetValue("User Id", value);
				userId = value;
			}
		}

		/// <summary>
		/// Gets or sets the password for the PgSql account.
		/// </summary>
		[Category("Security")]
		[DescriptionResource("DbConnectionString_Password")]
		[DisplayName("Password")]
		[PasswordPropertyText(true)]
		[RefreshProperties(RefreshProperties.All)]
		public string Password
		{
			get { return password; }
			set
			{
				SetValue("Password", value);
				password = value;
			}
		}

		/// <summary>
		/// Gets or sets the host.
		/// </summary>
		[Category("Source")]
		[DescriptionResource("DbConnectionString_Host")]
		[DisplayName("Host")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionHostEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string Host
		{
			get { return host; }
			set
			{
				SetValue("Host", value);
				host = value;
			}
		}

		/// <summary>
		/// Gets or sets the database.
		/// </summary>
		[Category("Source")]
		[DescriptionResource("DbConnectionString_Database")]
		[DisplayName("Database")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderDatabaseEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string Database
		{
			get { return database; }
			set
			{
				SetValue("Database", value);
				database = value;
			}
		}

		/// <summary>
		/// Gets or sets the port.
		/// </summary>
		[Category("Source")]
		[DescriptionResource("DbConnectionString_Port")]
		[DefaultValue(5432)]
		[DisplayName("Port")]
		[RefreshProperties(RefreshProperties.All)]
		public int Port
		{
			get { return port; }
			set
			{
				// The setter itself applies no range check on the port number.
				SetValue("Port", value);
				port = value;
			}
		}

		/// <summary>
		/// Gets or sets the time (in seconds) to wait for a connection to open.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("DbConnectionString_ConnectionTimeout")]
		[DisplayName("Connection Timeout")]
		[RefreshProperties(RefreshProperties.All)]
		public int ConnectionTimeout
		{
			get { return connectionTimeout; }
			set
			{
				SetValue("Connection Timeout", value);
				connectionTimeout = value;
			}
		}

		/// <summary>
		/// Gets or sets the time (in seconds) to wait for a command execution.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("DbConnectionString_DefaultCommandTimeout")]
		[DisplayName("Default Command Timeout")]
		[RefreshProperties(RefreshProperties.All)]
		public int DefaultCommandTimeout
		{
			get { return defaultCommandTimeout; }
			set
			{
				SetValue("Default Command Timeout", value);
				defaultCommandTimeout = value;
			}
		}

		/// <summary>
		/// Gets or sets the charset.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("DbConnectionString_CharSet")]
		[DisplayName("Character Set")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderCharSetEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string Charset
		{
			get { return charset; }
			set
			{
				SetValue("Character Set", value);
				charset = value;
			}
		}

		/// <summary>
		/// Gets or sets the protocol.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("DbConnectionString_Protocol")]
		[DisplayName("Protocol")]
		[RefreshProperties(RefreshProperties.All)]
		public ProtocolVersion Protocol
		{
			get { return protocol; }
			set
			{
				// The enum is stored as ProtocolToString text ("2", "3" or ""). The conversion
				// runs before the field changes, so an undefined enum value throws and leaves
				// protocol untouched.
				SetValue("Protocol", ProtocolToString(value));
				protocol = value;
			}
		}

		/// <summary>
		/// Gets or sets the Unicode.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("DbConnectionString_Unicode")]
		[DisplayName("Unicode")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Unicode
		{
			get { return unicode; }
			set
			{
				SetValue("Unicode", value);
				unicode = value;
			}
		}

		/// <summary>
		/// Gets or sets the schema.
		/// </summary>
		[Category("Source")]
		[DescriptionResource("DbConnectionString_InitialSchema")]
		[DisplayName("Initial Schema")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderInitialSchemaEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string Schema
		{
			get { return schema; }
			set
			{
				SetValue("Initial Schema", value);
				schema = value;
			}
		}

		/// <summary>
		/// Gets or sets the persist security info.
		/// </summary>
		[Category("Security")]
		[DescriptionResource("DbConnectionString_PersistSecurityInfo")]
		[DisplayName("Persist Security Info")]
		[RefreshProperties(RefreshProperties.All)]
		public bool PersistSecurityInfo
		{
			get { return persistSecurityInfo; }
			set
			{
				SetValue("Persist Security Info", value);
				persistSecurityInfo = value;
			}
		}

		/// <summary>
		/// Gets or sets the integrated security.
		/// </summary>
		[Category("Security")]
		[DescriptionResource("PgSqlConnectionString_IntegratedSecurity")]
		[DisplayName("Integrated Security")]
		[RefreshProperties(RefreshProperties.All)]
		public bool IntegratedSecurity
		{
			get { return integratedSecurity; }
			set
			{
				SetValue("Integrated Security", value);
				integratedSecurity = value;
			}
		}

		#region SSH Options

		/// <summary>
		/// Gets or sets SSH host.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_Host")]
		[DisplayName("SSH Host")]
		[RefreshProperties(RefreshProperties.All)]
		public string SshHost
		{
			get { return sshHost; }
			set
			{
				SetValue("SSH Host", value);
				sshHost = value;
			}
		}

		/// <summary>
		/// Gets or sets SSH port.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_Port")]
		[DisplayName("SSH Port")]
		[RefreshProperties(RefreshProperties.All)]
		public int SshPort
		{
			get { return sshPort; }
			set
			{
				SetValue("SSH Port", value);
				sshPort = value;
			}
		}

		/// <summary>
		/// Gets or sets SSH user.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_User")]
		[DisplayName("SSH User")]
		[RefreshProperties(RefreshProperties.All)]
		public string SshUser
		{
			get { return sshUser; }
			set
			{
				SetValue("SSH User", value);
				sshUser = value;
			}
		}

		/// <summary>
		/// Gets or sets SSH password.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_Password")]
		[DisplayName("SSH Password")]
		[PasswordPropertyText(true)]
		[RefreshProperties(RefreshProperties.All)]
		public string SshPassword
		{
			get { return sshPassword; }
			set
			{
				SetValue("SSH Password", value);
				sshPassword = value;
			}
		}

		/// <summary>
		/// Gets or sets SSH Cipher list.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_CipherList")]
		[DisplayName("SSH Cipher List")]
		[RefreshProperties(RefreshProperties.All)]
		public string SshCipherList
		{
			get { return sshCipherList; }
			set
			{
				SetValue("SSH Cipher List", value);
				sshCipherList = value;
			}
		}

		/// <summary>
		/// Gets or sets location of the private key for the SSH connection.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_PrivateKey")]
		[DisplayName("SSH Private Key")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderSshPrivateKeyEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string SshPrivateKey
		{
			get { return sshPrivateKey; }
			set
			{
				SetValue("SSH Private Key", value);
				sshPrivateKey = value;
			}
		}

		/// <summary>
		/// Gets or sets SSH passphrase for private key.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_Passphrase")]
		[DisplayName("SSH Passphrase")]
		[PasswordPropertyText(true)]
		[RefreshProperties(RefreshProperties.All)]
		public string SshPassphrase
		{
			get { return sshPassphrase; }
			set
			{
				SetValue("SSH Passphrase", value);
				sshPassphrase = value;
			}
		}

		/// <summary>
		/// Gets or sets SSH authentication type.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_AuthenticationType")]
		[DisplayName("SSH Authentication Type")]
		[RefreshProperties(RefreshProperties.All)]
		public SshAuthenticationType SshAuthenticationType
		{
			get { return sshAuthenticationType; }
			set
			{
				// Stored by enum name through ToString, for example "PublicKey", which
				// ConvertToSshAuthenticationType parses back without regard to case.
				SetValue("SSH Authentication Type", value.ToString());
				sshAuthenticationType = value;
			}
		}

		/// <summary>
		/// Gets or sets public key or its fingerprint for the SSH host.
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_HostKey")]
		[DisplayName("SSH Host Key")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderSshHostKeyEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string SshHostKey
		{
			get { return sshHostKey; }
			set
			{
				SetValue("SSH Host Key", value.ToString());
				sshHostKey = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the remote SSH host public key is checked before connection to the database is established.		
		/// </summary>
		[Category("SSH")]
		[DescriptionResource("SshOptions_Strict_Host_Key_Checking")]
		[DisplayName("SSH Strict Host Key Checking")]
		[RefreshProperties(RefreshProperties.All)]
		public bool SshStrictHostKeyChecking
		{
			get { return sshStrictHostKeyChecking; }
			set
			{
				// Stored as the text of bool.ToString, "True" or "False", whereas the other
				// boolean options pass the bool itself to SetValue.
				SetValue("SSH Strict Host Key Checking", value.ToString());
				sshStrictHostKeyChecking = value;
			}
		}

		#endregion

		#region SSL Options

		/// <summary>
		/// Gets or sets SSL Mode.
		/// </summary>
		[Category("SSL")]
		[DescriptionResource("SslOptions_SSLMode")]
		[DisplayName("SSLMode")]
		[RefreshProperties(RefreshProperties.All)]
		public SslMode SslMode
		{
			get { return sslMode; }
			set
			{
				// Written as the capitalised name from SslModeToString, for example "Prefer", and
				// the field changes only after that conversion succeeds.
				SetValue("SSLMode", PgSqlConnectionStringBuilder.SslModeToString(value));
				sslMode = value;
			}
		}

		/// <summary>
		/// Gets or sets SSL Cipher list.
		/// </summary>
		[Category("SSL")]
		[DescriptionResource("SslOptions_CipherList")]
		[DisplayName("SSL Cipher List")]
		[RefreshProperties(RefreshProperties.All)]
		public string SslCipherList
		{
			get { return sslCipherList; }
			set
			{
				SetValue("SSL Cipher List", value);
				sslCipherList = value;
			}
		}

		/// <summary>
		/// Gets or sets SSL CA Certificate.
		/// </summary>
		[Category("SSL")]
		[DescriptionResource("SslOptions_CACert")]
		[DisplayName("SSL CA Cert")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderSslCACertEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string SslCACert
		{
			get { return sslCACert; }
			set
			{
				SetValue("SSL CA Cert", value);
				sslCACert = value;
			}
		}

		/// <summary>
		/// Gets or sets SSL Certificate.
		/// </summary>
		[Category("SSL")]
		[DescriptionResource("SslOptions_Cert")]
		[DisplayName("SSL Cert")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderSslCertEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string SslCert
		{
			get { return sslCert; }
			set
			{
				SetValue("SSL Cert", value);
				sslCert = value;
			}
		}

		/// <summary>
		/// Gets or sets SSL Key.
		/// </summary>
		[Category("SSL")]
		[DescriptionResource("SslOptions_Key")]
		[DisplayName("SSL Key")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionStringBuilderSslKeyEditor, Devart.Data.PostgreSql.Design, Version=6.1.148.0, Culture=neutral, PublicKeyToken=09af7300eec23701", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string SslKey
		{
			get { return sslKey; }
			set
			{
				SetValue("SSL Key", value);
				sslKey = value;
			}
		}

		/// <summary>
		/// Gets or sets SSL TLS protocol.
		/// </summary>
		[Category("SSL")]
		[DescriptionResource("SslOptions_TlsProtocol")]
		[DisplayName("SSL TLS Protocol")]
		[RefreshProperties(RefreshProperties.All)]
		public string SslTlsProtocol
		{
			get { return sslTlsProtocol; }
			set
			{
				SetValue("SSL TLS Protocol", value);
				sslTlsProtocol = value;
			}
		}

		public bool SslOld
		{
			get { return sslOld; }
			set
			{
				SetValue("SSL Old", value);
				sslOld = value;
			}
		}

		#endregion

		#region Proxy Options

		/// <summary>
		/// Gets or sets the host name or IP address of the proxy server.
		/// </summary>
		[Category("Proxy Options")]
		[DescriptionResource("ProxyOptions_Host")]
		[DisplayName("Proxy Host")]
		[RefreshProperties(RefreshProperties.All)]
		public string ProxyHost
		{
			get { return proxyOptions.Host; }
			set
			{
				SetValue("Proxy Host", value);
				// Writes into the shared proxyOptions object rather than a dedicated field, so the
				// four proxy properties together track that single instance.
				proxyOptions.Host = value;
			}
		}

		/// <summary>
		/// Gets or sets the host port of the proxy server.
		/// </summary>
		[Category("Proxy Options")]
		[DescriptionResource("ProxyOptions_Port")]
		[DisplayName("Proxy Port")]
		[RefreshProperties(RefreshProperties.All)]
		public int ProxyPort
		{
			get { return proxyOptions.Port; }
			set
			{
				SetValue("Proxy Port", value);
				proxyOptions.Port = value;
			}
		}

		/// <summary>
		/// Gets or sets the user ID for the open proxy.
		/// </summary>
		[Category("Proxy Options")]
		[DescriptionResource("ProxyOptions_User")]
		[DisplayName("Proxy User")]
		[RefreshProperties(RefreshProperties.All)]
		public string ProxyUser
		{
			get { return proxyOptions.User; }
			set
			{
				SetValue("Proxy User", value);
				proxyOptions.User = value;
			}
		}

		/// <summary>
		/// Gets or sets the password for the open proxy.
		/// </summary>
		[Category("Proxy Options")]
		[DescriptionResource("ProxyOptions_Password")]
		[DisplayName("Proxy Password")]
		[RefreshProperties(RefreshProperties.All)]
		public string ProxyPassword
		{
			get { return proxyOptions.Password; }
			set
			{
				SetValue("Proxy Password", value);
				proxyOptions.Password = value;
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets the enlist.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("DbConnectionString_Enlist")]
		[DisplayName("Enlist")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Enlist
		{
			get { return enlist; }
			set
			{
				SetValue("Enlist", value);
				enlist = value;
			}
		}

		/// <summary>
		/// Gets or sets the transactionScopeLocal.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("DbConnectionString_TransactionScopeLocal")]
		[DisplayName("Transaction Scope Local")]
		[RefreshProperties(RefreshProperties.All)]
		public bool TransactionScopeLocal
		{
			get { return transactionScopeLocal; }
			set
			{
				SetValue("Transaction Scope Local", value);
				transactionScopeLocal = value;
			}
		}

		/// <summary>
		/// Gets or sets the allowDateTimeOffset.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("PgSqlConnectionString_AllowDateTimeOffset")]
		[DisplayName("AllowDateTimeOffset")]
		[RefreshProperties(RefreshProperties.All)]
		public bool AllowDateTimeOffset
		{
			get { return allowDateTimeOffset; }
			set
			{
				SetValue("AllowDateTimeOffset", value);
				allowDateTimeOffset = value;
			}
		}

		/// <summary>
		/// Gets or sets the keepAlive.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("PgSqlConnectionString_KeepAlive")]
		[DisplayName("Keep Alive")]
		[DefaultValue(0)]
		[RefreshProperties(RefreshProperties.All)]
		public int KeepAlive
		{
			get { return keepAlive; }
			set
			{
				SetValue("Keep Alive", value);
				keepAlive = value;
			}
		}

		/// <summary>
		/// Gets or sets the unpreparedExecute.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("PgSqlConnectionString_UnpreparedExecute")]
		[DisplayName("Unprepared Execute")]
		[RefreshProperties(RefreshProperties.All)]
		public bool UnpreparedExecute
		{
			get { return unpreparedExecute; }
			set
			{
				SetValue("Unprepared Execute", value);
				unpreparedExecute = value;
			}
		}

		/// <summary>
		/// Gets or sets the ignoreUnnamedParameters.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("PgSqlConnectionString_IgnoreUnnamedParameters")]
		[DisplayName("Ignore Unnamed Parameters")]
		[RefreshProperties(RefreshProperties.All)]
		public bool IgnoreUnnamedParameters
		{
			get { return ignoreUnnamedParameters; }
			set
			{
				SetValue("Ignore Unnamed Parameters", value);
				ignoreUnnamedParameters = value;
			}
		}

		/// <summary>
		/// Gets or sets the defaultFetchAll.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("PgSqlConnectionString_DefaultFetchAll")]
		[DisplayName("Default FetchAll")]
		[RefreshProperties(RefreshProperties.All)]
		public bool DefaultFetchAll
		{
			get { return defaultFetchAll; }
			set
			{
				SetValue("Default FetchAll", value);
				defaultFetchAll = value;
			}
		}

		/// <summary>
		/// Gets or sets the applicationName.
		/// </summary>
		[Category("Initialization")]
		[DescriptionResource("PgSqlConnectionString_ApplicationName")]
		[DisplayName("ApplicationName")]
		[RefreshProperties(RefreshProperties.All)]
		public string ApplicationName
		{
			get { return applicationName; }
			set
			{
				SetValue("ApplicationName", value);
				applicationName = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the connection will be validated when opened from a pool.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("DbConnectionString_ValidateConnection")]
		[DisplayName("Validate Connection")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ValidateConnection
		{
			get { return validateConnection; }
			set
			{
				SetValue("Validate Connection", value);
				validateConnection = value;
			}
		}

		/// <summary>
		/// Gets or sets the transaction error behavior.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("PgSqlConnectionString_TransactionErrorBehavior")]
		[DisplayName("Transaction Error Behavior")]
		[RefreshProperties(RefreshProperties.All)]
		public TransactionErrorBehavior TransactionErrorBehavior
		{
			get { return transactionErrorBehavior; }
			set
			{
				// None is written as an empty string, not "None", through
				// TransactionErrorBehaviorToString. The indexer path accepts "", "0" or "none" for
				// it.
				SetValue("Transaction Error Behavior", PgSqlConnectionStringBuilder.TransactionErrorBehaviorToString(value));
				transactionErrorBehavior = value;
			}
		}

		/// <summary>
		/// Gets or sets the joinStatementNotices.
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("PgSqlConnectionString_JoinStatementNotices")]
		[DisplayName("Join Statement Notices")]
		[DefaultValue(true)]
		[RefreshProperties(RefreshProperties.All)]
		public bool JoinStatementNotices
		{
			get { return joinStatementNotices; }
			set
			{
				SetValue("Join Statement Notices", value);
				joinStatementNotices = value;
			}
		}

		/// <summary>
		/// Gets or sets the isForceIpV4
		/// </summary>
		[Category("Behaviour")]
		[DescriptionResource("PgSqlConnectionString_ForceIPv4")]
		[DisplayName("Force IPv4")]
		[DefaultValue(false)]
		[RefreshProperties(RefreshProperties.All)]
		public bool ForceIPv4
		{
			get { return forceIPv4; }
			set
			{
				SetValue("force IPv4", value);
				forceIPv4 = value;
			}
		}


		#endregion

		/// <summary>
		/// Provides a type converter to convert PgSqlConnectionStringBuilder objects to and from various other representations.
		/// </summary>
		internal sealed class PgSqlConnectionStringBuilderConverter : ExpandableObjectConverter
		{
			/// <summary>
			/// Adds InstanceDescriptor as a supported target so design-time code serialization can
			/// describe how to build the builder. Other targets are decided by
			/// ExpandableObjectConverter.
			/// </summary>
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (typeof(InstanceDescriptor) == destinationType)
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			/// <summary>
			/// Only a PgSqlConnectionStringBuilder converted to InstanceDescriptor is handled here.
			/// A null destinationType throws ArgumentNullException, and any other combination falls
			/// through to the base converter.
			/// </summary>
			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == null)
				{
					throw new ArgumentNullException("destinationType");
				}
				if ((typeof(InstanceDescriptor) == destinationType) && (value is PgSqlConnectionStringBuilder))
				{
					return ConvertTo((PgSqlConnectionStringBuilder)value);
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}

			/// <summary>
			/// Describes the builder as a call to the public single-string constructor with its
			/// current ConnectionString. Recreating it therefore replays that text through the
			/// constructor and, from there, the indexer.
			/// </summary>
			private InstanceDescriptor ConvertTo(PgSqlConnectionStringBuilder options)
			{
				Type[] ctorParams = new Type[] { typeof(string) };
				object[] ctorValues = new object[] { options.ConnectionString };
				ConstructorInfo ci = typeof(PgSqlConnectionStringBuilder).GetConstructor(ctorParams);
				return new InstanceDescriptor(ci, ctorValues);
			}

		}

		/// <summary>
		/// Option identifiers whose integer values are also indexes into validKeywords: value n
		/// must be the option named at position n. Members must stay contiguous from 0 because
		/// Clear and Values cast loop counters to this type. Each member needs a case in Reset,
		/// GetAt and the indexer setter.
		/// </summary>
		private enum Keywords
		{
			UserId = 0,
			Password = 1,
			Host = 2,
			Port = 3,
			Database = 4,
			Unicode = 5,
			Charset = 6,
			Protocol = 7,
			ConnectionTimeout = 8,
			DefaultCommandTimeout = 9,
			Pooling = 10,
			MinPoolSize = 11,
			MaxPoolSize = 12,
			ConnectionLifetime = 13,
			PersistSecurityInfo = 14,
			IntegratedSecurity = 15,
			Schema = 16,
			SshHost = 17,
			SshPort = 18,
			SshUser = 19,
			SshPassword = 20,
			SshPrivateKey = 21,
			SshPassphrase = 22,
			SshAuthenticationType = 23,
			SshCipherList = 24,
			SshHostKey = 25,
			SshStrictHostKeyChecking = 26,
			SslMode = 27,
			SslCipherList = 28,
			SslCACert = 29,
			SslCert = 30,
			SslKey = 31,
			SslTlsProtocol = 32,
			SslOld = 33,
			ProxyHost = 34,
			ProxyPort = 35,
			ProxyUser = 36,
			ProxyPassword = 37,
			Enlist = 38,
			TransactionScopeLocal = 39,
			AllowDateTimeOffset = 40,
			KeepAlive = 41,
			UnpreparedExecute = 42,
			IgnoreUnnamedParameters = 43,
			DefaultFetchAll = 44,
			ApplicationName = 45,
			ValidateConnection = 46,
			InitializationCommand = 47,
			RunOnceCommand = 48,
			TransactionErrorBehavior = 49,
			JoinStatementNotices = 50,
			ForceIPv4 = 51
		}
	}
}
