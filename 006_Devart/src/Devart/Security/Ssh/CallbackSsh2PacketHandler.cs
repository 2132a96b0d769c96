/*
 * Forwards packet-layer events to an Ssh2Connection. Packets go to its asynchronous receive path,
 * and errors and closure go to its event receiver.
 */
using System;
namespace Devart.Security.Ssh
{
	internal class CallbackSsh2PacketHandler : ISsh2PacketHandler, IHandlerBase
	{
		internal CallbackSsh2PacketHandler(Ssh2Connection con)
		{
			this.connection = con;
		}

		public void OnPacket(Ssh2Packet packet)
		{
			this.connection.AsyncReceivePacket(packet);
		}

		public void OnError(Exception error, string msg)
		{
			// Channels get the error before the connection-level receiver does.
			this.connection.SendConnErrorToChannels(error, msg);
			this.connection.EventReceiver.OnError(error, msg);
		}

		public void OnClosed()
		{
			this.connection.EventReceiver.OnConnectionClosed();
		}

		internal Ssh2Connection connection;
	}
}
