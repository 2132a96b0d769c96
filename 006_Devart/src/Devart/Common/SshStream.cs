/*
 * Presents one forwarded SSH channel as a blocking byte stream. Channel events go to
 * StreamEventHandler, whose OnData fills a ReceiveBuffer. Read waits on the buffer's event and
 * drains it, while Write transmits only while the channel is ready. Close shuts the channel and
 * gives its forwarder reference back to SshConnectionManager.
 */
using System;
using System.Threading;
using Thread = System.Threading.Thread;
using Devart.Security.Ssh;
using Devart.Common;

namespace Devart.Common
{
	internal class SshStream
	{
		private SshClientForwarder sshClient;
		private SshChannel stream;
		private int timeout;

		public SshStream(SshClientForwarder sshClient, SshChannel stream)
		{
			this.sshClient = sshClient;
			this.stream = stream;
		}

		public void Close()
		{
			stream.Close();
			SshConnectionManager.FreeSSHClientForwarder(sshClient);
		}

		/// <summary>
		/// Returns 0 once the channel is disconnected and the buffer is empty. With Timeout above
		/// zero it waits that many milliseconds and throws TimeoutException if no signal comes.
		/// Otherwise it waits without limit (-1 ms).
		/// </summary>
		public int Read(byte[] data, int offset, int count)
		{
			StreamEventHandler connEvents = (StreamEventHandler)stream.EventReciever;
			if (connEvents.Disconnected && connEvents.Buffer.DataLength == 0)
				return 0;
			ManualResetEvent ev = connEvents.Buffer.WaitDataHandle;
			if (ev != null)
			{
				bool result = false;
				if (timeout > 0)
				{
					result = Utils.WaitOne(ev, new TimeSpan(0, 0, 0, 0, timeout), false);
					if (!result)
						throw new TimeoutException("Timeout expired");
				}
				else
				{
					result = Utils.WaitOne(ev, new TimeSpan(0, 0, 0, 0, -1), false);
				}
				if (!result || connEvents.Disconnected)
					return 0;
			}
			return connEvents.Buffer.Read(data, offset, count);
		}

		/// <summary>
		/// Before OnChannelReady, or after any close event, the data is dropped silently without an
		/// exception.
		/// </summary>
		public void Write(byte[] data, int offset, int count)
		{
			if (!Ready)
				return;
			stream.Transmit(data, offset, count);
		}

		/// <summary>
		/// Ready and DataAvailable read the handler's state live, so their values change as channel
		/// events arrive.
		/// </summary>
		public bool Ready { get { return ((StreamEventHandler)stream.EventReciever).Ready; } }

		public bool DataAvailable { get { return ((StreamEventHandler)stream.EventReciever).Buffer.DataLength != 0; } }

		public int Timeout { get { return timeout; } set { timeout = value; } }

		/// <summary>
		/// Starts neither ready nor connected, and OnChannelReady sets both. Channel close, EOF,
		/// connection close or a connection error clear ready and mark it disconnected.
		/// </summary>
		internal class StreamEventHandler : ISshConnectionEventReceiver, ISshChannelEventReceiver
		{
			private bool ready;
			private bool disconnected;
			private ReceiveBuffer recvBuffer;
			private ManualResetEvent ev;

			internal static int RecvChunkSize = 65536;
			public StreamEventHandler()
			{
				recvBuffer = new ReceiveBuffer(10, RecvChunkSize);
				this.ready = false;
				disconnected = true;
			}

			#region ISshConnectionEventReceiver Members

			public PortForwardingCheckResult CheckPortForwardingRequest(string remoteHost, int remotePort, string originatorIp, int originatorPort)
			{
				return new PortForwardingCheckResult();
			}

			public void EstablishPortforwarding(ISshChannelEventReceiver receiver, SshChannel channel)
			{
			}

			public void OnAuthenticationPrompt(string name, string instr, string[] prompts, string[] responses)
			{
			}

			public void OnConnectionClosed()
			{
				ready = false;
				Disconnected = true;
			}

			public void OnDebugMessage(bool always_display, byte[] msg)
			{
			}

			public void OnError(Exception error, string msg)
			{
				ready = false;
				Disconnected = true;
			}

			public void OnIgnoreMessage(byte[] msg)
			{
			}

			public void OnUnknownMessage(byte type, byte[] data)
			{
			}

			#endregion

			#region ISshChannelEventReceiver Members

			public void OnChannelClosed()
			{
				ready = false;
				Disconnected = true;
			}

			public void OnChannelEOF()
			{
				ready = false;
				Disconnected = true;
			}

			public void OnChannelError(Exception error, string msg)
			{
			}

			public void OnChannelReady()
			{
				this.ready = true;
				this.disconnected = false;
			}

			public void OnData(byte[] data, int offset, int length)
			{
				recvBuffer.Write(data, offset, length);
				
			}

			public void OnExtendedData(int type, byte[] data)
			{
			}

			public void OnMiscPacket(byte type, byte[] data, int offset, int length)
			{
			}

			#endregion

			public bool Ready { get { return ready; } }

			public bool Disconnected
			{
				get
				{
					return disconnected;
				}
				private set
				{
					// The setter acts only on a change, so the first close event wakes threads
					// blocked in ReceiveBuffer and later ones do nothing.
					if (value != disconnected)
					{
						disconnected = value;
						if (disconnected)
						{							
							recvBuffer.ResetWaitingThreads();
						}
					}
				}
			}

			public ReceiveBuffer Buffer { get { return recvBuffer; } }
		}
	}
}
