namespace Devart.DbForge.Compare
{
    /// <summary>How far a comparison has got.</summary>
    public class ProgressInfo
    {
        public int ObjectsProcessed { get; set; }

        public int ObjectsTotal { get; set; }

        public long WeightProcessed { get; set; }

        public long WeightTotal { get; set; }
    }
}
