using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>Writes SELECT, INSERT, UPDATE, DELETE and upsert statements with the values as literals.</summary>
    public interface IDmlGenerator
    {
        void GenerateSelect(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

        void GenerateInsert(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

        void GenerateUpdate(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

        void GenerateDelete(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

        void GenerateMerge(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues);

        string FormatValue(DmlParameters dmlParams, DmlColumnInfo dmlColumn, object value);
    }
}
