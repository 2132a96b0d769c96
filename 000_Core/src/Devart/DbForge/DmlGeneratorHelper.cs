using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Makes the <see cref="DmlColumnInfo"/>s and <see cref="DmlParameters"/> of a table's columns and values.</summary>
    public class DmlGeneratorHelper
    {
        public DmlGeneratorHelper(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public DmlColumnInfo CreateDmlColumnInfo(bool forSource, string name, IDataTypeModel columnType, IDataTypeModel convertType, IList values,
            bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options)
        {
            return CreateDmlColumnInfo(forSource, false, name, columnType, convertType, values, isConditional, isOrderable, isSelectable, options);
        }

        protected virtual DmlColumnInfo CreateDmlColumnInfo(bool forSource, bool forSynchronization, string name, IDataTypeModel columnType,
            IDataTypeModel convertType, IList values, bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options)
        {
            IDataTypeModel type = convertType ?? columnType;
            return new DmlColumnInfo
            {
                ColumnName = name,
                ConvertType = type?.Name ?? string.Empty,
                ColumnPrecision = type?.Precision,
                ColumnScale = type?.Scale,
                Values = values,
                IsConditional = isConditional,
                IsOrderable = isOrderable,
                IsSelectable = isSelectable
            };
        }

        /// <summary>One column info per column (its type from the mapped column when there is one), with the column's values of the rows.</summary>
        public IList<DmlColumnInfo> CreateDmlColumns(bool isSource, IList<IColumnModel> columns, IList<IColumnModel> mappedColumns, IList<object[]> values,
            bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options)
        {
            var result = new List<DmlColumnInfo>(columns.Count);
            for (int i = 0; i < columns.Count; i++)
            {
                IColumnModel column = columns[i];
                IDataTypeModel columnType = GetDataType(column);
                IDataTypeModel convertType = mappedColumns != null && i < mappedColumns.Count ? GetDataType(mappedColumns[i]) : columnType;
                result.Add(CreateDmlColumnInfo(isSource, name: column.ModelName?.ValidName ?? column.Name, columnType: columnType, convertType: convertType,
                    values: GetValues(values, i), isConditional: isConditional, isOrderable: isOrderable, isSelectable: isSelectable, options: options));
            }
            return result;
        }

        public void UpdateValues(bool isSource, IList<IColumnModel> columns, IList<IColumnModel> mappedColumns, IList<DmlColumnInfo> dmlColumns, IList<object[]> values)
        {
            for (int i = 0; i < dmlColumns.Count; i++)
                dmlColumns[i].Values = GetValues(values, i);
        }

        public static DmlParameters CreateDmlParameters(IDbObjectModel model, IServerInformation serverInformation, bool isUseFullName)
        {
            return new DmlParameters
            {
                TableName = isUseFullName ? model.ModelName.ValidFullName : model.ModelName.ValidName,
                ServerInformation = serverInformation
            };
        }

        /// <summary>The column's type model; a type known only by name is built by the provider's type catalogue.</summary>
        protected IDataTypeModel GetDataType(IColumnModel column)
        {
            IDbObjectReference reference = column?.DataType;
            if (reference == null)
                return null;
            if (reference.Object is IDataTypeModel model)
                return model;
            var helper = Container.Resolve<IDataTypeHelper>();
            return helper.CreateTypeReference(new List<Tuple<DataTypeModelProperty, string>> { Tuple.Create(DataTypeModelProperty.Name, reference.Name) }, reference.Location)
                .Object as IDataTypeModel;
        }

        private static IList GetValues(IList<object[]> values, int column)
        {
            return values?.Select(row => row[column]).ToList() ?? new List<object>();
        }
    }
}
