namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>The event a DML trigger fires on.</summary>
    public enum DmlEventType
    {
        Insert,
        Update,
        Delete,
        Truncate
    }
}
