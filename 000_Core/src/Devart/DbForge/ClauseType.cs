namespace Devart.DbForge
{
    /// <summary>The part of a DML statement being written.</summary>
    public enum ClauseType
    {
        Other,
        Select,
        Insert,
        Values,
        Update,
        Set,
        Delete,
        Where
    }
}
