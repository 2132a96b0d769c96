using System.Collections.Generic;
using System.Data;

namespace Devart.DbForge.Compare.Cache
{
    /// <summary>Builds the cache layout of the compared columns from the schema rows of both readers.</summary>
    public interface ICacheBuilder
    {
        IDataSerializer Serializer { get; }

        bool IsProviderType(DataRow schemaRow);

        CacheColumnsInfo BuildColumnsInfo(DataTable sourceSchema, DataTable targetSchema, int[] dataRowIndexes);
    }
}
