using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The Database Explorer: its current connection and its tree window.
    /// </summary>
    public interface IExplorerService
    {
        IDataConnection CurrentConnection { get; }

        IHierarchyWindow HierarchyWindow { get; }

        /// <summary>The explorer's window; null when the explorer shows none.</summary>
        IHierarchyWindow Window { get; }
    }
}
