namespace Devart.DbForge.SqlComplete.Core.Features.Common.Generators
{
    /// <summary>How many owners an inserted name carries.</summary>
    public enum QualificationType
    {
        None,
        AllParts,
        FullPath
    }
}
