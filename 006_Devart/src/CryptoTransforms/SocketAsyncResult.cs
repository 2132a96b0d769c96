namespace CryptoTransforms
{

	using System;
	using System.Threading;

	/// <summary>
	/// Represents the status of an asynchronous operation
	/// that does not return results.
	/// </summary>
	internal class SocketAsyncResult : IAsyncResult
	{
		private bool _completed;
		private object _state;
		private object _owner;
		private ManualResetEvent _waitHandle;
		private Exception _exception;
		private AsyncCallback _callbacks;

		[System.Runtime.CompilerServices.SpecialName]
		public void AddCompletedHandler(AsyncCallback callback)
		{
			// Lock-free add: retry until no other thread swapped the handler list between the read
			// and the exchange, so concurrent adds are not lost.
			AsyncCallback _event2 = this._callbacks;
			AsyncCallback _event0;
			do
			{
				_event0 = _event2;
				AsyncCallback a_event1 = (AsyncCallback) (Delegate.Combine(_event0,(Delegate) callback));
				_event2 = Interlocked.CompareExchange<AsyncCallback>(ref this._callbacks, a_event1, _event0);
			}
			while (_event2 != _event0);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void RemoveCompletedHandler(AsyncCallback callback)
		{
			// Same retry loop as AddCompletedHandler, so a concurrent add or remove is not
			// overwritten.
			AsyncCallback _event2 = this._callbacks;
			AsyncCallback _event0;
			do
			{
				_event0 = _event2;
				AsyncCallback a_event1 = (AsyncCallback) (Delegate.Remove(_event0,(Delegate) callback));
				_event2 = Interlocked.CompareExchange<AsyncCallback>(ref this._callbacks, a_event1, _event0);
			}
			while (_event2 != _event0);
		}

		internal SocketAsyncResult(AsyncCallback callback, object state, object owner)
		{
			_state = state;
			_completed = false;
			_owner = owner;
			if (callback != null)
				AddCompletedHandler(callback);
		}

		/// <summary>
		/// Completes the asynchronous operation that does not return results.
		/// </summary>
		/// <param name="exception">An exception that occurs during the operation.</param>
		public void CompleteWithException(Exception exception)
		{
			// Once the completed flag is set, later completions are ignored and keep the first
			// exception.
			if (!this._completed)
			{
				this._exception = exception;
				this._completed = true;
				// Callbacks run on the completing thread before the wait handle is set.
				if (this._callbacks != null)
					this._callbacks(this);
				if (this._waitHandle != null)
					this._waitHandle.Set();
			}
		}
		public void Complete()
		{
			// Re-completes with whatever StoreException saved; null means success.
			CompleteWithException(GetException());
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Exception GetException()
		{
			return _exception;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void StoreException(Exception exception)
		{
			this._exception = exception;
		}
 

		/// <summary>
		/// Gets a value indicating whether the asynchronous operation has been completed.
		/// </summary>
		public bool IsCompleted
		{
			get { return _completed; }
		}
		/// <summary>
		/// Gets a value indicating whether the operation was completed by the initiating thread.
		/// </summary>
		public bool CompletedSynchronously
		{
			get { return false; }
		}
		/// <summary>
		/// Gets a user-defined object that qualifies or contains information about an asynchronous operation.
		/// </summary>
		public object AsyncState
		{
			get { return _state; }
		}
		/// <summary>
		/// Gets a WaitHandle that is used to wait for an asynchronous operation to complete
		/// </summary>
		public WaitHandle AsyncWaitHandle
		{
			get
			{
				// The handle is created lazily in the current completion state. The Set below
				// covers a completion that lands between the check and the creation.
				if (this._waitHandle == null)
					this._waitHandle = new ManualResetEvent(this._completed);

				if (this._completed)
					this._waitHandle.Set();

				return this._waitHandle;
			}
		}
	}
}
