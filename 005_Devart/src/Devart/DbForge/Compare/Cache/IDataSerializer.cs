using System;

namespace Devart.DbForge.Compare.Cache
{
    /// <summary>Turns cached values into bytes and back, and maps .NET types to cache type codes.</summary>
    public interface IDataSerializer
    {
        byte TypeToDataType(Type type);

        Type DataTypeToType(byte dataType);

        int GetDataTypeSize(uint dataType);

        bool IsBlobType(uint dataType);

        /// <summary>Writes a value at the offset of the buffer; returns the bytes written (0 when the type has no writer).</summary>
        int Serialize(uint dataType, object value, byte[] buffer, int offset, bool nullable);

        object Deserialize(uint dataType, byte[] buffer, int offset, long length);

        bool CanSerialize(uint dataType);
    }
}
