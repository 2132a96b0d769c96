namespace Devart.DbForge.Compare
{
    /// <summary>Rows of one side of a compared object and the work they weigh (for progress).</summary>
    public class RowsInfo
    {
        public RowsInfo(long rows, int rowWeight)
        {
            Rows = rows;
            RowWeight = rowWeight;
        }

        public long Rows { get; }

        public int RowWeight { get; }

        public long ReaderWeight { get; set; }

        public long TotalWeight => Rows * RowWeight;
    }
}
