namespace CryptoTransforms
{
	using System;

	/// <summary>
	/// Represents the status of an asynchronous operation
	/// that carries a connection.
	/// </summary>
	internal class ConnectionAsyncResult : SocketAsyncResult
	{
		/// <summary>
		/// Stays null until SetSocket is called.
		/// </summary>
		private SslHandshakeInfo _result;
		internal ConnectionAsyncResult(AsyncCallback callback, object state, object owner)
			: base(callback, state, owner)
		{
		}

		[System.Runtime.CompilerServices.SpecialName]
		public SslHandshakeInfo GetSocket()
		{
			return _result;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetSocket(SslHandshakeInfo socket)
		{
			this._result = socket;
		}
	}
}
