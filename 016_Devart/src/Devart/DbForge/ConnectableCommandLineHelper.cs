namespace Devart.DbForge
{
    /// <summary>The base of a provider's helper that connects for a command-line run.</summary>
    public abstract class ConnectableCommandLineHelper
    {
    }
}
