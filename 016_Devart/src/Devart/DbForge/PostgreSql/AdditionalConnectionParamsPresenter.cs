/*
 * Moves connection string entries between a builder and a free-text editor. LoadParameters copies
 * the connection string, strips a fixed set of keys and a few entries that hold default values,
 * and shows what is left in the editor. SetParameters removes from the caller's builder the keys
 * of the previously shown text (OldParameters) and then parses and adds the text now typed
 * (Parameters). Parse failures reach the caller as MessageException. The keyword-to-description
 * table built in the constructor is used only to add hints to those error messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;

using Devart.Shell;
using Devart.DbForge;
using Devart.Data.PostgreSql;

namespace Devart.DbForge.PostgreSql
{
	internal class AdditionalConnectionParamsPresenter : IAdditionalConnectionParamsPresenter
	{
		public AdditionalConnectionParamsPresenter(AdditionalConnectionParamsEditor editor)
		{
			// The editor is kept because both LoadParameters and SetParameters read or write its
			// text.
			Guard.ArgumentNotNull(editor, "editor");
			_editor = editor;
			// The description table must exist before parseParameter runs, since its error path
			// looks keys up in it.
			InitAdditionalParameters();
		}

		/// <summary>
		/// Maps each known keyword to a description. Password maps to an empty string, which
		/// parseParameter treats as having no description.
		/// </summary>
		public Dictionary<string, string> AdditionalParameters
		{
			get { return _additionalParameters; }
			private set { _additionalParameters = value; }
		}

		public void LoadParameters(DbConnectionStringBuilder connectionString)
		{
			// Keys in this list are removed from the copy whatever their value, so only entries
			// outside it can reach the editor.
			string[] parametersToRemove = new string[] { _host, _port, _database, _userID, _password, 
				_integratedSecurity, _connectionTimeout, _defaultCommandTimeout, _unicode, 
				_sslCA, _sslCert, _sslKey, _sslCipherList, _sslModeKeyword,
				_sshHost, _sshPort, _sshUser, _sshPassword, _sshAuthenticationType, _sshPrivateKey, _sshPassphrase};
			// These keys are removed only when their stored value equals the boxed default false
			// according to Equals. A different value keeps the entry visible.
			Dictionary<string, object> parametersWithDefaultValue = new Dictionary<string, object>();
			parametersWithDefaultValue.Add(_pooling, false);
			parametersWithDefaultValue.Add(_enlist, false);
			parametersWithDefaultValue.Add(_transactionScopeLocal, false);

			// A new builder is parsed from the string, so the caller's builder is not modified by
			// the removals below.
			PgSqlConnectionStringBuilder cb = new PgSqlConnectionStringBuilder(connectionString.ConnectionString);
			foreach (var parameterToRemove in parametersToRemove)
				cb.Remove(parameterToRemove);

			// A key that is absent, or whose value differs from the default, stays in the copy.
			object value = null;
			foreach (var parameter in parametersWithDefaultValue)
				if (cb.TryGetValue(parameter.Key, out value))
					if (parameter.Value.Equals(value))
						cb.Remove(parameter.Key);

			// The builder serializes the remaining entries. If nothing is left, the editor's
			// Parameters is not assigned at all; otherwise a trailing semicolon is appended.
			string additionalParameters = cb.ToString();

			if (!string.IsNullOrEmpty(additionalParameters))
				_editor.Parameters = additionalParameters + ";";
		}

		/// <summary>
		/// Old keys are removed before new ones are added, so a key deleted from the text is
		/// dropped, while a key that stays is removed and then re-added with its new value.
		/// </summary>
		public void SetParameters(DbConnectionStringBuilder connectionString)
		{
			string oldAdditionalParameters = _editor.OldParameters;
			string newAdditionalParameters = _editor.Parameters;

			// Returns without changes when both the old and the new text are null or empty.
			if (string.IsNullOrEmpty(newAdditionalParameters) && string.IsNullOrEmpty(oldAdditionalParameters))
				return;
			try
			{
				// Remove old entered parameters				
				if (!string.IsNullOrEmpty(oldAdditionalParameters))
				{
					// Outer semicolons are trimmed so Split gives no empty first or last entry;
					// for example ";a=1;b=2;" becomes "a=1;b=2" and splits into two entries.
					oldAdditionalParameters = oldAdditionalParameters.TrimStart(';').TrimEnd(';');
					string[] entries = oldAdditionalParameters.Split(';');

					foreach (var entry in entries)
					{
						string[] pair = entry.Split('=');
						// Entries that do not split into exactly two parts on '=' are skipped here
						// instead of raising an error; only the key part is used for removal.
						if (pair.Length == 2)
							connectionString.Remove(pair[0]);
					}
				}
				// Add newly entered parameters to the connection string 
				newAdditionalParameters = newAdditionalParameters.TrimStart(';').TrimEnd(';');
				// A text made only of semicolons becomes empty after trimming, and then the
				// builder keeps just the removals above.
				if (!string.IsNullOrEmpty(newAdditionalParameters))
				{
					// Entries are added in order, and the first invalid one throws, so the entries
					// before it have already been added to the builder.
					string[] rawParameters = newAdditionalParameters.Split(';');

					for (int i = 0; i < rawParameters.Length; i++)
						parseParameter(connectionString, rawParameters[i]);
				}
			}
			catch (ArgumentException ex)
			{
				// Every ArgumentException from parsing, including the ones parseParameter builds,
				// is rethrown as MessageException with the same message and the original as inner
				// exception.
				throw new MessageException(ex.Message, ex);
			}
		}

		/// <summary>
		/// Adds and validates parameter in the specified connection string builder
		/// </summary>
		/// <param name="builder">The connection string builder to add and validate parameter in.</param>
		/// <param name="textParameter">Parameter as text</param>
		private void parseParameter(DbConnectionStringBuilder builder, string textParameter)
		{
			// Slit the text on two parts, the name of the parameter and its value
			string[] pair = textParameter.Split('=');
			// The entry must contain exactly one '=', so both "a" and "a=b=c" fail with the format
			// message.
			if (pair.Length != 2)
				throw new ArgumentException(PgSqlSR.AdditionalConnectionParametersAreInvalidFormat);

			// Name and value are trimmed, so " Port = 5433 " adds key "Port" with value "5433".
			string name = pair[0].Trim();
			try
			{
				// Adding the parameter in builder and check its value
				builder.Add(name, pair[1].Trim());
			}
			catch (Exception e)
			{
				// Only format or argument errors, or errors whose inner exception is a
				// FormatException, are translated; all others are rethrown unchanged. An
				// unsupported keyword is recognized by the "Keyword not supported" text in the
				// message and is reported together with the product name resolved from the
				// provider's container.
				if (e is FormatException || e is ArgumentException || e.InnerException is FormatException)
				{
					// Convert exeption in one type - ArgumentException
					if (e.Message.Contains("Keyword not supported"))
						throw new ArgumentException(string.Format(PgSqlSR.AdditionalConnectionParameterIsNotSupported, name, ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IProductInfo>().GetString(ProductInfoString.Product)), e);

                    // Any other translated error names the key as invalid and may add a hint from
                    // the description table.
                    StringBuilder messageToUser = new StringBuilder();
                    messageToUser.AppendLine(string.Format(PgSqlSR.AdditionalConnectionParameterIsInvalid, name));

                    // The lookup uses the default case-sensitive string comparison, so "port"
                    // would not find the "Port" description.
                    if (AdditionalParameters.ContainsKey(name))
                    {
                        string parameterDescription = AdditionalParameters[name];
                        // An empty description, as for Password, adds no hint line.
                        if (parameterDescription != string.Empty)
                            messageToUser.AppendFormat(PgSqlSR.AdditionalParameterDescription, parameterDescription);
                    }
                    // The original exception is kept as inner exception so SetParameters can pass
                    // it on.
                    throw new ArgumentException(messageToUser.ToString(), e);
                }
				throw;
			}
		}
		
		#region Private Methods
		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so every keyword constant added here must be
		/// distinct.
		/// </summary>
		private void InitAdditionalParameters()
		{
			AdditionalParameters = new Dictionary<string, string>();
			AdditionalParameters.Add(_host, "The name or IP address of host of PostgreSQL database to which to connect.");
			AdditionalParameters.Add(_port, "The TCP port the server listens on. The default value is 5432.");
			AdditionalParameters.Add(_database, "The name of the database.");
			AdditionalParameters.Add(_initialSchema, "The name of the schema to be used once a connection is opened. By default it is schema 'Public'.");
			AdditionalParameters.Add(_userID, "PostgreSQL user name to connect as.");
			AdditionalParameters.Add(_password, string.Empty);
			AdditionalParameters.Add(_integratedSecurity, "Determines whether to use a secure authentication with single sign-on (GSSAPI or SSPI, depending on the server). Values can be written as true, false.");
			AdditionalParameters.Add(_persistSecurityInfo, "Indicates if security-sensitive information, such as the password, is not returned as part of the connection if the connection is open or has ever been in an open state.");
			AdditionalParameters.Add(_connectionTimeout, "Maximum wait for connection, in seconds (write as a decimal integer string).");
			AdditionalParameters.Add(_defaultCommandTimeout, "The default time in seconds to wait while trying to execute a command before terminating the attempt and generating an error. 0 indicates no limit." );
			AdditionalParameters.Add(_applicationName, "Can be any string of less than NAMEDATALEN characters (64 characters in a standard build)." );
			AdditionalParameters.Add(_keepAlive, "Specifies whether to send TCP keep-alive packets and the interval at which they are sent in seconds.");
			AdditionalParameters.Add(_unicode, "If true, by default, sets client charset to UTF8 and converts client data according to this charset.");
			AdditionalParameters.Add(_charset, "A character set used by the client.");
			AdditionalParameters.Add(_sslCA, "The location of the authority SSL certificate.");
			AdditionalParameters.Add(_sslCert, "The location of the client SSL certificate.");
			AdditionalParameters.Add(_sslCipherList, "The list of ciphers that client agrees to use.");
			AdditionalParameters.Add(_sslKey, "The location for the secret key used for the client certificate.");
			AdditionalParameters.Add(_sslMode, "SSL connection priority. May be Disable, Allow, Prefer, and Require.");
			AdditionalParameters.Add(_sslVersion, "Specifies the maximal TLS version to report to the server when establishing a connection. The default value is \"1.1\".");
			AdditionalParameters.Add(_proxyHost, "The host name or IP address of proxy server.");
			AdditionalParameters.Add(_proxyPort, "The port number of the proxy server. The default value is 3128.");
			AdditionalParameters.Add(_proxyUser, "The proxy server account name.");
			AdditionalParameters.Add(_proxyPassword, "The password for the proxy server account.");
			AdditionalParameters.Add(_enlist, "Determines whether the connection is automatically enlisted in the current distributed transaction. The default value is true.");
			AdditionalParameters.Add(_forceV4, "Determines whether authentication by IPv6 address is allowed, or IPv4 address is always used. The default value is false.");
			AdditionalParameters.Add(_initString, "Specifies a database-specific command that should be executed immediately after establishing the connection.");
			AdditionalParameters.Add(_pooling, "Specifies whether the connection object is drawn from the appropriate pool or is created and added to the appropriate pool.");
			AdditionalParameters.Add(_maxPoolSize, "The maximum number of connections allowed in the pool. Setting the Max Pool Size value can affect performance. The default value is 100.");
			AdditionalParameters.Add(_minPoolSize, "The minimum number of connections allowed in the pool. The default value is 0.");
			AdditionalParameters.Add(_protocol, "The Frontend/Backend Protocol version. Available values are 2 and 3. Set the parameter to 2 for the protocol version 2.0 or to 3 for protocol version 3.0. Can be applied only for PostgreSQL server versions 7.4 or higher, for earlier versions of PostgreSQL this parameter must be explicitly set to 2. To execute several statements in the same query set procol to 2 version. The default value is 3.");
			AdditionalParameters.Add(_transactionErrorBehavior, "Determines whether to roll back a transaction automatically when an error occurs inside the transaction.");
			AdditionalParameters.Add(_transactionScopeLocal, @"If there are several connections with the same connection string (which includes ""Transaction Scope Local = true;"") within a scope of TransactionScope, our provider will use only one connection internally.");
		}
		#endregion
		
		#region Private Fields
		/// <summary>
		/// Connection string keywords exactly as they appear in the string. They serve both as the
		/// keys removed in LoadParameters and as keys of the description table.
		/// </summary>
		private const string _host = "Host";
		private const string _port = "Port";
		private const string _database = "Database";
		private const string _initialSchema = "Initial Schema";
		private const string _userID = "User ID";
		private const string _password = "Password";
		private const string _integratedSecurity = "Integrated Security";
		private const string _persistSecurityInfo = "Persist Security Info";
		private const string _connectionTimeout = "Connection Timeout";
		private const string _defaultCommandTimeout = "Default Command Timeout";
		private const string _applicationName = "ApplicationName";
		private const string _keepAlive = "Keep Alive";
		private const string _unicode = "Unicode";
		private const string _charset = "Character Set";
		private const string _sslCA = "SSL CA Cert";
		private const string _sslCert = "SSL Cert";
		private const string _sslCipherList = "SSL Cipher List";
		private const string _sslKey = "SSL Key";
		private const string _sslMode = "SSL Mode";
		/// <summary>
		/// A second spelling that appears only in LoadParameters' removal list and has no entry in
		/// the description table.
		/// </summary>
		private const string _sslModeKeyword = "SSLMode";
		private const string _sslVersion = "SSL TLS Protocol";
		private const string _sshHost = "SSH Host";
		private const string _sshPort = "SSH Port";
		private const string _sshUser = "SSH User";
		private const string _sshPassword = "SSH Password";
		private const string _sshAuthenticationType = "SSH Authentication Type";
		private const string _sshPrivateKey = "SSH Private Key";
		private const string _sshPassphrase = "SSH Passphrase";
		private const string _proxyHost = "Proxy Host";
		private const string _proxyPort = "Proxy Port";
		private const string _proxyUser = "Proxy User";
		private const string _proxyPassword = "Proxy Password";
		private const string _enlist = "Enlist";
		private const string _forceV4 = "Force IPv4";
		private const string _initString = "Initialization Command";
		private const string _pooling = "Pooling";
		private const string _minPoolSize = "Min Pool Size";
		private const string _maxPoolSize = "Max Pool Size";
		private const string _protocol = "Protocol";
		private const string _transactionErrorBehavior = "Transaction Error Behavior";
		private const string _transactionScopeLocal = "Transaction Scope Local";

		/// <summary>
		/// Source of Parameters and OldParameters in SetParameters, and target of the text written
		/// by LoadParameters.
		/// </summary>
		private AdditionalConnectionParamsEditor _editor;
		/// <summary>
		/// Backing store for AdditionalParameters, assigned once by InitAdditionalParameters.
		/// </summary>
		private Dictionary<string, string> _additionalParameters;
		#endregion
	}
}
