using System.Collections.Generic;

namespace Devart.DbForge.Compare.Cache
{
    /// <summary>The cache layout of the compared columns of one object.</summary>
    public class CacheColumnsInfo
    {
        public List<CacheColumnInfo> Columns { get; } = new List<CacheColumnInfo>();

        /// <summary>Bytes of data per record.</summary>
        public int RecordSize { get; set; }
    }
}
