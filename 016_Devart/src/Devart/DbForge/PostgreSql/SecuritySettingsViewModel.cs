/*
 * Keeps the SSH and SSL settings for a PostgreSQL connection and moves them to and from a
 * PgSqlConnectionStringBuilder. SecuritySettingsViewModel creates one SSH and one SSL sub-model in
 * its constructor and hands copying to them. Loading works out the active protocol from the
 * builder and then fills both sub-models. Saving writes only the chosen protocol's values and
 * clears the markers of the other protocols.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Devart.DbForge.PostgreSql
{
	internal enum SecurityProtocol
	{
		None,
		SSH,
		SSL
	}
	
	internal class SshSettingsViewModel
	{
		public const string PassphraseKey = "SSH Passphrase";
		public const string PasswordKey = "SSH Password";

		/// <summary>
		/// The two allow-saving flags are not touched by CopyFrom or CopyTo, so they keep their
		/// values across loads and saves.
		/// </summary>
		private bool allowSavingPassphrase;
		private bool allowSavingPassword;
		private SshAuthenticationType authType;
		private string host;
		private string passphrase;
		private string password;
		private int port;
		private string privateKey;
		private string user;


		public bool AllowSavingPassphrase
		{
			get { return allowSavingPassphrase; }
			set { allowSavingPassphrase = value; }
		}


		public bool AllowSavingPassword
		{
			get { return allowSavingPassword; }
			set { allowSavingPassword = value; }
		}


		public SshAuthenticationType AuthType
		{
			get { return authType; }
			set { authType = value; }
		}


		public string Host
		{
			get { return host; }
			set { host = value; }
		}


		public string Passphrase
		{
			get { return passphrase; }
			set { passphrase = value; }
		}


		public string Password
		{
			get { return password; }
			set { password = value; }
		}


		public int Port
		{
			get { return port; }
			set { port = value; }
		}


		public string PrivateKey
		{
			get { return privateKey; }
			set { privateKey = value; }
		}


		public string User
		{
			get { return user; }
			set { user = value; }
		}


		/// <summary>
		/// Every SSH field is overwritten, even when the builder has no SSH host, so earlier edits
		/// are lost on reload.
		/// </summary>
		public void CopyFrom(PgSqlConnectionStringBuilder connectionString)
		{
			AuthType = connectionString.SshAuthenticationType;
			Host = connectionString.SshHost;
			Passphrase = connectionString.SshPassphrase;
			Password = connectionString.SshPassword;
			Port = connectionString.SshPort;
			PrivateKey = connectionString.SshPrivateKey;
			User = connectionString.SshUser;
		}


		/// <summary>
		/// All seven values are written, including null or empty ones, so any SSH values the
		/// builder already held are replaced.
		/// </summary>
		public void CopyTo(PgSqlConnectionStringBuilder connectionString)
		{
			connectionString.SshAuthenticationType = AuthType;
			connectionString.SshHost = Host;
			connectionString.SshPassphrase = Passphrase;
			connectionString.SshPassword = Password;
			connectionString.SshPort = Port;
			connectionString.SshPrivateKey = PrivateKey;
			connectionString.SshUser = User;
		}
	}


	internal class SslSettingsViewModel
	{
		private string sslCACert;
		private string sslCert;
		private string sslKey;
		private string sslCipherList;
		private string tlsVersion;


		public string SslCACert
		{
			get { return sslCACert; }
			set { sslCACert = value; }
		}


		public string SslCert
		{
			get { return sslCert; }
			set { sslCert = value; }
		}


		public string SslKey
		{
			get { return sslKey; }
			set { sslKey = value; }
		}


		public string SslCipherList
		{
			get { return sslCipherList; }
			set { sslCipherList = value; }
		}


		public string TlsVersion
		{
			get { return tlsVersion; }
			set { tlsVersion = value; }
		}


		internal void CopyFrom(PgSqlConnectionStringBuilder connectionString)
		{
			SslCACert = connectionString.SslCACert;
			SslCert = connectionString.SslCert;
			SslKey = connectionString.SslKey;
			SslCipherList = connectionString.SslCipherList;
			// An empty protocol loads as "1.2", the security control's default TLS choice.
			TlsVersion = string.IsNullOrEmpty(connectionString.SslTlsProtocol) ? ConnectionSettings.SslSettings.TlsVersions[2] : connectionString.SslTlsProtocol;
		}


		internal void CopyTo(PgSqlConnectionStringBuilder connectionString)
		{
			connectionString.SslCACert = SslCACert;
			connectionString.SslCert = SslCert;
			connectionString.SslKey = SslKey;
			connectionString.SslCipherList = SslCipherList;
			connectionString.SslTlsProtocol = TlsVersion;

			// Setting Require here is what makes SecuritySettingsViewModel.CopyFrom detect SSL on
			// the next load.
			connectionString.SslMode = SslMode.Require;
		}
	}
	
	
	
	internal class SecuritySettingsViewModel
	{
		/// <summary>
		/// Holds None, the enum's first member, until CopyFrom runs or the setter is called.
		/// </summary>
		private SecurityProtocol protocol;
		private SshSettingsViewModel ssh;
		private SslSettingsViewModel ssl;

		public SecuritySettingsViewModel()
		{
			SSH = new SshSettingsViewModel();
			SSL = new SslSettingsViewModel();
		}
		

		public SecurityProtocol Protocol
		{
			get { return protocol; }
			set { protocol = value; }
		}


		public SshSettingsViewModel SSH
		{
			get { return ssh; }
			private set 
			{
				ssh = value;
			}
		}


		public SslSettingsViewModel SSL
		{
			get { return ssl; }
			private set
			{
				ssl = value;
			}
		}
		
		/// <summary>
		/// SSL is checked first, so a builder with SslMode Require and a non-empty SSH host loads
		/// as SSL.
		/// </summary>
		public void CopyFrom(PgSqlConnectionStringBuilder connectionString)
		{
			if (connectionString.SslMode == SslMode.Require)
			{
				Protocol = SecurityProtocol.SSL;
			}
			else if (!string.IsNullOrEmpty(connectionString.SshHost))
			{
				Protocol = SecurityProtocol.SSH;
			}
			else
			{
				Protocol = SecurityProtocol.None;
			}

			// Both sub-models load whatever the chosen protocol is, so switching protocol in the
			// model shows values already stored in the builder.
			SSH.CopyFrom(connectionString);
			SSL.CopyFrom(connectionString);
		}


		/// <summary>
		/// Only the selected protocol's settings are written; the SSH host and required SSL mode of
		/// protocols not selected are cleared so the string reopens with the chosen protocol.
		/// </summary>
		public void CopyTo(PgSqlConnectionStringBuilder connectionString)
		{
			if (Protocol == SecurityProtocol.SSH)
			{
				SSH.CopyTo(connectionString);
				// Only Require is turned into Disable, so another SSL mode already set on the
				// builder stays as it is.
				if (connectionString.SslMode == SslMode.Require)
					connectionString.SslMode = SslMode.Disable;
			}
			else if (Protocol == SecurityProtocol.SSL)
			{
				// Clearing the host stops CopyFrom from picking SSH later; the other SSH fields
				// stay in the builder.
				connectionString.SshHost = string.Empty;
				SSL.CopyTo(connectionString);
			}
			else
			{
				// With no protocol, both markers are cleared: the SSH host is emptied and Require
				// drops to Disable, as in the two branches above.
				connectionString.SshHost = string.Empty;
				if (connectionString.SslMode == SslMode.Require)
					connectionString.SslMode = SslMode.Disable;
			}
		}
	}
}
