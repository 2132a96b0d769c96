using System;
using System.Data;

namespace Devart.DbForge
{
    /// <summary>Maps .NET types and result columns to a provider's column types, display formats and updatability.</summary>
    public interface IProviderTypesMap
    {
        string GetColumnTypeName(DataRow schemaTableDescription, Type alternativeDataType = null);

        string MapType(Type type, DataRow schemaTableDescription);

        string MapType(IDbColumnType type);

        bool IsTypeUpdatable(IDbColumnType type);

        bool IsTypeUpdatable(Type type, DataRow schemaTableDescription);

        ReaderReturnType GetFetchType(DataRow schemaTableDescription);

        IDbColumnType TypeToColumnType(DataRow row);

        IDbColumnType GetTypeCode(Type type);

        object ConvertValue(object value, Type targetType);
    }
}
