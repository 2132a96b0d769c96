namespace Devart.DbForge
{
    /// <summary>One step of a synchronization script: an action code (see <see cref="ScriptAction"/>) on a model.</summary>
    public interface IScriptAction
    {
        int Type { get; }

        IDbObjectModel Model { get; }
    }
}
