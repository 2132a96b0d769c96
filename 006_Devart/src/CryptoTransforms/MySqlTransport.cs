/*
 * Opens a byte stream to a database server through an SSH tunnel, then reads and writes over the
 * SSH channel. Setters hold the tunnel settings until OpenStream runs. OpenStream turns the cipher
 * list and key URLs into typed values and packs them into an SshConnectionOptions. It connects the
 * session, opens a channel to the server and port given to the constructor, and polls until the
 * channel is open. ReadRaw and WriteRaw then go through that channel until CloseStream drops it.
 */
namespace CryptoTransforms
{
	using Devart.Common;
	using Devart.Security;
	using Devart.Security.Ssh;
	using System;
	using System.Net.Sockets;
	using System.Text;
	using System.Threading;
	using System.Collections;
	using System.IO; 
	using System.Runtime.CompilerServices;

	/// <summary>
	/// The host and port passed to the constructor are the target reached through the tunnel;
	/// sshHostName and sshPort are the SSH server itself.
	/// </summary>
	internal class SshTunnelStream : BufferedConnectionBase
	{
		private string server;
		private int port;
		private string sshHostName;
		private int sshPort;
		private string keyUrl;
		private string sshUser;
		private string sshPassword;
		private string cipherList;
		private string privateKeyUrl;
		private string keyPassphrase;
		private AuthenticationType authenticationType;
		private bool enableCompression;
		private SshChannel channel;
		private int connectTimeout;
		private SshTunnel logger;
		private ProxyTunnel credentials;
		private int keepAlive;
		
		protected override void OpenStream()
		{
			// A port of zero falls back to SshSession.DefaultPort, the same value the constructor
			// sets.
			this.sshPort = this.sshPort != 0 ? this.sshPort : SshSession.DefaultPort;
			CipherAlgorithm[] cipherAlgorithms = this.CreateCipherAlgorithms(this.cipherList);
			CertificateSourceKind privateKeySourceType;
			string privateKeyPath;
			// A null key URL is passed on as a null path with the File source kind.
			this.ParseKeyUri(this.privateKeyUrl, out privateKeySourceType, out privateKeyPath);
			CertificateSourceKind keySourceType;
			string keyFilePath;
			this.ParseKeyUri(this.keyUrl, out keySourceType, out keyFilePath);
			
			var options = new SshConnectionOptions(
				this.logger,
				this.credentials,
				this.sshHostName,
				this.sshPort, 
				this.sshUser,
				this.sshPassword, 
				cipherAlgorithms, 
				privateKeyPath,
				this.keyPassphrase,
				this.authenticationType,
				privateKeySourceType,
				keyFilePath,
				this.enableCompression,
				keySourceType,
				this.KeepAlive);
			
			// timeoutContext is set to a label before each connect phase and cleared once the
			// channel is open.
			timeoutContext = "ConnectoToSSHServer";
			var session = SshSessionFactory.Connect(options);
			timeoutContext = "ConnectoToMySqlServer";
			channel = session.CreateChannel(this.server, this.port);
			channel.OpenAndSetTimeout(connectTimeout);

			// The counter is one more than connectTimeout and drops by 50 for each 50 ms sleep;
			// with connectTimeout 120 it goes 121, 71, 21, -29, so the loop gives up after three
			// sleeps.
			var timeout = connectTimeout + 1;

			while (!channel.IsOpen() && timeout > 0)
			{
				Thread.Sleep(50);

				if (connectTimeout == 0)
				{
					// A timeout of zero resets the counter on every pass, so the wait has no limit
					// until channel.IsOpen() returns true.
					timeout = 50;
					continue;
				}

				timeout -= 50;
			}

			// Reached with the channel closed only when the counter ran out, since a zero timeout
			// never leaves the loop this way.
			if (!channel.IsOpen())
			{
				throw new Exception("Connection timeout expired.");
			}

			// The password is cleared only after a successful open, so a failed attempt keeps it
			// for a retry.
			sshPassword = null;
			timeoutContext = string.Empty;
		}

		protected override void CloseStream()
		{
			if (channel != null)
			{
				channel.Close();
			}
			channel = null;
		}

		protected override int ReadRaw(byte[] buf, int ofs, int cnt)
		{
			// With no open channel a read returns 0 bytes instead of throwing.
			if (channel == null)
				return 0;
			try
			{
				return channel.Read(buf, ofs, cnt);
			}
			catch (Exception ex)
			{
				// IsTimeoutException in this class returns true for any exception, so every read
				// failure is rethrown as a TimeoutException with the inner exception attached.
				if (IsTimeoutException(ex))
					throw new TimeoutException(ErrorMessages
						.GetString("Timeout_Exception"), ex);
				else
					throw ex;
			}
		}

		protected override bool IsTimeoutException(Exception exception)
		{
			return true;
		}

		protected override void WriteRaw(byte[] buf, int ofs, int cnt)
		{
			// Up to three tries, 10 ms apart, each resending the whole range from ofs; the third
			// failure is rethrown and a null channel makes the write do nothing.
			var attempts = 3;
			var delay = 10;

			if (channel != null)
			{
				for (var i = 0; i < attempts; i++)
				{
					try
					{
						channel.Write(buf, ofs, cnt);
					}
					catch
					{
						if (i == attempts - 1)
							throw;
						System.Threading.Thread.Sleep(delay);
						continue;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// An empty list selects every CipherAlgorithm value; otherwise colon-separated entries are
		/// applied left to right, so "ALL:-Blowfish" adds all values and then removes Blowfish, and
		/// "AES:3DES" yields AES256 then TripleDES.
		/// </summary>
		private CipherAlgorithm[] CreateCipherAlgorithms(string ciphers)
		{
			if (Utils.IsEmpty(ciphers))
				return (CipherAlgorithm[])Enum.GetValues(typeof(CipherAlgorithm));
			else
			{
				string[] algorithms = ciphers.Split(':');
				System.Collections.ArrayList retVal = new System.Collections.ArrayList();

				for (int i = 0; i < algorithms.Length; i++)
					if (algorithms[i] == "ALL")
						retVal.AddRange((System.Collections.ICollection)Enum.GetValues(typeof(CipherAlgorithm)));
					else if (algorithms[i][0] == '-')
						retVal.Remove(CreateCipherFromString(algorithms[i]));
					else if (!retVal.Contains(CreateCipherFromString(algorithms[i])))
						retVal.Add(CreateCipherFromString(algorithms[i]));

				return (CipherAlgorithm[])retVal.ToArray(typeof(CipherAlgorithm));
			}
		}

		private CipherAlgorithm CreateCipherFromString(string value)
		{
			// One leading '+' or '-' is stripped before the name is matched; matching is
			// case-sensitive and an unknown name throws UnsupportedAlgorithmException.
			if (value.StartsWith("+") || value.StartsWith("-"))
				value = value.Substring(1, value.Length - 1);
			switch (value)
			{
				case "AES":
				case "AES(256)":
					return CipherAlgorithm.AES256;
				case "3DES":
				case "3DES(168)":
					return CipherAlgorithm.TripleDES;
				case "AES-CTR":
				case "AES(256)-CTR":
					return CipherAlgorithm.AES256Ctr;
				case "AES(128)":
					return CipherAlgorithm.AES128;
				case "AES(128)-CTR":
					return CipherAlgorithm.AES128Ctr;
				case "AES(192)":
					return CipherAlgorithm.AES192;
				case "AES(192)-CTR":
					return CipherAlgorithm.AES192Ctr;
				case "Blowfish":
					return CipherAlgorithm.Blowfish;
				default:
					throw new UnsupportedAlgorithmException(string.Format("'{0}' algorithm are not supported.", value));
			}
		}
		
		private void ParseKeyUri(string uri, out CertificateSourceKind keytype, out string keyvalue)
		{
			if (uri == null)
			{
				keytype = CertificateSourceKind.File;
				keyvalue = null;
			}
			else if (uri.StartsWith("file://"))
			{
				keytype = CertificateSourceKind.File;
				keyvalue = uri.Substring(7, uri.Length - 7);
			}
			else if (uri.StartsWith("resource://"))
			{
				keytype = CertificateSourceKind.Resource;
				keyvalue = uri.Substring(11, uri.Length - 11);
			}
			else if (uri.StartsWith("storage://"))
			{
				keytype = CertificateSourceKind.Storage;
				keyvalue = uri.Substring(10, uri.Length - 10);
			}
			else if (uri.StartsWith("binary://"))
			{
				keytype = CertificateSourceKind.Binary;
				keyvalue = uri.Substring(9, uri.Length - 9);
				// Binary key text has CRLF line endings turned into LF.
				keyvalue = keyvalue.Replace("\r\n", "\n");
			}
			else if (uri.StartsWith("memory://"))
			{
				keytype = CertificateSourceKind.Memory;
				keyvalue = uri.Substring(9, uri.Length - 9);
			}
			else if (uri.IndexOf("://") > -1)
			{
				throw new Exception("Unknown format of key URL string.");
			}
			else
			{
				keytype = CertificateSourceKind.File;
				keyvalue = uri;
			}
		}

		[SpecialName]
		public string GetHost()
		{
			return sshHostName;
		}

		[SpecialName]
		public void SetHost(string value)
		{
			sshHostName = value;
		}

		[SpecialName]
		public int GetSshPort()
		{
			return sshPort;
		}

		[SpecialName]
		public void SetSshPort(int value)
		{
			sshPort = value;
		}

		[SpecialName]
		public string GetSshUserName()
		{
			return sshUser;
		}

		[SpecialName]
		public void SetSshUserName(string value)
		{
			sshUser = value;
		}

		[SpecialName]
		public void SetSshPassword(string value)
		{
			sshPassword = value;
		}
		[SpecialName]
		public void SetCipherList(string value)
		{
			cipherList = value;
		}

		[SpecialName]
		public string GetPrivateKeyUrl()
		{
			return privateKeyUrl;
		}

		[SpecialName]
		public void SetPrivateKeyUrl(string value)
		{
			privateKeyUrl = value;
		}

		[SpecialName]
		public void SetKeyPassphrase(string value)
		{
			keyPassphrase = value;
		}

		[SpecialName]
		public AuthenticationType GetAuthenticationType()
		{
			return authenticationType;
		}

		[SpecialName]
		public void SetAuthenticationType(AuthenticationType value)
		{
			authenticationType = value;
		}

		[SpecialName]
		public SshTunnel GetLogger()
		{
			return logger;
		}

		[SpecialName]
		public void SetLogger(SshTunnel value)
		{
			logger = value;
		}

		[SpecialName]
		public ProxyTunnel GetCredentials()
		{
			return credentials;
		}

		[SpecialName]
		public void SetCredentials(ProxyTunnel value)
		{
			credentials = value;
		}

		[SpecialName]
		public string GetKeyUrl()
		{
			return keyUrl;
		}

		[SpecialName]
		public void SetKeyUrl(string value)
		{
			keyUrl = value;
		}

		[SpecialName]
		public bool GetEnableCompression()
		{
			return enableCompression;
		}

		[SpecialName]
		public void SetEnableCompression(bool value)
		{
			enableCompression = value;
		}
		public int KeepAlive
		{
			get { return keepAlive; }
			set { keepAlive = value; }
		}

		/// <summary>
		/// Defaults: SSH server "localhost" on SshSession.DefaultPort with password authentication.
		/// </summary>
		public SshTunnelStream(string host, int port)
		{
			server = host;
			this.port = port;

			sshHostName = "localhost";
			sshPort = SshSession.DefaultPort;
			authenticationType = AuthenticationType.Password;
		}

		[SpecialName]
		public override int GetTimeout()
		{
			return connectTimeout;
		}

		[SpecialName]
		public override void SetTimeout(int value)
		{
			// An unchanged value is ignored; a changed one is also pushed to an already open
			// channel.
			if (this.connectTimeout != value)
			{
				this.connectTimeout = value;

				if (channel != null)
					channel.OpenAndSetTimeout(value);
			}
		}
	}

	/// <summary>
	/// Read-only set of SSH connection settings that OpenStream builds and hands to
	/// SshSessionFactory.Connect; every value is fixed by the constructor.
	/// </summary>
	internal class SshConnectionOptions
	{
		private SshTunnel logger;
		private ProxyTunnel credentials;
		private string sshHostName;
		private int sshPort;
		private string sshUser;
		private string sshPassword;
		private CipherAlgorithm[] sshCipherAlgorithms;
		private string privateKeyPath;
		private string passphrase;
		private AuthenticationType authenticationType;
		private CertificateSourceKind privateKeySourceType;
		private string keyFilePath;
		private bool enableCompression;
		private CertificateSourceKind keySourceType;
		private int keepAlive;

		[SpecialName]
		public ProxyTunnel GetCredentials()
		{
			return credentials;
		}

		[SpecialName]
		public SshTunnel GetLogger()
		{
			return logger;
		}

		[SpecialName]
		public string GetHost()
		{
			return sshHostName;
		}

		[SpecialName]
		public int GetPort()
		{
			return sshPort;
		}

		[SpecialName]
		public string GetUserName()
		{
			return sshUser;
		}

		[SpecialName]
		public string GetPassword()
		{
			return sshPassword;
		}

		[SpecialName]
		public CipherAlgorithm[] GetCipherAlgorithms()
		{
			return sshCipherAlgorithms;
		}

		[SpecialName]
		public string GetPrivateKeyPath()
		{
			return privateKeyPath;
		}

		[SpecialName]
		public string GetPassphrase()
		{
			return passphrase;
		}

		[SpecialName]
		public AuthenticationType GetAuthenticationType()
		{
			return authenticationType;
		}

		[SpecialName]
		public CertificateSourceKind GetPrivateKeySourceType()
		{
			return privateKeySourceType;
		}

		[SpecialName]
		public string GetKeyFilePath()
		{
			return keyFilePath;
		}

		[SpecialName]
		public bool GetEnableCompression()
		{
			return enableCompression;
		}

		[SpecialName]
		public CertificateSourceKind GetKeySourceType()
		{
			return keySourceType;
		}
		public int KeepAlive
		{
			get
			{
				return keepAlive;
			}
		}

		public SshConnectionOptions(
			SshTunnel logger,
			ProxyTunnel credentials,
			string host,
			int port,
			string userName,
			string password,
			CipherAlgorithm[] cipherAlgorithms,
			string privateKeyPath,
			string passphrase,
			AuthenticationType authenticationType,
			CertificateSourceKind privateKeySourceType,
			string keyFilePath,
			bool enableCompression,
			CertificateSourceKind keySourceType,
			int keepAlive)
		{
			this.logger = logger;
			this.credentials = credentials;
			this.sshHostName = host;
			this.sshPort = port;
			this.sshUser = userName;
			this.sshPassword = password;
			this.sshCipherAlgorithms = cipherAlgorithms;
			this.privateKeyPath = privateKeyPath;
			this.passphrase = passphrase;
			this.authenticationType = authenticationType;
			this.privateKeySourceType = privateKeySourceType;
			this.keyFilePath = keyFilePath;
			this.enableCompression = enableCompression;
			this.keySourceType = keySourceType;
			this.keepAlive = keepAlive;
		}
	}
}
