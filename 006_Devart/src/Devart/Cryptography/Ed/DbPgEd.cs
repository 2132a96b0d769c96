using System;
using System.Security.Cryptography;

using Devart.Common;

namespace Devart.Cryptography.Ed {
	internal class Utils {
		/// <summary>
		/// Folds all eight low bits of b ^ c into bit 0 with no branch, so it returns 1 when the
		/// low bytes match and 0 otherwise. Only the low 8 bits are tested, so inputs are meant to
		/// be byte values.
		/// </summary>
		public static int CryptoEqual(int b, int c) {
			int a = 0;
			int d = b ^ c;
			for (int i = 0; i < 8; i++)
				a |= d >> i;

			return (a ^ 1) & 1;
		}

		/// <summary>
		/// Always reads exactly 32 bytes and ORs every difference before testing, so the time taken
		/// does not depend on where the arrays differ. Both arrays need at least 32 bytes.
		/// </summary>
		public static int CryptoEqual(byte[] b, byte[] c) {
			int a = 0;
			for (int i = 0; i < 32; i++)
				a |= (b[i] ^ c[i]);

			return CryptoEqual(a, 0);
		}

		public static int Negative(int b) {
			return (b >> 8) & 1;
		}

		public static int Bit(byte[] h, int i) {
			return (h[i >> 3] >> (i & 7)) & 1;
		}

		/// <summary>
		/// Two hex digits make one byte, so the length must be even; 'A' minus '7' gives 65 - 55 =
		/// 10, and 'a' minus 'W' gives 97 - 87 = 10.
		/// </summary>
		public static byte[] HexToBytes(string s)
		{
			int len = s.Length;
			byte[] array = new byte[len / 2];
			for (int i = 0; i < len; i += 2)
			{
				byte b1 = (byte)s[i];
				byte b2 = (byte)s[i + 1];
				if (b1 >= ((byte)'0') && b1 <= ((byte)'9'))
					b1 -= ((byte)'0');
				else if (b1 >= ((byte)'A') && b1 <= ((byte)'F'))
					b1 -= ((byte)'7');
				else if (b1 >= ((byte)'a') && b1 <= ((byte)'f'))
					b1 -= ((byte)'W');
				else
					throw new InvalidOperationException("invalid hex string: " + (char)b1);

				if (b2 >= ((byte)'0') && b2 <= ((byte)'9'))
					b2 -= ((byte)'0');
				else if (b2 >= ((byte)'A') && b2 <= ((byte)'F'))
					b2 -= ((byte)'7');
				else if (b2 >= ((byte)'a') && b2 <= ((byte)'f'))
					b2 -= ((byte)'W');
				else
					throw new InvalidOperationException("invalid hex string: " + (char)b2);
				array[i / 2] = (byte)((b1 << 4) + b2);
			}
			return array;
		}

		public static string BytesToHex(byte[] bytes)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
			{
				byte tmp = (byte)((b & 0xF0) >> 4);
				byte tmp2 = (byte)(b & 0x0F);
				sb.Append((char)((tmp < 10) ? (tmp + '0') : (tmp + '7')));
				sb.Append((char)((tmp2 < 10) ? (tmp2 + '0') : (tmp2 + '7')));
			}

			return sb.ToString();
		}
	}
}

namespace Devart.Common
{
	internal sealed class ArrayUtil
	{
		public ArrayUtil()
		{
		}

		/// <summary>
		/// Convert 4 consecutive bytes from the byte array starting at the specified offset to an unsigned 32-bit value.
		/// The bytes are treated as a little-endian value.
		/// </summary>
		public static uint GetIntLE(byte[] src, int offset)
		{
			// offset must leave four bytes in src; byte 0 is the least significant.
			return (uint)(src[offset] | (src[offset + 1] << 8) | (src[offset + 2] << 16) | (src[offset + 3] << 24));
		}

		/// <summary>
		/// Copies a 32-bit unsigned value into four successive bytes in the destination byte array at the specified
		/// offset. The bytes are written as a little-endian value.
		/// </summary>
		public static void PutIntLE(uint val, byte[] dest, int offset)
		{
			dest[offset] = (byte)(val);
			dest[offset + 1] = (byte)(val >> 8);
			dest[offset + 2] = (byte)(val >> 16);
			dest[offset + 3] = (byte)(val >> 24);
		}

		/// <summary>
		/// Convert 4 consecutive bytes from the byte array starting at the offset to an unsigned 32-bit value.
		/// The bytes are treated as a big-endian value.
		/// </summary>
		public static uint GetIntBE(byte[] src, int offset)
		{
			// Byte 0 is the most significant.
			return (uint)((src[offset] << 24) | (src[offset + 1] << 16) | (src[offset + 2] << 8) | (src[offset + 3]));
		}

		/// <summary>
		/// Copies a 32-bit unsigned value into four successive bytes in the destination byte array at the specified
		/// offset. The bytes are written as a big-endian value.
		/// </summary>
		public static void PutIntBE(uint val, byte[] dest, int offset)
		{
			dest[offset] = (byte)(val >> 24);
			dest[offset + 1] = (byte)(val >> 16);
			dest[offset + 2] = (byte)(val >> 8);
			dest[offset + 3] = (byte)(val);
		}

		public static ulong GetQuadWordBE(byte[] block)
		{
			return ((ulong)(uint)((block[0] << 24) | (block[1] << 16) | (block[2] << 8) | block[3]) << 32)
					| (uint)((block[4] << 24) | (block[5] << 16) | (block[6] << 8) | block[7]);
		}

		/// <summary>
		/// XOR block
		/// </summary>
		/// <param name="src">source data</param>
		/// <param name="s_offset">offset of the source data to be XORed</param>
		/// <param name="len">data len</param>
		/// <param name="dest">array to xor</param>
		/// <param name="d_offset">offset of the destination data to be XORed</param>
		public static void BlockXor(byte[] src, int s_offset, int len, byte[] dest, int d_offset)
		{
			while (len > 0)
			{
				dest[d_offset++] ^= src[s_offset++];
				--len;
			}
		}

		/// <summary>
		/// Compares blocks at the specified offsets.
		/// </summary>
		/// <returns>The difference of bytes on first different position.</returns>
		public static int memcmp(byte[] d1, int o1, byte[] d2, int o2, int len)
		{
			for (int i = 0; i < len; i++)
			{
				if (d1[o1 + i] != d2[o2 + i])
				{
					return d2[o2 + i] - d1[o1 + i];
				}
			}
			return 0;
		}

		/// <summary>
		/// Compares two arrays.
		/// </summary>
		/// <returns>The difference of lengths of arrays if lenghts are different.
		/// The difference of bytes on first differenet position if arrays have same lengths.</returns>
		public static int memcmp(byte[] d1, byte[] d2)
		{
			if (d1.Length != d2.Length)
				return d2.Length - d1.Length;
			return memcmp(d1, 0, d2, 0, d1.Length);
		}

		/// <summary>
		/// Compares a block of an array with the array initialized by the specified value.
		/// </summary>
		/// <returns>The difference between array[i] and the specified value on first different position.</returns>
		public static int memcmp(byte[] d1, int o1, int len, byte val)
		{
			for (int i = o1, l = o1 + len; i < l; i++)
			{
				if (d1[i] != val)
				{
					return val - d1[i];
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns an array whose length is set to the specified value.
		/// </summary>
		public static byte[] SetArraySize(byte[] arr, int size)
		{
			byte[] res = new byte[size];
			Buffer.BlockCopy(arr, 0, res, 0, Math.Min(arr.Length, res.Length));
			return res;
		}

		/// <summary>
		/// Generates byte sequence of the specified length.
		/// </summary>
		/// <returns>Byte array of the specified length.</returns>
		public static byte[] GenerateByteSequence(int size)
		{
			byte[] res = new byte[size];
			new RNGCryptoServiceProvider().GetBytes(res);
			return res;
		}

		/// <summary>
		/// Each word is written big-endian, so 0x01020304 becomes 01 02 03 04.
		/// </summary>
		public static byte[] IntArr2Bytes(uint[] val)
		{
			int size = val.Length;
			byte[] res = new byte[size * 4];
			int b = 0;
			for (int i = 0; i < size; ++i)
			{
				uint v = val[i];
				res[b + 3] = (byte)(v);
				res[b + 2] = (byte)(v >> 8);
				res[b + 1] = (byte)(v >> 16);
				res[b + 0] = (byte)(v >> 24);
				b += 4;
			}
			return res;
		}

		public static string toString(byte[] val)
		{
			return System.Text.Encoding.ASCII.GetString(val, 0, val.Length);
		}
	}

	internal sealed class CryptoRandom
	{
		private RNGCryptoServiceProvider generator = new RNGCryptoServiceProvider();
		private byte[] buffer = new byte[4];

		public CryptoRandom()
		{
		}

		public int Next()
		{
			generator.GetBytes(buffer);
			// Clearing the sign bit gives 0..int.MaxValue.
			return BitConverter.ToInt32(buffer, 0) & int.MaxValue;
		}

		public int Next(int maxValue)
		{
			if (maxValue < 0)
				throw new ArgumentOutOfRangeException("maxValue");
			return this.Next(0, maxValue);
		}

		/// <summary>
		/// Result lies in [minValue, maxValue). Draws that fall in the last partial block of 2^32
		/// are rejected so the modulo is not biased. For diff = 3, 2^32 % 3 = 1, so only 4294967295
		/// is redrawn.
		/// </summary>
		public int Next(int minValue, int maxValue)
		{
			if (minValue > maxValue)
				throw new ArgumentOutOfRangeException("minValue");
			if (minValue == maxValue)
				return minValue;
			// Computed as long so that int.MinValue..int.MaxValue cannot overflow.
			long diff = (long)maxValue - minValue;
			uint rnd;
			while (true)
			{
				generator.GetBytes(buffer);
				rnd = BitConverter.ToUInt32(buffer, 0);
				long max = (1 + (long)uint.MaxValue);
				long remainder = max % diff;
				if (rnd < max - remainder)
				{
					break;
				}
			}
			return (int)(minValue + (rnd % diff));
		}

		public double NextDouble()
		{
			generator.GetBytes(buffer);
			// Dividing by 2^32 rather than uint.MaxValue keeps the result in [0, 1).
			return BitConverter.ToUInt32(buffer, 0) / (1.0 + uint.MaxValue);
		}

		public void NextBytes(byte[] buffer)
		{
			if (buffer == null)
				throw new ArgumentNullException("buffer");
			this.generator.GetBytes(buffer);
		}
	}

	/// <summary>
	/// FIFO of fixed-size chunks. The last queued chunk is always writeBuffer, and the first is
	/// readBuffer, so the queue never becomes empty.
	/// </summary>
	internal class DataBuffer
	{
		private System.Collections.Queue receiveBuffer;
		private byte[] readBuffer;
		private byte[] writeBuffer;
		private int readPos;
		private int writePos;
		private int chunkSize;

		public DataBuffer(int size, int chunkSize)
		{
			receiveBuffer = new System.Collections.Queue(size);
			writeBuffer = new byte[chunkSize];
			readBuffer = writeBuffer;
			receiveBuffer.Enqueue(writeBuffer);
			this.chunkSize = chunkSize;
		}

		public void Read(byte[] data, int offset, int count)
		{
			while (count > 0)
			{
				int length;
				// When only one chunk is queued, reading and writing share it, so only bytes up to
				// writePos are valid.
				if (receiveBuffer.Count == 1)
					length = System.Math.Min(writePos - readPos, count);
				else
					length = System.Math.Min(chunkSize - readPos, count);

				if (length <= 0)
					throw new System.ArgumentException("There is not enough data to read.");
				System.Buffer.BlockCopy(readBuffer, readPos, data, offset, length);
				readPos += length;
				offset += length;
				count -= length;

				// A fully read chunk is dropped and reading moves to the start of the next one.
				if (readPos >= chunkSize)
				{
					receiveBuffer.Dequeue();
					readPos = 0;
					readBuffer = (byte[])receiveBuffer.Peek();
					if (readBuffer == null)
						throw new System.ArgumentException("There is not enough data to read.");
				}
			}
		}
		public void Write(byte[] data, int offset, int count)
		{
			while (count > 0)
			{
				int length = System.Math.Min(chunkSize - writePos, count);

				System.Buffer.BlockCopy(data, offset, writeBuffer, writePos, length);

				writePos += length;
				// A full chunk is replaced at once, so writeBuffer always has room and writePos
				// stays below chunkSize.
				if (writePos >= chunkSize)
				{
					writeBuffer = new byte[chunkSize];
					receiveBuffer.Enqueue(writeBuffer);
					writePos = 0;
				}
				offset += length;
				count -= length;
			}
		}

		public int DataLength
		{
			get
			{
				// Full chunks count whole, the last counts up to writePos, minus what is already
				// read. With 3 chunks of 16, writePos 5 and readPos 4 this gives 2 * 16 + 5 - 4 =
				// 33.
				if (receiveBuffer.Count != 0)
					return (receiveBuffer.Count - 1) * chunkSize + writePos - readPos;
				return 0;
			}
		}

		/// <summary>
		/// ind is relative to the current read position. Past the end of the current chunk it
		/// indexes into the next queued chunk.
		/// </summary>
		public byte Byte(int ind)
		{
			if (readPos + ind < chunkSize)
				return readBuffer[readPos + ind];
			else
				return ((byte[])receiveBuffer.ToArray().GetValue(1))[ind - (chunkSize - readPos)];
		}
	}

	// Emulates a multi-line token.
	internal class MultiLineToken : Token
	{
		private readonly int endLineNumber;
		private readonly int endLineBegin;

		public MultiLineToken(TokenType type, object value, int id,
			int startPosition, int endPosition, int lineBegin, int lineNumber,
			int endLineBegin, int endLineNumber)
			: base(type, value, id, startPosition, endPosition, lineBegin, lineNumber)
		{
			this.endLineBegin = endLineBegin;
			this.endLineNumber = endLineNumber;
		}
		override public int EndLineBegin
		{
			get { return endLineBegin; }
		}
		override public int EndLineNumber
		{
			get { return endLineNumber; }
		}
		/// <summary>
		/// Column of the end position, counted from the start of the token's last line.
		/// </summary>
		override public int EndLinePosition
		{
			get { return this.EndPosition - endLineBegin; }
		}
	}
}
