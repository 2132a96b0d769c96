using System.Collections;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Makes the DML column infos and parameters of Database Explorer tables and columns.</summary>
    public interface IDmlGeneratorHelper
    {
        DmlColumnInfo CreateDmlColumnInfo(bool forSource, string name, IDbColumnType columnType, IDbColumnType convertType, IList values,
            bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options);

        IList<DmlColumnInfo> CreateDmlColumns(bool isSource, IList<IDbColumn> columns, IList<IDbColumn> mappedColumns, IList<object[]> values,
            bool isConditional, bool isOrderable, bool isSelectable, IOptionGroup options);

        DmlParameters CreateDmlParameters(IDbObject table, bool isUseFullName = true);

        IDbColumnType FormColumnType(bool forSource, bool forSynchronization, IDbColumnType sourceType, IDbColumnType targetType, IOptionGroup options);

        void UpdateValues(bool isSource, IList<IDbColumn> columns, IList<IDbColumn> mappedColumns, IList<DmlColumnInfo> dmlColumns, IList<object[]> values);
    }
}
