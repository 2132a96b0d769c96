/*
 * Wraps an SslHandshakeInfo connection and hands out a cached SocketStream over it. The public
 * constructor builds a new connection from a provider, while the internal one adopts an existing
 * connection and marks it owned. Close2 goes through Dispose, which closes the stream before
 * shutting down and closing the connection.
 */
namespace CryptoTransforms
{
	using System.Net.Sockets;

	/// <summary>
	/// Wraps a connection and the stream over it.
	/// </summary>
	internal class SslStreamWrapper
	{
		private bool _secured;

		private bool _sockClosed;

		private SslHandshakeInfo _ns;

		private SocketStream _outStream;

		//-------------------------------------------------------------------------
		// Public members
		//-------------------------------------------------------------------------

	
		public SslStreamWrapper(SslProvider provider)
		{
			_ns = new SslHandshakeInfo(provider);
		}


		internal SslStreamWrapper(SslHandshakeInfo connection)
		{
			_ns = connection;
			_secured = true;
		}

		public virtual SocketStream GetStream()
		{
			if (_outStream == null)
			{
				// The stream is built with ownsSocket false, so closing it leaves the connection
				// open for Dispose to handle.
				this.SetStream(new SocketStream(GetConnection(), false));
			}
			else
			{
				// A cached stream is dropped and null returned once the wrapper is disposed or
				// disconnected; the next call then builds a new stream.
				if (IsDisposed())
					this.SetStream(null);

				if (!GetConnection().GetConnected())
					this.SetStream(null);
			}

			return this.GetStreamField();
		}

		public void Close2()
		{
			Dispose();
		}


		protected virtual void Dispose()
		{
			if (!_sockClosed)
			{
				// The disposed flag is set first, so later calls skip this whole block.
				this.SetDisposed(true);
				this.SetOwnsConnection(false);

				if (_outStream != null)
				{
					_outStream.Close();
					_outStream = null;
				}

				if (_ns.GetConnected())
				{
					// Shutdown failures are swallowed so that Close below still runs.
					try
					{
						_ns.Shutdown(SocketShutdown.Both);
					}
					catch
					{ }
				}
				_ns.Close();
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected SslHandshakeInfo GetConnection()
		{
			return _ns;
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected void SetConnection(SslHandshakeInfo connection)
		{
			_ns = connection;
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected bool GetOwnsConnection()
		{
			return _secured;
		}
		[System.Runtime.CompilerServices.SpecialName]
		protected void SetOwnsConnection(bool value)
		{
			_secured = value;
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected bool IsDisposed()
		{
			return _sockClosed;
		}
		[System.Runtime.CompilerServices.SpecialName]
		protected void SetDisposed(bool value)
		{
			_sockClosed = value;
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected SocketStream GetStreamField()
		{
			return _outStream;
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected void SetStream(SocketStream stream)
		{
			_outStream = stream;
		}
	}
}
