/*
 * A byte buffer with separate read and write positions, both starting at SequenceLength (4), so
 * the first four bytes sit ahead of any packet data. Writers advance WriteOffset and readers
 * advance ReadOffset. ReduceBuffer then moves the unread bytes back to offset 4.
 */
using System;
namespace Devart.Security.Ssh
{
	internal class DataPacket
	{
		public DataPacket()
		{
			this.data = new byte[35840];
			this.readOffset = 4;
			this.writeOffset = 4;
		}

		public void ExpandBuffer(int count)
		{
			if (count > this.data.Length - this.writeOffset)
			{
				// The new size is exactly writeOffset + count; for example, writeOffset 35000 and
				// count 2000 give 37000 bytes, and all old bytes, including the prefix, are
				// copied.
				byte[] array = new byte[this.writeOffset + count];
				Buffer.BlockCopy(this.data, 0, array, 0, this.data.Length);
				this.data = array;
			}
		}

		public void ReduceBuffer()
		{
			if (this.readOffset == this.writeOffset)
			{
				this.readOffset = 4;
				this.writeOffset = 4;
				return;
			}
			// Unread bytes are moved to offset 4; for example, readOffset 100 and writeOffset 250
			// leave 150 bytes at positions 4 to 153.
			int num = this.writeOffset - this.readOffset;
			Buffer.BlockCopy(this.data, this.readOffset, this.data, 4, num);
			this.readOffset = 4;
			this.writeOffset = 4 + num;
		}

		public int WriteOffset
		{
			get
			{
				return this.writeOffset;
			}
			set
			{
				this.writeOffset = value;
			}
		}

		public int ReadOffset
		{
			get
			{
				return this.readOffset;
			}
			set
			{
				this.readOffset = value;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}

		public bool HasUnreadData()
		{
			return this.readOffset < this.writeOffset;
		}

		public const int MaxPacketSize = 35840;

		public const int SequenceLength = 4;

		private byte[] data;

		private int readOffset;

		private int writeOffset;
	}
}
