using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

using CryptoTransforms;
using Devart.Common;


namespace CryptoTransforms
{
	/// <summary>
	/// The main class for the SSL/TLS implementation.
	/// </summary>
	/// <remarks>
	/// <code>
	/// Internet
	/// | <-   TlsConnection Object    -> |
	/// |                               |
	/// +-------------------------------+
	/// |              socket           |
	/// +-------------------------------+
	///                     +-          -+
	///                     |            |
	///                     | tlsRecord  |
	///                     |            |
	///                     +-          -+
	///                     +-          -+
	///                     |            |
	///                     | tlsProtocol|
	///                     |            |
	///                     +-          -+
	/// </code>
	/// </remarks>
	internal class TlsConnection : IDisposable
	{
		#region Nested Types

		/// <summary>
		/// This delegates is used by receiving in the asynchronous or synchronous mode..
		/// </summary>
		/// <param name="buffer">The buffer where the data is received.</param>
		/// <param name="offset">The position in the buffer that the data is received to.</param>
		/// <param name="length">Max amount of bytes to receive.</param>
		/// <returns>The number of bytes received.</returns>
		/// <exception cref="IOException:">
		/// There is a failure reading from the network or timeout has expired.
		/// </exception>
		private delegate int ReadHandler(byte[] buffer, int offset, int length);

		/// <summary>
		/// This delegate is used by sending in the asynchronous or synchronous mode.
		/// </summary>
		/// <param name="buffer">The buffer to send from.</param>
		/// <param name="offset">The position in the buffer that send from.</param>
		/// <param name="length">The number of bytes to be send.</param>
		/// <returns>The number of bytes send.</returns>
		/// <exception cref="IOException:">
		/// There is a failure writing to the network or timeout has expired.
		/// </exception>
		private delegate int WriteHandler(byte[] buffer, int offset, int length);
		#endregion

		#region Fields

		private readonly SslHandshakeInfo providerConnection;
		private readonly SslProvider connectionOptions;
		private ConnectionBase workStream;
		private RecordProtocol tlsProtocol = null;
		private HandshakeClient tlsRecord;
		private System.Collections.ArrayList asyncSendList;
		private System.Collections.ArrayList asyncSendWaitList;
		private AsyncIOOperation currentAsyncSend;
		private AsyncIOOperation currentAsyncReceive;
		private TlsAsyncResult asyncStop;

		private bool closed = false;
		private bool asyncSendActive = false;
		private bool closeNotifyReceived;

		private readonly ReceiveBuffer stream;

		private object exceptionLock = new object();
		private Exception storedException;

		//WaitHandle
		private System.Threading.ManualResetEvent receiveHandle;
		private AutoResetEvent asyncSocketBlockingEvent;

		private byte[] appDataBuffer = new byte[16384];
		private bool endOfRemoteStream;
		private WriteHandler sbd;
		private ReadHandler ssrd;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes the instance of this class.
		/// </summary>
		/// <param name="provider">The handshake information of the connection.</param>
		/// <param name="options">The provider that supplies the underlying connection and timeout.</param>
		/// <param name="context">The context used by the handshake.</param>
		public TlsConnection(SslHandshakeInfo provider, SslProvider options, SslContext context)
		{
			// Incoming plaintext is buffered here until readers take it.
			stream = new ReceiveBuffer(10, 65536);

			asyncSendList = new System.Collections.ArrayList(2);
			asyncSendWaitList = new System.Collections.ArrayList(2);
			tlsRecord = new HandshakeClient(this, context);
			providerConnection = provider;
			connectionOptions = options;
			workStream = options.GetConnection();
			closed = false;
			currentAsyncSend = null;
			currentAsyncReceive = null;
			ssrd = SecurePerformReceive;
			sbd = SecurePerformSend;
			if (!IsProxyStream(workStream))
			{
				asyncSocketBlockingEvent = new AutoResetEvent(false);
			}
			// The ClientHello is queued before the first read so that the server's reply is always
			// picked up.
			byte[] tlsRecordBytes = tlsRecord.ObtainStartHandshakeData();		
			this.BeginSend(tlsRecordBytes, 0, tlsRecordBytes.Length, null, OperationKind.Control);
			try
			{
				ssrd.BeginInvoke(appDataBuffer, 0, 16384, new System.AsyncCallback(OnReadCompleted), null);
			}
			catch (Exception ex)
			{
				FailConnection(ex);
			}
		}
		#endregion

		#region Stream

		private int SecurePerformReceive(byte[] buffer, int offset, int size)
		{
			int readed = 0;
			try
			{
				readed = workStream.Read(buffer, offset, size);
				// Proxy streams have no blocking event, so a zero-byte read on them is taken at
				// face value.
				if (readed == 0 && !UsesProxyStream())
				{
					int sleep = 20;
					do
					{
						// When the stream returns zero bytes without being closed, this polls with
						// a wait that doubles each round (20, 40, 80 ms...) and starts again at
						// 20 ms after being woken early by a completed write or by shutdown; the
						// loop ends once data arrives, the connection closes, or close_notify has
						// been received.
						bool signaled = asyncSocketBlockingEvent.WaitOne(sleep, false);
						readed = workStream.Read(buffer, offset, size);
						sleep = signaled ? 20 : sleep * 2;
					} while (readed == 0 && (!closed && !closeNotifyReceived));
				}
			}
			catch (Exception ex)
			{
				lock (this)
				{
					FailConnection(ex);
				}
			}
			return readed;
		}

		/// <summary>
		/// A method used by the BeginSend to write a byte array to the socket.
		/// </summary>
		/// <param name="buffer">The array of byte to be sent</param>
		/// <param name="offset">The offset of position where the data is sent from.</param>
		/// <param name="length">The number of bytes to be send.</param>
		private int SecurePerformSend(byte[] buffer, int offset, int length)
		{
			workStream.Write(buffer, offset, length);
			return length;
		}

		/// <summary>
		/// A callback method used by the Receive method.
		/// It's invoked when the work receive is completed.
		/// </summary>
		/// <param name="ar">Asynchronous operation is result.</param>
		protected void OnReadCompleted(IAsyncResult ar)
		{
			// The read callback waits until the receive buffer allows more data before decoding,
			// which gives backpressure when readers fall behind.
			receiveHandle = stream.SetAllowingRead();
			if (receiveHandle != null)
			{
				receiveHandle.WaitOne();
			}
			lock (this)
			{
				try
				{
					int readed = this.ssrd.EndInvoke(ar);

					// A zero-byte read marks the end of the remote stream; no further read is
					// started after this.
					if (readed == 0)
					{
						endOfRemoteStream = true;
						if (currentAsyncReceive != null && currentAsyncReceive.AsyncResult != null &&
							!currentAsyncReceive.AsyncResult.IsCompleted)
							currentAsyncReceive.AsyncResult.Complete(null);
						return;
					}
					
					ProcessResult processResult;
					
					// Until the handshake yields a record protocol, every incoming byte goes to
					// the handshake client; after that the handshake client is dropped and records
					// go to the protocol.
					if (this.tlsProtocol == null)
					{
						HandshakeStepResult tres = this.tlsRecord.ProcessHandshake(appDataBuffer, 0, readed);
						tlsProtocol = tres.Protocol;
						processResult = tres.Result;
						if (tlsProtocol != null)
						{
							tlsRecord = null;
						}
					}
					else
					{
						processResult = tlsProtocol.ProcessData(appDataBuffer, 0, readed);
					}						

					if (processResult.Data != null)
					{
						FillPendingRead(processResult.Data);
					}

					if (processResult.Reply != null)
					{
						// A close alert that carries a reply sends that reply first; the
						// connection is torn down once the send completes, in OnWriteCompleted.
						if (processResult.Kind == RecordKind.Closed)
						{
							closeNotifyReceived = true;
						}
						BeginSend(processResult.Reply, 0, processResult.Reply.Length, null, OperationKind.Control);
					}
					else if (processResult.Kind == RecordKind.Closed)
					{
						FailConnection(null);
					}
					else if (processResult.Kind == RecordKind.Completed)
					{
						// A completed handshake releases application data that was held back in
						// the queue.
						ProcessWriteQueue();
					}

					// The next read is started only while the connection is open and no
					// close_notify has arrived.
					if (!closed && !closeNotifyReceived)
					{
						// Start listening again
						this.ssrd.BeginInvoke(appDataBuffer, 0, 16384, new
							System.AsyncCallback(OnReadCompleted), null);
					}
				}
				catch (Exception ex)
				{
					FailConnection(ex);
				}
			}
		}

		private static bool IsProxyStream(ConnectionBase connection)
		{
			return connection.GetType() == typeof(ProxyTcpStream);
		}

		private bool UsesProxyStream()
		{
			return IsProxyStream(workStream);
		}

		/// <summary>
		/// A callback method used by BeginSend.
		/// It's invoked when the send work is completed.
		/// </summary>
		/// <param name="ar">Asynchronous operation is result.</param>
		protected void OnWriteCompleted(IAsyncResult ar)
		{
			lock (this)
			{
				try
				{
					if (!closed)
					{

						int written = sbd.EndInvoke(ar);
						currentAsyncSend.Transferred += written;

						// A partial write is resumed from where it stopped until the whole record
						// is sent.
						if (currentAsyncSend.Transferred != currentAsyncSend.Size)
						{
							sbd.BeginInvoke(currentAsyncSend.Buffer,
								currentAsyncSend.Offset + currentAsyncSend.Transferred,
								currentAsyncSend.Size - currentAsyncSend.Transferred,
								new System.AsyncCallback(OnWriteCompleted), null);
						}
						else
						{
							asyncSendActive = false;
							if (currentAsyncSend.AsyncResult != null)
							{
								// Finished sends that have a result are parked in the wait list so
								// that EndSend can still find them.
								asyncSendWaitList.Add(currentAsyncSend);
								currentAsyncSend.AsyncResult.Complete(null);
							}

							// After close_notify, the connection fails once no more control
							// records remain at the head of the queue; pending application data is
							// then failed, not sent.
							if (closeNotifyReceived &&
								(asyncSendList.Count == 0 || ((AsyncIOOperation)asyncSendList[0]).Operation == OperationKind.ApplicationData))
							{
								FailConnection(null);
							}
							else
							{
								ProcessWriteQueue();
							}
						}
					}
					if (!UsesProxyStream())
					{
						// This wakes the receive loop that is polling after a zero-byte read.
						asyncSocketBlockingEvent.Set();
					}
				}
				catch (Exception ex)
				{
					FailConnection(ex);
				}
			}
		}

		/// <summary>
		/// This is a public function that is called to send data asynchronously.
		/// If the socket is not busy send the data immediately
		/// Otherwise add the data to the outbound queu
		/// When the socket is done processing it's data
		/// it will then begin sending the data from out outbound queue.
		/// </summary>
		/// <param name="buffer">The data to be sent.</param>
		/// <param name="offset">The first byte to be sent from the buffer.</param>
		/// <param name="size">The number of bytes to send from the buffer, starting at offset.</param>
		/// <param name="callback">
		/// If sending requests complete asynchronously,
		/// the callback method is called upon completion of the work. Use this to clean up
		/// resources. It is possible for this parameter to be nil.
		/// </param>
		/// <param name="state">Any state object you want to store for this operation.</param>
		/// <returns>An AsyncResult object encapsulates the result.</returns>
		public TlsAsyncResult BeginSend(byte[] buffer, int offset, int size, AsyncCallback callback, object state)
		{
			lock (this)
			{
				ThrowIfFailed();
				if (closed) throw new ObjectDisposedException(this.GetType().FullName);
				if (closeNotifyReceived) throw new VioIsClosedException();

				return BeginSend(buffer, offset, size, new TlsAsyncResult(callback, state, this),
					OperationKind.ApplicationData);
			}
		}

		/// <summary>
		/// Queues the payload for sending. Control records are placed at the head of the queue.
		/// </summary>
		/// <param name="buffer">The data to be sent.</param>
		/// <param name="offset">The first byte to be sent from the buffer.</param>
		/// <param name="size">The number of bytes to send from the buffer, starting at offset.</param>
		/// <param name="asyncResult">The AsyncResult object that is completed when the data is sent. It may be null.</param>
		/// <param name="type">The kind of the data to be sent.</param>
		/// <returns>An AsyncResult object encapsulates the result.</returns>
		protected TlsAsyncResult BeginSend(byte[] buffer, int offset, int size, TlsAsyncResult asyncResult,
			OperationKind type)
		{
			int index = asyncSendList.Count;

			// Control records jump ahead of application data so that handshake, alert and close
			// messages go out first.
			if (type == OperationKind.Control)
				index = 0;

			AsyncIOOperation item = new AsyncIOOperation(buffer, offset, size, asyncResult, type);
			asyncSendList.Insert(index, item);
			ProcessWriteQueue();
			return item.AsyncResult;
		}
		protected int IndexOfResult(IAsyncResult ar, System.Collections.ArrayList list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (((AsyncIOOperation)list[i]).AsyncResult == ar)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// This is a public function that should be called when ending the send
		/// call that was initiated from calling BeginSend.
		/// This function waits for the send to complete and returns the operation
		/// that belongs to the passed AsyncResult object.
		/// </summary>
		/// <param name="ar">The IAsyncResult created from initiating BeginSend.</param>
		/// <returns>The send operation.</returns>
		public AsyncIOOperation EndSend(IAsyncResult ar)
		{
			AsyncIOOperation result;
			lock (this)
			{
				// The operation is looked up first among finished sends, then as the current send,
				// then in the queue; an unknown result gives null.
				int index = IndexOfResult(ar, asyncSendWaitList);
				if (index < 0)
				{
					if (currentAsyncSend != null && currentAsyncSend.AsyncResult == ar)
					{
						result = currentAsyncSend;
					}
					else
					{
						index = IndexOfResult(ar, asyncSendList);
						if (index < 0)
							return null;
						result = (AsyncIOOperation)asyncSendList[index];
					}
				}
				else
				{
					result = (AsyncIOOperation)asyncSendWaitList[index];
				}
			}
			// A command timeout of zero means waiting with no limit, because it maps to -1.
			if (!result.AsyncResult.IsCompleted &&
				!result.AsyncResult.AsyncWaitHandle.WaitOne(this.GetCommandTimeout(), false))
				throw new TimeoutException();

			lock (this)
			{
				asyncSendWaitList.Remove(result);
			}

			return result;
		}

		/// <summary>
		/// Stores the received data and completes the pending receive.
		/// </summary>
		/// <param name="data">The data to be stored. It may be null.</param>
		protected void FillPendingRead(byte[] data)
		{
			if (data != null)
			{
				stream.Write(data, 0, data.Length);
			}
			// A waiting receive is filled once, with up to its Size bytes of whatever is buffered.
			if (currentAsyncReceive != null && currentAsyncReceive.Transferred == 0)
			{
				if (currentAsyncReceive.AsyncResult == null || !currentAsyncReceive.AsyncResult.IsCompleted)
				{
					int dataSize = stream.GetLength();
					if (dataSize > currentAsyncReceive.Size)
					{
						int count = stream.Read(currentAsyncReceive.Buffer, currentAsyncReceive.Offset,
							currentAsyncReceive.Size);
						currentAsyncReceive.Transferred = count;
					}
					else
					{
						int count = stream.Read(currentAsyncReceive.Buffer, currentAsyncReceive.Offset,
							dataSize);
						currentAsyncReceive.Transferred = count;
					}
					if (currentAsyncReceive.AsyncResult != null)
						currentAsyncReceive.AsyncResult.Complete(null);
				}
			}
		}

		/// <summary>
		/// The current length of the internal buffer.
		/// </summary>
		public int AvailableBytes()
		{
			lock (this)
			{
				return stream.GetLength();
			}
		}

		/// <summary>
		/// This method can be called multiple times to receive.
		/// </summary>
		/// <param name="buffer">The return buffer.</param>
		/// <param name="offset">The first position to be received to the buffer.</param>
		/// <param name="size">How many bytes is expected to receive.</param>
		/// <param name="callback">
		/// If receiving requests complete asynchronously,
		/// the callback method is called upon completion of the work. Use this to clean up
		/// resources. It is possible for this parameter to be <b>null</b>.
		/// </param>		
		/// <param name="state">Any state object you want to store for this operation.</param>
		/// <returns>An AsyncResult object encapsulates the result.</returns>
		/// <exception cref="System.Net.Sockets.SocketException">
		/// - Operations have been initiated on this socket.
		/// - No data is available and the remote side has closed the stream.
		/// </exception>
		public TlsAsyncResult BeginReceive(byte[] buffer, int offset, int size, AsyncCallback callback,
			object state)
		{
			lock (this)
			{
				ThrowIfFailed();

				if (currentAsyncReceive != null)
					throw new SocketException();
				// Reading after the remote end has closed and the buffer has drained is reported
				// as a socket error.
				if (AvailableBytes() == 0 && endOfRemoteStream)
					throw new SocketException();
				TlsAsyncResult result = new TlsAsyncResult(callback, state, this);
				this.currentAsyncReceive = new AsyncIOOperation(buffer, offset, size, result,
					OperationKind.ApplicationData);

				// If we already have data available, process it immediately.
				if (stream.GetLength() > 0)
				{
					this.FillPendingRead(null);
				}
				else if (!workStream.IsOpen() && currentAsyncReceive.AsyncResult != null)
				{
					this.currentAsyncReceive.AsyncResult.Complete(null);
				}
				return result;
			}
		}

		public AsyncIOOperation EndReceive(IAsyncResult ar)
		{
			AsyncIOOperation result;

			lock (this)
			{
				if (currentAsyncReceive == null || ar != currentAsyncReceive.AsyncResult)
					return null;

				result = currentAsyncReceive;
			}
			if (!result.AsyncResult.IsCompleted)
			{
				// Under Mono a plain WaitOne is used instead of the helper.
				if (!Utils.MonoDetected)
				{
					if (!WaitHandleHelper.Wait(result.AsyncResult.AsyncWaitHandle,
							this.GetCommandTimeout()))
						throw new System.TimeoutException();
				}
				else
				{
					if (!result.AsyncResult.AsyncWaitHandle.WaitOne(this.GetCommandTimeout(), false))
						throw new System.TimeoutException();
				}
			}
			lock (this)
			{
				currentAsyncReceive = null;
			}
			return result;
		}
		#endregion

		#region Helper Method


		/// <summary>
		/// Rough equivalent to List.AddRange - use to save surfing byte[] across the heap.
		/// </summary>
		/// <param name="srcArray">The byte[] that defines the first part of the aggregated byte[]</param>
		/// <param name="srcOffset">The offset to begin reading bytes from the source byte[]</param>
		/// <param name="srcLen">The number of bytes to copy</param>
		/// <param name="apndArray">The byte[] that defines the remaining bytes to copy</param>
		/// <param name="apndOffset">The offset to begin reading bytes from the appending byte[]</param>
		/// <param name="apndLen">The number of addition bytes to cop</param>
		/// <returns></returns>
		protected byte[] ConcatBuffers(byte[] srcArray, int srcOffset, int srcLen, byte[] apndArray, int apndOffset,
			int apndLen)
		{
			byte[] result = new byte[srcLen + apndLen];
			System.Array.Copy(srcArray, srcOffset, result, 0, srcLen);
			System.Array.Copy(apndArray, apndOffset, result, srcLen, apndLen);
			return result;
		}


		/// <summary>
		/// Remove the first bytes from an array and return them.
		/// </summary>
		/// <param name="dataArray">The byte[] to pull the bytes from.</param>
		/// <param name="toRemove">The number of bytes to remove.</param>
		/// <returns></returns>
		protected byte[] SplitBuffer(ref byte[] dataArray, int toRemove)
		{
			// A request to remove more bytes than exist takes the whole array and leaves it empty.
			if (dataArray.Length < toRemove)
				toRemove = dataArray.Length;
			byte[] res = new byte[toRemove];
			System.Array.Copy(dataArray, 0, res, 0, toRemove);
			byte[] remaining = new byte[dataArray.Length - toRemove];
			if (remaining.Length != 0)
				System.Array.Copy(dataArray, toRemove, remaining, 0, remaining.Length);
			dataArray = remaining;
			return res;
		}

		/// <summary>
		/// A method that begin the send process.
		/// </summary>	
		protected void ProcessWriteQueue()
		{
			// If send is active or the list is at end return without doing nothing.
			if (asyncSendActive) return;

			//This is how the ProcessWriteQueue stops - just nothing to do anymore.
			if (asyncSendList.Count == 0) return;

			// Application data at the head of the list waits until the record protocol is ready
			if (tlsProtocol == null &&
				((AsyncIOOperation)asyncSendList[0]).Operation == OperationKind.ApplicationData ||
				tlsProtocol != null &&
				tlsProtocol.IsRenegotiating() &&
				((AsyncIOOperation)asyncSendList[0]).Operation == OperationKind.ApplicationData)
				return;

			// Start the send, we got a data record to send and direction is appropriate
			currentAsyncSend = (AsyncIOOperation)asyncSendList[0];
			asyncSendList.RemoveAt(0);
			asyncSendActive = true;

			try
			{
				// Application data is encoded into a record before it is sent
				if (currentAsyncSend.Operation == OperationKind.ApplicationData)
				{
					// The plaintext is replaced by its encrypted record, so Offset and Size are
					// reset to cover the whole record.
					currentAsyncSend.Buffer =
						tlsProtocol.WriteApplicationData(currentAsyncSend.Buffer, currentAsyncSend.Offset,
							currentAsyncSend.Size,
							PayloadKind.ApplicationData);

					currentAsyncSend.Offset = 0;
					currentAsyncSend.Size = currentAsyncSend.Buffer.Length;
				}

				sbd.BeginInvoke(currentAsyncSend.Buffer, currentAsyncSend.Offset, currentAsyncSend.Size,
					new System.AsyncCallback(OnWriteCompleted), null);
			}
			catch (Exception ex)
			{
				FailConnection(ex);
			}
		}

		/// <summary>
		/// Used by the Dispose methods to release resources used.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				FailConnection(null);
			}
		}

		/// <summary>
		/// Used by implicitly or explicitly by the Dispose methods to release resources used.
		/// </summary>
		protected void FailConnection(Exception ex)
		{
			StoreException(ex);
			// Teardown runs only once; later calls only record the exception.
			if (!closed)
			{
				closed = true;
				try
				{
					workStream.Disconnect();
				}
				catch
				{ }
					
				// finish send item in progress
				if (currentAsyncSend != null && currentAsyncSend.AsyncResult != null)
				{
					asyncSendWaitList.Add(currentAsyncSend);
					currentAsyncSend.AsyncResult.Complete(ex);
				}

				Exception e = ex;

				if (e == null)
				{
					// Queued sends always fail with an exception, a generic one when the
					// connection closed without an error.
					e = new
					TlsAlertException(SslErrorCode.UnexpectedMessage,
						"The bytes could not be sent because the connection has been closed.");
				}

				// Remove all items from work list and set error to them.
				for (int i = 0; i < asyncSendList.Count; i++)
				{
					currentAsyncSend = (AsyncIOOperation)asyncSendList[i];
					asyncSendWaitList.Add(currentAsyncSend);
					if (currentAsyncSend.AsyncResult != null)
						currentAsyncSend.AsyncResult.Complete(e);
				}
				asyncSendList.Clear();

				if (currentAsyncReceive != null && currentAsyncReceive.AsyncResult != null)
					currentAsyncReceive.AsyncResult.Complete(ex);
				if (asyncStop != null)
					asyncStop.Complete(ex);

				if (tlsProtocol != null)
					tlsProtocol.Dispose();

				if (!UsesProxyStream())
				{
					asyncSocketBlockingEvent.Set();
				}
			}
		}

		/// <summary>
		/// Only the first error is kept; the double check avoids taking the lock in the usual case.
		/// </summary>
		private void StoreException(Exception ex)
		{
			if (ex != null && storedException == null)
			{
				lock (exceptionLock)
				{
					if (storedException == null)
					{
						storedException = ex;
					}
				}
			}
		}

		public void ClearError()
		{
			if (storedException != null)
			{
				lock (exceptionLock)
				{
					storedException = null;
				}
			}
		}

		public void ThrowIfFailed()
		{
			// The stored error is thrown only once: it is cleared unless another error has
			// replaced it in the meantime.
			Exception ex = this.storedException;
			if (ex != null)
			{
				lock (exceptionLock)
				{
					if (storedException == ex)
					{
						storedException = null;
					}
				}
				throw ex;
			}
		}

		private void OnCloseSent(IAsyncResult ar)
		{
			lock (this)
			{
				int index = IndexOfResult(ar, asyncSendWaitList);
				if (index < 0)
					return;

				asyncSendWaitList.RemoveAt(index);
				try
				{
					if (!closed)
					{
						workStream.Disconnect();
					}
				}
				catch
				{ }

				if (asyncStop != null)
				{
					TlsAsyncResult temp = asyncStop;
					asyncStop = null;
					temp.Complete(null);
				}
			}
		}

		public TlsAsyncResult BeginClose(System.AsyncCallback callback, object state)
		{
			lock (this)
			{
				TlsAsyncResult result = new TlsAsyncResult(callback, state, this);
				// This requires a completed handshake, because tlsProtocol is null before it.
				byte[] wbytes = tlsProtocol.CreateControlMessage(FinishKind.Close);
				asyncStop = result;
				if (closed)
				{
					result.Complete(null);
				}
				else
				{
					// The close alert goes out as a control record; OnCloseSent then disconnects
					// and completes the close.
					BeginSend(wbytes, 0, wbytes.Length, new TlsAsyncResult(new System.AsyncCallback(OnCloseSent), null, this), OperationKind.Control);
				}
				return result;
			}
		}

		public TlsAsyncResult EndClose(IAsyncResult ar)
		{
			TlsAsyncResult res;
			lock (this)
			{
				if (asyncStop == null)
					return null;

				res = asyncStop;
				asyncStop = null;
			}
			if (!res.IsCompleted)
			{
				// This waits with no timeout, unlike EndSend and EndReceive.
				res.AsyncWaitHandle.WaitOne();
			}
			return res;
		}

		public void SendRenegotiationRequest()
		{
			lock (this)
			{
				byte[] wbytes = tlsProtocol.CreateControlMessage(FinishKind.Renegotiate);
				if (wbytes != null)
				{
					BeginSend(wbytes, 0, wbytes.Length, null, OperationKind.Control);
				}
			}
		}

        #endregion Helper Method

        #region Properties

        /// <summary>
        /// Gets the <see cref="SslHandshakeInfo"/> object associated with the SSL/TLS connection.
        /// </summary>
        public SslHandshakeInfo Parent
        {
            get { return providerConnection; }
        }

        /// <summary>
        /// Gets the protocol negotiated on the connection, or the default value
        /// while the handshake is not complete.
        /// </summary>
        public CipherAlgorithms NegotiatedVersion()
        {
            if (tlsProtocol != null)
            {
                return tlsProtocol.GetNegotiatedVersion();
            }
            else
            {
                return CipherAlgorithms.None;
            }
        }

        /// <summary>
        /// Gets the details about the cryptographic algorithms in use on the connection.
        /// </summary>
        public Certificate ConnectionDetails()
        {
            return tlsProtocol.GetConnectionDetails();
        }
        #endregion

        /// <summary>
		/// The timeout before terminating an attempt to send or receive.
        /// </summary>
        private int GetCommandTimeout()
        {
			if (connectionOptions.GetTimeout() != 0)
				return connectionOptions.GetTimeout() ;
			else
				return -1;
		}
	}

	/// <summary>
	/// Represents an exception of type <see cref="Devart.Common.DbProviderException"/>. This exception is thrown by <see cref="TlsConnection"/>.
	/// </summary>
	internal class TlsAlertException : DbProviderException
	{
		private readonly SslErrorCode alert;

		public TlsAlertException(SslErrorCode id, string text) :
			this(null, id, text) { }
		public TlsAlertException(Exception innerException, SslErrorCode id, string text) :
			base(text, innerException)
		{
			alert = id;
		}

		public SslErrorCode GetAlert()
		{
			return alert;
		}
	}
	/// <summary>
	/// This class represents a generic extension as specified under RFC2246.
	/// </summary>

	internal abstract class TlsExtension
	{
		/// <summary>
		/// The type of this extension.
		/// </summary>
		public ExtensionType extensionType;

		/// <summary>
		/// Gets the length of extension.
		/// </summary>
		public abstract int Length { get; }

		/// <summary>
		/// Encodes the extension to it's specified wire format.
		/// </summary>
		/// <param name="buffer">The destination array where bytes will be encoded.</param>
		/// <param name="offset">The offset in the destination array from which bytes will be encoded.</param>
		public abstract void WriteTo(byte[] buffer, int offset);

		protected TlsExtension(ExtensionType type)
		{
			this.extensionType = type;
		}

		public static System.Collections.Generic.List<TlsExtension> ParseList(byte[] buffer, int offset,
			int length)
		{
			System.Collections.Generic.List<TlsExtension> result =
				new System.Collections.Generic.List<TlsExtension>();

			int end = offset + length;
			while (offset < end)
			{
				// Decode Type
				int type = (buffer[offset] << 8) + buffer[++offset];
				// Decode Length			
				int len = (buffer[++offset] << 8) + buffer[++offset];

				// A zero-length extension is rejected outright, even though other extensions may
				// legally have no body.
				if (len < 1)
				{
					throw new TlsAlertException(SslErrorCode.HandshakeFailure, string.Format("Invalid '{0}' extension.", type));
				}

				// Only the RenegotiationInfo extension is kept; every other type is skipped
				// without being parsed.
				if (type == 65281)
				{
					// Decode RenegotiationInfo
					TlsExtension extPre = RenegotiationInfoExtension.Parse(buffer, ++offset, len);
					result.Add(extPre);
					offset += len;
				}
				else
				{
					// Skip
					offset += 1 + len;
				}
			}

			return result;
		}
	}

	/// <summary>
	/// Implements RenegotiationInfo extension iaw RFC5746.
	/// </summary>
	internal class RenegotiationInfoExtension : TlsExtension
	{
		private readonly byte[] contents;

		public RenegotiationInfoExtension(byte[] contents) : base(ExtensionType.RenegotiationInfo)
		{
			this.contents = contents;
		}
		
		public bool IsEmpty()
		{
			return contents.Length == 0;
		}

		/// <summary>
		/// Gets the length of extension.
		/// </summary>
		public override int Length
		{
			// Two bytes of type, two of length, one inner length byte, then the contents.
			get { return 2 + 2 + 1 + contents.Length; }
		}

		/// <summary>
		/// Encodes the SecureRenegotiationIndication extension iaw RFC5746.
		/// </summary>
		/// <param name="buffer">The destination array where bytes will be encoded.</param>
		/// <param name="offset">The offset in the destination array from which bytes will be encoded.</param>
		public override void WriteTo(byte[] buffer, int offset)
		{
			buffer[offset++] = 0xFF;
			buffer[offset++] = 0x01;
			//Length:=	contents(clientData or serverData length) + contents content length.
			int tmpLeng = contents.Length + 1;
			buffer[offset++] = (byte)(tmpLeng >> 8);
			buffer[offset++] = (byte)(tmpLeng & 0xFF);
			//RenegotiationInfo encoding
			buffer[offset++] = (byte)(contents.Length);
			System.Array.Copy(contents, 0, buffer, offset++, contents.Length);
		}

		public bool Matches(byte[] clientData, byte[] serverData)
		{
			// Check length matches
			if (this.contents.Length != (clientData.Length + serverData.Length))
				return false;

			// Check clientData
			for (int i = 0; i < clientData.Length; i++)
			{
				if (this.contents[i] != clientData[i])
					return false;
			}

			// Check serverData
			for (int i = 0; i < serverData.Length; i++)
			{
				if (this.contents[clientData.Length + i] != serverData[i])
					return false;
			}

			return true;
		}

		public static RenegotiationInfoExtension Parse(byte[] buffer, int offset, int length)
		{
			// The body must be a one-byte length prefix followed by exactly that many bytes; for a
			// 13-byte body the first byte must be 12, and 12 bytes are copied.
			if (buffer[offset] != length - 1)
			{
				throw new TlsAlertException(SslErrorCode.HandshakeFailure, "Invalid RenegotiationInfo extension");
			}
			byte[] tmpRenegotiationInfo = new byte[length - 1];
			System.Buffer.BlockCopy(buffer, ++offset, tmpRenegotiationInfo, 0, tmpRenegotiationInfo.Length);
			return new RenegotiationInfoExtension(tmpRenegotiationInfo);
		}
	}

	/// <summary>
	/// Values for protocol versions.
	/// </summary>
	internal struct ProtocolVersion2
	{
		/// <summary>
		/// Major version number.
		/// </summary>
		public byte Major;

		/// <summary>
		/// Minor version number.
		/// </summary>
		public byte Minor;

		/// <summary>
		/// Creates new instance of this class.
		/// </summary>
		/// <param name="major">Major version number.</param>
		/// <param name="minor">Minor version number.</param>
		public ProtocolVersion2(byte major, byte minor)
		{
			this.Major = major;
			this.Minor = minor;
		}

		/// <summary>
		/// Gets protocol version with two integer parts (major number multiplied by 10, plus minor number).
		/// </summary>
		/// <returns>Protocol version with two integer parts</returns>
		public int ToNumber()
		{
			// For example, 3.1 gives 31; this assumes the minor number is below 10.
			return this.Major * 10 + this.Minor;
		}

		public override string ToString()
		{
			return this.Major.ToString() + "." + this.Minor.ToString();
		}
	}

	/// <summary>
	/// This structure is used to return whether it is the process
	/// completed or there are still more to be done in the receive process.
	/// </summary>
	internal struct ProcessResult
	{
		public RecordKind Kind;
		public byte[] Reply;
		public byte[] Data;

		public ProcessResult(RecordKind status, byte[] tosend, byte[] toConsume)
		{
			this.Kind = status;
			this.Reply = tosend;
			this.Data = toConsume;
		}
	}

	/// <summary>
	/// Holds the kind of a record and its body.
	/// </summary>
	internal struct RawRecord
	{
		public RecordKind Kind;
		public byte[] Body;

		public RawRecord(RecordKind action, byte[] toSend)
		{
			Kind = action;
			Body = toSend;
		}
	}
	internal struct HandshakeStepResult
	{
		public RecordProtocol Protocol;
		public ProcessResult Result;

		public HandshakeStepResult(RecordProtocol pr, ProcessResult hsp)
		{
			Protocol = pr;
			Result = hsp;
		}
	}

	/// <summary>
	/// The class is used in encapsulating the destination buffer to be used in asynchronous send
	/// as well as any context that you wish to store in it. Like a state object and
	/// the event handler to call when the asynchronous operation is complete.
	/// </summary>
	internal class AsyncIOOperation
	{
		/// <summary>
		/// A reference to the byte array to be used as the input (for write operations) or buffer (for read operations).
		/// </summary>
		public byte[] Buffer;

		/// <summary>
		/// The position in the buffer where the IO operation starts.
		/// </summary>
		public int Offset;

		/// <summary>
		/// Total amount of bytes to process.
		/// </summary>
		public int Size;

		/// <summary>
		/// Amount of bytes that are processed.
		/// </summary>
		public int Transferred;

		/// <summary>
		/// Amount of bytes that are initially passed in.
		/// </summary>
		public int OriginalSize;

		/// <summary>
		/// The AsyncResult target that is used to communicate with the client.
		/// </summary>
		public TlsAsyncResult AsyncResult;

		/// <summary>
		/// Holds the kind of the operation.
		/// </summary>
		public OperationKind Operation;

		/// <summary>
		/// Initializes new instance of this class to hold read or write operation parameters.
		/// </summary>		
		/// <param name="buffer">The array of byte to be sent</param>
		/// <param name="offset">The offset of position where the data is sent from.</param>
		/// <param name="size">The number of bytes to be send.</param>
		/// <param name="ar">An AsyncResult object encapsulates the result.</param>
		/// <param name="type">The kind of the operation.</param>
		public AsyncIOOperation(byte[] buffer, int offset, int size, TlsAsyncResult ar, OperationKind type)
		{
			Buffer = buffer;
			Offset = offset;
			Size = size;
			AsyncResult = ar;
			Transferred = 0;
			Operation = type;
			OriginalSize = size;
		}
	}
	/// <summary>
	/// Holds a boolean flag that is enabled by default.
	/// </summary>
	internal class ValueFlag
	{
		private bool enabled;

		/// <summary>
		/// The default constructor enables the flag.
		/// </summary>
		public ValueFlag() : this(true)
		{ }

		/// <summary>
		/// This constructor is used when the sender indicates the initial value.
		/// </summary>
		/// <param name="local">The initial value of the flag.</param>
		public ValueFlag(bool local) 
		{
			enabled = local;
		}

		/// <summary>
		/// Returns the value of the flag.
		/// </summary>
		public bool IsEnabled()
		{
			return enabled;
		}

		/// <summary>
		/// Sets the value of the flag.
		/// </summary>
		/// <param name="local">The new value of the flag.</param>
		public void SetEnabled(bool local)
		{
			enabled = local;
		}		
	}
}
