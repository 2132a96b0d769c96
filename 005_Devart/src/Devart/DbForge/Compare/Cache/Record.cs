namespace Devart.DbForge.Compare.Cache
{
    /// <summary>One cached row: the compared values, and the fixed-size ones also as bytes at their offsets.</summary>
    public class Record
    {
        public Record(int valuesCount, int dataSize)
        {
            Values = new object[valuesCount];
            Data = new byte[dataSize];
        }

        public object[] Values { get; }

        public byte[] Data { get; }
    }
}
