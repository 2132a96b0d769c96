namespace Devart.DbForge.Compare.Cache
{
    /// <summary>How one column is kept in the row cache: its type code, whether it may be null, and its byte size.</summary>
    public struct CacheColumnInfo
    {
        public uint DataType;

        public bool IsFixedSize;

        public bool IsNullable;

        /// <summary>The largest value size; -1 when unbounded.</summary>
        public int MaxSize;

        /// <summary>The bytes the column takes in a record's data.</summary>
        public int DataSize;

        /// <summary>Where the column's bytes start in a record's data (set when the layout is built).</summary>
        public int DataOffset;
    }
}
