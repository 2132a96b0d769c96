/*
 * Base for encrypted streams layered over another connection: reads and writes go through the
 * Stream a subclass returns from GetStream. CreateStream picks the SSH-based or certificate-based
 * subclass, and subclasses supply key loading and the encryption switch. ParseKeyReference turns a
 * key or certificate URL into a source kind and value for them.
 */
using Devart.Common;
using Devart.Security.Ssh;
using System;
using System.Net.Sockets;
using System.IO; 
using System.Text;
using System.Runtime.CompilerServices;

namespace CryptoTransforms
{
	internal abstract class SslProviderBase : BufferedConnectionBase
	{
		[SpecialName]
		protected abstract Stream GetStream();
		/// <summary>
		/// The underlying connection; IsOpen is true only while both this stream and it are open.
		/// </summary>
		protected ConnectionBase transportContext;
		protected bool encryptionOn;

		[SpecialName]
		public bool IsEncryptionOn()
		{
			return encryptionOn;
		}

		[SpecialName]
		public void SetEncryptionOn(bool value)
		{
			// SetEncryption runs only on a change of value; this method does not assign
			// encryptionOn itself.
			if (encryptionOn != value)
			{
				SetEncryption(value);
			}
		}

		[SpecialName]
		public override bool IsOpen()
		{
			return base.IsOpen() && this.transportContext.IsOpen();
		}

		[SpecialName]
		public virtual void SetOption(string value)
		{
		}

		public abstract void LoadPrivateKey(string login);
		public abstract void LoadCertificate(string host, string password);
		public abstract void LoadKey(string login);
		protected abstract void SetEncryption(bool value);

		public static SslProviderBase CreateStream(
			ConnectionBase reader,
			string homePath,
			bool sshMode)
		{
			if (sshMode)
				return new SslProvider(reader);
			else
				return new CertificateSecureStream(reader, homePath);
		}

		protected override int ReadRaw(byte[] buf, int ofs, int cnt)
		{
			// A null stream reads as 0 bytes.
			if (GetStream() == null)
				return 0;
			try
			{
				return GetStream().Read(buf, ofs, cnt);
			}
			catch (Exception ex)
			{
				// Only a TimeoutException is rewrapped, with the localized timeout message; other
				// exceptions are rethrown.
				if (IsTimeoutException(ex))
					throw new TimeoutException(ErrorMessages
						.GetString("Timeout_Exception"), ex);
				else
					throw ex;
			}
		}

		protected override void WriteRaw(byte[] buf, int ofs, int cnt)
		{
			Devart.Common.Utils.CheckArgumentNull(GetStream(), "stream");
			GetStream().Write(buf, ofs, cnt);
		}

		protected override bool IsTimeoutException(Exception exception)
		{
			if (exception is TimeoutException)
				return true;
			return false;
		}

		protected static void ParseKeyReference(string value, out CertificateSourceKind keytype,
			out string keyvalue)
		{
			// Null or empty input gives Invalid and an empty string, unlike ParseKeyUri in the
			// tunnel stream, which gives File and null.
			if (string.IsNullOrEmpty(value))
			{
				keytype = CertificateSourceKind.Invalid;
				keyvalue = "";
				return;
			}

			if (value.StartsWith("file://"))
			{
				keytype = CertificateSourceKind.File;
				keyvalue = value.Substring(7, value.Length - 7);
			}
			else if (value.StartsWith("resource://"))
			{
				keytype = CertificateSourceKind.Resource;
				keyvalue = value.Substring(11, value.Length - 11);
			}
			else if (value.StartsWith("storage://"))
			{
				keytype = CertificateSourceKind.Storage;
				keyvalue = value.Substring(10, value.Length - 10);
			}
			else if (value.StartsWith("binary://"))
			{
				keytype = CertificateSourceKind.Binary;
				keyvalue = value.Substring(9, value.Length - 9);
				keyvalue = keyvalue.Replace("\r\n", "\n");
			}
			else if (value.StartsWith("memory://"))
			{
				keytype = CertificateSourceKind.Memory;
				keyvalue = value.Substring(9, value.Length - 9);
			}
			else if (value.IndexOf("://") > -1)
			{
				// The message shows only the scheme part up to and including "://", not the rest
				// of the value.
				throw new System.Exception(string.Format("Unknown format " +
					"of certificate URL string: '{0}'", value.Substring(0, value.IndexOf("://") + 3)));
			}
			else
			{
				keytype = CertificateSourceKind.File;
				keyvalue = value;
			}
		}
	}
}
