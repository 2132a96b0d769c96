/*
 * Network transport that reaches a server through an SSH tunnel instead of a direct socket.
 * Properties gather the SSH settings, and TimeoutlessConnect turns them into an SshClientParam and
 * gets a shared forwarder from SshConnectionManager. It then opens a forwarded SshStream to
 * hostname and port and polls until the channel is ready. Reads and writes go through that stream,
 * and CloseInternal closes it, which releases the forwarder reference.
 */
using System;
using System.Net.Sockets;
using Devart.Security;
using Devart.Security.Ssh;
using SecureString = System.Security.SecureString;
using System.Threading;
using System.Collections;
using System.IO;
using System.Resources;
using System.Text;

namespace Devart.Common
{
	internal class SshVio : BufferedVio
	{
		private string hostname;
		private int port;
		private string sshHost;
		private int sshPort;
		private string sshHostKey;
		private string sshUser;
		private string sshPassword;
		private string ciphers;
		private string privateKey;
		private string passphrase;
		private AuthenticationType authenticationType;
		private bool strictHostKeyChecking;

		private SshStream stream;
		private int timeout;

		private AuthenticationPromptCallback authPromptCallback;
		private SshHostKeyConfirmationCallback hostKeyConfirmationCallback;
		int keepAlive;
		internal const int MaxRecvSize = 131072;

		public SshVio(string host, int port)
		{
			hostname = host;
			this.port = port;
			// The defaults are an SSH server on this machine at port 22 with password
			// authentication.
			sshHost = "localhost";
			sshPort = SshClientForwarder.SshDefaultPort;
			authenticationType = AuthenticationType.Password;
		}

		public override int Timeout
		{
			get
			{
				return timeout;
			}
			set
			{
				// A change is also pushed to an already open stream, so later Read waits use the
				// new value.
				if (timeout != value)
				{
					timeout = value;
					if (stream != null)
						stream.Timeout = value;
				}
			}
		}

		protected override void TimeoutlessConnect()
		{
			sshPort = (sshPort != 0 ? sshPort : SshClientForwarder.SshDefaultPort);

			CipherAlgorithm[] ciphers = ParseCipherList(this.ciphers);

			string key, hostKey;
			StorageType keyStorage, hostKeyStorage;
			// Both key settings must be non-null here, because SplitKeyURL calls StartsWith on
			// them directly.
			SplitKeyURL(this.privateKey, out keyStorage, out key);
			SplitKeyURL(sshHostKey, out hostKeyStorage, out hostKey);

			SshClientParam param = new SshClientParam(authPromptCallback, hostKeyConfirmationCallback,
				sshHost, sshPort, sshUser, sshPassword, ciphers, key, passphrase, authenticationType, keyStorage,
				hostKey, strictHostKeyChecking, hostKeyStorage, keepAlive);

			// vioStateInfo names the current stage while connecting and is emptied once the
			// connection is ready.
			vioStateInfo = "ConnectoToSSHServer";
			SshClientForwarder sshClient = SshConnectionManager.GetSshClientForwarder(param);

			vioStateInfo = "ConnectoToMySqlServer";
			stream = sshClient.OpenStream(hostname, port);
			stream.Timeout = timeout;

			// Polls every 50 ms. With timeout 200, waitTime goes 201, 151, 101, 51, 1, -49, so
			// there are at most five sleeps. With timeout 0, waitTime is reset to 50 each round
			// and the loop waits until the channel is ready.
			int waitTime = timeout + 1;
			while (!stream.Ready && waitTime > 0)
			{
				Thread.Sleep(50);
				if (timeout == 0)
					waitTime = 50;
				else
					waitTime -= 50;
			}
			if (!stream.Ready)
				throw new Exception("Connection timeout expired.");

			// The password is forgotten after a successful connect, so a later reconnect through
			// this instance passes null unless SshPassword is set again.
			this.sshPassword = null;

			vioStateInfo = string.Empty;
		}

		protected override void CloseInternal()
		{
			if (stream != null)
				stream.Close();
			stream = null;
		}

		protected override int UnbufferedRead(byte[] buffer, int offset, int count)
		{
			if (stream == null)
				return 0;
			try
			{
				return stream.Read(buffer, offset, count);
			}
			catch (Exception ex)
			{
				// CheckExecuteTimeoutException below returns true, so every read failure is
				// rethrown as a TimeoutException wrapping the original.
				if (CheckExecuteTimeoutException(ex))
					throw new System.TimeoutException(Res.GetString("Timeout_Exception"), ex);
				else
					throw ex;
			}
		}


		protected override bool CheckExecuteTimeoutException(Exception ex)
		{
			return true;
		}

		protected override void WriteInternal(byte[] buffer, int offset, int count)
		{
			// Makes up to three attempts 10 ms apart and rethrows the third failure. With no
			// stream, nothing is written.
			const int maxRetryCount = 3;
			const int retryWaitTime = 10;
			if (stream != null)
			{
				for (int i = 0; i < maxRetryCount; i++)
				{
					try
					{
						stream.Write(buffer, offset, count);
						break;
					}
					catch
					{
						if (i == maxRetryCount - 1)
							throw;
						Thread.Sleep(retryWaitTime);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// When Utils.IsEmpty reports the list empty, every CipherAlgorithm is used. Otherwise
		/// items are colon-separated and taken in order: ALL appends every value, a leading minus
		/// removes one matching entry, and anything else is added once. So "AES:3DES" gives AES256
		/// then TripleDES, "ALL:-Blowfish" gives all but Blowfish, and "-AES:AES" keeps AES256.
		/// </summary>
		private CipherAlgorithm[] ParseCipherList(string cipherList)
		{
			if (Utils.IsEmpty(cipherList))
				return (CipherAlgorithm[])Enum.GetValues(typeof(CipherAlgorithm));
			string[] ciphersList = cipherList.Split(new char[] { ':' });

			ArrayList list = new ArrayList();
			for (int i = 0; i < ciphersList.Length; i++)
			{
				if (ciphersList[i] == "ALL")
				{
					list.AddRange(Enum.GetValues(typeof(CipherAlgorithm)));
				}
				else if (ciphersList[i][0] == '-')
				{
					list.Remove(CipherMask(ciphersList[i]));
				}
				else
				{
					if (!list.Contains(CipherMask(ciphersList[i])))
						list.Add(CipherMask(ciphersList[i]));
				}
			}
			return (CipherAlgorithm[])list.ToArray(typeof(CipherAlgorithm));
		}

		/// <summary>
		/// Matching is case-sensitive after one leading plus or minus is dropped. So "+AES(128)"
		/// gives AES128, while "aes" throws SshException.
		/// </summary>
		private CipherAlgorithm CipherMask(string cipher)
		{
			if (cipher.StartsWith("+") || cipher.StartsWith("-"))
				cipher = cipher.Substring(1, cipher.Length - 1);
			switch (cipher)
			{
				case "3DES":
				case "3DES(168)":
					return CipherAlgorithm.TripleDES;
				case "AES(128)":
					return CipherAlgorithm.AES128;
				case "AES(128)-CTR":
					return CipherAlgorithm.AES128Ctr;
				case "AES(192)":
					return CipherAlgorithm.AES192;
				case "AES(192)-CTR":
					return CipherAlgorithm.AES192Ctr;
				case "AES":
				case "AES(256)":
					return CipherAlgorithm.AES256;
				case "AES-CTR":
				case "AES(256)-CTR":
					return CipherAlgorithm.AES256Ctr;
				case "Blowfish":
					return CipherAlgorithm.Blowfish;
				default:
					throw new SshException(string.Format("'{0}' algorithm are not supported.", cipher));
			}
		}

		private void SplitKeyURL(string cert, out StorageType storage, out string id)
		{
			if (cert.StartsWith("file://"))
			{
				storage = StorageType.File;
				id = cert.Substring(7, cert.Length - 7);
				return;
			}
			if (cert.StartsWith("resource://"))
			{
				storage = StorageType.Resource;
				id = cert.Substring(11, cert.Length - 11);
				return;
			}
			if (cert.StartsWith("storage://"))
			{
				storage = StorageType.WinStorage;
				id = cert.Substring(10, cert.Length - 10);
				return;
			}
			if (cert.StartsWith("binary://"))
			{
				storage = StorageType.Binary;
				id = cert.Substring(9, cert.Length - 9);
				id = id.Replace("\r\n", "\n");
				return;
			}
			if (cert.StartsWith("memory://"))
			{
				storage = StorageType.Memory;
				id = cert.Substring(9, cert.Length - 9);
				return;
			}
			if (cert.IndexOf("://") > -1)
				throw new Exception("Unknown format of key URL string.");
			storage = StorageType.File;
			id = cert;
		}

		public string SshHost
		{
			get { return sshHost; }
			set { sshHost = value; }
		}

		public int SshPort
		{
			get { return sshPort; }
			set { sshPort = value; }
		}

		public string SshUser
		{
			get { return sshUser; }
			set { sshUser = value; }
		}

		public string SshPassword
		{
			set { sshPassword = value; }
		}

		public string Ciphers
		{
			set { ciphers = value; }
		}

		public string PrivateKey
		{
			get { return privateKey; }
			set { privateKey = value; }
		}

		public string Passphrase
		{
			set { passphrase = value; }
		}

		public AuthenticationType AuthenticationType
		{
			get { return authenticationType; }
			set { authenticationType = value; }
		}

		public AuthenticationPromptCallback AuthPromptCallback
		{
			get { return authPromptCallback; }
			set { authPromptCallback = value; }
		}

		public SshHostKeyConfirmationCallback HostKeyConfirmationCallback
		{
			get { return hostKeyConfirmationCallback; }
			set { hostKeyConfirmationCallback = value; }
		}

		public string SshHostKeys
		{
			get { return sshHostKey; }
			set { sshHostKey = value; }
		}

		public bool StrictHostKeyChecking
		{
			get { return strictHostKeyChecking; }
			set { strictHostKeyChecking = value; }
		}

		public int KeepAlive
		{
			get { return keepAlive; }
			set { keepAlive = value; }
		}
	}
}
