namespace CryptoTransforms
{
	using System;
	using System.IO;
	using System.Net.Sockets;

	using System.Runtime.CompilerServices;

	/// <summary>
	/// Implements the standard .NET Framework stream class semantics over a socket.
	/// </summary>
	internal class SocketStream : System.IO.Stream
	{
		private AsyncIOOperation _messageContext;
		private bool _ownsSocket;
		private bool _canRead;
		private bool _canWrite;
		private SslHandshakeInfo _networkSocket;
	
		public SocketStream(SslHandshakeInfo socket)
			: this(socket, FileAccess.ReadWrite, false)
		{
		}

	
		public SocketStream(SslHandshakeInfo socket, bool ownsSocket)
			: this(socket, FileAccess.ReadWrite, ownsSocket)
		{
		}

	
		public SocketStream(SslHandshakeInfo socket, FileAccess access)
			: this(socket, access, false)
		{
		}

	
		public SocketStream(SslHandshakeInfo socket, FileAccess access, bool ownsSocket)
		{

			if (socket == null)
				throw new ArgumentNullException("socket");
			// Read and Write call the connection's blocking Receive and Send directly, so only a
			// connected, blocking stream socket is accepted.
			if (!socket.GetBlocking())
				throw new IOException("Socket is in non-blocking mode.");
			if (!socket.GetConnected())
				throw new ArgumentException("Socket is not connected.");
			if (socket.GetSocketType() != SocketType.Stream)
				throw new ArgumentException("Not socket is not a stream.");

			// These flags only feed CanRead and CanWrite.
			_canRead = access == FileAccess.Read || access == FileAccess.ReadWrite;
			_canWrite = access == FileAccess.Write || access == FileAccess.ReadWrite;
			// When false, Close leaves the connection open for its owner.
			_ownsSocket = ownsSocket;
			_networkSocket = socket;
		}

		/// <summary>
		/// Gets a value that indicates whether the System.IO.Stream supports reading.
		/// </summary>
		public override bool CanRead
		{
			get { return _canRead; }
		}
		/// <summary>
		/// Gets a value that indicates whether the current stream supports writing.
		/// </summary>
		public override bool CanWrite
		{
			get { return _canWrite; }
		}
		/// <summary>
		/// Gets a value that indicates whether the System.IO.Stream supports seeking.
		/// </summary>
		public override bool CanSeek
		{
			get { return false; }
		}
		/// <summary>
		/// Clears all buffers for this stream and causes any buffered data to be written to the underlying device.
		/// </summary>
		public override void Flush()
		{ }

		/// <summary>
		/// Gets the length in bytes of the stream.
		/// </summary>
		public override long Length
		{
			get { throw new NotSupportedException(); }
		}
		/// <summary>
		/// Gets or sets the position in the current stream.
		/// </summary>
		public override long Position
		{
			get
			{ throw new NotSupportedException(); }
			set
			{ throw new NotSupportedException(); }
		}
		/// <summary>
		/// Sets the position within the current stream.
		/// </summary>
		/// <param name="offset">A byte offset relative to the origin parameter.</param>
		/// <param name="origin">A value of type System.IO.SeekOrigin indicating the reference point used to obtain the new position.</param>
		/// <returns>The new position within the current stream.</returns>
		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// Sets the length of the current stream.
		/// </summary>
		/// <param name="value">The desired length of the current stream in bytes.</param>
		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected SslHandshakeInfo GetConnection()
		{
			return _networkSocket;
		}

		/// <summary>
		/// Reads data from the socket and copies them to the buffer parameter.
		/// </summary>
		/// <param name="buffer">An array of type System.Byte that is the location in memory to store data read from the data stream.</param>
		/// <param name="offset">The location in buffer to begin storing the data.</param>
		/// <param name="size">The number of bytes to read from the data stream.</param>
		/// <returns>The number of bytes read from the data stream.</returns>
		public override int Read(byte[] buffer, int offset, int size)
		{
			return GetConnection().Receive(buffer, offset, size, SocketFlags.None);
		}
		/// <summary>
		/// Writes data to the data stream.
		/// </summary>
		/// <param name="buffer">An array of type System.Byte that contains the data to write to the data stream.</param>
		/// <param name="offset">The location in buffer to begin reading the data.</param>
		/// <param name="size">The number of bytes to write to the data stream.</param>
		public override void Write(byte[] buffer, int offset, int size)
		{
			GetConnection().Send(buffer, offset, size, SocketFlags.None);
		}
		
		public void ApplySocketOption(SslContext context)
		{
			GetConnection().ApplySocketOption(context);
		}

		/// <summary>
		/// Closes the data stream and clears the data buffer.
		/// </summary>
		public override void Close()
		{
			// Shutdown errors are swallowed so that Close always runs. A non-owning stream leaves
			// the connection untouched.
			if (_ownsSocket)
			{
				try
				{
					GetConnection().Shutdown(SocketShutdown.Both);
				}
				catch
				{ }
				finally
				{
					GetConnection().Close();
				}
			}
		}

		public override int EndRead(IAsyncResult asyncResult)
		{
			if (asyncResult == null)
			{
				throw new ArgumentNullException();
			}
			return GetConnection().EndReceive(asyncResult);
		}

		/// <summary>
		/// AsyncState holds the bytes already sent before this send, so adding this round's count
		/// gives the running total. For example, with a 1000-byte buffer, a first send of 600
		/// starts a send at offset 600 for 400 bytes with state 600. A further 400 reaches 1000 and
		/// completes.
		/// </summary>
		private void OnSendCompleted(IAsyncResult asyncResult)
		{
			try
			{
				int _bytesSent = GetConnection().EndSend(asyncResult);
				_bytesSent += (int)asyncResult.AsyncState;
				if (_bytesSent == GetWriteState().Buffer.Length)
				{
					CompleteWrite(null);
				}
				else
				{
					// Passes the running total as state for the next round.
					GetConnection().BeginSend(GetWriteState().Buffer, _bytesSent, GetWriteState().Buffer.Length - _bytesSent, SocketFlags.None, new AsyncCallback(OnSendCompleted), _bytesSent);
				}
			}
			catch (Exception e)
			{
				// Any failure, including one from EndSend, ends the write with the exception
				// instead of escaping on the callback thread.
				CompleteWrite(e);
			}
		}

		private void CompleteWrite(Exception exception)
		{
			// Without an async result nothing is waiting, so nothing is signalled.
			if (GetWriteState().AsyncResult != null)
			{
				// Stored first because Complete passes on the stored exception.
				GetWriteState().AsyncResult.StoreException(exception);
				GetWriteState().AsyncResult.Complete();
			}
		}

		public override void EndWrite(IAsyncResult asyncResult)
		{
			if (asyncResult == null)
			{
				throw new ArgumentNullException();
			}
			// Only the result of the pending write is accepted.
			if (asyncResult != GetWriteState().AsyncResult)
			{
				throw new ArgumentException("Unexpected write result.");
			}
			// The write state is cleared before the error check, so a failed write leaves no
			// pending state behind.
			SetWriteState(null);
			SocketAsyncResult _result = (SocketAsyncResult)asyncResult;
			if (_result.GetException() != null)
			{
				// After a failed send the connection is aborted before rethrowing, since part of
				// the buffer may already be on the wire.
				_networkSocket.Abort();
				throw _result.GetException();
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal AsyncIOOperation GetWriteState()
		{
			return _messageContext;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetWriteState(AsyncIOOperation operation)
		{
			_messageContext = operation;
		}
	}
}
