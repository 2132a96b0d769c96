using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>The way to a node of an explorer: the texts of the nodes from the root down.</summary>
    public class NavigationPath
    {
        public NavigationPath(IEnumerable<string> items)
        {
            Items = new List<string>(items);
        }

        public IList<string> Items { get; }
    }
}
