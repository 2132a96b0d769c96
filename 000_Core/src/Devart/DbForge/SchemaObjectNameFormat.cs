namespace Devart.DbForge
{
    /// <summary>How <see cref="ISchemaObjectNameConverter.Build(SchemaObjectNameFormat, string[])"/> joins name parts.</summary>
    public enum SchemaObjectNameFormat
    {
        FullName,
        Full,
        FullyQualifiedName,
        TwoPart,
        Object,
        /// <summary>Parts are quoted only where they need quotes.</summary>
        QuoteIdentifierIfNeeded
    }
}
