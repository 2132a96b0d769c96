/*
 * Extends the record-cache serializer with PostgreSQL value types, giving each a data type code
 * from 20 to 32. For each code, the class fills a byte size (-1 for variable length), a serialize
 * delegate and a deserialize delegate, and it maps the code to its CLR type in both directions;
 * all of these must agree index by index. Fixed-size structures are copied as raw bytes. Ranges
 * are written as the lower bound, the upper bound and one flag byte. Bit arrays, arrays, inet and
 * MAC address values travel as text, and those four codes are also registered as blob types.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Runtime.InteropServices;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Cache;

namespace CompareAdapters
{
    internal sealed class PgSqlDataSerializer : DataSerializer
    {
        protected override int DataTypesCount
        {
            get
            {
                // The PostgreSQL codes stop at 32, one below this count, so a new highest code
                // needs this value raised too.
                return 33;
            }
        }
        
        protected override void InitializeBlobTypesIndexes()
        {
            base.InitializeBlobTypesIndexes();
            // Codes 22 to 25 (bit array, array, inet, MAC address) become blob types; the same
            // four get size -1 below and are converted to and from text in SerializeBlob and
            // DeserializeBlob.
            base.BlobTypes.Add(22);
            base.BlobTypes.Add(23);
            base.BlobTypes.Add(24);
            base.BlobTypes.Add(25);
        }
        
        protected override void InitializeDataTypesSizes(int[] data)
        {
            base.InitializeDataTypesSizes(data);
            data[26] = 24;
            data[20] = 24;
            data[21] = 48;
            // -1 marks the four text-backed codes as having no fixed size.
            data[22] = -1;
            data[23] = -1;
            data[24] = -1;
            data[25] = -1;
            // Range sizes are two bounds plus one flag byte: 9 = 4+4+1 for int, 17 = 8+8+1 for
            // bigint, 33 = 16+16+1 for numeric, and 49 = 24+24+1 for the timestamp, timestamptz
            // and date ranges, using the 24 listed for the timestamp code.
            data[27] = 9;
            data[28] = 17;
            data[29] = 33;
            data[30] = 49;
            data[31] = 49;
            data[32] = 49;
        }

        protected sealed override unsafe void InitializeSerializeDelegates(DataSerializer.SerializeDelegate[] data)
        {
            base.InitializeSerializeDelegates(data);
            // Each slot index is the data type code, so these assignments must line up with the
            // size table, the deserialize table, TypeToDataType and DataTypeToType.
            data[20] = new DataSerializer.SerializeDelegate(SerializeTimeStamp);
            data[21] = new DataSerializer.SerializeDelegate(SerializeInterval);
            data[22] = new DataSerializer.SerializeDelegate(SerializeBitArray);
            data[23] = new DataSerializer.SerializeDelegate(SerializeArray);
            data[24] = new DataSerializer.SerializeDelegate(SerializeInet);
            data[25] = new DataSerializer.SerializeDelegate(SerializeMacAddr);
            data[26] = new DataSerializer.SerializeDelegate(SerializeTime);
            data[27] = new DataSerializer.SerializeDelegate(SerializeIntRange);
            data[28] = new DataSerializer.SerializeDelegate(SerializeBigIntRange);
            data[29] = new DataSerializer.SerializeDelegate(SerializeNumericRange);
            data[30] = new DataSerializer.SerializeDelegate(SerializeTimeStampRange);
            data[31] = new DataSerializer.SerializeDelegate(SerializeTimeStampTZRange);
            data[32] = new DataSerializer.SerializeDelegate(SerializeDateRange);
        }
        
        protected override unsafe void InitializeDeserializeDelegates(DataSerializer.DeserializeDelegate[] data)
        {
            base.InitializeDeserializeDelegates(data);
            // Each code written in InitializeSerializeDelegates has a reader at the same index,
            // and that reader must consume bytes in exactly the order the writer produced them.
            data[20] = new DataSerializer.DeserializeDelegate(DeserializeTimeStamp);
            data[21] = new DataSerializer.DeserializeDelegate(DeserializeInterval);
            data[22] = new DataSerializer.DeserializeDelegate(DeserializeBitArray);
            data[23] = new DataSerializer.DeserializeDelegate(DeserializeArray);
            data[24] = new DataSerializer.DeserializeDelegate(DeserializeInet);
            data[25] = new DataSerializer.DeserializeDelegate(DeserializeMacAddr);
            data[26] = new DataSerializer.DeserializeDelegate(DeserializeTime);
            data[27] = new DataSerializer.DeserializeDelegate(DeserializeIntRange);
            data[28] = new DataSerializer.DeserializeDelegate(DeserializeBigIntRange);
            data[29] = new DataSerializer.DeserializeDelegate(DeserializeNumericRange);
            data[30] = new DataSerializer.DeserializeDelegate(DeserializeTimeStampRange);
            data[31] = new DataSerializer.DeserializeDelegate(DeserializeTimeStampTZRange);
            data[32] = new DataSerializer.DeserializeDelegate(DeserializeDateRange);
        }

        public override byte TypeToDataType(Type type)
        {
            // Types are compared for exact equality, so a subclass of any of these types is not
            // matched here and falls through to the base mapping.
            if (typeof(PgSqlTime) == type)
            {
                return 26;
            }
            if (typeof(PgSqlTimeStamp) == type)
            {
                return 20;
            }
            if (typeof(PgSqlInterval) == type)
            {
                return 21;
            }
            if (typeof(BitArray) == type)
            {
                return 22;
            }
            if (typeof(PgSqlArray) == type)
            {
                return 23;
            }
            if (typeof(PgSqlInet) == type)
            {
                return 24;
            }
            if (typeof(PgSqlMacAddr) == type)
            {
                return 25;
            }
            if (typeof(PgSqlIntRange) == type)
            {
                return 27;
            }
            if (typeof(PgSqlBigIntRange) == type)
            {
                return 28;
            }
            if (typeof(PgSqlNumericRange) == type)
            {
                return 29;
            }
            if (typeof(PgSqlTimeStampRange) == type)
            {
                return 30;
            }
            if (typeof(PgSqlTimeStampTZRange) == type)
            {
                return 31;
            }
            if (typeof(PgSqlDateRange) == type)
            {
                return 32;
            }
            // Plain object maps to code 0 before the base mapping is consulted.
            if (typeof(object) == type)
            {
                return 0;
            }
            return base.TypeToDataType(type);
        }
        
        public override Type DataTypeToType(byte dataType)
        {
            switch (dataType)
            {
            case 26:
                return typeof(PgSqlTime);
            case 20:
                return typeof(PgSqlTimeStamp);
            case 21:
                return typeof(PgSqlInterval);
            case 22:
                return typeof(BitArray);
            case 23:
                return typeof(PgSqlArray);
            case 24:
                return typeof(PgSqlInet);
            case 25:
                return typeof(PgSqlMacAddr);
            case 27:
                return typeof(PgSqlIntRange);
            case 28:
                return typeof(PgSqlBigIntRange);
            case 29:
                return typeof(PgSqlNumericRange);
            case 30:
                return typeof(PgSqlTimeStampRange);
            case 31:
                return typeof(PgSqlTimeStampTZRange);
            case 32:
                return typeof(PgSqlDateRange);
            default:
                return base.DataTypeToType(dataType);
            }
        }
        
        /// <summary>
        /// Serialize delegates write at b + skip and return the number of bytes written, which the
        /// range writers use to advance their offset.
        /// </summary>
        private unsafe static int SerializeTimeStamp(object value, byte* b, int skip, bool nullable)
        {
            return PgSqlDataSerializer.WriteTimeStamp((PgSqlTimeStamp)value, b, skip, nullable);
        }
        
        private unsafe static int WriteTimeStamp(PgSqlTimeStamp pgTime, byte* b, int skip, bool nullable)
        {
            // Copies the structure's raw memory. nullable is ignored, so a timestamp always takes
            // sizeof(PgSqlTimeStamp) bytes.
            DataSerializer.Serialize((byte*)(&pgTime), sizeof(PgSqlTimeStamp), b + skip);
            return sizeof(PgSqlTimeStamp);
        }
        
        private unsafe static object DeserializeTimeStamp(byte* mssqlData, int offSet, long length)
        {
            PgSqlTimeStamp timeStamp;
            DataSerializer.Deserialize((byte*)(&timeStamp), sizeof(PgSqlTimeStamp), mssqlData + offSet);
            return timeStamp;
        }
        
        private unsafe static int SerializeInterval(object value, byte* b, int skip, bool nullable)
        {
            PgSqlInterval pgTime = (PgSqlInterval)value;
            DataSerializer.Serialize((byte*)(&pgTime), sizeof(PgSqlInterval), b + skip);
            return sizeof(PgSqlInterval);
        }
        
        private unsafe static object DeserializeInterval(byte* mssqlData, int offSet, long length)
        {
            PgSqlInterval interval;
            DataSerializer.Deserialize((byte*)(&interval), sizeof(PgSqlInterval), mssqlData + offSet);
            return interval;
        }
        
        private unsafe static int SerializeBitArray(object value, byte* b, int skip, bool nullable)
        {
            BitArray bitArray = (BitArray)value;
            // The non-nullable path writes the bit-string text through the string serializer. The
            // nullable path writes a 4-byte count and then one byte per bit: bits 1,0,1 become
            // count 3 followed by bytes 1,0,1, and the method returns 3 + 4 = 7.
            if (!nullable)
            {
                return DataSerializer.SerializeString(BitArrayFormatProvider.BitArrayToStr(bitArray), b, skip, nullable);
            }
            *(int*)(b + skip) = bitArray.Count;
            skip += 4;
            foreach (bool bit in bitArray)
            {
                b[skip++] = (bit ? (byte)1 : (byte)0);
            }
            return bitArray.Count + 4;
        }
        
        private unsafe static int SerializeArray(object value, byte* b, int skip, bool nullable)
        {
            // Arrays, inet and MAC addresses are stored as their ToString text. The matching
            // readers parse inet and MAC addresses back, but return arrays as strings.
            return DataSerializer.SerializeString(value.ToString(), b, skip, nullable);
        }
        
        private unsafe static int SerializeInet(object value, byte* b, int skip, bool nullable)
        {
            return DataSerializer.SerializeString(value.ToString(), b, skip, nullable);
        }
        
        private unsafe static int SerializeMacAddr(object value, byte* b, int skip, bool nullable)
        {
            return DataSerializer.SerializeString(value.ToString(), b, skip, nullable);
        }
        
        private unsafe static int SerializeTime(object value, byte* b, int skip, bool nullable)
        {
            PgSqlTime pgTime = (PgSqlTime)value;
            DataSerializer.Serialize((byte*)(&pgTime), sizeof(PgSqlTime), b + skip);
            return sizeof(PgSqlTime);
        }
        
        private unsafe static int SerializeIntRange(object value, byte* b, int skip, bool nullable)
        {
            PgSqlIntRange pgSqlIntRange = (PgSqlIntRange)value;
            // start keeps the first offset so the method can return the total written: 4 + 4 + 1 =
            // 9 bytes, matching the size table.
            int start = skip;
            *(int*)(b + skip) = pgSqlIntRange.LowerBound;
            skip += 4;
            *(int*)(b + skip) = pgSqlIntRange.UpperBound;
            skip += 4;
            skip += PgSqlDataSerializer.WriteBounds(pgSqlIntRange.IsLowerBoundInclusive, pgSqlIntRange.IsUpperBoundInclusive, b, skip);
            return skip - start;
        }
        
        private unsafe static int SerializeBigIntRange(object value, byte* b, int skip, bool nullable)
        {
            PgSqlBigIntRange pgSqlBigIntRange = (PgSqlBigIntRange)value;
            int start = skip;
            *(long*)(b + skip) = pgSqlBigIntRange.LowerBound;
            skip += 8;
            *(long*)(b + skip) = pgSqlBigIntRange.UpperBound;
            skip += 8;
            skip += PgSqlDataSerializer.WriteBounds(pgSqlBigIntRange.IsLowerBoundInclusive, pgSqlBigIntRange.IsUpperBoundInclusive, b, skip);
            return skip - start;
        }
        
        private unsafe static int SerializeNumericRange(object value, byte* b, int skip, bool nullable)
        {
            PgSqlNumericRange pgSqlNumericRange = (PgSqlNumericRange)value;
            // Each decimal bound is written as 16 raw bytes, followed by the flag byte, for 33
            // bytes in all.
            int start = skip;
            *(decimal*)(b + skip) = pgSqlNumericRange.LowerBound;
            skip += 16;
            *(decimal*)(b + skip) = pgSqlNumericRange.UpperBound;
            skip += 16;
            skip += PgSqlDataSerializer.WriteBounds(pgSqlNumericRange.IsLowerBoundInclusive, pgSqlNumericRange.IsUpperBoundInclusive, b, skip);
            return skip - start;
        }
        
        private unsafe static int SerializeTimeStampRange(object value, byte* b, int skip, bool nullable)
        {
            PgSqlTimeStampRange pgSqlTimeStampRange = (PgSqlTimeStampRange)value;
            int start = skip;
            // Timestamp bounds reuse WriteTimeStamp, and its returned byte count advances skip to
            // the next field.
            skip += PgSqlDataSerializer.WriteTimeStamp(pgSqlTimeStampRange.LowerBound, b, skip, nullable);
            skip += PgSqlDataSerializer.WriteTimeStamp(pgSqlTimeStampRange.UpperBound, b, skip, nullable);
            skip += PgSqlDataSerializer.WriteBounds(pgSqlTimeStampRange.IsLowerBoundInclusive, pgSqlTimeStampRange.IsUpperBoundInclusive, b, skip);
            return skip - start;
        }
        
        private unsafe static int SerializeTimeStampTZRange(object value, byte* b, int skip, bool nullable)
        {
            PgSqlTimeStampTZRange pgSqlTimeStampTZRange = (PgSqlTimeStampTZRange)value;
            int start = skip;
            skip += PgSqlDataSerializer.WriteTimeStamp(pgSqlTimeStampTZRange.LowerBound, b, skip, nullable);
            skip += PgSqlDataSerializer.WriteTimeStamp(pgSqlTimeStampTZRange.UpperBound, b, skip, nullable);
            skip += PgSqlDataSerializer.WriteBounds(pgSqlTimeStampTZRange.IsLowerBoundInclusive, pgSqlTimeStampTZRange.IsUpperBoundInclusive, b, skip);
            return skip - start;
        }
        
        private unsafe static int SerializeDateRange(object value, byte* b, int skip, bool nullable)
        {
            // Date range bounds are PgSqlTimeStamp values, so this range uses the same layout as
            // the timestamp ranges.
            PgSqlDateRange pgSqlDateRange = (PgSqlDateRange)value;
            int start = skip;
            skip += PgSqlDataSerializer.WriteTimeStamp(pgSqlDateRange.LowerBound, b, skip, nullable);
            skip += PgSqlDataSerializer.WriteTimeStamp(pgSqlDateRange.UpperBound, b, skip, nullable);
            skip += PgSqlDataSerializer.WriteBounds(pgSqlDateRange.IsLowerBoundInclusive, pgSqlDateRange.IsUpperBoundInclusive, b, skip);
            return skip - start;
        }
        
        private unsafe static int WriteBounds(bool lowerBoundInclusive, bool upperBoundInclusive, byte* b, int skip)
        {
            // Packs the flags into bits 1 and 0. An inclusive lower bound gives 2, an inclusive
            // upper bound gives 1, and both give 3; for example, [1,5) writes 2. ReadBounds
            // reverses this.
            b[skip] = Convert.ToByte(Convert.ToInt32(lowerBoundInclusive) << 1 | Convert.ToInt32(upperBoundInclusive));
            return 1;
        }
        
        protected override void SerializeBlob(IRecordsCache dt, object obj, byte[] mdData, byte dataType, int i)
        {
            // Blob-coded values are turned into text before the base writer runs: bit arrays
            // through BitArrayToStr, the other three through ToString. Other codes pass through
            // unchanged.
            switch (dataType)
            {
            case 22:
                obj = BitArrayFormatProvider.BitArrayToStr((BitArray)obj);
                break;
            case 23:
                obj = obj.ToString();
                break;
            case 24:
                obj = obj.ToString();
                break;
            case 25:
                obj = obj.ToString();
                break;
            }
            base.SerializeBlob(dt, obj, mdData, dataType, i);
        }
        
        protected override object DeserializeBlob(IRecordsCache mdProv, byte[] data, byte type, int columnIndex)
        {
            // Only inet and MAC address values are parsed back from the stored text; bit arrays
            // and arrays are returned just as the base produced them.
            object obj = base.DeserializeBlob(mdProv, data, type, columnIndex);
            switch (type)
            {
            case 24:
                return PgSqlInet.Parse(obj.ToString());
            case 25:
                return PgSqlMacAddr.Parse(obj.ToString());
            default:
                return obj;
            }
        }
        
        private unsafe static object DeserializeBitArray(byte* mssqlData, int offSet, long length)
        {
            // Reads the count-plus-bytes layout and treats any nonzero byte as a set bit. It
            // returns the bit-string text rather than a BitArray; for example, count 2 with bytes
            // 1,0 yields the text of a two-bit array with the first bit set.
            int count = *(int*)(mssqlData + offSet);
            offSet += 4;
            bool[] array = new bool[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = (mssqlData[offSet++] > 0);
            }
            return BitArrayFormatProvider.BitArrayToStr(new BitArray(array));
        }
        
        private unsafe static object DeserializeArray(byte* mssqlData, int offSet, long length)
        {
            return DataSerializer.DeserializeString(mssqlData, offSet, length);
        }
        
        private unsafe static object DeserializeInet(byte* mssqlData, int offSet, long length)
        {
            return PgSqlInet.Parse((string)DataSerializer.DeserializeString(mssqlData, offSet, length));
        }
        
        private unsafe static object DeserializeMacAddr(byte* mssqlData, int offSet, long length)
        {
            return PgSqlMacAddr.Parse((string)DataSerializer.DeserializeString(mssqlData, offSet, length));
        }
        
        private unsafe static object DeserializeTime(byte* mssqlData, int offSet, long length)
        {
            PgSqlTime time;
            DataSerializer.Deserialize((byte*)(&time), sizeof(PgSqlTime), mssqlData + offSet);
            return time;
        }
        
        private unsafe static object DeserializeIntRange(byte* mssqlData, int offSet, long length)
        {
            // Fields are read in write order: lower bound, upper bound, then the flag byte decoded
            // by ReadBounds.
            int lowerBound = *(int*)(mssqlData + offSet);
            offSet += 4;
            int upperBound = *(int*)(mssqlData + offSet);
            offSet += 4;
            bool lowerBoundInclusive;
            bool upperBoundInclusive;
            PgSqlDataSerializer.ReadBounds(mssqlData[offSet], out lowerBoundInclusive, out upperBoundInclusive);
            return new PgSqlIntRange(lowerBound, lowerBoundInclusive, upperBound, upperBoundInclusive);
        }
        
        private unsafe static object DeserializeBigIntRange(byte* mssqlData, int offSet, long length)
        {
            long lowerBound = *(long*)(mssqlData + offSet);
            offSet += 8;
            long upperBound = *(long*)(mssqlData + offSet);
            offSet += 8;
            bool lowerBoundInclusive;
            bool upperBoundInclusive;
            PgSqlDataSerializer.ReadBounds(mssqlData[offSet], out lowerBoundInclusive, out upperBoundInclusive);
            return new PgSqlBigIntRange(lowerBound, lowerBoundInclusive, upperBound, upperBoundInclusive);
        }
        
        private unsafe static object DeserializeNumericRange(byte* mssqlData, int offSet, long length)
        {
            // Decimal bounds are read as 16 raw bytes each, mirroring SerializeNumericRange.
            decimal lowerBound = *(decimal*)(mssqlData + offSet);
            offSet += 16;
            decimal upperBound = *(decimal*)(mssqlData + offSet);
            offSet += 16;
            bool lowerBoundInclusive;
            bool upperBoundInclusive;
            PgSqlDataSerializer.ReadBounds(mssqlData[offSet], out lowerBoundInclusive, out upperBoundInclusive);
            return new PgSqlNumericRange(lowerBound, lowerBoundInclusive, upperBound, upperBoundInclusive);
        }
        
        private unsafe static object DeserializeTimeStampRange(byte* mssqlData, int offSet, long length)
        {
            // Each bound is read by DeserializeTimeStamp, and the offset advances by the structure
            // size, mirroring the two WriteTimeStamp calls.
            PgSqlTimeStamp lowerBound = (PgSqlTimeStamp)PgSqlDataSerializer.DeserializeTimeStamp(mssqlData, offSet, length);
            offSet += sizeof(PgSqlTimeStamp);
            PgSqlTimeStamp pgSqlTimeStamp = (PgSqlTimeStamp)PgSqlDataSerializer.DeserializeTimeStamp(mssqlData, offSet, length);
            offSet += sizeof(PgSqlTimeStamp);
            bool lowerBoundInclusive;
            bool upperBoundInclusive;
            PgSqlDataSerializer.ReadBounds(mssqlData[offSet], out lowerBoundInclusive, out upperBoundInclusive);
            return new PgSqlTimeStampRange(lowerBound, lowerBoundInclusive, pgSqlTimeStamp, upperBoundInclusive);
        }
        
        private unsafe static object DeserializeTimeStampTZRange(byte* mssqlData, int offSet, long length)
        {
            PgSqlTimeStamp lowerBound = (PgSqlTimeStamp)PgSqlDataSerializer.DeserializeTimeStamp(mssqlData, offSet, length);
            offSet += sizeof(PgSqlTimeStamp);
            PgSqlTimeStamp pgSqlTimeStamp = (PgSqlTimeStamp)PgSqlDataSerializer.DeserializeTimeStamp(mssqlData, offSet, length);
            offSet += sizeof(PgSqlTimeStamp);
            bool lowerBoundInclusive;
            bool upperBoundInclusive;
            PgSqlDataSerializer.ReadBounds(mssqlData[offSet], out lowerBoundInclusive, out upperBoundInclusive);
            return new PgSqlTimeStampTZRange(lowerBound, lowerBoundInclusive, pgSqlTimeStamp, upperBoundInclusive);
        }
        
        private unsafe static object DeserializeDateRange(byte* mssqlData, int offSet, long length)
        {
            PgSqlTimeStamp lowerBound = (PgSqlTimeStamp)PgSqlDataSerializer.DeserializeTimeStamp(mssqlData, offSet, length);
            offSet += sizeof(PgSqlTimeStamp);
            PgSqlTimeStamp pgSqlTimeStamp = (PgSqlTimeStamp)PgSqlDataSerializer.DeserializeTimeStamp(mssqlData, offSet, length);
            offSet += sizeof(PgSqlTimeStamp);
            bool lowerBoundInclusive;
            bool upperBoundInclusive;
            PgSqlDataSerializer.ReadBounds(mssqlData[offSet], out lowerBoundInclusive, out upperBoundInclusive);
            return new PgSqlDateRange(lowerBound, lowerBoundInclusive, pgSqlTimeStamp, upperBoundInclusive);
        }
        
        private static void ReadBounds(byte boundsByte, out bool lowerBoundInclusive, out bool upperBoundInclusive)
        {
            // Decodes the byte written by WriteBounds; 3 and any value above it read as both
            // bounds inclusive.
            switch (boundsByte)
            {
            case 0:
                lowerBoundInclusive = (upperBoundInclusive = false);
                return;
            case 1:
                lowerBoundInclusive = false;
                upperBoundInclusive = true;
                return;
            case 2:
                lowerBoundInclusive = true;
                upperBoundInclusive = false;
                return;
            default:
                lowerBoundInclusive = (upperBoundInclusive = true);
                return;
            }
        }

        public PgSqlDataSerializer()
        {
        }
    }
}
