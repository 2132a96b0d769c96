// Stand-in for the host IDE framework (Devart.Shell): a tree window (the Database Explorer) and its selection.
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface IHierarchyWindow
    {
        IList<INode> SelectedNodes { get; }

        /// <summary>Selects the node (and shows it when <paramref name="ensureVisible"/>).</summary>
        void SelectNode(INode node, bool ensureVisible);
    }
}
