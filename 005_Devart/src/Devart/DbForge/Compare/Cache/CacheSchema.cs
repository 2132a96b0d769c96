namespace Devart.DbForge.Compare.Cache
{
    /// <summary>Which reader columns hold the compared values (the others are helper columns such as lengths).</summary>
    public class CacheSchema
    {
        public int[] DataRowIndexes { get; set; }
    }
}
