using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare
{
    /// <summary>A source row and a target row being compared.</summary>
    public class ComparingRecords
    {
        public ComparingRecords(Record source, Record target)
        {
            Source = source;
            Target = target;
        }

        public Record Source { get; set; }

        public Record Target { get; set; }
    }
}
