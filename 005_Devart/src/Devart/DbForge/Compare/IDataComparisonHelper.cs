using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Writes the queries that read the compared rows of an object, ordered by its key.</summary>
    public interface IDataComparisonHelper
    {
        IDmlGenerator DmlGenerator { get; }

        string GenerateSelect(DataComparisonObject comparisonObject, IDataConnectionSupport connection, bool source, IOptionGroup options, out bool[] ignoredColumns);

        List<DmlColumnInfo> CreateDmlColumns(bool source, DataComparisonObject comparisonObject, IOptionGroup options, out bool[] ignoredColumns);
    }
}
