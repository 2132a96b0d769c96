/*
 * Decodes PostgreSQL binary-format column values into .NET and provider types for one field type,
 * given as a byte array plus an offset and a length. The Get* overrides switch on fieldType and
 * call the protected To* decoders, falling back to the base converter for other types. Multi-byte
 * numbers arrive big-endian, so they are either byte-swapped through IPAddress or reversed into a
 * scratch array before BitConverter reads them. Arrays and records are decoded by building a new
 * converter for each element or attribute. Dates, times and intervals depend on integerDateTimes,
 * which chooses between integer microseconds and floating-point seconds.
 */
namespace Devart.Data.PostgreSql
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Globalization;
	using System.Net;
	using System.Text;
	using System.Security.Cryptography.X509Certificates;
	using System.Windows.Forms;
	using System.Xml;

	using Devart.Common;
	using Devart.Common.PostgreSql;

	// file PgSqlBinaryBufferConverter.cs
   	internal class PgSqlBinaryBufferConverter : PgSqlBufferConverter
    {
        /// <summary>
        /// Epoch for binary dates and timestamps with Local kind; ToDateTime uses it for
        /// timestamptz when no session time zone is set, and TimeToDateTimeOffset uses it for
        /// 12-byte time values.
        /// </summary>
        static DateTime baseDateLocal = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Local);
        /// <summary>
        /// The same 2000-01-01 epoch with Unspecified kind, used for dates, plain timestamps and
        /// the DateTimeOffset paths.
        /// </summary>
        static DateTime baseDate = new DateTime(2000, 1, 1, 0, 0, 0);

        /// <summary>
        /// When true, time values on the wire are Int64 microseconds; when false, they are doubles
        /// holding seconds. Every time, timestamp and interval decoder below branches on it.
        /// </summary>
        private bool integerDateTimes;

        /// <summary>
        /// Passes false as the fourth base argument; ToPgSqlRecord later forwards the inherited
        /// isTextProtocol value to the converters it builds for each attribute.
        /// </summary>
        public PgSqlBinaryBufferConverter(PgSqlConnection connection, PgSqlType fieldType, int typeOid, Encoding encoding, bool integerDateTimes, bool hexByteaOutput, bool allowDateTimeOffset, bool isRedshift)
            :
            base(connection, fieldType, typeOid, false, encoding, hexByteaOutput, allowDateTimeOffset, isRedshift)
        {
            this.integerDateTimes = integerDateTimes;
        }

        /// <summary>
        /// Returns a new array holding a copy of the slice, so the caller may keep it after the
        /// receive buffer is reused; a null buffer or negative length gives null.
        /// </summary>
        public override byte[] GetBinary(byte[] buffer, int offset, int length)
        {
            if (length < 0 || buffer == null)
                return null;

            byte[] bufber = new byte[length];
            Buffer.BlockCopy(buffer, offset, bufber, 0, length);
            return bufber;
        }

        /// <summary>
        /// Copies the slice into a caller-owned buffer with no checks; Buffer.BlockCopy throws if
        /// either range is out of bounds.
        /// </summary>
        public override void GetBinary(byte[] buffer, int offset, byte[] targetBuffer, int targetOffset, int length)
        {
            Buffer.BlockCopy(buffer, offset, targetBuffer, targetOffset, length);
        }

        /// <summary>
        /// Only int4 and oid fields are read here as 4-byte big-endian integers; other types use
        /// the base conversion.
        /// </summary>
        public override int GetInt32(byte[] buffer, int offset, int length)
        {
            switch (fieldType)
            {
                case PgSqlType.Int:
                case PgSqlType.OID:
                    return ToInt32(buffer, offset, length);
                default:
                    return base.GetInt32(buffer, offset, length);
            }
        }

        /// <summary>
        /// Reads the integer at its wire width and then narrows it with Convert.ToByte, which
        /// throws OverflowException for values outside 0..255, for example an int4 of 300.
        /// </summary>
        public override byte GetByte(byte[] buffer, int offset, int length)
        {
            switch (fieldType)
            {
                case PgSqlType.Int:
                case PgSqlType.OID:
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
        /// endIndex is taken before length is reused as an element count, so the later bound checks
        /// still refer to the end of the raw value.
        /// </summary>
        public override int[] GetOidVector(byte[] buffer, int offset, int length)
        {
            int endIndex = offset + length;
            int[] result = null;
            switch (fieldType)
            {
                // An oidvector arrives as bare 4-byte big-endian OIDs; the first zero ends the
                // list. For example, 12 bytes holding 23, 0, 25 give the array [23].
                case PgSqlType.OIDVector:
                    length = length / 4;
                    result = new int[length];
                    for (int i = 0; i < length; i++)
                    {
                        result[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset + i * 4));
                        if (result[i] == 0)
                        {
                            int[] reducedResult = new int[i];
                            // Buffer.BlockCopy counts bytes, so i elements of int need i * 4
                            // bytes.
                            Buffer.BlockCopy(result, 0, reducedResult, 0, i * 4);
                            return reducedResult;
                        }
                    }
                    return result;
                case PgSqlType.OIDArray:
                case PgSqlType.OIDVectorArray:
                    // A header of 12 bytes or fewer holds no dimension, so the array is empty.
                    if (length <= 12)
                        return new int[0];

                    // Skips the three 4-byte header words (dimension count, flags, element type)
                    // to reach the first dimension's length, which is used as the element count.
                    offset += 12;
                    int elemCount = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
                    // Skips that dimension's length and lower bound; only one dimension is read.
                    offset += 8;
                    // Each element needs at least 4 bytes, so a count larger than the remaining
                    // bytes divided by 4 cannot be valid and is rejected before any allocation.
                    if (elemCount < 0 || elemCount > (endIndex - offset) / 4)
                        throw new PgSqlException("Wrong format value");
                    result = new int[elemCount];

                    for (int i = 0; i < elemCount && offset < endIndex; i++)
                    {
                        int elemLen = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
                        offset += 4;
                        // A NULL element, with length -1, becomes OID 0.
                        if (elemLen <= 0)
                        {
                            result[i] = 0;
                            continue;
                        }
                        // A non-null element of any width other than 4 cannot be an OID.
                        if (elemLen != 4)
                            throw new Exception("Element of oid vector has unexpected type.");

                        result[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
                        offset += 4;
                    }
                    return result;
            }
            return base.GetOidVector(buffer, offset, length);
        }

        /// <summary>
        /// Time fields are 8 bytes; timetz adds a 4-byte zone after them, and that 12-byte length
        /// is what selects the zone branch.
        /// </summary>
        protected override PgSqlTime ToPgSqlTime(byte[] buffer, int offset, int length, PgSqlType type)
        {
            if (fieldType == PgSqlType.Interval)
            {
                return (PgSqlTime)ToPgSqlInterval(buffer, offset, length);
            }

            // The eight big-endian bytes are copied to a scratch array and put through
            // GetReversedBytes before BitConverter reads them.
            byte[] fieldValue = new byte[8];
            Buffer.BlockCopy(buffer, offset, fieldValue, 0, 8);
            PgSqlUtils.GetReversedBytes(fieldValue, 0, 8, false);
            double seconds = 0;
            if (integerDateTimes)
            {
                // переводим из микро- в секунды
                seconds = BitConverter.ToInt64(fieldValue, 0) / 1000000.0;
            }
            else
            {
                seconds = BitConverter.ToDouble(fieldValue, 0);
            }

            // Infinity is checked only after conversion; in float mode the wire double itself can
            // be infinite.
            if (Double.IsPositiveInfinity(seconds))
                return PgSqlTime.MaxValue;
            if (Double.IsNegativeInfinity(seconds))
                return PgSqlTime.MinValue;

            // TimeSpan.MinValue stays as the zone when the value has no zone part.
            TimeSpan zoneDelta = TimeSpan.MinValue;
            if (length == 12)
            {
                // The zone is in seconds and is negated. For example, tz = 3600 gives a zoneDelta
                // of -1 hour.
                int tz = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, 8 + offset));
                zoneDelta = -new TimeSpan(0, 0, tz);
            }

            // Seconds go back to microseconds for PgSqlTime; 3,600,000,000 on the wire becomes
            // 3600 s and then 3,600,000,000 again.
            return new PgSqlTime((long)(seconds * 1000000.0), zoneDelta);
        }

        protected override PgSqlTimeStamp ToPgSqlTimeStamp(byte[] buffer, int offset, int length, PgSqlType type)
        {
		    // Both -1 (SQL NULL) and 0 bytes decode to PgSqlTimeStamp.Null.
		    if (length == -1 || length == 0)
				return PgSqlTimeStamp.Null;

            // A date is a 4-byte big-endian day count from 2000-01-01, so -1 gives 1999-12-31.
            // Int32.MinValue and Int32.MaxValue mark the infinities.
            if (type == PgSqlType.Date)
            {
                if (length != 4)
                    throw new PgSqlException("Wrong format value");

                int days = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, offset));
                if (days == Int32.MinValue)
                    return PgSqlTimeStamp.NegativeInfinity;
                if (days == Int32.MaxValue)
                    return PgSqlTimeStamp.PositiveInfinity;
                PgSqlTimeStamp baseDate = new PgSqlTimeStamp(2000, 1, 1);
                return baseDate.AddDays(days);
            }
            else
            {
                byte[] fieldValue = new byte[8];
                Buffer.BlockCopy(buffer, offset, fieldValue, 0, 8);
                PgSqlUtils.GetReversedBytes(fieldValue, 0, fieldValue.Length, false);
                double seconds = 0;
                // In integer mode, Int64.MaxValue and Int64.MinValue are the infinity markers and
                // must be tested before dividing by 1e6, because the scaled values would otherwise
                // become ordinary far-off dates.
                if (integerDateTimes)
                {
                    // переводим из микро в секунды
                    long bigInt = BitConverter.ToInt64(fieldValue, 0);
                    if (bigInt == Int64.MaxValue)
                    {
                        seconds = Double.PositiveInfinity;
                    }
                    else if (bigInt == Int64.MinValue)
                    {
                        seconds = Double.NegativeInfinity;
                    }
                    else
                    {
                        seconds = bigInt / 1000000.0;
                    }
                }
                else
                {
                    seconds = BitConverter.ToDouble(fieldValue, 0);
                }

                if (Double.IsPositiveInfinity(seconds))
                    return PgSqlTimeStamp.PositiveInfinity;
                if (Double.IsNegativeInfinity(seconds))
                    return PgSqlTimeStamp.NegativeInfinity;

				PgSqlTimeStamp baseDate = new PgSqlTimeStamp(2000, 1, 1);
				PgSqlTimeStamp fieldDate = baseDate.AddSeconds(seconds);

				// A timestamptz value counts from the epoch in UTC. It is moved to local wall time
				// by adding the UTC offset in seconds; an offset of +3 h adds 10800 s.
				if (type == PgSqlType.TimeStampTZ)
				{
					// With no session zone set in PgSqlLocalization, the offset is taken for the
					// value's own date, and the difference between two offsets is stored in
					// daylightSavingTimeDelta in seconds, as (hours * 60 + minutes) * 60.
					if (String.IsNullOrEmpty(PgSqlLocalization.TimeZone))
					{
						DateTime utcDate = fieldDate.Value;
						utcDate = DateTime.SpecifyKind(utcDate, DateTimeKind.Utc).ToLocalTime();
						TimeSpan utcOffset = PgSqlLocalization.GetUtcOffset(utcDate);
						TimeSpan currentUtcOffset = PgSqlLocalization.GetUtcOffset(new DateTime(utcDate.Ticks, DateTimeKind.Local));
						TimeSpan daylightSavingTime = utcOffset - currentUtcOffset;
						fieldDate = fieldDate.AddSeconds(utcOffset.TotalSeconds);
						fieldDate.daylightSavingTimeDelta = (daylightSavingTime.Hours * 60 + daylightSavingTime.Minutes) * 60;
					}
					else
						fieldDate = fieldDate.AddSeconds(PgSqlLocalization.GetUtcOffset(DateTime.Now).TotalSeconds);
					fieldDate.WithTimeZone = true;
				}
                return fieldDate;
            }
        }

        /// <summary>
        /// Reversing the whole value turns the wire order (time, days, months) into months at 0,
        /// days at 4 and the 8-byte time at 8.
        /// </summary>
        protected override PgSqlInterval ToPgSqlInterval(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlInterval.Null;

            // Both -1 (SQL NULL) and 0 bytes decode to PgSqlInterval.Null.
            byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            int days = 0;
            double seconds = 0;

            int months = BitConverter.ToInt32(fieldValue, 0);
            if (!isRedshift)
            {
                days = BitConverter.ToInt32(fieldValue, 4);
                if (integerDateTimes)
                {
                    // переводим из микро и секунды
                    seconds = BitConverter.ToInt64(fieldValue, 8) / 1000000.0;
                }
                else
                {
                    seconds = BitConverter.ToDouble(fieldValue, 8);
                }
            }
            else // read Redshift interval value
            {
                // compatibility with Redshift
                if (integerDateTimes)
                {
                    // переводим из микро и секунды
                    seconds = BitConverter.ToInt64(fieldValue, 4) / 1000000.0;
                }
                else
                {
                    seconds = BitConverter.ToDouble(fieldValue, 4);
                }
                // The cast truncates toward zero. For example, 90000 s gives 1 day and 3600 s, and
                // -90000 s gives -1 day and -3600 s.
                days = (int)(seconds / (24 * 3600));
                seconds -= days * 24 * 3600;
            }

            if (Double.IsPositiveInfinity(seconds))
                return PgSqlInterval.MaxValue;
            if (Double.IsNegativeInfinity(seconds))
                return PgSqlInterval.MinValue;

            return new PgSqlInterval(months, days, seconds);
        }

        /// <summary>
        /// Only composite (Row) fields are decoded here; an empty or NULL value gives null instead
        /// of a row object.
        /// </summary>
        public override PgSqlRow GetPgSqlRow(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return null;

            switch (fieldType)
            {
                case PgSqlType.Row:
                    return ToPgSqlRecord(buffer, offset, length);
                default:
                    return base.GetPgSqlRow(buffer, offset, length);
            }
        }

        /// <summary>
        /// A path is a closed flag byte, a 4-byte point count and then 16 bytes per point.
        /// Reversing everything after the flag puts the count at length - 5 and each point before
        /// it, in reverse order.
        /// </summary>
        protected override PgSqlPath ToPgSqlPath(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlPath.Null;

            byte[] fieldValue = null;
            int pos = 0;

            bool closed = buffer[offset] != 0;
            pos = length - 5;
            fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset + 1, length - 1, true);
            int pointCount = BitConverter.ToInt32(fieldValue, pos);
            // Each point needs 16 bytes, so a count above pos / 16 cannot fit and is rejected
            // before allocating.
            if (pointCount < 0 || pointCount > pos / 16)
                throw new PgSqlException("Wrong format value");
            PgSqlPoint[] points = new PgSqlPoint[pointCount];
            for (int index = 0; index < points.Length; index++)
            {
                // For point i, the reversed y sits at pos - 16(i+1) and the x 8 bytes higher. With
                // length 37, pos is 32; point 0 has y at 16 and x at 24, and point 1 has y at 0
                // and x at 8.
                int step = (index + 1) * 16;
                double pos2 = BitConverter.ToDouble(fieldValue, pos - (step));
                double pos1 = BitConverter.ToDouble(fieldValue, pos - (step - 8));
                points[index] = new PgSqlPoint(pos1, pos2);
            }
            return new PgSqlPath(closed, points);
        }

        /// <summary>
        /// Reversing the 32 bytes puts the first wire double at 24 and the last at 0, so reading
        /// from 24 down to 0 gives the values back in wire order.
        /// </summary>
        protected override PgSqlLSeg ToPgSqlLSeg(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlLSeg.Null;

            byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            double x2 = BitConverter.ToDouble(fieldValue, 24);
            double y2 = BitConverter.ToDouble(fieldValue, 16);
            double x1 = BitConverter.ToDouble(fieldValue, 8);
            double y1 = BitConverter.ToDouble(fieldValue, 00);
            return new PgSqlLSeg(x2, y2, x1, y1);
        }

        /// <summary>
        /// The line's three doubles appear in wire order by reading the reversed buffer at 16, 8
        /// and 0.
        /// </summary>
        protected override PgSqlLine ToPgSqlLine(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlLine.Null;

            byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            double A = BitConverter.ToDouble(fieldValue, 16);
            double B = BitConverter.ToDouble(fieldValue, 8);
            double C = BitConverter.ToDouble(fieldValue, 00);
            return new PgSqlLine(A, B, C);
        }

        /// <summary>
        /// Only a null buffer gives PgSqlCircle.Null here; the reversed layout puts the centre x at
        /// 16, y at 8 and the radius at 0.
        /// </summary>
        protected override PgSqlCircle ToPgSqlCircle(byte[] buffer, int offset, int length)
        {
            if (buffer == null)
				return PgSqlCircle.Null;

            byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            double x = BitConverter.ToDouble(fieldValue, 16);
            double y = BitConverter.ToDouble(fieldValue, 8);
            double radius = BitConverter.ToDouble(fieldValue, 00);
            return new PgSqlCircle(x, y, radius);
        }

        /// <summary>
        /// The box is laid out like an lseg: four doubles, read from 24 down to 0 of the reversed
        /// buffer to keep wire order.
        /// </summary>
        protected override PgSqlBox ToPgSqlBox(byte[] buffer, int offset, int length)
        {
            if (buffer == null)
				return PgSqlBox.Null;

            byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            double pos2x = BitConverter.ToDouble(fieldValue, 24);
            double pos2y = BitConverter.ToDouble(fieldValue, 16);
            double pos1x = BitConverter.ToDouble(fieldValue, 8);
            double pos1y = BitConverter.ToDouble(fieldValue, 00);
            return new PgSqlBox(pos2x, pos2y, pos1x, pos1y);
        }

        /// <summary>
        /// The address is the fixed first 6 bytes of the value; length serves only as the null or
        /// empty test.
        /// </summary>
        protected override PgSqlMacAddr ToPgSqlMacAddr(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length <= 0)
                return PgSqlMacAddr.Null;

            byte[] addr = new byte[6];
            Buffer.BlockCopy(buffer, offset, addr, 0, 6);
            return new PgSqlMacAddr(addr);
        }

        /// <summary>
        /// The 8-byte variant also returns a PgSqlMacAddr, built from 8 copied bytes.
        /// </summary>
        protected override PgSqlMacAddr ToPgSqlMacAddr8(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length <= 0)
                return PgSqlMacAddr.Null;

            byte[] addr = new byte[8];
            Buffer.BlockCopy(buffer, offset, addr, 0, 8);
            return new PgSqlMacAddr(addr);
        }

        /// <summary>
        /// The inet or cidr layout is family, netmask bits, a cidr flag, the address byte count and
        /// then the address bytes. Only the address bytes and the netmask go into PgSqlInet.
        /// </summary>
        protected override PgSqlInet ToPgSqlInet(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length <= 0)
                return PgSqlInet.Null;

            byte addressFamily = buffer[offset];
            byte netmask = buffer[offset + 1];
            bool isComputed = ToBoolean(buffer, offset + 2, 1);
            byte addressLength = buffer[offset + 3];
            byte[] rawAddrBytes = new byte[addressLength];
            Buffer.BlockCopy(buffer, offset + 4, rawAddrBytes, 0, addressLength);
            return new PgSqlInet(rawAddrBytes, netmask);
        }

        /// <summary>
        /// A polygon has no closed flag, so after reversing the whole value the point count sits at
        /// length - 4, and points are read as in ToPgSqlPath.
        /// </summary>
        protected override PgSqlPolygon ToPgSqlPolygon(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlPolygon.Null;

            byte[] fieldValue = null;
            int pos = 0;

            pos = length - 4;
            fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            int pointCount = BitConverter.ToInt32(fieldValue, pos);
            if (pointCount < 0 || pointCount > pos / 16)
                throw new PgSqlException("Wrong format value");
            PgSqlPoint[] points = new PgSqlPoint[pointCount];
            for (int index = 0; index < points.Length; index++)
            {
                int step = (index + 1) * 16;
                double pos2 = BitConverter.ToDouble(fieldValue, pos - (step));
                double pos1 = BitConverter.ToDouble(fieldValue, pos - (step - 8));
                points[index] = new PgSqlPoint(pos1, pos2);
            }
            return new PgSqlPolygon(points);
        }

        /// <summary>
        /// A point is two doubles; after reversal x is at 8 and y at 0.
        /// </summary>
        protected override PgSqlPoint ToPgSqlPoint(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlPoint.Null;

            byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset, length, true);
            double x = BitConverter.ToDouble(fieldValue, 8);
            double y = BitConverter.ToDouble(fieldValue, 00);
            return new PgSqlPoint(x, y);
        }

        /// <summary>
        /// Range flags: bit 0x01 means empty, 0x02 means the lower bound is inclusive, and 0x04
        /// means the upper bound is inclusive. A missing bound stays at Int32.MinValue or
        /// Int32.MaxValue.
        /// </summary>
        protected override PgSqlIntRange ToPgSqlIntRange(byte[] buffer, int offset, int length)
        {
            if (length < 1)
				return PgSqlIntRange.Null;

            byte typeFlags = buffer[offset];
            if ((typeFlags & 0x01) == 0x01)
                return PgSqlIntRange.Empty;

            int lowerBound = Int32.MinValue;
            int upperBound = Int32.MaxValue;
            // A 1-byte value has only flags, so both bounds keep their defaults.
            if (length != 1)
            {
                byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset + 1, length - 1, true);
                // With bit 0x08 set, only the upper bound is present; with 0x10 set, only the
                // lower one is. Either way the single value is the last 4 bytes and sits at 0
                // after reversal.
                if ((typeFlags & (byte)0x08) == (byte)0x08 || (typeFlags & (byte)0x10) == (byte)0x10)
                {
                    if ((typeFlags & (byte)0x08) == (byte)0x08)
                        upperBound = BitConverter.ToInt32(fieldValue, 0);
                    else if ((typeFlags & (byte)0x10) == (byte)0x10)
                        lowerBound = BitConverter.ToInt32(fieldValue, 0);
                }
                else
                {
                    // With both bounds present, the wire holds len, lower, len, upper (16 bytes).
                    // Reversed, the upper bound is at 0 and the lower bound at 8.
                    upperBound = BitConverter.ToInt32(fieldValue, 0);
                    lowerBound = BitConverter.ToInt32(fieldValue, 8);
                }
            }
            return new PgSqlIntRange(lowerBound, (typeFlags & (byte)0x02) == (byte)0x02, upperBound, (typeFlags & (byte)0x04) == (byte)0x04);
        }

        /// <summary>
        /// Same flag handling as ToPgSqlIntRange, with Int64 bounds and Int64 defaults.
        /// </summary>
        protected override PgSqlBigIntRange ToPgSqlBigIntRange(byte[] buffer, int offset, int length)
        {
            if (length < 1)
                return PgSqlBigIntRange.Null;

            byte typeFlags = buffer[offset];
            if ((typeFlags & 0x01) == 0x01)
                return PgSqlBigIntRange.Empty;

            long lowerBound = Int64.MinValue;
            long upperBound = Int64.MaxValue;
            if (length != 1)
            {
                byte[] fieldValue = PgSqlUtils.GetReversedBytes(buffer, offset + 1, length - 1, true);
                if ((typeFlags & (byte)0x08) == (byte)0x08 || (typeFlags & (byte)0x10) == (byte)0x10)
                {
                    if ((typeFlags & (byte)0x08) == (byte)0x08)
                        upperBound = BitConverter.ToInt64(fieldValue, 0);
                    else if ((typeFlags & (byte)0x10) == (byte)0x10)
                        lowerBound = BitConverter.ToInt64(fieldValue, 0);
                }
                else
                {
                    // For 8-byte bounds the wire holds len(4), lower(8), len(4), upper(8);
                    // reversed, the upper bound is at 0 and the lower bound at 12.
                    upperBound = BitConverter.ToInt64(fieldValue, 0);
                    lowerBound = BitConverter.ToInt64(fieldValue, 12);
                }
            }
            return new PgSqlBigIntRange(lowerBound, (typeFlags & (byte)0x02) == (byte)0x02, upperBound, (typeFlags & (byte)0x04) == (byte)0x04);
        }

        /// <summary>
        /// Numeric bounds vary in size, so the buffer is not reversed. Each bound is read from its
        /// 4-byte length prefix after the flag byte.
        /// </summary>
        protected override PgSqlNumericRange ToPgSqlNumericRange(byte[] buffer, int offset, int length)
        {
            if (length < 1)
                return PgSqlNumericRange.Null;

            byte typeFlags = buffer[offset];
            if ((typeFlags & 0x01) == 0x01)
                return PgSqlNumericRange.Empty;

            // Missing bounds default to the largest-magnitude decimals: all 96 mantissa bits set,
            // scale 0, negative for the lower bound.
            decimal lowerBound = new Decimal(-1, -1, -1, true, (byte)0);
            decimal upperBound = new Decimal(-1, -1, -1, false, (byte)0);
            if (length != 1)
            {
                int elemLen = ToInt32(buffer, offset + 1, 4);
                if ((typeFlags & (byte)0x08) == (byte)0x08 || (typeFlags & (byte)0x10) == (byte)0x10)
                {
                    if ((typeFlags & (byte)0x08) == (byte)0x08)
                        upperBound = ToDecimal(buffer, offset + 5, elemLen);
                    else if ((typeFlags & (byte)0x10) == (byte)0x10)
                        lowerBound = ToDecimal(buffer, offset + 5, elemLen);
                }
                else
                {
                    // The second length prefix follows the first bound, at offset + 5 + elemLen,
                    // and the upper bound's bytes start 4 bytes later.
                    int elemLen2 = ToInt32(buffer, offset + 5 + elemLen, 4);

                    lowerBound = ToDecimal(buffer, offset + 5, elemLen);
                    upperBound = ToDecimal(buffer, offset + 5 + elemLen + 4, elemLen2);
                }
            }
            return new PgSqlNumericRange(lowerBound, (typeFlags & (byte)0x02) == (byte)0x02, upperBound, (typeFlags & (byte)0x04) == (byte)0x04);
        }

        /// <summary>
        /// Timestamp range bounds are length-prefixed like numeric ones and are decoded with
        /// ToPgSqlTimeStamp as plain timestamps; missing bounds stay at MinValue or MaxValue.
        /// </summary>
        protected override PgSqlTimeStampRange ToPgSqlTimeStampRange(byte[] buffer, int offset, int length)
        {
            if (length < 1)
                return PgSqlTimeStampRange.Null;

            byte typeFlags = buffer[offset];
            if ((typeFlags & 0x01) == 0x01)
                return PgSqlTimeStampRange.Empty;

            PgSqlTimeStamp lowerBound = PgSqlTimeStamp.MinValue;
            PgSqlTimeStamp upperBound = PgSqlTimeStamp.MaxValue;
            if (length != 1)
            {
                int elemLen = ToInt32(buffer, offset + 1, 4);
                if ((typeFlags & (byte)0x08) == (byte)0x08 || (typeFlags & (byte)0x10) == (byte)0x10)
                {
                    if ((typeFlags & (byte)0x08) == (byte)0x08)
                        upperBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.TimeStamp);
                    else if ((typeFlags & (byte)0x10) == (byte)0x10)
                        lowerBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.TimeStamp);
                }
                else
                {
                    int elemLen2 = ToInt32(buffer, offset + 5 + elemLen, 4);
                    lowerBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.TimeStamp);
                    upperBound = ToPgSqlTimeStamp(buffer, offset + 5 + elemLen + 4, elemLen2, PgSqlType.TimeStamp);
                }
            }
            return new PgSqlTimeStampRange(lowerBound, (typeFlags & (byte)0x02) == (byte)0x02, upperBound, (typeFlags & (byte)0x04) == (byte)0x04);
        }

        /// <summary>
        /// Same layout as ToPgSqlTimeStampRange, but the bounds are decoded as TimeStampTZ, so each
        /// bound gets the local-offset handling.
        /// </summary>
        protected override PgSqlTimeStampTZRange ToPgSqlTimeStampTZRange(byte[] buffer, int offset, int length)
        {
            if (length < 1)
                return PgSqlTimeStampTZRange.Null;

            byte typeFlags = buffer[offset];
            if ((typeFlags & 0x01) == 0x01)
                return PgSqlTimeStampTZRange.Empty;

            PgSqlTimeStamp lowerBound = PgSqlTimeStamp.MinValue;
            PgSqlTimeStamp upperBound = PgSqlTimeStamp.MaxValue;
            if (length != 1)
            {
                int elemLen = ToInt32(buffer, offset + 1, 4);
                if ((typeFlags & (byte)0x08) == (byte)0x08 || (typeFlags & (byte)0x10) == (byte)0x10)
                {
                    if ((typeFlags & (byte)0x08) == (byte)0x08)
                        upperBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.TimeStampTZ);
                    else if ((typeFlags & (byte)0x10) == (byte)0x10)
                        lowerBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.TimeStampTZ);
                }
                else
                {
                    int elemLen2 = ToInt32(buffer, offset + 5 + elemLen, 4);

                    lowerBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.TimeStampTZ);
                    upperBound = ToPgSqlTimeStamp(buffer, offset + 5 + elemLen + 4, elemLen2, PgSqlType.TimeStampTZ);
                }
            }
            return new PgSqlTimeStampTZRange(lowerBound, (typeFlags & (byte)0x02) == (byte)0x02, upperBound, (typeFlags & (byte)0x04) == (byte)0x04);
        }

        /// <summary>
        /// Date range bounds are 4-byte day counts, decoded through the Date branch of
        /// ToPgSqlTimeStamp, which rejects any other length.
        /// </summary>
        protected override PgSqlDateRange ToPgSqlDateRange(byte[] buffer, int offset, int length)
        {
            if (length < 1)
                return PgSqlDateRange.Null;

            byte typeFlags = buffer[offset];
            if ((typeFlags & 0x01) == 0x01)
                return PgSqlDateRange.Empty;

            PgSqlTimeStamp lowerBound = PgSqlTimeStamp.MinValue;
            PgSqlTimeStamp upperBound = PgSqlTimeStamp.MaxValue;
            if (length != 1)
            {
                int elemLen = ToInt32(buffer, offset + 1, 4);
                if ((typeFlags & (byte)0x08) == (byte)0x08 || (typeFlags & (byte)0x10) == (byte)0x10)
                {
                    if ((typeFlags & (byte)0x08) == (byte)0x08)
                        upperBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.Date);
                    else if ((typeFlags & (byte)0x10) == (byte)0x10)
                        lowerBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.Date);
                }
                else
                {
                    int elemLen2 = ToInt32(buffer, offset + 5 + elemLen, 4);
                    lowerBound = ToPgSqlTimeStamp(buffer, offset + 5, elemLen, PgSqlType.Date);
                    upperBound = ToPgSqlTimeStamp(buffer, offset + 5 + elemLen + 4, elemLen2, PgSqlType.Date);
                }
            }
            return new PgSqlDateRange(lowerBound, (typeFlags & (byte)0x02) == (byte)0x02, upperBound, (typeFlags & (byte)0x04) == (byte)0x04);
        }

        /// <summary>
        /// The header is dimension count, flags and element type (4 bytes each), followed by a
        /// length and a lower bound for each dimension. The flags word is read but not used.
        /// </summary>
        protected override PgSqlArray ToPgSqlArray(byte[] buffer, int offset, int length)
        {
		    if (length == -1 || length == 0)
				return PgSqlArray.Null;

            int endIndex = offset + length;
            int dimension = ToInt32(buffer, offset, 4);
            offset += 4;
            int useless = ToInt32(buffer, offset, 4);
            offset += 4;
            PgSqlType elemType = (PgSqlType)ToInt32(buffer, offset, 4);
            offset += 4;

            // Each dimension takes 8 header bytes, so more dimensions than the remaining bytes
            // divided by 8 is rejected.
            if (dimension < 0 || dimension > (endIndex - offset) / 8)
                throw new PgSqlException("Wrong format value");

            int[] dimLength = new int[dimension];
            int[] dimOffset = new int[dimension];
            for (int i = 0; i < dimension; i++)
            {
                dimLength[i] = ToInt32(buffer, offset, 4);
                offset += 4;
                dimOffset[i] = ToInt32(buffer, offset, 4);
                offset += 4;
                if (dimLength[i] < 0)
                    throw new PgSqlException("Wrong format value");
            }
            long elementCount = 1;
            if (dimension > 0)
            {
                for (int i = 0; i < dimension; i++)
                {
                    // The product is capped at Int32.MaxValue + 1 so that large dimensions cannot
                    // overflow a long. For example, dimensions 2 and 3 give 6 elements.
                    elementCount = Math.Min(elementCount * dimLength[i], (long)Int32.MaxValue + 1);
                }
            }
            else
                elementCount = 0;
            // Each element needs at least its 4-byte length, so the count must fit in the
            // remaining bytes divided by 4.
            if (elementCount > (endIndex - offset) / 4)
                throw new PgSqlException("Wrong format value");
            object[] value = new object[elementCount];
            int index;
            for (int i = 0; i < elementCount; i++)
            {
                if (endIndex - offset < 4)
                    throw new PgSqlException("Wrong format value");
                index = ToInt32(buffer, offset, 4);
                offset += 4;
                // A length of -1 marks a NULL element, which stays null in the array; any other
                // length must be non-negative and fit before endIndex.
                if (index != -1)
                {
                    if (index < 0 || index > endIndex - offset)
                        throw new PgSqlException("Wrong format value");
                    value[i] = GetElementArrayValue(elemType, buffer, offset, index);
                    offset += index;
                }
            }
            return new PgSqlArray(value, dimLength, dimOffset, elemType);
        }

        /// <summary>
        /// A new converter is built for each element, typed with the element type but given this
        /// converter's typeOid, connection and flags, so the element is decoded by the same binary
        /// rules.
        /// </summary>
        object GetElementArrayValue(PgSqlType elemType, byte[] buffer, int offset, int length)
        {
            PgSqlBinaryBufferConverter converter = new PgSqlBinaryBufferConverter(connection, elemType, typeOid, encoding, integerDateTimes, hexByteaOutput, allowDateTimeOffset, isRedshift);

            switch ((int)elemType)
            {
                case (int)PgSqlType.Cursor:
                    return new PgSqlCursor(converter.ToString(buffer, offset, length), connection);
                case (int)PgSqlType.SmallInt:
                    return converter.ToInt16(buffer, offset, length);
                case (int)PgSqlType.Int:
                    return converter.ToInt32(buffer, offset, length);
                case (int)PgSqlType.OID:
                    return converter.ToInt32(buffer, offset, length);
                case (int)PgSqlType.BigInt:
                    return converter.ToInt64(buffer, offset, length);
                case (int)PgSqlType.Real:
                    return converter.ToSingle(buffer, offset, length);
                case (int)PgSqlType.DoublePrecision:
                    return converter.ToDouble(buffer, offset, length);
                case (int)PgSqlType.Numeric:
                    return converter.ToDecimal(buffer, offset, length);
                case (int)PgSqlType.Money:
                    return converter.ToMoney(buffer, offset, length);
                case (int)PgSqlType.Varbit:
                case (int)PgSqlType.BitType:
                    return converter.ToBitArray(buffer, offset, length);
                case (int)PgSqlType.Boolean:
                    return converter.ToBoolean(buffer, offset, length);
                case (int)PgSqlType.Bytea:
                    return converter.ToBinary(buffer, offset, length);
                case (int)PgSqlType.Char:
                    return converter.ToStringFixed(buffer, offset, length);
                case (int)PgSqlType.Text:
                case (int)PgSqlType.Xml:
                case (int)PgSqlType.Json:
                case (int)PgSqlType.VarChar:
                case (int)PgSqlType.JsonB:
                    return converter.ToString(buffer, offset, length);
                case (int)PgSqlType.Box:
                    return converter.ToPgSqlBox(buffer, offset, length);
                case (int)PgSqlType.Circle:
                    return converter.ToPgSqlCircle(buffer, offset, length);
                case (int)PgSqlType.LSeg:
                    return converter.ToPgSqlLSeg(buffer, offset, length);
                case (int)PgSqlType.Line:
                    // When the open connection's normalized server version sorts below "09.04",
                    // line values are decoded as line segments. The zero-padded version string
                    // lets an ordinary string comparison order the versions.
                    if (connection.InnerConnection != null && !(connection.InnerConnection is DbConnectionClosed)
						&& String.Compare(connection.InnerConnection.ServerVersionNormalized, "09.04") < 0)
                        return converter.ToPgSqlLSeg(buffer, offset, length);
                    else
                        return converter.ToPgSqlLine(buffer, offset, length);
                case (int)PgSqlType.Path:
                    return converter.ToPgSqlPath(buffer, offset, length);
                case (int)PgSqlType.Point:
                    return converter.ToPgSqlPoint(buffer, offset, length);
                case (int)PgSqlType.Polygon:
                    return converter.ToPgSqlPolygon(buffer, offset, length);
                case (int)PgSqlType.Inet:
                case (int)PgSqlType.CidrType:
                    return converter.ToPgSqlInet(buffer, offset, length);
                case (int)PgSqlType.MacAddr:
                    return converter.ToPgSqlMacAddr(buffer, offset, length);
                case (int)PgSqlType.MacAddr8:
                    return converter.ToPgSqlMacAddr8(buffer, offset, length);
                case (int)PgSqlType.Int4Range:
                    return converter.ToPgSqlIntRange(buffer, offset, length);
                case (int)PgSqlType.Int8Range:
                    return converter.ToPgSqlBigIntRange(buffer, offset, length);
                case (int)PgSqlType.NumRange:
                    return converter.ToPgSqlNumericRange(buffer, offset, length);
                case (int)PgSqlType.TsRange:
                    return converter.ToPgSqlTimeStampRange(buffer, offset, length);
                case (int)PgSqlType.TstzRange:
                    return converter.ToPgSqlTimeStampTZRange(buffer, offset, length);
                case (int)PgSqlType.DateRange:
                    return converter.ToPgSqlDateRange(buffer, offset, length);
                case (int)PgSqlType.Date:
                case (int)PgSqlType.TimeStamp:
                case (int)PgSqlType.TimeStampTZ:
                    return converter.ToPgSqlTimeStamp(buffer, offset, length, elemType);
                case (int)PgSqlType.Time:
                case (int)PgSqlType.TimeWithTimeZone:
                    return converter.ToPgSqlTime(buffer, offset, length, elemType);
                case (int)PgSqlType.Interval:
                    return converter.ToPgSqlInterval(buffer, offset, length);
                // Depending on PgSqlUtils.UuidAsString, a uuid element comes back as a string or
                // as a Guid.
                case (int)PgSqlType.Uuid:
                    if (PgSqlUtils.UuidAsString)
                        return converter.ToGuid(buffer, offset, length).ToString();
                    else
                        return converter.ToGuid(buffer, offset, length);
                default:
                    return converter.GetValue(buffer, offset, length);
            }
        }

        /// <summary>
        /// Servers below "08.03" send money as a 4-byte integer and newer ones as 8 bytes.
        /// Decimal(1000, 0, 0, false, 1) is 100.0, so 12345 on the wire becomes 123.45.
        /// </summary>
        protected override decimal ToMoney(byte[] buffer, int offset, int length)
        {
            if (connection.InnerConnection != null && !(connection.InnerConnection is DbConnectionClosed)
				&& String.Compare(connection.InnerConnection.ServerVersionNormalized, "08.03") < 0)
                return (decimal)ToInt32(buffer, offset, length) / new Decimal(1000, 0, 0, false, 1);
            else
                return (decimal)ToInt64(buffer, offset, length) / new Decimal(1000, 0, 0, false, 1);
        }

        /// <summary>
        /// Converts structured types to their ToString forms; the Line case follows the same
        /// server-version rule as GetElementArrayValue.
        /// </summary>
        public override string GetString(byte[] buffer, int offset, int length)
        {
            switch (fieldType)
            {
                case PgSqlType.Box:
                    return ToPgSqlBox(buffer, offset, length).ToString();
                case PgSqlType.Circle:
                    return ToPgSqlCircle(buffer, offset, length).ToString();
                case PgSqlType.Point:
                    return ToPgSqlPoint(buffer, offset, length).ToString();
                case PgSqlType.LSeg:
                    return ToPgSqlLSeg(buffer, offset, length).ToString();
                case PgSqlType.Line:
                    if (connection.InnerConnection != null && !(connection.InnerConnection is DbConnectionClosed) 
						&& String.Compare(connection.InnerConnection.ServerVersionNormalized, "09.04") < 0)
                        return ToPgSqlLSeg(buffer, offset, length).ToString();
                    else
                        return ToPgSqlLine(buffer, offset, length).ToString();
                case PgSqlType.Path:
                    return ToPgSqlPath(buffer, offset, length).ToString();
                case PgSqlType.Polygon:
                    return ToPgSqlPolygon(buffer, offset, length).ToString();
                case PgSqlType.Inet:
                case PgSqlType.CidrType:
                    return ToPgSqlInet(buffer, offset, length).ToString();
                case PgSqlType.MacAddr:
                    return ToPgSqlMacAddr(buffer, offset, length).ToString();
                case PgSqlType.MacAddr8:
                    return ToPgSqlMacAddr8(buffer, offset, length).ToString();
                case PgSqlType.Int4Range:
                    return ToPgSqlIntRange(buffer, offset, length).ToString();
                case PgSqlType.Int8Range:
                    return ToPgSqlBigIntRange(buffer, offset, length).ToString();
                case PgSqlType.NumRange:
                    return ToPgSqlNumericRange(buffer, offset, length).ToString();
                case PgSqlType.TsRange:
                    return ToPgSqlTimeStampRange(buffer, offset, length).ToString();
                case PgSqlType.TstzRange:
                    return ToPgSqlTimeStampTZRange(buffer, offset, length).ToString();
                case PgSqlType.DateRange:
                    return ToPgSqlDateRange(buffer, offset, length).ToString();

                case PgSqlType.Array:
                    return ToPgSqlArray(buffer, offset, length).ToString();
                case PgSqlType.Varbit:
                case PgSqlType.BitType:
                    return PgSqlUtils.BitArrayToString(ToBitArray(buffer, offset, length), false);
                case PgSqlType.Interval:
                    return ToPgSqlInterval(buffer, offset, length).ToString();
                case PgSqlType.Time:
                case PgSqlType.TimeWithTimeZone:
                    return ToPgSqlTime(buffer, offset, length, fieldType).ToString();
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                case PgSqlType.Date:
                    return ToPgSqlTimeStamp(buffer, offset, length, fieldType).ToString();
                default:
                    return base.GetString(buffer, offset, length);
            }
        }

        /// <summary>
        /// For these types the value is returned as its string form rather than as the structure;
        /// Row and Array are included here, unlike in GetString where Row is not.
        /// </summary>
        public override object GetValue(byte[] buffer, int offset, int length)
        {
            switch (fieldType)
            {
                case PgSqlType.Path:
                    return ToPgSqlPath(buffer, offset, length).ToString();
                case PgSqlType.Box:
                    return ToPgSqlBox(buffer, offset, length).ToString();
                case PgSqlType.Circle:
                    return ToPgSqlCircle(buffer, offset, length).ToString();
                case PgSqlType.LSeg:
                    return ToPgSqlLSeg(buffer, offset, length).ToString();
                case PgSqlType.Line:
                    if (connection.InnerConnection != null && !(connection.InnerConnection is DbConnectionClosed) 
						&& String.Compare(connection.InnerConnection.ServerVersionNormalized, "09.04") < 0)
                        return ToPgSqlLSeg(buffer, offset, length).ToString();
                    else
                        return ToPgSqlLine(buffer, offset, length).ToString();
                case PgSqlType.Point:
                    return ToPgSqlPoint(buffer, offset, length).ToString();
                case PgSqlType.Polygon:
                    return ToPgSqlPolygon(buffer, offset, length).ToString();
                case PgSqlType.Inet:
                case PgSqlType.CidrType:
                    return ToPgSqlInet(buffer, offset, length).ToString();
                case PgSqlType.MacAddr:
                    return ToPgSqlMacAddr(buffer, offset, length).ToString();
                case PgSqlType.MacAddr8:
                    return ToPgSqlMacAddr8(buffer, offset, length).ToString();
                case PgSqlType.Int4Range:
                    return ToPgSqlIntRange(buffer, offset, length).ToString();
                case PgSqlType.Int8Range:
                    return ToPgSqlBigIntRange(buffer, offset, length).ToString();
                case PgSqlType.NumRange:
                    return ToPgSqlNumericRange(buffer, offset, length).ToString();
                case PgSqlType.TsRange:
                    return ToPgSqlTimeStampRange(buffer, offset, length).ToString();
                case PgSqlType.TstzRange:
                    return ToPgSqlTimeStampTZRange(buffer, offset, length).ToString();
                case PgSqlType.DateRange:
                    return ToPgSqlDateRange(buffer, offset, length).ToString();
                case PgSqlType.Row:
                    return ToPgSqlRecord(buffer, offset, length).ToString();
                case PgSqlType.Array:
                    return ToPgSqlArray(buffer, offset, length).ToString();
                default:
                    return base.GetValue(buffer, offset, length);
            }
        }

        /// <summary>
        /// The numeric layout is ndigits, weight, sign and dscale as big-endian int16s, followed by
        /// base-10000 digit groups. Multiplying the weight by 4 turns it into a power of ten.
        /// </summary>
        protected override Decimal ToDecimal(byte[] fieldValue, int offset, int length)
        {
            short ndigits = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(fieldValue, offset));
            // Zero digit groups decode as zero.
            if (ndigits == 0)
                return Decimal.Zero;

            short weight = (short)(IPAddress.NetworkToHostOrder(BitConverter.ToInt16(fieldValue, offset + 2)) * 4);
            short sign = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(fieldValue, offset + 4));
            short dscale = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(fieldValue, offset + 6));
            // Reversing the digit bytes means that reading a ushort at k * 2 gives group k counted
            // from the least significant end.
            byte[] bytes = PgSqlUtils.GetReversedBytes(fieldValue, offset + 8, ndigits * 2, true);

            Decimal result = new Decimal();
            // Values with at least as many groups as decimalArray has entries (8) are built as a
            // string instead. Each group is padded to four digits except the most significant,
            // which is added last at the front.
            if (ndigits >= decimalArray.Length)
            {
                string stringResult = "";
                for (int k = 0; k < ndigits; k++)
                {
                    ushort ui2 = BitConverter.ToUInt16(bytes, k * 2);
                    stringResult = (k < ndigits - 1 ? ui2.ToString("D4") : ui2.ToString()) + stringResult;
                }
                stringResult = stringResult.TrimEnd('0');
                if (dscale >= stringResult.Length)
                    stringResult = "0." + stringResult;
                else
                    stringResult = stringResult.Insert(stringResult.Length - dscale, ".");
                result = Decimal.Parse(stringResult, CultureInfo.InvariantCulture);
                if (sign != 0)
                    result = Decimal.Negate(result);

                return result;
            }

            Decimal tmp = new Decimal();
            ushort elem = 0;
            int i;
            // The groups are summed as an integer: group i times decimalArray[i], whose readable
            // entries are 1, 10^4, 10^8, 10^12 and 10^16.
            for (i = 0; i < ndigits; i++)
            {
                elem = BitConverter.ToUInt16(bytes, i * 2);
                tmp = decimalArray[i];
                tmp = Decimal.Multiply(tmp, elem);
                result = Decimal.Add(result, tmp);
            }

            // num2 counts the decimal digits of that integer: four for each lower group, plus the
            // digit count of the most significant group, which is the last elem read.
            int num2 = (i - 1) * 4;
            if (elem >= 1000)
                num2 += 4;
            else if (elem >= 100)
                num2 += 3;
            else if (elem >= 10)
                num2 += 2;
            else
                num2++;

            int divExp = 0;
            // roundWeight is the power of ten of the integer's top group. Scaling by 10^(weight -
            // roundWeight) puts the point in place. For 12.5 the groups are 12 and 5000 with
            // weight 0: the sum is 125000, num2 is 6, roundWeight is 4, and dividing by 10^4 gives
            // 12.5.
            int roundWeight = ((num2 - 1) / 4) * 4;
            if (roundWeight < weight)
            {
                divExp = weight - roundWeight;
                // divideArray has 28 entries, so a shift of 28 or more decimal places throws an
                // OverflowException here.
                if (divExp >= divideArray.Length)
                    throw new OverflowException("Value was either too large or too small for a Decimal.");

                result = Decimal.Multiply(result, divideArray[divExp]);
            }
            else if (roundWeight > weight)
            {
                divExp = roundWeight - weight;
                if (divExp >= divideArray.Length)
                    throw new OverflowException("Decimal's scale value must be between 0 and 28, inclusive.");
                result = Decimal.Divide(result, divideArray[divExp]);
            }

            if (sign != 0)
                result = Decimal.Negate(result);

            // Byte 2 of the fourth GetBits word is the decimal's scale on a little-endian host.
            int mandDigits = BitConverter.GetBytes(Decimal.GetBits(result)[3])[2];
            // Trailing zeros required by dscale are added back through a string. For example, 1.50
            // sums to 15000 and divides to 1.5 with scale 1; dscale 2 appends one '0' and parses
            // 1.50.
            if (dscale > mandDigits)
            {
                string stringResult = result.ToString(CultureInfo.InvariantCulture);
                if (mandDigits == 0)
                    stringResult += '.';

                for (int j = 0; j < (dscale - mandDigits); j++)
                {
                    stringResult += '0';
                }
                return Decimal.Parse(stringResult, CultureInfo.InvariantCulture);
            }

            return result;
        }

        /// <summary>
        /// Builds a big-endian 32-bit integer byte by byte, so bytes 00 00 01 02 give 258. A
        /// leading byte of 0x80 or above gives a negative result through the shift.
        /// </summary>
        static public int ConvertToInt32(byte[] bytes, int offset)
        {
            return bytes[offset + 3] + (bytes[offset + 2] << 8) + (bytes[offset + 1] << 16) + (bytes[offset] << 24);
        }

        /// <summary>
        /// Powers of 10000 for each digit group position in ToDecimal's integer sum, indexed by
        /// group.
        /// </summary>
        static decimal[] decimalArray = new decimal[] { new decimal(1), new decimal(10000), new decimal(100000000), new decimal(1000000000000), new decimal(10000000000000000), new decimal(1661992960, 1808227885, 5, false, 0), new decimal(-1593835520, 466537709, 54210, false, 0), new decimal(0x10000000, 1042612833, 542101086, false, 0) };
        /// <summary>
        /// Powers of ten indexed by exponent, used to move the decimal point in ToDecimal; entries
        /// 0 to 19 are written out as 10^0 to 10^19.
        /// </summary>
        internal static decimal[] divideArray = new decimal[] { new decimal(1), new decimal(10), new decimal(100), new decimal(1000), new decimal(10000), new decimal(100000), new decimal(1000000), new decimal(10000000), new decimal(100000000), new decimal(1000000000), new decimal(10000000000L), new decimal(100000000000L), new decimal(1000000000000L), new decimal(10000000000000L), new decimal(100000000000000L), new decimal(1000000000000000L), new decimal(10000000000000000L), new decimal(100000000000000000L), new decimal(1000000000000000000L), new decimal(10000000000000000000ul), new decimal(1661992960, 1808227885, 5, false, 0), new decimal(-559939584, 902409669, 54, false, 0), new decimal(-1304428544, 434162106, 542, false, 0), new decimal(-159383552, 46653770, 5421, false, 0), new decimal(-1593835520, 466537709, 54210, false, 0), new decimal(1241513984, 370409800, 542101, false, 0), new decimal(-469762048, -590869294, 5421010, false, 0), new decimal(-402653184, -1613725636, 54210108, false, 0) };


        /// <summary>
        /// A bit string is a 4-byte bit count followed by packed bits; length is reduced by that
        /// prefix so the count can be checked against the bytes left (at most 8 bits per byte).
        /// </summary>
        protected override BitArray ToBitArray(byte[] bytes, int offset, int length)
        {
            length -= 4;

            int numBits = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(bytes, offset));
            if (numBits < 0 || numBits > (long)length * 8)
                throw new PgSqlException("Wrong format value");
            BitArray res = new BitArray(numBits, false);

            byte currentByte = 0;
            int valuesPos = 4 + offset;
            int bitCounter = 0;

            for (int i = 0; i < numBits; i++)
            {
                // A new byte is loaded every 8 bits, and bits are taken from the high end. For
                // example, numBits 3 with the byte 0xA0 gives true, false, true.
                if (bitCounter % 8 == 0)
                {
                    currentByte = bytes[valuesPos++];
                }

                if ((currentByte & 0x80) > 0)
                {
                    res.Set(i, true);
                }

                currentByte <<= 1;
                bitCounter++;
            }
            return res;
        }

        /// <summary>
        /// The 16 uuid bytes are big-endian. The first 4 are read as an int and the next two pairs
        /// as shorts, matching the Guid constructor's fields, and the last 8 are passed as they
        /// are. A value shorter than 16 bytes gives Guid.Empty.
        /// </summary>
        protected override Guid ToGuid(byte[] buffer, int offset, int length)
        {
            byte[] guidBytes = ToBinary(buffer, offset, length);
            if (length < 16)
                return Guid.Empty;

            return new Guid(ToInt32(guidBytes, 0, 4), ToInt16(guidBytes, 4, 2), ToInt16(guidBytes, 6, 2), guidBytes[8], guidBytes[9], guidBytes[10], guidBytes[11], guidBytes[12], guidBytes[13], guidBytes[14], guidBytes[15]);
        }

        /// <summary>
        /// Intervals are cast, timestamps give their time of day, and every other type is decoded
        /// as a time value and cast.
        /// </summary>
        protected override TimeSpan ToTimeSpan(byte[] buffer, int offset, int length)
        {
            if (fieldType == PgSqlType.Interval)
            {
                return (TimeSpan)ToPgSqlInterval(buffer, offset, length);
            }

            if (fieldType == PgSqlType.TimeStamp || fieldType == PgSqlType.TimeStampTZ)
            {
                return ToPgSqlTimeStamp(buffer, offset, length, fieldType).TimeOfDay;
            }

            return (TimeSpan)ToPgSqlTime(buffer, offset, length, fieldType);
        }

        /// <summary>
        /// Convenience overload that discards the zone offset computed by the full overload.
        /// </summary>
        protected override DateTime ToDateTime(byte[] buffer, int offset, int length)
        {
            TimeSpan tZHourMinute;
            return ToDateTime(buffer, offset, length, false, out tZHourMinute);
        }

        protected override DateTime ToDateTime(byte[] buffer, int offset, int length, bool forDateTimeOffset, out TimeSpan tZHourMinute)
        {
            // The offset defaults to the local offset for the current moment; only the timestamptz
            // path below replaces it.
            tZHourMinute = PgSqlLocalization.GetUtcOffset(DateTime.Now);
            if (fieldType == PgSqlType.Date)
            {
                // An empty date gives DateTime.MinValue. Days that overflow DateTime are clamped
                // to MinValue or MaxValue by their sign.
                if (length == 0)
                    return DateTime.MinValue;

                if (length != 4)
                    throw new PgSqlException("Wrong format value");

                int days = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, offset));
                byte[] bytes = BitConverter.GetBytes(days);
                try
                {
                    return baseDate.AddDays(days);
                }
                catch
                {
                    if (days < 0)
                        return DateTime.MinValue;
                    return DateTime.MaxValue;
                }
            }
            else
            {
                // The Local-kind epoch is chosen only for timestamptz values with no session zone
                // that are not being built into a DateTimeOffset.
                DateTime useBaseDate = fieldType == PgSqlType.TimeStampTZ && String.IsNullOrEmpty(PgSqlLocalization.TimeZone) && !forDateTimeOffset ? baseDateLocal : baseDate;

                byte[] fieldValue = new byte[8];
                Buffer.BlockCopy(buffer, offset, fieldValue, 0, 8);
                PgSqlUtils.GetReversedBytes(fieldValue, 0, fieldValue.Length, false);
                double seconds = 0;
                if (integerDateTimes)
                {
                    // переводим из микро в секунды
                    long longSeconds = BitConverter.ToInt64(fieldValue, 0);
                    if (longSeconds == Int64.MaxValue)
                        seconds = Double.PositiveInfinity;
                    else if (longSeconds == Int64.MinValue)
                        seconds = Double.NegativeInfinity;
                    else
                        seconds = longSeconds / 1000000.0;
                }
                else
                {
                    seconds = BitConverter.ToDouble(fieldValue, 0);
                }

                if (Double.IsPositiveInfinity(seconds))
                    return DateTime.MaxValue;
                if (Double.IsNegativeInfinity(seconds))
                    return DateTime.MinValue;

                DateTime result;
                try
                {
                    // Seconds are turned into ticks (10^7 per second) through decimal, so the
                    // product is computed in decimal rather than double.
                    result = useBaseDate.AddTicks((long)(Convert.ToDecimal(seconds) * Convert.ToDecimal(10000000.0)));

                    if (fieldType == PgSqlType.TimeStampTZ)
                    {
                        // For a DateTimeOffset with no session zone, the value is converted to
                        // local time, its offset is recorded, and the kind is cleared to
                        // Unspecified so it can be paired with that offset.
                        if (forDateTimeOffset)
                        {
                            if (String.IsNullOrEmpty(PgSqlLocalization.TimeZone))
                            {
                                result = result.ToLocalTime();
                                tZHourMinute = PgSqlLocalization.GetUtcOffset(result);
                                result = DateTime.SpecifyKind(result, DateTimeKind.Unspecified);
                            }
                        }
                        else
                        {
                            // The offset is looked up again after shifting, and the result is
                            // corrected by the difference. For example, +2 h before the shift and
                            // +3 h after adds one more hour, which handles values that move across
                            // a daylight-saving change.
                            TimeSpan utcOffset = PgSqlLocalization.GetUtcOffset(result);
                            result = result.AddSeconds(utcOffset.TotalSeconds);
                            tZHourMinute = PgSqlLocalization.GetUtcOffset(result);
                            result = result.AddSeconds(tZHourMinute.TotalSeconds - utcOffset.TotalSeconds);
                        }
                    }

                }
                catch
                {
                    // AddTicks and the decimal conversions throw when the result falls outside
                    // DateTime's range; the sign of the seconds decides whether MinValue or
                    // MaxValue is returned.
                    if (seconds < 0)
                        return DateTime.MinValue;
                    return DateTime.MaxValue;
                }
                return result;
            }
        }

        /// <summary>
        /// Builds a DateTimeOffset from a time value. A 12-byte timetz uses the Local-kind epoch
        /// and its own zone seconds, negated, so tz = -7200 gives +02:00.
        /// </summary>
        protected override DateTimeOffset TimeToDateTimeOffset(byte[] buffer, int offset, int length)
        {
            DateTime useBaseDate = length == 12 ? baseDateLocal : baseDate;

            byte[] fieldValue = new byte[8];
            Buffer.BlockCopy(buffer, offset, fieldValue, 0, 8);
            PgSqlUtils.GetReversedBytes(fieldValue, 0, fieldValue.Length, false);
            double seconds = 0;
            if (integerDateTimes)
            {
                // переводим из микро в секунды
                long longSeconds = BitConverter.ToInt64(fieldValue, 0);
                if (longSeconds == Int64.MaxValue)
                    seconds = Double.PositiveInfinity;
                else if (longSeconds == Int64.MinValue)
                    seconds = Double.NegativeInfinity;
                else
                    seconds = longSeconds / 1000000.0;
            }
            else
            {
                seconds = BitConverter.ToDouble(fieldValue, 0);
            }
	        if (Double.IsPositiveInfinity(seconds))
		        return DateTimeOffset.MaxValue;
	        if (Double.IsNegativeInfinity(seconds))
		        return DateTimeOffset.MinValue;

			DateTime result;
            try
            {
				result = useBaseDate.AddTicks((long)(Convert.ToDecimal(seconds) * Convert.ToDecimal(10000000.0)));
            }
            catch
            {
				if (seconds < 0)
					return DateTimeOffset.MinValue;
				return DateTimeOffset.MaxValue;
            }

			if (length == 12)
			{
				int timezone = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(buffer, 8 + offset));
				return new DateTimeOffset(DateTime.SpecifyKind(result, DateTimeKind.Unspecified), new TimeSpan(0, 0, -1 * timezone));
			}
			else
				return new DateTimeOffset(result);
        }

        /// <summary>
        /// The floating-point and unsigned readers reverse a fixed byte count (8, 4, 8 or 2) and
        /// ignore length.
        /// </summary>
        protected override double ToDouble(byte[] buffer, int offset, int length)
        {
            return BitConverter.ToDouble(PgSqlUtils.GetReversedBytes(buffer, offset, 8, true), 0);
        }

        protected override float ToSingle(byte[] buffer, int offset, int length)
        {
            return BitConverter.ToSingle(PgSqlUtils.GetReversedBytes(buffer, offset, 4, true), 0);
        }

        protected override UInt64 ToUInt64(byte[] buffer, int offset, int length)
        {
            return BitConverter.ToUInt64(PgSqlUtils.GetReversedBytes(buffer, offset, 8, true), 0);
        }

        /// <summary>
        /// The signed readers swap byte order through IPAddress instead of reversing a copy.
        /// </summary>
        protected override Int64 ToInt64(byte[] buffer, int offset, int length)
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt64(buffer,offset));
        }

        protected override UInt32 ToUInt32(byte[] buffer, int offset, int length)
        {
            return (UInt32)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, offset));
        }

        protected override Int32 ToInt32(byte[] buffer, int offset, int length)
        {
            return ConvertToInt32(buffer, offset); 
        }

        protected override UInt16 ToUInt16(byte[] buffer, int offset, int length)
        {
            return BitConverter.ToUInt16(PgSqlUtils.GetReversedBytes(buffer, offset, 2, true), 0);
        }

        protected override Int16 ToInt16(byte[] buffer, int offset, int length)
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset));
        }

        /// <summary>
        /// Any non-zero byte reads as true.
        /// </summary>
        protected override Boolean ToBoolean(byte[] buffer, int offset, int length)
        {
            return BitConverter.ToBoolean(buffer, offset);
        }

        protected override byte[] ToBinary(byte[] buffer, int offset, int length)
        {
            byte[] bytes = new byte[length];
            Buffer.BlockCopy(buffer, offset, bytes, 0, length);
            return bytes;
        }

        /// <summary>
        /// Record layout: a 4-byte attribute count, then for each attribute an OID, a 4-byte length
        /// and the data. Attributes are matched to rowType.Attributes by position, and the OID read
        /// from the wire is not used for typing.
        /// </summary>
        protected override PgSqlRow ToPgSqlRecord(byte[] buffer, int offset, int length)
        {
            if (fieldType != PgSqlType.Row)
                throw new PgSqlException(Res.GetString("CannotConvert"));
            // The row type is looked up by this converter's typeOid; without a registered type,
            // the record cannot be decoded.
            PgSqlRowType rowType = PgSqlRowType.GetRowType(typeOid);
            if (rowType == null)
                throw new PgSqlException(Res.GetString("CannotConvert"));

            int attCount = ToInt32(buffer, offset, 4);
            offset += 4;
            PgSqlRow result = new PgSqlRow(rowType);

            for (int i = 0; i < attCount; i++)
            {
                PgSqlAttribute att = rowType.Attributes[i];
                int oid = ToInt32(buffer, offset, 4);
                offset += 4;
                int attLength = ToInt32(buffer, offset, 4);
                offset += 4;
				// A length of 0 or -1 leaves the attribute null. Any other value is decoded by a
				// converter chosen from the attribute's declared type OID, and offset moves past
				// its bytes.
				if (attLength > 0)
				{
					result[att] = PgSqlBufferConverter.GetBufferConverter(connection, PgSqlTypeInternal.OidToPgsqlType(att.TypeOid, connection), att.TypeOid, isTextProtocol, encoding, integerDateTimes, hexByteaOutput, allowDateTimeOffset, isRedshift).GetValue(buffer, offset, attLength);
					offset += attLength;
				}
				else
					result[att] = null;
            }
            return result;
        }
    }
}
