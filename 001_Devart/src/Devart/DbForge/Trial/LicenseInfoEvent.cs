using Devart.Shell;

namespace Devart.DbForge.Trial
{
    /// <summary>
    /// Published on the host's event service whenever the licence information to show changes.
    /// </summary>
    internal class LicenseInfoEvent : CompositePresentationEvent<LicenseInfoEventArgs>
    {
    }
}
