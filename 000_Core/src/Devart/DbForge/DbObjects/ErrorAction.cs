namespace Devart.DbForge.DbObjects
{
    /// <summary>What a describer does with an error on one object.</summary>
    public enum ErrorAction
    {
        Skip,
        ReThrow
    }
}
