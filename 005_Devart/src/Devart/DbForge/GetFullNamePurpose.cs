namespace Devart.DbForge
{
    /// <summary>What an object's full name is asked for.</summary>
    public enum GetFullNamePurpose
    {
        Display,
        MetadataCacheKey
    }
}
