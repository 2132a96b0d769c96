using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Published through ServiceManager.Events before a SQL document runs a script.
    /// </summary>
    public class BeforeScriptExecuteEvent : CompositePresentationEvent<BeforeScriptExecuteEventArgs>
    {
    }
}
