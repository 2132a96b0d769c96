using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;

namespace Devart.DbForge
{
    /// <summary>
    /// The base of a provider's type map. A null display format means the grid's default for the value; every
    /// column type is updatable unless the provider says otherwise; values of a registered provider type are
    /// converted through its type converter.
    /// </summary>
    public abstract class ProviderTypesMap : IProviderTypesMap
    {
        private readonly Dictionary<Type, TypeConverter> converters = new Dictionary<Type, TypeConverter>();

        protected ProviderTypesMap(IServerInformation serverInformation)
        {
            ServerInformation = serverInformation;
        }

        protected IServerInformation ServerInformation { get; }

        protected void RegisterTypeConverter<TType, TConverter>() where TConverter : TypeConverter, new()
        {
            converters[typeof(TType)] = new TConverter();
        }

        /// <summary>Converts a value of a registered provider type (for example to DateTime); other values are returned as they are.</summary>
        public object ConvertValue(object value, Type targetType)
        {
            if (value != null && converters.TryGetValue(value.GetType(), out TypeConverter converter) && converter.CanConvertTo(null, targetType))
                return converter.ConvertTo(null, null, value, targetType);
            return value;
        }

        public virtual string GetColumnTypeName(DataRow schemaTableDescription, Type alternativeDataType = null)
        {
            var type = schemaTableDescription[SchemaTableColumn.DataType] as Type ?? alternativeDataType;
            return type?.Name;
        }

        public virtual string MapType(Type type, DataRow schemaTableDescription) => null;

        public virtual string MapType(IDbColumnType type) => null;

        public virtual bool IsTypeUpdatable(IDbColumnType type) => true;

        public virtual bool IsTypeUpdatable(Type type, DataRow schemaTableDescription) => true;

        public virtual ReaderReturnType GetFetchType(DataRow schemaTableDescription) => ReaderReturnType.Value;

        public abstract IDbColumnType TypeToColumnType(DataRow row);

        public abstract IDbColumnType TypeToColumnType(OleDbType type, int length, int precision, int scale);

        public abstract void SetType(IDbColumnType destination, OdbcType odbcType, int length, int precision, int scale);

        public abstract void SetType(IDbColumnType destination, Type type, int length, int precision, int scale);

        public abstract void SetType(IDbColumnType destination, OleDbType oleDbtype, int length, int precision, int scale);

        public IDbColumnType GetTypeCode(Type type) => GetTypeCodeCore(type);

        protected abstract IDbColumnType GetTypeCodeCore(Type type);
    }
}
