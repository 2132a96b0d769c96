/*
 * Queues packets in arrival order for a consumer that waits on the base class's ready signal.
 * OnPacket appends under lckPacket and signals readiness, and PopPacket removes the oldest packet.
 * Errors and closure become error and closed states in the base class.
 */
using System;
using System.Collections;
namespace Devart.Security.Ssh
{
	internal class SynchronizedSsh2PacketHandler : SynchronizedHandlerBase, ISsh2PacketHandler, IHandlerBase
	{
		internal SynchronizedSsh2PacketHandler()
		{
			this.packets = new ArrayList();
		}

		public void OnPacket(Ssh2Packet packet)
		{
			lock (this.lckPacket)
			{
				this.packets.Add(packet);
				if (this.packets.Count > 0)
				{
					this.SetReady();
				}
			}
		}

		public void OnError(Exception error, string msg)
		{
			this.SetError(msg);
		}

		public void OnClosed()
		{
			this.SetClosed();
		}

		public bool HasPacket
		{
			get
			{
				return this.packets.Count > 0;
			}
		}

		public Ssh2Packet PopPacket()
		{
			Ssh2Packet result;
			lock (this.lckPacket)
			{
				// An empty queue yields null instead of blocking.
				if (this.packets.Count == 0)
				{
					result = null;
				}
				else
				{
					Ssh2Packet ssh2Packet = (Ssh2Packet)this.packets[0];
					this.packets.RemoveAt(0);
					if (this.packets.Count == 0)
					{
						// The signal is reset only once the last packet is taken, so it stays set
						// while packets remain.
						this.evSynch.Reset();
					}
					result = ssh2Packet;
				}
			}
			return result;
		}

		internal ArrayList packets;

		private object lckPacket = new object();
	}
}
