/*
 * Adapts the model-based DmlGeneratorHelper for PostgreSQL objects. Each public method unwraps
 * IDbColumn, IDbColumnType or IDbObject arguments to their Model before passing them to the base
 * class. The overridden CreateDmlColumnInfo tags every column info it builds with array and
 * composite flags taken from the PostgreSQL convert type. The extension methods read those flags
 * back. IsArray falls back to inspecting values when no flag is stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels.Controllers.PostgreSql
{
    public class PgSqlDmlGeneratorHelper : DmlGeneratorHelper, IDmlGeneratorHelper
    {
        public const string DmlColumnPropertyIsArray = "IsArray";
        public const string DmlColumnPropertyIsComposite = "IsComposite";

        /// <summary>
        /// When set, CreateDmlParameters uses this instead of the table's own server information;
        /// when null, it uses the table's.
        /// </summary>
        private IServerInformation _serverInformation;

        public PgSqlDmlGeneratorHelper(IIocContainer container) : base(container) { }

        public IServerInformation ServerInformation
        {
            get { return _serverInformation; }
            set { _serverInformation = value; }
        }

        public DmlColumnInfo CreateDmlColumnInfo(bool forSource, string name, IDbColumnType columnType, IDbColumnType convertType, IList values, bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options)
        {
            // Both types are dereferenced, so a null columnType or convertType throws
            // NullReferenceException.
            return base.CreateDmlColumnInfo(forSource, name, columnType.Model, convertType.Model, values, isConditional, isOrderable, isSelectable, options);
        }

        public IList<DmlColumnInfo> CreateDmlColumns(bool isSource, IList<IDbColumn> columns, IList<IDbColumn> mappedColumns,
            IList<object[]> values, bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options)
        {
            // Unwrapping keeps the order, so index i of each model list still lines up with index
            // i of values.
            return base.CreateDmlColumns(isSource, ToModels(columns), ToModels(mappedColumns), values, isConditional, isOrderable, isSelectable, options);
        }

        public DmlParameters CreateDmlParameters(IDbObject table, bool isUseFullName = true)
        {
            return DmlGeneratorHelper.CreateDmlParameters(table.Model, ServerInformation ?? table.ServerInformation, isUseFullName);
        }

        /// <summary>
        /// The source type and options are ignored, and the target type is returned unchanged.
        /// </summary>
        public IDbColumnType FormColumnType(bool forSource, bool forSynchronization, IDbColumnType sourceType,
            IDbColumnType targetType, IOptionGroup options)
        {
            return targetType;
        }

        public void UpdateValues(bool isSource, IList<IDbColumn> columns, IList<IDbColumn> mappedColumns, IList<DmlColumnInfo> dmlColumns, IList<object[]> values)
        {
            base.UpdateValues(isSource, ToModels(columns), ToModels(mappedColumns), dmlColumns, values);
        }

        /// <summary>
        /// Builds a new list of the same length in the same order. An element that is not an
        /// IDbObject, or whose Model is not an IColumnModel, throws InvalidCastException.
        /// </summary>
        static IList<IColumnModel> ToModels(IList<IDbColumn> c)
        {
            List<IColumnModel> res = new List<IColumnModel>(c.Count);
            for (int i = 0; i < c.Count; i++)
                res.Add((IColumnModel)((IDbObject)c[i]).Model);
            return res;
        }

        protected override DmlColumnInfo CreateDmlColumnInfo(bool forSource, bool forSynchronization, string name, IDataTypeModel columnType, IDataTypeModel convertType, IList values, bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options)
        {
            DmlColumnInfo res = base.CreateDmlColumnInfo(forSource, forSynchronization, name, columnType, convertType, values, isConditional, isOrderable, isSelectable, options);
            // The flags come from the convert type, not the column type, and it must be a
            // PgSqlDataTypeModel or the cast throws.
            PgSqlDataTypeModel columnTypeToUse = (PgSqlDataTypeModel)convertType;
            // Dimension 0 means a scalar, so a two-dimensional array type (Dimension 2) stores
            // true.
            res.ExtendedProperties.Add(DmlColumnPropertyIsArray, columnTypeToUse.Dimension > 0);
            res.ExtendedProperties.Add(DmlColumnPropertyIsComposite, columnTypeToUse.IsComposite);
            return res;
        }
    }

    public static class DmlColumnInfoExtensions
    {
        public static bool IsArray(this DmlColumnInfo columnInfo)
        {
            object isArrObj;
            // A stored flag wins. Without one, the first value decides: a PgSqlArray at index 0
            // gives true, while null or empty Values gives false.
            if (columnInfo.ExtendedProperties.TryGetValue(PgSqlDmlGeneratorHelper.DmlColumnPropertyIsArray, out isArrObj))
            {
                return (bool)isArrObj;
            }
            if (columnInfo.Values != null && columnInfo.Values.Count > 0 && columnInfo.Values[0] is PgSqlArray)
            {
                return true;
            }
            return false;
        }

        public static bool IsComposite(this DmlColumnInfo columnInfo)
        {
            object isCompObj;
            // There is no value fallback here: a missing flag counts as false.
            return columnInfo.ExtendedProperties.TryGetValue(PgSqlDmlGeneratorHelper.DmlColumnPropertyIsComposite, out isCompObj) && (bool)isCompObj;
        }

    }
}
