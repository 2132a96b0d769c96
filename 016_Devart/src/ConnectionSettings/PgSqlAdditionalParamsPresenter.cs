/*
 * Moves connection-string keywords between a PostgreSQL connection string builder and a free-text
 * editor of extra "name=value;" pairs. LoadParameters copies the builder's string, strips the keys
 * listed in wellKnownKeys and three flags whose value is false, and shows what is left in the
 * editor. SetParameters works the other way: it removes the keys named in the editor's
 * OldParameters text, then adds each pair of its Parameters text through SetParameter. Parse and
 * validation errors become ArgumentException and then MessageException, and invalid-value messages
 * quote descriptions from the AdditionalParameters table built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

using Devart;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace ConnectionSettings
{
	internal class PgSqlAdditionalParamsPresenter : IAdditionalConnectionParamsPresenter
	{
		/// <summary>
		/// The editor is both source and target: LoadParameters writes its Parameters text, and
		/// SetParameters reads its Parameters and OldParameters text.
		/// </summary>
		private readonly AdditionalConnectionParamsEditor _editor;
		private Dictionary<string, string> additionalParameters;

		public PgSqlAdditionalParamsPresenter(AdditionalConnectionParamsEditor editor)
		{
			Guard.ArgumentNotNull(editor, "editor");

			_editor = editor;
			InitAdditionalParameters();
		}

		public Dictionary<string, string> AdditionalParameters
		{
			get => additionalParameters;

			private set => additionalParameters = value;
		}

		public void LoadParameters(DbConnectionStringBuilder builder)
		{
			// These keys are removed from the copied builder, so they never appear in the editor
			// text.
			string[] wellKnownKeys =
			{
				"Host",
				"Port",
				"Database",
				"User ID",
				"Password",
				"Integrated Security",
				"Connection Timeout",
				"Default Command Timeout",
				"Unicode",
				"SSL CA Cert",
				"SSL Cert",
				"SSL Key",
				"SSL Cipher List",
				"SSL TLS Protocol",
				"SSLMode",
				"SSH Host",
				"SSH Port",
				"SSH User",
				"SSH Password",
				"SSH Authentication Type",
				"SSH Private Key",
				"SSH Passphrase",
			};

			// A key here is dropped only when the builder's stored value is Equals to the listed
			// one, so a differing value of that key stays in the editor text.
			Dictionary<string, object> defaultValues = new Dictionary<string, object>
			{
				{ "Pooling",                 false },
				{ "Enlist",                  false },
				{ "Transaction Scope Local", false },
			};

			// Removals work on a builder parsed from the caller's connection string, so the
			// caller's builder is left as it was.
			var connectionStringbuilder = new PgSqlConnectionStringBuilder(builder.ConnectionString);

			foreach (string wellKnownKey in wellKnownKeys)
			{
				connectionStringbuilder.Remove(wellKnownKey);
			}

			foreach (var defaultValue in defaultValues)
			{
				if (connectionStringbuilder.TryGetValue(defaultValue.Key, out object value) && defaultValue.Value.Equals(value))
				{
					connectionStringbuilder.Remove(defaultValue.Key);
				}
			}

			// If nothing is left the editor is not touched, so earlier text stays rather than
			// being cleared.
			string additionalParams = connectionStringbuilder.ToString();
			if (!string.IsNullOrEmpty(additionalParams))
			{
				_editor.Parameters = additionalParams + ";";
			}
		}

		public void SetParameters(DbConnectionStringBuilder builder)
		{
			// Keys from the earlier text are removed before the current pairs are added, so a key
			// the user deleted from the editor also leaves the builder.
			string oldParameters = _editor.OldParameters;
			string parameters = _editor.Parameters;
			// Nothing was entered before or now, so the builder is left unchanged.
			if (string.IsNullOrEmpty(parameters) && string.IsNullOrEmpty(oldParameters))
			{
				return;
			}

			try
			{
				if (!string.IsNullOrEmpty(oldParameters))
				{
					// Outer semicolons are trimmed so Split yields no empty edge items, e.g.
					// "A=1;B=2;" gives ["A=1","B=2"]; malformed old items are skipped here, not
					// reported.
					oldParameters = oldParameters.TrimStart(';').TrimEnd(';');
					string[] oldParams = oldParameters.Split(';');
					foreach (string param in oldParams)
					{
						string[] parameterWithValue = param.Split('=');
						if (parameterWithValue.Length == 2)
						{
							builder.Remove(parameterWithValue[0].Trim());
						}
					}
				}

				parameters = parameters.TrimStart(';').TrimEnd(';');
				if (!string.IsNullOrEmpty(parameters))
				{
					// An empty item, as in "A=1;;B=2", reaches SetParameter as "" and fails its
					// format check.
					string[] @params = parameters.Split(';');
					for (int i = 0; i < @params.Length; i++)
					{
						SetParameter(builder, @params[i]);
					}
				}
			}
			catch (ArgumentException ex)
			{
				// Only ArgumentException, including those built in SetParameter, is wrapped with
				// the same message; any other exception passes through unchanged.
				throw new MessageException(ex.Message, ex);
			}
		}

		private void SetParameter(DbConnectionStringBuilder builder, string parameter)
		{
			// A value that itself holds '=' splits into more than two parts and is rejected, e.g.
			// "Initialization Command=SET a=1" gives three parts.
			string[] parameterWithValue = parameter.Split('=');
			if (parameterWithValue.Length != 2)
			{
				throw new ArgumentException(PgSqlSR.AdditionalConnectionParametersAreInvalidFormat);
			}

			string name = parameterWithValue[0].Trim();

			try
			{
				// The builder checks both the keyword and the value, and the catch below turns its
				// failures into readable messages.
				builder.Add(name, parameterWithValue[1].Trim());
			}
			catch (Exception ex)
			{
				// Only format and argument failures are rewritten; anything else is rethrown as
				// is.
				if (ex is FormatException || ex is ArgumentException || ex.InnerException is FormatException)
				{
					// An unknown keyword is recognised by the exception text, and the message then
					// names the product resolved from the PostgreSQL provider's service container.
					if (ex.Message.Contains("Keyword not supported"))
					{
						string providerName = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IProductInfo>().GetString(ProductInfoString.Name);
						throw new ArgumentException(string.Format(PgSqlSR.AdditionalConnectionParameterIsNotSupported, name, providerName), ex);
					}
					else
					{
						// The message names the parameter and adds its description when the table
						// has a non-empty one; "Password" maps to an empty string, so it gets no
						// description.
						var sb = new StringBuilder();
						sb.AppendLine(string.Format(PgSqlSR.AdditionalConnectionParameterIsInvalid, name));
						if (AdditionalParameters.ContainsKey(name))
						{
							string tooltip = AdditionalParameters[name];
							if (tooltip != string.Empty)
							{
								sb.AppendFormat(PgSqlSR.AdditionalParameterDescription, tooltip);
							}
						}
						throw new ArgumentException(sb.ToString(), ex);
					}
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Lookup uses the default string comparer, which is case-sensitive, so a key typed as
		/// "host" finds no description.
		/// </summary>
		private void InitAdditionalParameters()
		{
			AdditionalParameters = new Dictionary<string, string>
			{
				{ "Host",						"The name or IP address of host of PostgreSQL database to which to connect." },
				{ "Port",						"The TCP port the server listens on. The default value is 5432." },
				{ "Database",					"The name of the database."},
				{ "Initial Schema",				"The name of the schema to be used once a connection is opened. By default it is schema 'Public'."},
				{ "User ID",					"PostgreSQL user name to connect as."},
				{ "Password",					string.Empty },
				{ "Integrated Security",		"Determines whether to use a secure authentication with single sign-on (GSSAPI or SSPI, depending on the server). Values can be written as true, false." },
				{ "Persist Security Info",		"Indicates if security-sensitive information, such as the password, is not returned as part of the connection if the connection is open or has ever been in an open state." },
				{ "Connection Timeout",			"Maximum wait for connection, in seconds (write as a decimal integer string)." },
				{ "Default Command Timeout",	"The default time in seconds to wait while trying to execute a command before terminating the attempt and generating an error. 0 indicates no limit." },
				{ "ApplicationName",			"Can be any string of less than NAMEDATALEN characters (64 characters in a standard build)." },
				{ "Keep Alive",					"Specifies whether to send TCP keep-alive packets and the interval at which they are sent in seconds." },
				{ "Unicode",					"If true, by default, sets client charset to UTF8 and converts client data according to this charset." },
				{ "Character Set",				"A character set used by the client."},
				{ "SSL CA Cert",				"The location of the authority SSL certificate."},
				{ "SSL Cert",					"The location of the client SSL certificate."},
				{ "SSL Cipher List",			"The list of ciphers that client agrees to use."},
				{ "SSL Key",					"The location for the secret key used for the client certificate."},
				{ "SSL Mode",					"SSL connection priority. May be Disable, Allow, Prefer, and Require." },
				{ "SSL TLS Protocol",			"Specifies the maximal TLS version to report to the server when establishing a connection. The default value is \"1.1\"." },
				{ "Proxy Host",					"The host name or IP address of proxy server." },
				{ "Proxy Port",					"The port number of the proxy server. The default value is 3128." },
				{ "Proxy User",					"The proxy server account name." },
				{ "Proxy Password",				"The password for the proxy server account." },
				{ "Enlist",						"Determines whether the connection is automatically enlisted in the current distributed transaction. The default value is true." },
				{ "Force IPv4",					"Determines whether authentication by IPv6 address is allowed, or IPv4 address is always used. The default value is false." },
				{ "Initialization Command",		"Specifies a database-specific command that should be executed immediately after establishing the connection." },
				{ "Pooling",					"Specifies whether the connection object is drawn from the appropriate pool or is created and added to the appropriate pool." },
				{ "Max Pool Size",				"The maximum number of connections allowed in the pool. Setting the Max Pool Size value can affect performance. The default value is 100." },
				{ "Min Pool Size",				"The minimum number of connections allowed in the pool. The default value is 0." },
				{ "Protocol",					"The Frontend/Backend Protocol version. Available values are 2 and 3. Set the parameter to 2 for the protocol version 2.0 or to 3 for protocol version 3.0. Can be applied only for PostgreSQL server versions 7.4 or higher, for earlier versions of PostgreSQL this parameter must be explicitly set to 2. To execute several statements in the same query set procol to 2 version. The default value is 3." },
				{ "Transaction Error Behavior",	"Determines whether to roll back a transaction automatically when an error occurs inside the transaction." },
				{ "Transaction Scope Local",	"If there are several connections with the same connection string (which includes \"Transaction Scope Local = true;\") within a scope of TransactionScope, our provider will use only one connection internally." },
			};
		}
	}
}
