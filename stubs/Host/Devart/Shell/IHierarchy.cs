// Stand-in for the host IDE framework (Devart.Shell): a tree of nodes (the Database Explorer of a connection).
namespace Devart.Shell
{
    public interface IHierarchy
    {
        /// <summary>Removes the node of an object; <paramref name="ask"/> asks the user first. True when removed.</summary>
        bool DeleteObject(object item, bool ask);
    }
}
