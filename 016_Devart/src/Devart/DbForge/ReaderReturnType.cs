namespace Devart.DbForge
{
    /// <summary>How the values of a result column are read from a data reader.</summary>
    public enum ReaderReturnType
    {
        /// <summary>As the .NET value (GetValue).</summary>
        Value,
        /// <summary>As the provider's own value type (GetProviderSpecificValue).</summary>
        ProviderSpecificValue
    }
}
