namespace Devart.DbForge
{
    /// <summary>The state of a script at a position (the editor's view of the statement there).</summary>
    public interface ISqlScriptState
    {
        /// <summary>The script up to the position: what it has declared there.</summary>
        string Text { get; }
    }
}
