namespace Devart.DbForge.Compare
{
    /// <summary>How a changed object is brought to its new definition.</summary>
    public enum RebuildType
    {
        None,
        Alter,
        Recreate
    }
}
