namespace Devart.DbForge
{
    /// <summary>Where a synchronization goes: a script file, the editor, or executed on the target; data import formats.</summary>
    public enum SynchronizeType
    {
        File,
        Editor,
        Execute,
        Direct,
        CSV,
        HTML
    }
}
