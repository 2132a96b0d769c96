namespace Devart.DbForge
{
    /// <summary>One pair of mapped schemas of a data comparison.</summary>
    public class SchemaMappingObject
    {
        public SchemaMappingObject(string sourceSchema, string targetSchema, bool included)
        {
            SourceSchema = sourceSchema;
            TargetSchema = targetSchema;
            Included = included;
        }

        public SchemaMappingObject(SchemaMappingObject other)
            : this(other.SourceSchema, other.TargetSchema, other.Included)
        {
        }

        public string SourceSchema { get; set; }

        public string TargetSchema { get; set; }

        public bool Included { get; set; }
    }
}
