namespace Devart.DbForge
{
    /// <summary>Gives the script that recreates an object (used instead of reading it from the server).</summary>
    public delegate string GetScriptAction();
}
