namespace Devart.DbForge
{
    /// <summary>The parameters a type reference can carry (in a reference's Data as (property, text) pairs).</summary>
    public enum DataTypeModelProperty
    {
        Name,
        Length,
        Precision,
        Scale,
        Dimension,
        HasBrackets,
        ArrayDimentions
    }
}
