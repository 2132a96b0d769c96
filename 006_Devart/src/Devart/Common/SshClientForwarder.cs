/*
 * Owns one authenticated SSH2 session to an SSH server and opens forwarded channels over it to a
 * remote host and port, each wrapped in an SshStream. The constructor resolves the server address,
 * opens the TCP socket and performs the handshake at once, with CheckHostKey deciding whether the
 * server's key is accepted. Users share the session by reference counting: GetRef adds a user, and
 * ReleaseRef removes one and closes the connection when the count returns to zero.
 * ConnEventHandler passes keyboard-interactive prompts on to the caller's callback.
 */
using System;
using System.Net.Sockets;
using System.Net;
using Devart.Cryptography.PKI;
using System.Security.Cryptography;
using Devart.Security;
using Devart.Security.Ssh;
using PublicKey = Devart.Cryptography.PKI.PublicKey;
using MD5 = System.Security.Cryptography.MD5;

namespace Devart.Common
{
	internal class SshClientForwarder
	{
		private string sshHost;
		private int sshPort;
		private string sshUser;
		private string privateKey;
		private AuthenticationType authenticationType;
		private CipherAlgorithm[] cipherAlgorithms;
		private StorageType storage;
		private int keepAlive;
		
		internal static int SshDefaultPort = 22;
		/// <summary>
		/// Placeholders as filled by CheckHostKey are {0} the key algorithm, {1} the server's
		/// supported host key algorithms and {2} the MD5 fingerprint.
		/// </summary>
		private const string WarningUnknownKeyPattern = "Unknown server's host key." + "\r\n"
			+ "You have no guarantee that server is the computer you think it is." + "\r\n"
			+ "The servers {0} key fingerprint is:" + "\r\n"
			+ "{1} {2}.";
		private const string WarningChangedKeyPattern = "The server host key does not match the client one." +
			"This means that either" + "\r\n" +
			"the server administrator has changed the host key, or you have actually connected" + "\r\n" +
			"to another computer pretending to be the server." + "\r\n" +
			"The server {0} key fingerprint is:" + "\r\n" +
			"{1} {2}.";
		private const string UnknownKeyExceptionPattern = "Host key verification failed." + "\r\n" +
			"No {0} host key is known for {1} and you have requested strict checking.";

		private const string ChangedKeyExceptionPattern = "Host key verification failed." + "\r\n" +
			"{0} host key for {1} hase changed and you have requested strict checking.";

		private SshClientParam param;
		/// <summary>
		/// Counts GetRef calls not yet matched by ReleaseRef. It is still zero right after the
		/// constructor has connected, so a new forwarder counts as unused until GetRef is called.
		/// </summary>
		private int instanceCount = 0;
		private ConnEventHandler connEvents;
		private SshConnection conn;

		public SshClientForwarder(SshClientParam param)
		{
			this.sshHost = param.SshHost;
			this.sshPort = param.SshPort;
			this.sshUser = param.SshUser;
			this.privateKey = param.PrivateKey;
			this.cipherAlgorithms = param.Ciphers;
			this.authenticationType = param.AuthenticationType;
			this.storage = param.Storage;

			this.param = param;
			this.keepAlive = param.KeepAlive;

			// Under public-key authentication the secret passed to Connect is the key passphrase,
			// and otherwise it is the password. Both end up in the same Password field of the
			// connection parameters.
			Connect(authenticationType == AuthenticationType.PublicKey ? param.Passphrase : param.SshPassword);
		}

		public SshClientForwarder GetRef()
		{
			instanceCount++;
			return this;
		}

		public void ReleaseRef()
		{
			// Calls made while the count is already zero do nothing. Only the step from one to
			// zero closes the connection.
			if (instanceCount > 0)
				if (--instanceCount == 0)
				{
					conn.Close();
				}
		}

		public void Connect(string sshPassword)
		{
			if (sshUser == null)
				throw new ArgumentNullException("SSH user name");
			SshConnectionParameter connParam = new SshConnectionParameter();
			connParam.Host = sshHost;
			connParam.Port = sshPort;
			connParam.UserName = sshUser;
			connParam.Password = sshPassword;
			connParam.IdentityFile = PrivateKey;
			connParam.Protocol = SshProtocol.Ssh2;
			// Packets are up to 32768 bytes and the window is four packets, 131072 bytes.
			connParam.MaxPacketSize = 32768;
			connParam.WindowSize = 4 * connParam.MaxPacketSize;

			connParam.PreferableCipherAlgorithms = cipherAlgorithms;
			connParam.Storage = storage;
			connParam.AuthenticationType = authenticationType;
			// CheckHostKey is handed over as the host key check. It either returns true or throws,
			// so a rejected key surfaces as an SshException.
			connParam.KeyCheck = new HostKeyCheckCallback(CheckHostKey);

			// A literal IPv4 or IPv6 address is used as given and any other address family is
			// rejected. A host name goes through ResolveIPAddress, which prefers IPv4.
			IPAddress remoteIPAddress = null;
			if (IPAddress.TryParse(sshHost, out remoteIPAddress))
				switch (remoteIPAddress.AddressFamily)
				{
					case AddressFamily.InterNetwork:
					case AddressFamily.InterNetworkV6:
						break;
					default:
						throw new InvalidOperationException(string.Format(
							"Unsupported AddressFamily '{0}'.", remoteIPAddress.AddressFamily));
				}
			else
				remoteIPAddress = ResolveIPAddress(sshHost);

			Socket socket = new Socket(remoteIPAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			// Keep-alive is set on the socket before connecting, and only for a positive
			// KeepAlive. Zero leaves the socket default.
			if (KeepAlive > 0)
			{
				VioHelper.SetKeepAlive(socket, KeepAlive);
			}
			socket.Connect(new IPEndPoint(remoteIPAddress, (int)sshPort));
			connEvents = new ConnEventHandler(param.AuthPromptCallback);
			conn = SshConnection.Connect(connParam, connEvents, socket);
		}

		public SshStream OpenStream(string remoteHost, int remotePort)
		{
			if (remoteHost == null)
				throw new ArgumentNullException("hostname");
			SshStream.StreamEventHandler connEvents = new SshStream.StreamEventHandler();
			// Each call opens a new forwarded channel on the shared connection with its own
			// StreamEventHandler, which collects the channel's data for SshStream. Closing that
			// SshStream later releases one reference on this forwarder.
			return new SshStream(this, conn.ForwardPort(connEvents, remoteHost, remotePort, "localhost", 4000));
		}

		public string SshHost
		{
			get { return sshHost; }
			set { sshHost = value; }
		}

		public string SshUser
		{
			get { return sshUser; }
			set { sshUser = value; }
		}

		public int SshPort
		{
			get { return sshPort; }
			set { sshPort = value; }
		}

		public string PrivateKey
		{
			get { return privateKey; }
			set { privateKey = value; }
		}

		public int InstanceCount { get { return instanceCount; } }

		public StorageType Storage
		{
			get { return storage; }
			set { storage = value; }
		}

		public int KeepAlive
		{
			get { return keepAlive; }
		}

		private static bool IsIpAddress(string hostname)
		{
			if (hostname == null || hostname == "")
				return false;
			int i;
			for (i = 0; i < hostname.Length; i++)
			{
				if (hostname[i] < '0' || hostname[i] > '9')
					if (hostname[i] != '.')
						return false;
			}
			return true;
		}

		/// <summary>
		/// Takes the first IPv4 address in DNS order and falls back to the first IPv6 address. It
		/// throws if the name yields neither.
		/// </summary>
		private IPAddress ResolveIPAddress(string host)
		{
			IPAddress[] hostAddress = Dns.GetHostEntry(host).AddressList;
			foreach (IPAddress ipAddress in hostAddress)
				if (ipAddress.AddressFamily == AddressFamily.InterNetwork)
					return ipAddress;
			foreach (IPAddress ipAddress in hostAddress)
				if (ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
					return ipAddress;
			throw new Exception("Could not resolve DNS name.");
		}

		/// <summary>
		/// With strict checking off, every key is accepted. Otherwise the server key's MD5
		/// fingerprint is compared case-insensitively with the configured key's, and a match
		/// accepts. On a mismatch or with no configured key, the confirmation callback may confirm;
		/// failing that, an SshException reports a changed or unknown key. The method never returns
		/// false.
		/// </summary>
		private bool CheckHostKey(Ssh2ConnectionInfo info)
		{
			if (!param.StrictHostKeyChecking)
				return true;
			string warningMsg;
			SshHostKeyConfirmation result = SshHostKeyConfirmation.NotConfirm;
			PublicKey trustKey = null;
			PublicKey remoteKey = info.HostKey;
			string remoteKeyAlgorithms = info.SupportedHostKeyAlgorithms;
			string hostName, hostIP;
			string trustKeyFingerprint = string.Empty;
			TryGetHostNameAndIpAddress(info.Host, info.Port, out hostName, out hostIP);

			if (!string.IsNullOrEmpty(param.SshHostKeys))
			{
				trustKey = Ssh2UserAuthKey.LoadPublicKey(param.SshHostKeys, param.HostKeyStorage);
				trustKeyFingerprint = Ssh2Util.GetHostKeyFingerprintStringRepresentation(trustKey, new MD5CryptoServiceProvider());
			}

			string remoteKeyfingerprintMD5 = Ssh2Util.GetHostKeyFingerprintStringRepresentation(remoteKey, new MD5CryptoServiceProvider());
			string remoteKeyfingerprintSHA1 = Ssh2Util.GetHostKeyFingerprintStringRepresentation(remoteKey, new SHA1CryptoServiceProvider());

			if (trustKey != null)
			{
				if (string.Compare(trustKeyFingerprint, remoteKeyfingerprintMD5, true) == 0)
					return true;
				warningMsg = string.Format(WarningChangedKeyPattern, remoteKey.Algorithm.ToString(),
					remoteKeyAlgorithms, remoteKeyfingerprintMD5);
			}
			else
			{
				warningMsg = string.Format(WarningUnknownKeyPattern, remoteKey.Algorithm.ToString(),
					remoteKeyAlgorithms, remoteKeyfingerprintMD5);
			}

			// result starts as NotConfirm, so the key is rejected when there is no callback or
			// when the callback leaves result unchanged.
			if (param.HostKeyConfirmationCallback != null)
				param.HostKeyConfirmationCallback(warningMsg, info.Host, info.Port, remoteKeyAlgorithms,
					remoteKeyfingerprintMD5, remoteKeyfingerprintSHA1, ref result);
			if (result == SshHostKeyConfirmation.Confirm)
				return true;

			if (trustKey != null)
				throw new SshException(string.Format(ChangedKeyExceptionPattern,
					remoteKey.Algorithm.ToString(), info.Host));
			throw new SshException(string.Format(UnknownKeyExceptionPattern,
				remoteKey.Algorithm.ToString(), info.Host));
		}

		/// <summary>
		/// For an address-like input it looks up the host name by reverse DNS. For a name with
		/// several addresses it takes the first that accepts a TCP connection on the port, closing
		/// each probe socket, and for a single address it takes that one directly. Any DNS failure
		/// returns false.
		/// </summary>
		private bool TryGetHostNameAndIpAddress(string inputHost, int port, out string hostName, out string ipAddress)
		{
			Socket socket = null;
			ipAddress = string.Empty;
			hostName = string.Empty;
			try
			{
				if (IsIpAddress(inputHost))
				{
					ipAddress = inputHost;
					hostName = Dns.GetHostEntry(inputHost).HostName;
				}
				else
				{
					hostName = inputHost;
					IPAddress[] addresses = Dns.GetHostEntry(inputHost).AddressList;
					if (addresses.Length > 1)
					{
						// multiply address
						// try connecting to all addresses and if it was successfull then use this address
						foreach (IPAddress address in addresses)
						{
							try
							{
								socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
								socket.Connect(new IPEndPoint(address, port));
								ipAddress = address.ToString();
								break;
							}
							catch { } // ignore all errors
							finally { if (socket != null) socket.Close(); }
						}
					}
					else if (addresses.Length == 1)
					{
						ipAddress = addresses[0].ToString();
					}
				}
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Connection-level event receiver whose only active member is OnAuthenticationPrompt. All
		/// other events are ignored, and forwarding requests get a default
		/// PortForwardingCheckResult.
		/// </summary>
		internal class ConnEventHandler : ISshConnectionEventReceiver
		{
			private AuthenticationPromptCallback authPromptCallback;

			public ConnEventHandler()
			{
			}

			public ConnEventHandler(AuthenticationPromptCallback authPromptCallback)
			{
				this.authPromptCallback = authPromptCallback;
			}

			public PortForwardingCheckResult CheckPortForwardingRequest(string remote_host, int remote_port, string originator_ip, int originator_port)
			{
				return new PortForwardingCheckResult();
			}

			public void EstablishPortforwarding(ISshChannelEventReceiver receiver, SshChannel channel)
			{
			}

			public void OnAuthenticationPrompt(string name, string instr, string[] prompts, string[] responses)
			{
				if (authPromptCallback != null)
				{
					authPromptCallback(name, instr, prompts, responses);
				}
			}

			public void OnConnectionClosed()
			{
			}

			public void OnDebugMessage(bool always_display, byte[] msg)
			{
			}

			public void OnError(Exception error, string msg)
			{
			}

			public void OnIgnoreMessage(byte[] msg)
			{
			}

			public void OnUnknownMessage(byte type, byte[] data)
			{
			}

		}
	}
}
