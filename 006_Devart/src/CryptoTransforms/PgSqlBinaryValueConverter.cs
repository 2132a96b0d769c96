/*
 * Decodes PostgreSQL binary-format column values from a byte buffer into .NET values and the
 * provider's PgSql* types, with one converter per column type. GetString, GetValue and the other
 * public getters switch on DataType and call the protected Read* and To* readers. Any type they do
 * not list falls back to the base text converter. Scalars are read big-endian, while geometric and
 * range values are read from a byte-reversed copy of the whole slice, so their fields come out in
 * reverse order. Arrays and rows decode each element with a new converter for its type, passing on
 * the connection settings and integerDateTimes.
 */
using Devart.Data.PostgreSql;
using System;
using System.Collections;
using System.Globalization;
using System.Net;

namespace CryptoTransforms
{
	/// <summary>
	/// Overrides the base text-value readers with binary decoders. Each method receives the value's
	/// bytes as buffer, offset and length, and many of the Read* methods treat a length of -1 or 0
	/// as SQL NULL.
	/// </summary>
	internal class PgSqlBinaryValueConverter : PgSqlTextValue
	{
		/// <summary>
		/// When true, time, timestamp and interval values hold an Int64 count of microseconds; when
		/// false, a double count of seconds. Every reader of those types branches on it.
		/// </summary>
		private bool integerDateTimes;

		/// <summary>
		/// integerDateTimes is kept here rather than passed to the base, so ReadArrayElement and
		/// ReadRow forward it explicitly to the converters they create for elements and fields.
		/// </summary>
		public PgSqlBinaryValueConverter(PgSqlConnection connection, PgSqlType type, int typeOid, System.Text.Encoding encoding, bool integerDateTimes, bool hexByteA, bool dateTimeOffsetEnabled, bool networkByteOrder)
			: base(connection, type, typeOid, false, encoding, hexByteA, dateTimeOffsetEnabled, networkByteOrder)
		{
			this.integerDateTimes = integerDateTimes;
		}

		/// <summary>
		/// Returns a fresh copy of length bytes starting at offset, or null for a negative length
		/// or a null buffer. A length of 0 gives an empty array.
		/// </summary>
		public override byte[] ReadBytes(byte[] buffer, int offset, int length)
		{
			if (length >= 0 && buffer != null)
			{
				byte[] array = new byte[length];
				Buffer.BlockCopy(buffer, offset, array, 0, length);
				return array;
			}
			return null;
		}

		/// <summary>
		/// No bounds checks of its own; Buffer.BlockCopy throws if either range falls outside its
		/// array.
		/// </summary>
		public override void CopyBytes(byte[] source, int sourceOffset, byte[] destination, int destinationOffset, int count)
		{
			Buffer.BlockCopy(source, sourceOffset, destination, destinationOffset, count);
		}

		/// <summary>
		/// Only int4 and oid columns are decoded here, as a big-endian 4-byte integer; every other
		/// type is left to the base converter.
		/// </summary>
		public override int GetInt32(byte[] buffer, int offset, int length)
		{
			switch (DataType)
			{
			case PgSqlType.Int:
			case PgSqlType.OId:
				return ToInt32(buffer, offset, length);
			default:
				return base.GetInt32(buffer, offset, length);
			}
		}

		/// <summary>
		/// Each integer type is first decoded at its own width. Convert.ToByte then throws
		/// OverflowException for values outside 0 to 255, so an int4 of 300 fails rather than
		/// wrapping.
		/// </summary>
		public override byte GetByte(byte[] buffer, int offset, int length)
		{
			switch (DataType)
			{
			case PgSqlType.Int:
			case PgSqlType.OId:
				return Convert.ToByte(ToInt32(buffer, offset, length));
			case PgSqlType.SmallInt:
				return Convert.ToByte(ToInt16(buffer, offset, length));
			case PgSqlType.BigInt:
				return Convert.ToByte(ToInt64(buffer, offset, length));
			default:
				return base.GetByte(buffer, offset, length);
			}
		}

		/// <summary>
		/// Accepts an oidvector or an oid[]/int4[] array, all in the array wire format.
		/// </summary>
		public override int[] GetOidVector(byte[] buffer, int offset, int length)
		{
			// End of this value in the buffer. The element loop stops when offset reaches it, even
			// if fewer elements were read than the header announced.
			int num = offset + length;
			int[] array = null;
			switch (DataType)
			{
			// The server sends an oidvector in the array wire format, as it sends oid[].
			case PgSqlType.OidVector:
			case PgSqlType.OidArray:
			case PgSqlType.Int4Array:
				break;
			default:
				return base.GetOidVector(buffer, offset, length);
			}
			// The array header is the dimension count, flags and element type, 4 bytes each, so a
			// value of 12 bytes or less has no dimension entry and is an empty array. A
			// one-element vector holding oid 23 is 28 bytes and yields [23].
			if (length <= 12)
			{
				return new int[0];
			}
			// Skips the 12-byte header. The next int is the length of the first dimension, which
			// sizes the result; only that dimension is read.
			offset += 12;
			int num2 = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
			array = new int[num2];
			// Skips the dimension length and its lower bound, 4 bytes each, to reach the first
			// element.
			offset += 8;
			for (int i = 0; i < num2 && offset < num; i++)
			{
				int num3 = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
				offset += 4;
				// Each element is a 4-byte length followed by its data. A length of -1 marks a
				// NULL element, which becomes 0 in the result; any length other than 4 is
				// rejected, because each element must be a 4-byte oid.
				if (num3 <= 0)
				{
					array[i] = 0;
				}
				else
				{
					if (num3 != 4)
					{
						throw new Exception("Element of oid vector has unexpected type.");
					}
					array[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
					offset += 4;
				}
			}
			return array;
		}

		/// <summary>
		/// Reads time and timetz; an Interval column is routed to ReadInterval instead. The first 8
		/// bytes are the time of day, and a 12-byte value adds a 4-byte zone field after them.
		/// </summary>
		protected override PgSqlTime ReadTime(byte[] buffer, int offset, int length, PgSqlType type)
		{
			if (DataType == PgSqlType.Interval)
			{
				return (PgSqlTime)ReadInterval(buffer, offset, length);
			}
			// Only the first 8 bytes hold the time, so they are copied out and the zone field, if
			// any, stays where it is at offset + 8.
			byte[] array = new byte[8];
			Buffer.BlockCopy(buffer, offset, array, 0, 8);
			PgSqlUtils.GetReversedBytes(array, 0, 8, false);
			double num = 0.0;
			if (integerDateTimes)
			{
				// The integer encoding counts microseconds, so 45296000000 becomes 45296 seconds,
				// which is 12:34:56. The float encoding already holds seconds.
				num = BitConverter.ToInt64(array, 0) / 1000000.0;
			}
			else
			{
				num = BitConverter.ToDouble(array, 0);
			}
			// Infinite times can only come from the float encoding, since an Int64 divided by
			// 1000000 is always finite. They map to the PgSqlTime limits.
			if (double.IsPositiveInfinity(num))
			{
				return PgSqlTime.MaxValue;
			}
			if (double.IsNegativeInfinity(num))
			{
				return PgSqlTime.MinValue;
			}
			// A time without zone keeps TimeSpan.MinValue as its zone offset; only a 12-byte
			// timetz replaces it.
			TimeSpan minValue = TimeSpan.MinValue;
			if (length == 12)
			{
				// HostToNetworkOrder performs the same byte swap as NetworkToHostOrder. The zone
				// is then negated, so a stored 3600 becomes an offset of -1 hour and a stored
				// -7200 becomes +2 hours.
				int num2 = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, 8 + offset));
				minValue = new TimeSpan(0, 0, -1 * num2);
			}
			// Seconds are turned back into whole microseconds for PgSqlTime, and the cast
			// truncates any fraction below a microsecond.
			return new PgSqlTime((long)(num * 1000000.0), minValue);
		}

		/// <summary>
		/// The same moment as Epoch, but with Kind Local. ToDateTime starts from it when a
		/// timestamptz is converted with no PgSqlLocalization.TimeZone configured.
		/// </summary>
		private static DateTime LocalEpoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Local);

		/// <summary>
		/// Base date of the binary date and timestamp readers. Its Kind is Unspecified because no
		/// kind is given.
		/// </summary>
		private static DateTime Epoch = new DateTime(2000, 1, 1, 0, 0, 0);

		/// <summary>
		/// Decodes date, timestamp and timestamptz into PgSqlTimeStamp. The type comes from the
		/// caller rather than DataType, so the range readers can reuse this method for their
		/// bounds.
		/// </summary>
		protected override PgSqlTimeStamp ReadTimeStamp(byte[] buffer, int offset, int length, PgSqlType type)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlTimeStamp.Null;
			}
			// A date is a signed 4-byte count of days from 2000-01-01, so -1 gives 1999-12-31 and
			// 366 gives 2001-01-01. The two int extremes stand for the infinities.
			if (type == PgSqlType.Date)
			{
				if (length != 4)
				{
					throw new PgSqlException("Wrong format value");
				}
				int num = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, offset));
				if (num == int.MinValue)
				{
					return PgSqlTimeStamp.NegativeInfinity;
				}
				if (num == int.MaxValue)
				{
					return PgSqlTimeStamp.PositiveInfinity;
				}
				PgSqlTimeStamp pgSqlTimeStamp = new PgSqlTimeStamp(2000, 1, 1);
				return pgSqlTimeStamp.AddDays(num);
			}
			// Timestamps are 8 bytes, with 86400000000 microseconds giving 2000-01-02. The Int64
			// extremes are mapped to infinities before dividing, because the division would turn
			// them into finite values.
			byte[] array = new byte[8];
			Buffer.BlockCopy(buffer, offset, array, 0, 8);
			PgSqlUtils.GetReversedBytes(array, 0, array.Length, false);
			double num2 = 0.0;
			if (integerDateTimes)
			{
				long num3 = BitConverter.ToInt64(array, 0);
				if (num3 == long.MaxValue)
				{
					num2 = double.PositiveInfinity;
				}
				else if (num3 == long.MinValue)
				{
					num2 = double.NegativeInfinity;
				}
				else
				{
					num2 = num3 / 1000000.0;
				}
			}
			else
			{
				num2 = BitConverter.ToDouble(array, 0);
			}
			if (double.IsPositiveInfinity(num2))
			{
				return PgSqlTimeStamp.PositiveInfinity;
			}
			if (double.IsNegativeInfinity(num2))
			{
				return PgSqlTimeStamp.NegativeInfinity;
			}
			PgSqlTimeStamp pgSqlTimeStamp2 = new PgSqlTimeStamp(2000, 1, 1);
			pgSqlTimeStamp2 = pgSqlTimeStamp2.AddSeconds(num2);
			// The decoded value is treated as UTC, then shifted by a zone offset and flagged
			// WithTimeZone.
			if (type == PgSqlType.TimeStampTZ)
			{
				// With no zone configured, the value is converted to .NET local time and
				// GetTimeZoneOffset is asked for that value and for a new Local DateTime with the
				// same ticks. The first offset is added, and their gap is kept in seconds as
				// daylightSavingTimeDelta, counting only its hours and minutes, so a one-hour gap
				// stores 3600.
				if (string.IsNullOrEmpty(PgSqlLocalization.TimeZone))
				{
					DateTime value = pgSqlTimeStamp2.Value;
					value = DateTime.SpecifyKind(value, DateTimeKind.Utc).ToLocalTime();
					TimeSpan timeSpan = PgSqlLocalization.GetTimeZoneOffset(value);
					TimeSpan timeSpan2 = PgSqlLocalization.GetTimeZoneOffset(new DateTime(value.Ticks, DateTimeKind.Local));
					TimeSpan timeSpan3 = timeSpan - timeSpan2;
					pgSqlTimeStamp2 = pgSqlTimeStamp2.AddSeconds(timeSpan.TotalSeconds);
					pgSqlTimeStamp2.daylightSavingTimeDelta = (timeSpan3.Hours * 60 + timeSpan3.Minutes) * 60;
				}
				else
				{
					// With a configured zone, the offset in effect now is applied, not the offset
					// at the value's own date.
					pgSqlTimeStamp2 = pgSqlTimeStamp2.AddSeconds(PgSqlLocalization.GetTimeZoneOffset(DateTime.Now).TotalSeconds);
				}
				pgSqlTimeStamp2.WithTimeZone = true;
			}
			return pgSqlTimeStamp2;
		}

		/// <summary>
		/// Reversing the whole slice puts the trailing 4-byte months field at index 0. The layout
		/// of the rest depends on NetworkByteOrder.
		/// </summary>
		protected override PgSqlInterval ReadInterval(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlInterval.Null;
			}
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			int num = 0;
			double num2 = 0.0;
			int value = BitConverter.ToInt32(reversedBytes, 0);
			// After reversal the day count sits at 4 and the time at 8, mirroring the wire order
			// of time, days and months.
			if (!NetworkByteOrder)
			{
				num = BitConverter.ToInt32(reversedBytes, 4);
				if (integerDateTimes)
				{
					num2 = BitConverter.ToInt64(reversedBytes, 8) / 1000000.0;
				}
				else
				{
					num2 = BitConverter.ToDouble(reversedBytes, 8);
				}
			}
			else
			{
				// In this layout the time sits right after the months, with no day field. Whole
				// days are split off the seconds, so 90000 seconds becomes 1 day and 3600 seconds.
				if (integerDateTimes)
				{
					num2 = BitConverter.ToInt64(reversedBytes, 4) / 1000000.0;
				}
				else
				{
					num2 = BitConverter.ToDouble(reversedBytes, 4);
				}
				num = (int)(num2 / 86400.0);
				num2 -= (double)(num * 86400);
			}
			// Infinities arise only from the float encoding and map to the PgSqlInterval limits.
			if (double.IsPositiveInfinity(num2))
			{
				return PgSqlInterval.MaxValue;
			}
			if (double.IsNegativeInfinity(num2))
			{
				return PgSqlInterval.MinValue;
			}
			return new PgSqlInterval(value, num, num2);
		}

		/// <summary>
		/// A -1 or 0 length gives null rather than a PgSqlRow. Composite columns go to ReadRow and
		/// other types to the base converter.
		/// </summary>
		public override PgSqlRow GetPgSqlRow(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return null;
			}
			if (DataType == PgSqlType.Row)
			{
				return ReadRow(buffer, offset, length);
			}
			return base.GetPgSqlRow(buffer, offset, length);
		}

		/// <summary>
		/// A path is a 1-byte closed flag, a 4-byte point count, then an x and a y double for each
		/// point.
		/// </summary>
		protected override PgSqlPath ReadPath(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlPath.Null;
			}
			bool isClosed = buffer[offset] != 0;
			// Reversing everything after the flag puts the count at the end, at length - 5, with
			// the points in reverse order before it.
			int num = length - 5;
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset + 1, length - 1, true);
			PgSqlPoint[] array = new PgSqlPoint[BitConverter.ToInt32(reversedBytes, num)];
			for (int i = 0; i < array.Length; i++)
			{
				// For point i, the double at num - (i+1)*16 is its y and the one 8 bytes later is
				// its x, so PgSqlPoint gets x then y. With one point the length is 21, num is 16,
				// and the reads are at 0 and 8.
				int num2 = (i + 1) * 16;
				double x = BitConverter.ToDouble(reversedBytes, num - num2);
				double y = BitConverter.ToDouble(reversedBytes, num - (num2 - 8));
				array[i] = new PgSqlPoint(y, x);
			}
			return new PgSqlPath(isClosed, array);
		}

		/// <summary>
		/// A segment is four doubles. After the 32 bytes are reversed, the first wire value is at
		/// 24 and the last at 0, so reading 24, 16, 8 and 0 hands them to PgSqlLSeg in wire order.
		/// </summary>
		protected override PgSqlLSeg ReadLSeg(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlLSeg.Null;
			}
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			double h = BitConverter.ToDouble(reversedBytes, 24);
			double v = BitConverter.ToDouble(reversedBytes, 16);
			double num2 = BitConverter.ToDouble(reversedBytes, 8);
			double num3 = BitConverter.ToDouble(reversedBytes, 0);
			return new PgSqlLSeg(h, v, num2, num3);
		}

		/// <summary>
		/// Same scheme with three doubles: offsets 16, 8 and 0 hold the first, second and third
		/// wire values.
		/// </summary>
		protected override PgSqlLine ReadLine(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlLine.Null;
			}
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			double num = BitConverter.ToDouble(reversedBytes, 16);
			double num2 = BitConverter.ToDouble(reversedBytes, 8);
			double num3 = BitConverter.ToDouble(reversedBytes, 0);
			return new PgSqlLine(num, num2, num3);
		}

		/// <summary>
		/// Three doubles are read as in ReadLine. Only a null buffer counts as NULL here, not a -1
		/// or 0 length.
		/// </summary>
		protected override PgSqlCircle ReadCircle(byte[] buffer, int offset, int length)
		{
			if (buffer == null)
			{
				return PgSqlCircle.Null;
			}
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			double num = BitConverter.ToDouble(reversedBytes, 16);
			double num2 = BitConverter.ToDouble(reversedBytes, 8);
			double num3 = BitConverter.ToDouble(reversedBytes, 0);
			return new PgSqlCircle(num, num2, num3);
		}

		/// <summary>
		/// Four doubles are read as in ReadLSeg. NULL is detected only from a null buffer.
		/// </summary>
		protected override PgSqlBox ReadBox(byte[] buffer, int offset, int length)
		{
			if (buffer == null)
			{
				return PgSqlBox.Null;
			}
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			double num = BitConverter.ToDouble(reversedBytes, 24);
			double num2 = BitConverter.ToDouble(reversedBytes, 16);
			double num3 = BitConverter.ToDouble(reversedBytes, 8);
			double num4 = BitConverter.ToDouble(reversedBytes, 0);
			return new PgSqlBox(num, num2, num3, num4);
		}

		/// <summary>
		/// Once length is positive, exactly 6 bytes are copied, whatever length says.
		/// </summary>
		protected override PgSqlMacAddr ReadMacAddr(byte[] buffer, int offset, int length)
		{
			if (buffer == null || length <= 0)
			{
				return PgSqlMacAddr.Null;
			}
			byte[] array = new byte[6];
			Buffer.BlockCopy(buffer, offset, array, 0, 6);
			return new PgSqlMacAddr(array);
		}

		/// <summary>
		/// The 8-byte form, read the same way into the same PgSqlMacAddr type.
		/// </summary>
		protected override PgSqlMacAddr ReadMacAddr8(byte[] buffer, int offset, int length)
		{
			if (buffer == null || length <= 0)
			{
				return PgSqlMacAddr.Null;
			}
			byte[] array = new byte[8];
			Buffer.BlockCopy(buffer, offset, array, 0, 8);
			return new PgSqlMacAddr(array);
		}

		/// <summary>
		/// The layout is family, prefix bits, cidr flag and address length, one byte each, followed
		/// by the address bytes. Family is not used, and the address length decides how many bytes
		/// are copied: 4 for IPv4, 16 for IPv6.
		/// </summary>
		protected override PgSqlInet ReadInet(byte[] buffer, int offset, int length)
		{
			if (buffer == null || length <= 0)
			{
				return PgSqlInet.Null;
			}
			_ = buffer[offset];
			// The prefix bits, passed to PgSqlInet as the mask length.
			byte b2 = buffer[offset + 1];
			ToBoolean(buffer, offset + 2, 1);
			byte b3 = buffer[offset + 3];
			byte[] array = new byte[b3];
			Buffer.BlockCopy(buffer, offset + 4, array, 0, b3);
			return new PgSqlInet(array, b2);
		}

		/// <summary>
		/// A polygon is a 4-byte point count followed by an x and a y double per point, with no
		/// flag, so after reversal the count is at length - 4. A two-point polygon of 36 bytes
		/// reads point 0 from 16 and 24, and point 1 from 0 and 8.
		/// </summary>
		protected override PgSqlPolygon ReadPolygon(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlPolygon.Null;
			}
			int num = length - 4;
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			PgSqlPoint[] array = new PgSqlPoint[BitConverter.ToInt32(reversedBytes, num)];
			for (int i = 0; i < array.Length; i++)
			{
				int num2 = (i + 1) * 16;
				double x = BitConverter.ToDouble(reversedBytes, num - num2);
				double y = BitConverter.ToDouble(reversedBytes, num - (num2 - 8));
				array[i] = new PgSqlPoint(y, x);
			}
			return new PgSqlPolygon(array);
		}

		/// <summary>
		/// Reversing the 16 bytes puts the wire x at 8 and the wire y at 0. The double read at 8 is
		/// passed to PgSqlPoint first, so the point gets x then y.
		/// </summary>
		protected override PgSqlPoint ReadPoint(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlPoint.Null;
			}
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
			double y = BitConverter.ToDouble(reversedBytes, 8);
			double x = BitConverter.ToDouble(reversedBytes, 0);
			return new PgSqlPoint(y, x);
		}

		/// <summary>
		/// The range flags byte uses 1 for empty, 2 for lower inclusive, 4 for upper inclusive, 8
		/// for no lower bound and 0x10 for no upper bound. A missing bound stays at int.MinValue or
		/// int.MaxValue, and a 1-byte value holds only flags.
		/// </summary>
		protected override PgSqlIntRange ReadIntRange(byte[] buffer, int offset, int length)
		{
			if (length < 1)
			{
				return PgSqlIntRange.Null;
			}
			byte b2 = buffer[offset];
			if ((b2 & 1) == 1)
			{
				return PgSqlIntRange.Empty;
			}
			int num = int.MinValue;
			int num2 = int.MaxValue;
			// Each bound present is a 4-byte length followed by its value, and reversing the rest
			// puts the last value first.
			if (length != 1)
			{
				byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset + 1, length - 1, true);
				// With one bound present, its value sits at reversed index 0. It is the upper
				// bound when the lower is unbounded, and the lower bound when the upper is
				// unbounded.
				if ((b2 & 8) == 8 || (b2 & 0x10) == 16)
				{
					if ((b2 & 8) == 8)
					{
						num2 = BitConverter.ToInt32(reversedBytes, 0);
					}
					else if ((b2 & 0x10) == 16)
					{
						num = BitConverter.ToInt32(reversedBytes, 0);
					}
				}
				else
				{
					// With both bounds, the 16 bytes of lower length, lower, upper length and
					// upper reverse to upper at 0 and lower at 8.
					num2 = BitConverter.ToInt32(reversedBytes, 0);
					num = BitConverter.ToInt32(reversedBytes, 8);
				}
			}
			return new PgSqlIntRange(num, (b2 & 2) == 2, num2, (b2 & 4) == 4);
		}

		/// <summary>
		/// Same scheme with 8-byte bounds. The 24-byte layout reverses to upper at 0..7, its length
		/// at 8..11 and lower at 12..19, hence the read at 12.
		/// </summary>
		protected override PgSqlBigIntRange ReadBigIntRange(byte[] buffer, int offset, int length)
		{
			if (length < 1)
			{
				return PgSqlBigIntRange.Null;
			}
			byte b2 = buffer[offset];
			if ((b2 & 1) == 1)
			{
				return PgSqlBigIntRange.Empty;
			}
			long num = long.MinValue;
			long num2 = long.MaxValue;
			if (length != 1)
			{
				byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset + 1, length - 1, true);
				if ((b2 & 8) == 8 || (b2 & 0x10) == 16)
				{
					if ((b2 & 8) == 8)
					{
						num2 = BitConverter.ToInt64(reversedBytes, 0);
					}
					else if ((b2 & 0x10) == 16)
					{
						num = BitConverter.ToInt64(reversedBytes, 0);
					}
				}
				else
				{
					num2 = BitConverter.ToInt64(reversedBytes, 0);
					num = BitConverter.ToInt64(reversedBytes, 12);
				}
			}
			return new PgSqlBigIntRange(num, (b2 & 2) == 2, num2, (b2 & 4) == 4);
		}

		/// <summary>
		/// Numeric bounds vary in size, so they are not reversed: each is read in place through its
		/// 4-byte length and handed to ToDecimal. Missing bounds default to the largest-magnitude
		/// negative and positive decimals.
		/// </summary>
		protected override PgSqlNumericRange ReadNumericRange(byte[] buffer, int offset, int length)
		{
			if (length < 1)
			{
				return PgSqlNumericRange.Null;
			}
			byte b2 = buffer[offset];
			if ((b2 & 1) == 1)
			{
				return PgSqlNumericRange.Empty;
			}
			decimal lower = new decimal(-1, -1, -1, isNegative: true, 0);
			decimal upper = new decimal(-1, -1, -1, isNegative: false, 0);
			if (length != 1)
			{
				int num = ToInt32(buffer, offset + 1, 4);
				if ((b2 & 8) == 8 || (b2 & 0x10) == 16)
				{
					if ((b2 & 8) == 8)
					{
						upper = ToDecimal(buffer, offset + 5, num);
					}
					else if ((b2 & 0x10) == 16)
					{
						lower = ToDecimal(buffer, offset + 5, num);
					}
				}
				else
				{
					// With both bounds, the upper's length follows the lower's bytes, and the
					// upper's data starts 4 bytes after that.
					int num2 = ToInt32(buffer, offset + 5 + num, 4);
					lower = ToDecimal(buffer, offset + 5, num);
					upper = ToDecimal(buffer, offset + 5 + num + 4, num2);
				}
			}
			return new PgSqlNumericRange(lower, (b2 & 2) == 2, upper, (b2 & 4) == 4);
		}

		/// <summary>
		/// Same layout as ReadNumericRange, with each bound decoded by ReadTimeStamp as a timestamp
		/// without zone. Missing bounds become PgSqlTimeStamp.MinValue and MaxValue.
		/// </summary>
		protected override PgSqlTimeStampRange ReadTimeStampRange(byte[] buffer, int offset, int length)
		{
			if (length < 1)
			{
				return PgSqlTimeStampRange.Null;
			}
			byte b2 = buffer[offset];
			if ((b2 & 1) == 1)
			{
				return PgSqlTimeStampRange.Empty;
			}
			PgSqlTimeStamp lower = PgSqlTimeStamp.MinValue;
			PgSqlTimeStamp upper = PgSqlTimeStamp.MaxValue;
			if (length != 1)
			{
				int num = ToInt32(buffer, offset + 1, 4);
				if ((b2 & 8) == 8 || (b2 & 0x10) == 16)
				{
					if ((b2 & 8) == 8)
					{
						upper = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.TimeStamp);
					}
					else if ((b2 & 0x10) == 16)
					{
						lower = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.TimeStamp);
					}
				}
				else
				{
					int c2 = ToInt32(buffer, offset + 5 + num, 4);
					lower = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.TimeStamp);
					upper = ReadTimeStamp(buffer, offset + 5 + num + 4, c2, PgSqlType.TimeStamp);
				}
			}
			return new PgSqlTimeStampRange(lower, (b2 & 2) == 2, upper, (b2 & 4) == 4);
		}

		/// <summary>
		/// As ReadTimeStampRange, but the bounds are decoded as timestamptz, so each one gets the
		/// zone shift in ReadTimeStamp.
		/// </summary>
		protected override PgSqlTimeStampTZRange ReadTimeStampTZRange(byte[] buffer, int offset, int length)
		{
			if (length < 1)
			{
				return PgSqlTimeStampTZRange.Null;
			}
			byte b2 = buffer[offset];
			if ((b2 & 1) == 1)
			{
				return PgSqlTimeStampTZRange.Empty;
			}
			PgSqlTimeStamp lower = PgSqlTimeStamp.MinValue;
			PgSqlTimeStamp upper = PgSqlTimeStamp.MaxValue;
			if (length != 1)
			{
				int num = ToInt32(buffer, offset + 1, 4);
				if ((b2 & 8) == 8 || (b2 & 0x10) == 16)
				{
					if ((b2 & 8) == 8)
					{
						upper = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.TimeStampTZ);
					}
					else if ((b2 & 0x10) == 16)
					{
						lower = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.TimeStampTZ);
					}
				}
				else
				{
					int c2 = ToInt32(buffer, offset + 5 + num, 4);
					lower = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.TimeStampTZ);
					upper = ReadTimeStamp(buffer, offset + 5 + num + 4, c2, PgSqlType.TimeStampTZ);
				}
			}
			return new PgSqlTimeStampTZRange(lower, (b2 & 2) == 2, upper, (b2 & 4) == 4);
		}

		/// <summary>
		/// As ReadTimeStampRange with date bounds, so ReadTimeStamp throws for any bound whose
		/// length is not 4.
		/// </summary>
		protected override PgSqlDateRange ReadDateRange(byte[] buffer, int offset, int length)
		{
			if (length < 1)
			{
				return PgSqlDateRange.Null;
			}
			byte b2 = buffer[offset];
			if ((b2 & 1) == 1)
			{
				return PgSqlDateRange.Empty;
			}
			PgSqlTimeStamp lower = PgSqlTimeStamp.MinValue;
			PgSqlTimeStamp upper = PgSqlTimeStamp.MaxValue;
			if (length != 1)
			{
				int num = ToInt32(buffer, offset + 1, 4);
				if ((b2 & 8) == 8 || (b2 & 0x10) == 16)
				{
					if ((b2 & 8) == 8)
					{
						upper = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.Date);
					}
					else if ((b2 & 0x10) == 16)
					{
						lower = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.Date);
					}
				}
				else
				{
					int c2 = ToInt32(buffer, offset + 5 + num, 4);
					lower = ReadTimeStamp(buffer, offset + 5, num, PgSqlType.Date);
					upper = ReadTimeStamp(buffer, offset + 5 + num + 4, c2, PgSqlType.Date);
				}
			}
			return new PgSqlDateRange(lower, (b2 & 2) == 2, upper, (b2 & 4) == 4);
		}

		/// <summary>
		/// The array layout is the dimension count, a flags field that is skipped, and the element
		/// type. Then come each dimension's length and lower bound, then each element as a 4-byte
		/// length and its bytes.
		/// </summary>
		protected override PgSqlArray ReadArray(byte[] buffer, int offset, int length)
		{
			if (length == -1 || length == 0)
			{
				return PgSqlArray.Null;
			}
			int num = ToInt32(buffer, offset, 4);
			offset += 4;
			ToInt32(buffer, offset, 4);
			offset += 4;
			// The element type value is cast straight to PgSqlType, and it picks the reader for
			// every element.
			PgSqlType pgSqlType = (PgSqlType)ToInt32(buffer, offset, 4);
			offset += 4;
			// array holds the dimension lengths and array2 the lower bounds; both go to PgSqlArray
			// with the flat element list.
			int[] array = new int[num];
			int[] array2 = new int[num];
			for (int i = 0; i < num; i++)
			{
				array[i] = ToInt32(buffer, offset, 4);
				offset += 4;
				array2[i] = ToInt32(buffer, offset, 4);
				offset += 4;
			}
			// The element count is the product of the dimension lengths, so 2 by 3 gives 6, and it
			// is 0 when there are no dimensions.
			int num2 = 1;
			if (num > 0)
			{
				for (int j = 0; j < num; j++)
				{
					num2 *= array[j];
				}
			}
			else
			{
				num2 = 0;
			}
			object[] array3 = new object[num2];
			for (int k = 0; k < num2; k++)
			{
				// A length of -1 is a NULL element: its slot stays null and no data bytes are
				// skipped.
				int num3 = ToInt32(buffer, offset, 4);
				offset += 4;
				if (num3 != -1)
				{
					array3[k] = ReadArrayElement(pgSqlType, buffer, offset, num3);
					offset += num3;
				}
			}
			return new PgSqlArray(array3, array, array2, pgSqlType);
		}

		/// <summary>
		/// Builds a converter for the element type with this converter's connection, TypeOid,
		/// encoding and format settings, then calls the matching reader on it. Unlisted types go to
		/// that converter's GetValue.
		/// </summary>
		private object ReadArrayElement(PgSqlType type, byte[] buffer, int offset, int length)
		{
			PgSqlBinaryValueConverter converter = new PgSqlBinaryValueConverter(Connection, type, TypeOid, Encoding, integerDateTimes, HexByteA, DateTimeOffsetEnabled, NetworkByteOrder);
			switch (type)
			{
			case PgSqlType.RefCursor:
				return new PgSqlCursor(converter.ToString(buffer, offset, length), Connection);
			case PgSqlType.SmallInt:
				return converter.ToInt16(buffer, offset, length);
			case PgSqlType.Int:
				return converter.ToInt32(buffer, offset, length);
			case PgSqlType.OId:
				return converter.ToInt32(buffer, offset, length);
			case PgSqlType.BigInt:
				return converter.ToInt64(buffer, offset, length);
			case PgSqlType.Real:
				return converter.ToSingle(buffer, offset, length);
			case PgSqlType.Double:
				return converter.ToDouble(buffer, offset, length);
			case PgSqlType.Numeric:
				return converter.ToDecimal(buffer, offset, length);
			case PgSqlType.Money:
				return converter.ParseMoney(buffer, offset, length);
			case PgSqlType.VarBit:
			case PgSqlType.Bit:
				return converter.ReadBitArray(buffer, offset, length);
			case PgSqlType.Boolean:
				return converter.ToBoolean(buffer, offset, length);
			case PgSqlType.Bytea:
				return converter.ToBytes(buffer, offset, length);
			case PgSqlType.Char:
				return converter.ToStringDecoded(buffer, offset, length);
			case PgSqlType.Text:
			case PgSqlType.Json:
			case PgSqlType.Xml:
			case PgSqlType.VarChar:
			case PgSqlType.JsonB:
				return converter.ToString(buffer, offset, length);
			case PgSqlType.Box:
				return converter.ReadBox(buffer, offset, length);
			case PgSqlType.Circle:
				return converter.ReadCircle(buffer, offset, length);
			case PgSqlType.LSeg:
				return converter.ReadLSeg(buffer, offset, length);
			case PgSqlType.Line:
				// Before server version "09.04" a line is read as a segment. Versions are compared
				// as strings, so "09.03" sorts before "09.04" only while both use the same
				// zero-padded form. Missing server info or a LegacyVersionProvider always takes
				// ReadLine.
				if (Connection.GetServerInfo() != null && !(Connection.GetServerInfo() is LegacyVersionProvider) && string.Compare(Connection.GetServerInfo().GetServerVersion(), "09.04") < 0)
				{
					return converter.ReadLSeg(buffer, offset, length);
				}
				return converter.ReadLine(buffer, offset, length);
			case PgSqlType.Path:
				return converter.ReadPath(buffer, offset, length);
			case PgSqlType.Point:
				return converter.ReadPoint(buffer, offset, length);
			case PgSqlType.Polygon:
				return converter.ReadPolygon(buffer, offset, length);
			case PgSqlType.Inet:
			case PgSqlType.CIdr:
				return converter.ReadInet(buffer, offset, length);
			case PgSqlType.MacAddr:
				return converter.ReadMacAddr(buffer, offset, length);
			case PgSqlType.MacAddr8:
				return converter.ReadMacAddr8(buffer, offset, length);
			case PgSqlType.IntegerRange:
				return converter.ReadIntRange(buffer, offset, length);
			case PgSqlType.BigIntRange:
				return converter.ReadBigIntRange(buffer, offset, length);
			case PgSqlType.NumericRange:
				return converter.ReadNumericRange(buffer, offset, length);
			case PgSqlType.TimestampRange:
				return converter.ReadTimeStampRange(buffer, offset, length);
			case PgSqlType.TimestampTZRange:
				return converter.ReadTimeStampTZRange(buffer, offset, length);
			case PgSqlType.DateRange:
				return converter.ReadDateRange(buffer, offset, length);
			case PgSqlType.Date:
			case PgSqlType.TimeStamp:
			case PgSqlType.TimeStampTZ:
				return converter.ReadTimeStamp(buffer, offset, length, type);
			case PgSqlType.Time:
			case PgSqlType.TimeTZ:
				return converter.ReadTime(buffer, offset, length, type);
			case PgSqlType.Interval:
				return converter.ReadInterval(buffer, offset, length);
			case PgSqlType.Uuid:
				// PgSqlUtils.UuidAsString decides whether a uuid element is stored as its string
				// form or as a Guid.
				if (PgSqlUtils.UuidAsString)
				{
					return converter.ToGuid(buffer, offset, length).ToString();
				}
				return converter.ToGuid(buffer, offset, length);
			default:
				return converter.GetValue(buffer, offset, length);
			}
		}

		/// <summary>
		/// new decimal(1000, 0, 0, false, 1) is 100.0, so an integer 12345 becomes 123.45. Before
		/// server version "08.03" 4 bytes are read, otherwise 8, and the versions are compared as
		/// in ReadArrayElement.
		/// </summary>
		protected override decimal ParseMoney(byte[] buffer, int offset, int length)
		{
			if (Connection.GetServerInfo() != null && !(Connection.GetServerInfo() is LegacyVersionProvider) && string.Compare(Connection.GetServerInfo().GetServerVersion(), "08.03") < 0)
			{
				return (decimal)ToInt32(buffer, offset, length) / new decimal(1000, 0, 0, isNegative: false, 1);
			}
			return (decimal)ToInt64(buffer, offset, length) / new decimal(1000, 0, 0, isNegative: false, 1);
		}

		/// <summary>
		/// Types that need binary decoding are rendered through their own reader and ToString. Bit
		/// and VarBit go through PgSqlUtils.BitArrayToString, and Time and TimeTZ go through
		/// ReadTime with this column's DataType.
		/// </summary>
		public override string GetString(byte[] buffer, int offset, int length)
		{
			switch (DataType)
			{
				case PgSqlType.Box:
					return ReadBox(buffer, offset, length).ToString();
				case PgSqlType.Circle:
					return ReadCircle(buffer, offset, length).ToString();
				case PgSqlType.Point:
					return ReadPoint(buffer, offset, length).ToString();
				case PgSqlType.LSeg:
					return ReadLSeg(buffer, offset, length).ToString();
				case PgSqlType.Line:
					if (Connection.GetServerInfo() != null && !(Connection.GetServerInfo() is LegacyVersionProvider) && string.Compare(Connection.GetServerInfo().GetServerVersion(), "09.04") < 0)
					{
						return ReadLSeg(buffer, offset, length).ToString();
					}
					return ReadLine(buffer, offset, length).ToString();
				case PgSqlType.Path:
					return ReadPath(buffer, offset, length).ToString();
				case PgSqlType.Polygon:
					return ReadPolygon(buffer, offset, length).ToString();
				case PgSqlType.Inet:
				case PgSqlType.CIdr:
					return ReadInet(buffer, offset, length).ToString();
				case PgSqlType.MacAddr:
					return ReadMacAddr(buffer, offset, length).ToString();
				case PgSqlType.MacAddr8:
					return ReadMacAddr8(buffer, offset, length).ToString();
				case PgSqlType.IntegerRange:
					return ReadIntRange(buffer, offset, length).ToString();
				case PgSqlType.BigIntRange:
					return ReadBigIntRange(buffer, offset, length).ToString();
				case PgSqlType.NumericRange:
					return ReadNumericRange(buffer, offset, length).ToString();
				case PgSqlType.TimestampRange:
					return ReadTimeStampRange(buffer, offset, length).ToString();
				case PgSqlType.TimestampTZRange:
					return ReadTimeStampTZRange(buffer, offset, length).ToString();
				case PgSqlType.DateRange:
					return ReadDateRange(buffer, offset, length).ToString();
				case PgSqlType.Array:
					return ReadArray(buffer, offset, length).ToString();
				case PgSqlType.Bit:
				case PgSqlType.VarBit:
					return PgSqlUtils.BitArrayToString(ReadBitArray(buffer, offset, length), false);
				case PgSqlType.Interval:
					return ReadInterval(buffer, offset, length).ToString();
				case PgSqlType.Time:
				case PgSqlType.TimeTZ:
					return ReadTime(buffer, offset, length, DataType).ToString();
				case PgSqlType.Date:
				case PgSqlType.TimeStamp:
				case PgSqlType.TimeStampTZ:
					return ReadTimeStamp(buffer, offset, length, DataType).ToString();
				default:
					return base.GetString(buffer, offset, length);
			}
		}

		/// <summary>
		/// Geometric, network, range, row and array columns are returned as their text form, not as
		/// the decoded objects. Line uses the same version check as GetString.
		/// </summary>
		public override object GetValue(byte[] buffer, int offset, int length)
		{
			switch (DataType)
			{
			case PgSqlType.Path:
				return ReadPath(buffer, offset, length).ToString();
			case PgSqlType.Box:
				return ReadBox(buffer, offset, length).ToString();
			case PgSqlType.Circle:
				return ReadCircle(buffer, offset, length).ToString();
			case PgSqlType.LSeg:
				return ReadLSeg(buffer, offset, length).ToString();
			case PgSqlType.Line:
				if (Connection.GetServerInfo() != null && !(Connection.GetServerInfo() is LegacyVersionProvider) && string.Compare(Connection.GetServerInfo().GetServerVersion(), "09.04") < 0)
				{
					return ReadLSeg(buffer, offset, length).ToString();
				}
				return ReadLine(buffer, offset, length).ToString();
			case PgSqlType.Point:
				return ReadPoint(buffer, offset, length).ToString();
			case PgSqlType.Polygon:
				return ReadPolygon(buffer, offset, length).ToString();
			case PgSqlType.Inet:
			case PgSqlType.CIdr:
				return ReadInet(buffer, offset, length).ToString();
			case PgSqlType.MacAddr:
				return ReadMacAddr(buffer, offset, length).ToString();
			case PgSqlType.MacAddr8:
				return ReadMacAddr8(buffer, offset, length).ToString();
			case PgSqlType.IntegerRange:
				return ReadIntRange(buffer, offset, length).ToString();
			case PgSqlType.BigIntRange:
				return ReadBigIntRange(buffer, offset, length).ToString();
			case PgSqlType.NumericRange:
				return ReadNumericRange(buffer, offset, length).ToString();
			case PgSqlType.TimestampRange:
				return ReadTimeStampRange(buffer, offset, length).ToString();
			case PgSqlType.TimestampTZRange:
				return ReadTimeStampTZRange(buffer, offset, length).ToString();
			case PgSqlType.DateRange:
				return ReadDateRange(buffer, offset, length).ToString();
			case PgSqlType.Row:
				return ReadRow(buffer, offset, length).ToString();
			case PgSqlType.Array:
				return ReadArray(buffer, offset, length).ToString();
			default:
				return base.GetValue(buffer, offset, length);
			}
		}

		/// <summary>
		/// The numeric layout is the digit-group count, weight, sign and display scale, 2 bytes
		/// each, followed by the groups as base-10000 digits, most significant first. A group count
		/// of zero means zero.
		/// </summary>
		protected override decimal ToDecimal(byte[] buffer, int offset, int length)
		{
			short num = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset));
			if (num == 0)
			{
				return decimal.Zero;
			}
			// The weight counts base-10000 groups, so multiplying by 4 gives scale, the decimal
			// exponent of the most significant group.
			short scale = (short)(IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset + 2)) * 4);
			// num2 is the sign, where nonzero means negative; num3 is the display scale, the
			// number of digits wanted after the point.
			short num2 = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset + 4));
			short num3 = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset + 6));
			// Reversing the group bytes makes index 0 the least significant group, each readable
			// as a little-endian UInt16.
			byte[] reversedBytes = PgSqlUtils.GetReversedBytes(buffer, offset + 8, num * 2, true);
			decimal value = default(decimal);
			// A group count at or above the 8 entries of DigitGroupWeights goes through a digit
			// string instead of the weight table.
			if (num >= DigitGroupWeights.Length)
			{
				string text = "";
				int num4 = 0;
				int num5 = 0;
				for (; num4 < num; num4++)
				{
					num5 = BitConverter.ToUInt16(reversedBytes, num4 * 2);
					// Each group is prepended, zero-padded to 4 digits except the most significant.
					text = ((num4 == num - 1) ? num5.ToString() : num5.ToString("D4")) + text;
				}
				// Trailing zeros are trimmed, then the point is placed num3 digits from the end. A
				// string no longer than num3 is prefixed with "0." instead.
				text = text.TrimEnd('0');
				if (num3 >= text.Length)
				{
					text = "0." + text;
				}
				else
				{
					text = text.Insert(text.Length - num3, ".");
				}
				// The invariant culture keeps "." as the separator whatever the thread culture.
				value = decimal.Parse(text, CultureInfo.InvariantCulture);
				if (num2 != 0)
				{
					value = decimal.Negate(value);
				}
			}
			else
			{
				// Each group is multiplied by its weight and the results summed. Groups 12 and
				// 3456 with weight 0 and display scale 4 give 3456 + 12 × 10000 = 123456.
				decimal d = default(decimal);
				int num6 = 0;
				int num7 = 0;
				for (; num6 < num; num6++)
				{
					num7 = BitConverter.ToUInt16(reversedBytes, num6 * 2);
					d = DigitGroupWeights[num6];
					d = decimal.Multiply(d, num7);
					value = decimal.Add(value, d);
				}
				// This counts the digits of the summed integer: 4 for each group below the top
				// one, plus the top group's own digits. For 123456 the top group 12 adds 2, giving
				// 6.
				int num8 = (num6 - 1) * 4;
				if (num7 >= 1000)
				{
					num8 += 4;
				}
				else if (num7 >= 100)
				{
					num8 += 3;
				}
				else if (num7 >= 10)
				{
					num8 += 2;
				}
				else
				{
					num8++;
				}
				int num9 = 0;
				// num10 is the power of ten of the leading group as summed, 4 in the example; its
				// difference from scale (0 there) divides 123456 by 10^4 to 12.3456. A weight of 1
				// with the single group 1 instead multiplies 1 by 10^4 to give 10000.
				int num10 = (num8 - 1) / 4 * 4;
				if (num10 < scale)
				{
					num9 = scale - num10;
					// Shifts of 28 or more fall outside PowersOfTen, so they throw
					// OverflowException, as the division case below also does.
					if (num9 >= PowersOfTen.Length)
					{
						throw new OverflowException("Value was either too large or too small for a Decimal.");
					}
					value = decimal.Multiply(value, PowersOfTen[num9]);
				}
				else if (num10 > scale)
				{
					num9 = num10 - scale;
					if (num9 >= PowersOfTen.Length)
					{
						throw new OverflowException("Decimal's scale value must be between 0 and 28, inclusive.");
					}
					value = decimal.Divide(value, PowersOfTen[num9]);
				}
				if (num2 != 0)
				{
					value = decimal.Negate(value);
				}
				// Byte 2 of the decimal's flags word is its scale. When the display scale asks for
				// more decimals, the value is round-tripped through a string with zeros appended,
				// so 1.5 with display scale 3 becomes 1.500 and the trailing zeros survive.
				int num11 = BitConverter.GetBytes(decimal.GetBits(value)[3])[2];
				if (num3 > num11)
				{
					string text2 = value.ToString(CultureInfo.InvariantCulture);
					if (num11 == 0)
					{
						text2 += ".";
					}
					for (int i = 0; i < num3 - num11; i++)
					{
						text2 += "0";
					}
					return decimal.Parse(text2, CultureInfo.InvariantCulture);
				}
			}
			return value;
		}

		/// <summary>
		/// Weight of the i-th group counted from the least significant. The readable entries run 1,
		/// 10^4, 10^8, 10^12 and 10^16, each 10000 times the last.
		/// </summary>
		private static decimal[] DigitGroupWeights = new decimal[8]
		{
			decimal.One,
			new decimal(10000L),
			new decimal(100000000L),
			new decimal(1000000000000L),
			new decimal(10000000000000000uL),
			new decimal(1661992960, 1808227885, 5, isNegative: false, 0),
			new decimal(-1593835520, 466537709, 54210, isNegative: false, 0),
			new decimal(268435456, 1042612833, 542101086, isNegative: false, 0)
		};

		/// <summary>
		/// PowersOfTen[n] is used as 10^n when shifting a decimal; with 28 entries, the largest
		/// shift is 27.
		/// </summary>
		internal static decimal[] PowersOfTen = new decimal[28]
		{
			decimal.One,
			new decimal(10L),
			new decimal(100L),
			new decimal(1000L),
			new decimal(10000L),
			new decimal(100000L),
			new decimal(1000000L),
			new decimal(10000000L),
			new decimal(100000000L),
			new decimal(1000000000L),
			new decimal(10000000000L),
			new decimal(100000000000L),
			new decimal(1000000000000L),
			new decimal(10000000000000L),
			new decimal(100000000000000L),
			new decimal(1000000000000000L),
			new decimal(10000000000000000L),
			new decimal(100000000000000000L),
			new decimal(1000000000000000000L),
			new decimal(10000000000000000000uL),
			new decimal(1661992960, 1808227885, 5, isNegative: false, 0),
			new decimal(-559939584, 902409669, 54, isNegative: false, 0),
			new decimal(-1304428544, 434162106, 542, isNegative: false, 0),
			new decimal(-159383552, 46653770, 5421, isNegative: false, 0),
			new decimal(-1593835520, 466537709, 54210, isNegative: false, 0),
			new decimal(1241513984, 370409800, 542101, isNegative: false, 0),
			new decimal(-469762048, -590869294, 5421010, isNegative: false, 0),
			new decimal(-402653184, -1613725636, 54210108, isNegative: false, 0)
		};

		/// <summary>
		/// A bit string is a 4-byte bit count followed by the bits packed most significant first, 8
		/// per byte. A count of 3 with byte 0xA0 gives true, false, true.
		/// </summary>
		protected override BitArray ReadBitArray(byte[] buffer, int offset, int length)
		{
			length -= 4;
			int num = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
			BitArray bitArray = new BitArray(num, defaultValue: false);
			byte num2 = 0;
			int num3 = 4 + offset;
			int num4 = 0;
			for (int i = 0; i < num; i++)
			{
				// A new byte is loaded every 8 bits and shifted left after each bit, so its top
				// bit is always the next one to test.
				if (num4 % 8 == 0)
				{
					num2 = buffer[num3++];
				}
				if ((num2 & 0x80) > 0)
				{
					bitArray.Set(i, value: true);
				}
				num2 <<= 1;
				num4++;
			}
			return bitArray;
		}

		/// <summary>
		/// Reads the 16 uuid bytes in wire order. The first three fields are taken as big-endian
		/// integers because Guid stores them little-endian internally, which keeps Guid.ToString
		/// matching the server's text. Shorter values give Guid.Empty.
		/// </summary>
		protected override Guid ToGuid(byte[] buffer, int offset, int length)
		{
			byte[] array = ToBytes(buffer, offset, length);
			if (length < 16)
			{
				return Guid.Empty;
			}
			return new Guid(ToInt32(array, 0, 4), ToInt16(array, 4, 2), ToInt16(array, 6, 2), array[8], array[9], array[10], array[11], array[12], array[13], array[14], array[15]);
		}

		/// <summary>
		/// Interval columns convert their decoded interval, and timestamp columns return only the
		/// time of day. Anything else is decoded as a time.
		/// </summary>
		protected override TimeSpan ToTimeSpan(byte[] buffer, int offset, int length)
		{
			if (DataType == PgSqlType.Interval)
			{
				return (TimeSpan)ReadInterval(buffer, offset, length);
			}
			if (DataType == PgSqlType.TimeStamp || DataType == PgSqlType.TimeStampTZ)
			{
				return ReadTimeStamp(buffer, offset, length, DataType).TimeOfDay;
			}
			return (TimeSpan)ReadTime(buffer, offset, length, DataType);
		}

		/// <summary>
		/// Applies the time-zone conversion and discards the offset.
		/// </summary>
		protected override DateTime ToDateTime(byte[] buffer, int offset, int length)
		{
			TimeSpan timeZone;
			return ToDateTime(buffer, offset, length, false, out timeZone);
		}

		/// <summary>
		/// Results are clamped rather than failing: infinities, and any date that AddDays or
		/// AddTicks cannot represent, map to DateTime.MinValue or MaxValue by sign.
		/// </summary>
		protected override DateTime ToDateTime(byte[] buffer, int offset, int length, bool withoutTimeZoneConversion, out TimeSpan timeZoneOffset)
		{
			// The default offset is the zone offset now; a converted timestamptz replaces it with
			// the offset at the value's own time.
			timeZoneOffset = PgSqlLocalization.GetTimeZoneOffset(DateTime.Now);
			// A 4-byte date counts days from Epoch, and length 0 gives MinValue. int.MaxValue
			// makes AddDays throw, so it lands in the catch and returns MaxValue.
			if (DataType == PgSqlType.Date)
			{
				if (length == 0)
				{
					return DateTime.MinValue;
				}
				if (length != 4)
				{
					throw new PgSqlException("Wrong format value");
				}
				int num = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, offset));
				try
				{
					return Epoch.AddDays(num);
				}
				catch
				{
					if (num < 0)
					{
						return DateTime.MinValue;
					}
					return DateTime.MaxValue;
				}
			}
			// A timestamptz converted with no configured zone starts from LocalEpoch, so the
			// result has Kind Local. Every other case starts from Epoch with Kind Unspecified.
			DateTime dateTime = DataType == PgSqlType.TimeStampTZ && string.IsNullOrEmpty(PgSqlLocalization.TimeZone) && !withoutTimeZoneConversion ? LocalEpoch : Epoch;
			byte[] array = new byte[8];
			Buffer.BlockCopy(buffer, offset, array, 0, 8);
			PgSqlUtils.GetReversedBytes(array, 0, array.Length, false);
			double num2 = 0.0;
			if (integerDateTimes)
			{
				long num3 = BitConverter.ToInt64(array, 0);
				if (num3 == long.MaxValue)
				{
					num2 = double.PositiveInfinity;
				}
				else if (num3 == long.MinValue)
				{
					num2 = double.NegativeInfinity;
				}
				else
				{
					num2 = num3 / 1000000.0;
				}
			}
			else
			{
				num2 = BitConverter.ToDouble(array, 0);
			}
			if (double.IsPositiveInfinity(num2))
			{
				return DateTime.MaxValue;
			}
			if (double.IsNegativeInfinity(num2))
			{
				return DateTime.MinValue;
			}
			DateTime result;
			try
			{
				// Seconds go through decimal before being scaled to ticks at 10^7 per second, so
				// 0.1 seconds becomes exactly 1000000 ticks.
				DateTime dateTime2 = dateTime.AddTicks((long)(Convert.ToDecimal(num2) * Convert.ToDecimal(1E+07)));
				// Two steps handle daylight-saving boundaries. The offset at the decoded value is
				// applied, then the offset at the shifted time is looked up and the difference
				// added, so offsets of 1 h then 2 h move the value 2 h in total. The second offset
				// is returned to the caller.
				if (DataType == PgSqlType.TimeStampTZ && !withoutTimeZoneConversion)
				{
					TimeSpan timeSpan = PgSqlLocalization.GetTimeZoneOffset(dateTime2);
					dateTime2 = dateTime2.AddSeconds(timeSpan.TotalSeconds);
					timeZoneOffset = PgSqlLocalization.GetTimeZoneOffset(dateTime2);
					dateTime2 = dateTime2.AddSeconds(timeZoneOffset.TotalSeconds - timeSpan.TotalSeconds);
				}
				result = dateTime2;
			}
			catch
			{
				if (num2 < 0.0)
				{
					return DateTime.MinValue;
				}
				return DateTime.MaxValue;
			}
			return result;
		}

		/// <summary>
		/// Reads a time counted in seconds from Epoch into a DateTimeOffset. A 12-byte value
		/// carries a zone that is negated as in ReadTime, so -7200 gives +02:00.
		/// </summary>
		protected override DateTimeOffset ReadTimeOffset(byte[] buffer, int offset, int length)
		{
			DateTime dateTime = Epoch;
			byte[] array = new byte[8];
			Buffer.BlockCopy(buffer, offset, array, 0, 8);
			PgSqlUtils.GetReversedBytes(array, 0, array.Length, false);
			double num = 0.0;
			if (integerDateTimes)
			{
				long num2 = BitConverter.ToInt64(array, 0);
				if (num2 == long.MaxValue)
				{
					num = double.PositiveInfinity;
				}
				else if (num2 == long.MinValue)
				{
					num = double.NegativeInfinity;
				}
				else
				{
					num = num2 / 1000000.0;
				}
			}
			else
			{
				num = BitConverter.ToDouble(array, 0);
			}
			if (double.IsPositiveInfinity(num))
			{
				return DateTimeOffset.MaxValue;
			}
			if (double.IsNegativeInfinity(num))
			{
				return DateTimeOffset.MinValue;
			}
			DateTime dateTime2;
			try
			{
				dateTime2 = dateTime.AddTicks((long)(Convert.ToDecimal(num) * Convert.ToDecimal(1E+07)));
			}
			catch
			{
				if (num < 0.0)
				{
					return DateTimeOffset.MinValue;
				}
				return DateTimeOffset.MaxValue;
			}
			if (length == 12)
			{
				int num3 = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, 8 + offset));
				return new DateTimeOffset(dateTime2, new TimeSpan(0, 0, -1 * num3));
			}
			// Without a zone, Epoch's Unspecified kind makes DateTimeOffset treat the value as
			// local time and use the local offset.
			return new DateTimeOffset(dateTime2);
		}

		/// <summary>
		/// The fixed-width readers ignore length: here 8 bytes are reversed and read as a double
		/// whatever length says.
		/// </summary>
		protected override double ToDouble(byte[] buffer, int offset, int length)
		{
			return BitConverter.ToDouble(PgSqlUtils.GetReversedBytes(buffer, offset, 8, true), 0);
		}

		protected override float ToSingle(byte[] buffer, int offset, int length)
		{
			return BitConverter.ToSingle(PgSqlUtils.GetReversedBytes(buffer, offset, 4, true), 0);
		}

		protected override ulong ToUInt64(byte[] buffer, int offset, int length)
		{
			return BitConverter.ToUInt64(PgSqlUtils.GetReversedBytes(buffer, offset, 8, true), 0);
		}

		/// <summary>
		/// NetworkToHostOrder turns the big-endian Int64 into host order; on a big-endian host it
		/// leaves the bytes as they are.
		/// </summary>
		protected override long ToInt64(byte[] buffer, int offset, int length)
		{
			return IPAddress.NetworkToHostOrder(BitConverter.ToInt64(buffer, offset));
		}

		protected override uint ToUInt32(byte[] buffer, int offset, int length)
		{
			// Converted from network order to host order.
			return (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
		}

		/// <summary>
		/// ReadInt32BigEndian assembles the value with shifts, so the result does not depend on
		/// host byte order.
		/// </summary>
		protected override int ToInt32(byte[] buffer, int offset, int length)
		{
			return ReadInt32BigEndian(buffer, offset);
		}

		protected override ushort ToUInt16(byte[] buffer, int offset, int length)
		{
			return BitConverter.ToUInt16(PgSqlUtils.GetReversedBytes(buffer, offset, 2, true), 0);
		}

		protected override short ToInt16(byte[] buffer, int offset, int length)
		{
			// A 2-byte big-endian read, where bytes 01 00 give 256.
			return IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset));
		}

		/// <summary>
		/// Any nonzero byte at offset reads as true; length is not checked.
		/// </summary>
		protected override bool ToBoolean(byte[] buffer, int offset, int length)
		{
			return BitConverter.ToBoolean(buffer, offset);
		}

		/// <summary>
		/// Returns a new array of exactly length bytes that shares nothing with buffer.
		/// </summary>
		protected override byte[] ToBytes(byte[] buffer, int offset, int length)
		{
			byte[] array = new byte[length];
			Buffer.BlockCopy(buffer, offset, array, 0, length);
			return array;
		}

		/// <summary>
		/// The composite layout is a field count, then for each field its type oid, a 4-byte length
		/// and the data. Fields are matched to the PgSqlRowType attributes by position.
		/// </summary>
		protected override PgSqlRow ReadRow(byte[] buffer, int offset, int length)
		{
			if (DataType != PgSqlType.Row)
			{
				throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
			}
			// The row type is looked up by this column's TypeOid. An unknown type and a non-Row
			// column fail with the same CannotConvert error.
			PgSqlRowType pgSqlRowType = PgSqlRowType.GetRowType(TypeOid);
			if (pgSqlRowType == null)
			{
				throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
			}
			int num = ToInt32(buffer, offset, 4);
			offset += 4;
			PgSqlRow pgSqlRow = new PgSqlRow(pgSqlRowType);
			for (int i = 0; i < num; i++)
			{
				PgSqlAttribute pgSqlAttribute = pgSqlRowType.Attributes[i];
				// The field's type oid on the wire is skipped; the attribute's own TypeOid picks
				// the converter.
				ToInt32(buffer, offset, 4);
				offset += 4;
				int num2 = ToInt32(buffer, offset, 4);
				offset += 4;
				// Lengths of 0 and -1 both store null, so an empty non-NULL field reads as null
				// too.
				if (num2 > 0)
				{
					// GetOrCreate supplies a converter for the field with this converter's
					// settings, and its GetValue yields the field value.
					pgSqlRow[pgSqlAttribute] = PgSqlTextValue.GetOrCreate(Connection, DataTypeMapper.GetPgSqlType(pgSqlAttribute.TypeOid, Connection), pgSqlAttribute.TypeOid, TextFormat, Encoding, integerDateTimes, HexByteA, DateTimeOffsetEnabled, NetworkByteOrder).GetValue(buffer, offset, num2);
					offset += num2;
				}
				else
				{
					pgSqlRow[pgSqlAttribute] = null;
				}
			}
			return pgSqlRow;
		}

		/// <summary>
		/// Builds a big-endian int from four bytes, so 00 00 01 02 gives 258 and FF FF FF FF gives
		/// -1, the NULL length marker.
		/// </summary>
		public static int ReadInt32BigEndian(byte[] buffer, int offset)
		{
			return buffer[offset + 3] + (buffer[offset + 2] << 8) + (buffer[offset + 1] << 16) + (buffer[offset] << 24);
		}
	}
}
