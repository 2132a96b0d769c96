using System;
using System.Collections.Generic;
using System.Text;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Base of the row-cache serializers: per type code a size, a writer and a reader. Codes 0-19 are the common .NET
    /// types; fixed-size values are written as their raw bytes, variable-length (blob) types go through
    /// SerializeBlob/DeserializeBlob.
    /// </summary>
    public abstract class DataSerializer : IDataSerializer
    {
        public unsafe delegate int SerializeDelegate(object value, byte* b, int skip, bool nullable);

        public unsafe delegate object DeserializeDelegate(byte* data, int offset, long length);

        private readonly int[] sizes;
        private readonly SerializeDelegate[] serializers;
        private readonly DeserializeDelegate[] deserializers;

        protected DataSerializer()
        {
            BlobTypes = new List<int>();
            sizes = new int[DataTypesCount];
            serializers = new SerializeDelegate[DataTypesCount];
            deserializers = new DeserializeDelegate[DataTypesCount];
            InitializeBlobTypesIndexes();
            InitializeDataTypesSizes(sizes);
            InitializeSerializeDelegates(serializers);
            InitializeDeserializeDelegates(deserializers);
        }

        protected virtual int DataTypesCount => 20;

        protected List<int> BlobTypes { get; }

        protected virtual void InitializeBlobTypesIndexes()
        {
            BlobTypes.Add(CacheDataType.Object);
            BlobTypes.Add(CacheDataType.String);
            BlobTypes.Add(CacheDataType.Binary);
            BlobTypes.Add(CacheDataType.XmlUtf8String);
        }

        protected virtual void InitializeDataTypesSizes(int[] data)
        {
            data[CacheDataType.Object] = -1;
            data[CacheDataType.Boolean] = 1;
            data[CacheDataType.Byte] = 1;
            data[CacheDataType.Int16] = 2;
            data[CacheDataType.Int32] = 4;
            data[CacheDataType.Int64] = 8;
            data[CacheDataType.Single] = 4;
            data[CacheDataType.Double] = 8;
            data[CacheDataType.Decimal] = 16;
            data[CacheDataType.DateTime] = 8;
            data[CacheDataType.String] = -1;
            data[CacheDataType.Guid] = 16;
            data[CacheDataType.Binary] = -1;
            data[CacheDataType.TimeSpan] = 8;
            data[CacheDataType.DateTimeOffset] = 16;
            data[CacheDataType.SByte] = 1;
            data[CacheDataType.UInt16] = 2;
            data[CacheDataType.UInt32] = 4;
            data[CacheDataType.UInt64] = 8;
            data[CacheDataType.XmlUtf8String] = -1;
        }

        protected virtual unsafe void InitializeSerializeDelegates(SerializeDelegate[] data)
        {
            data[CacheDataType.Boolean] = (v, b, s, n) => { b[s] = (bool)v ? (byte)1 : (byte)0; return 1; };
            data[CacheDataType.Byte] = (v, b, s, n) => { b[s] = (byte)v; return 1; };
            data[CacheDataType.Int16] = (v, b, s, n) => { *(short*)(b + s) = (short)v; return 2; };
            data[CacheDataType.Int32] = (v, b, s, n) => { *(int*)(b + s) = (int)v; return 4; };
            data[CacheDataType.Int64] = (v, b, s, n) => { *(long*)(b + s) = (long)v; return 8; };
            data[CacheDataType.Single] = (v, b, s, n) => { *(float*)(b + s) = (float)v; return 4; };
            data[CacheDataType.Double] = (v, b, s, n) => { *(double*)(b + s) = (double)v; return 8; };
            data[CacheDataType.Decimal] = (v, b, s, n) => { *(decimal*)(b + s) = (decimal)v; return 16; };
            data[CacheDataType.DateTime] = (v, b, s, n) => { *(long*)(b + s) = ((DateTime)v).ToBinary(); return 8; };
            data[CacheDataType.Guid] = (v, b, s, n) => { *(Guid*)(b + s) = (Guid)v; return 16; };
            data[CacheDataType.TimeSpan] = (v, b, s, n) => { *(long*)(b + s) = ((TimeSpan)v).Ticks; return 8; };
            data[CacheDataType.String] = (v, b, s, n) => SerializeString((string)v, b, s, n);
        }

        protected virtual unsafe void InitializeDeserializeDelegates(DeserializeDelegate[] data)
        {
            data[CacheDataType.Boolean] = (b, o, l) => b[o] != 0;
            data[CacheDataType.Byte] = (b, o, l) => b[o];
            data[CacheDataType.Int16] = (b, o, l) => *(short*)(b + o);
            data[CacheDataType.Int32] = (b, o, l) => *(int*)(b + o);
            data[CacheDataType.Int64] = (b, o, l) => *(long*)(b + o);
            data[CacheDataType.Single] = (b, o, l) => *(float*)(b + o);
            data[CacheDataType.Double] = (b, o, l) => *(double*)(b + o);
            data[CacheDataType.Decimal] = (b, o, l) => *(decimal*)(b + o);
            data[CacheDataType.DateTime] = (b, o, l) => DateTime.FromBinary(*(long*)(b + o));
            data[CacheDataType.Guid] = (b, o, l) => *(Guid*)(b + o);
            data[CacheDataType.TimeSpan] = (b, o, l) => new TimeSpan(*(long*)(b + o));
            data[CacheDataType.String] = (b, o, l) => DeserializeString(b, o, l);
        }

        public virtual byte TypeToDataType(Type type)
        {
            if (type == typeof(bool)) return CacheDataType.Boolean;
            if (type == typeof(byte)) return CacheDataType.Byte;
            if (type == typeof(short)) return CacheDataType.Int16;
            if (type == typeof(int)) return CacheDataType.Int32;
            if (type == typeof(long)) return CacheDataType.Int64;
            if (type == typeof(float)) return CacheDataType.Single;
            if (type == typeof(double)) return CacheDataType.Double;
            if (type == typeof(decimal)) return CacheDataType.Decimal;
            if (type == typeof(DateTime)) return CacheDataType.DateTime;
            if (type == typeof(string) || type == typeof(char)) return CacheDataType.String;
            if (type == typeof(Guid)) return CacheDataType.Guid;
            if (type == typeof(byte[])) return CacheDataType.Binary;
            if (type == typeof(TimeSpan)) return CacheDataType.TimeSpan;
            if (type == typeof(DateTimeOffset)) return CacheDataType.DateTimeOffset;
            if (type == typeof(sbyte)) return CacheDataType.SByte;
            if (type == typeof(ushort)) return CacheDataType.UInt16;
            if (type == typeof(uint)) return CacheDataType.UInt32;
            if (type == typeof(ulong)) return CacheDataType.UInt64;
            return CacheDataType.Object;
        }

        public virtual Type DataTypeToType(byte dataType)
        {
            switch (dataType)
            {
                case CacheDataType.Boolean: return typeof(bool);
                case CacheDataType.Byte: return typeof(byte);
                case CacheDataType.Int16: return typeof(short);
                case CacheDataType.Int32: return typeof(int);
                case CacheDataType.Int64: return typeof(long);
                case CacheDataType.Single: return typeof(float);
                case CacheDataType.Double: return typeof(double);
                case CacheDataType.Decimal: return typeof(decimal);
                case CacheDataType.DateTime: return typeof(DateTime);
                case CacheDataType.String: return typeof(string);
                case CacheDataType.Guid: return typeof(Guid);
                case CacheDataType.Binary: return typeof(byte[]);
                case CacheDataType.TimeSpan: return typeof(TimeSpan);
                case CacheDataType.DateTimeOffset: return typeof(DateTimeOffset);
                case CacheDataType.SByte: return typeof(sbyte);
                case CacheDataType.UInt16: return typeof(ushort);
                case CacheDataType.UInt32: return typeof(uint);
                case CacheDataType.UInt64: return typeof(ulong);
                case CacheDataType.XmlUtf8String: return typeof(string);
                default: return typeof(object);
            }
        }

        public int GetDataTypeSize(uint dataType) => dataType < sizes.Length ? sizes[dataType] : -1;

        public bool IsBlobType(uint dataType) => BlobTypes.Contains((int)dataType);

        /// <summary>Only fixed-size types with a writer are kept as bytes; blob types are kept as values.</summary>
        public bool CanSerialize(uint dataType) => dataType < serializers.Length && serializers[dataType] != null && !IsBlobType(dataType) && sizes[dataType] > 0;

        public unsafe int Serialize(uint dataType, object value, byte[] buffer, int offset, bool nullable)
        {
            if (!CanSerialize(dataType) || value == null || value is DBNull)
                return 0;
            fixed (byte* b = buffer)
                return serializers[dataType](value, b, offset, nullable);
        }

        public unsafe object Deserialize(uint dataType, byte[] buffer, int offset, long length)
        {
            if (dataType >= deserializers.Length || deserializers[dataType] == null)
                return null;
            fixed (byte* b = buffer)
                return deserializers[dataType](b, offset, length);
        }

        /// <summary>Keeps a blob value (variable length) of column i in the cache: bytes as they are, other values as their text.</summary>
        protected virtual void SerializeBlob(IRecordsCache dt, object obj, byte[] mdData, byte dataType, int i)
        {
            dt.SetBlob(i, obj as byte[] ?? System.Text.Encoding.Unicode.GetBytes(Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty));
        }

        /// <summary>Reads back a blob value kept by SerializeBlob (binary as bytes, the other types as their text).</summary>
        protected virtual object DeserializeBlob(IRecordsCache mdProv, byte[] data, byte type, int columnIndex)
        {
            byte[] blob = mdProv.GetBlob(columnIndex) ?? data;
            return type == CacheDataType.Binary ? (object)blob : System.Text.Encoding.Unicode.GetString(blob);
        }

        public void StoreBlob(IRecordsCache cache, object value, byte dataType, int columnIndex) => SerializeBlob(cache, value, null, dataType, columnIndex);

        public object LoadBlob(IRecordsCache cache, byte dataType, int columnIndex) => DeserializeBlob(cache, null, dataType, columnIndex);

        public static unsafe void Serialize(byte* source, int size, byte* destination)
        {
            for (int i = 0; i < size; i++)
                destination[i] = source[i];
        }

        public static unsafe void Deserialize(byte* destination, int size, byte* source)
        {
            for (int i = 0; i < size; i++)
                destination[i] = source[i];
        }

        /// <summary>Writes the string's UTF-16 length and characters at skip; returns the bytes written.</summary>
        public static unsafe int SerializeString(string value, byte* b, int skip, bool nullable)
        {
            value = value ?? string.Empty;
            *(int*)(b + skip) = value.Length;
            char* chars = (char*)(b + skip + 4);
            for (int i = 0; i < value.Length; i++)
                chars[i] = value[i];
            return 4 + value.Length * 2;
        }

        public static unsafe string DeserializeString(byte* b, int offset, long length)
        {
            int count = *(int*)(b + offset);
            return new string((char*)(b + offset + 4), 0, count);
        }
    }
}
