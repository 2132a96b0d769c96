// Stand-in for the host IDE framework (Devart.Shell): a tree of nodes (the Database Explorer of a connection).
namespace Devart.Shell
{
    public interface IHierarchy
    {
        /// <summary>Removes the node of an object; <paramref name="ask"/> asks the user first. True when removed.</summary>
        bool DeleteObject(object item, bool ask);

        /// <summary>Expands the tree down to the node of the path (names joined by \u0001); null when it is not found.</summary>
        INode ExpandPath(string path, bool expandLast, bool loadChildren, bool select);

        /// <summary>The window showing the tree.</summary>
        IHierarchyWindow HierarchyWindow { get; }
    }
}
