namespace Devart.DbForge.Utils
{
    /// <summary>The kind of a line written to the SQL log.</summary>
    public enum OutputMessageType
    {
        Info,
        Warning,
        Error
    }
}
