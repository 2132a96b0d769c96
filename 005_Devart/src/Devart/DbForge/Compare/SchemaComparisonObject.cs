namespace Devart.DbForge.Compare
{
    /// <summary>A pair of schema objects of the same type and full name, with the DDL of each side.</summary>
    public class SchemaComparisonObject : IComparisonObject
    {
        public string ObjectType { get; set; }

        public string Name { get; set; }

        public IDbObject Source { get; set; }

        public IDbObject Target { get; set; }

        public string SourceDdl { get; set; }

        public string TargetDdl { get; set; }

        public ComparisonStatus Status { get; set; }

        public bool Included { get; set; } = true;
    }
}
