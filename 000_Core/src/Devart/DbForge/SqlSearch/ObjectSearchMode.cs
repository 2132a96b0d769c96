namespace Devart.DbForge.SqlSearch
{
    /// <summary>
    /// What an object search looks at.
    /// </summary>
    public enum ObjectSearchMode
    {
        Objects,
        Source,
        Both,
        Data,
        Tables
    }
}
