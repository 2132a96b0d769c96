using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>A node of the Database Explorer: its image, whether it can have children, and what it copies and queries.</summary>
    public interface IExplorerNode : INode
    {
        new INode ParentNode { get; set; }

        /// <summary>The product image id of the node's icon; -1 for none.</summary>
        int ImageId { get; }

        /// <summary>The node never has children.</summary>
        bool IsAlwaysLeaf { get; }

        /// <summary>The text "Copy" puts on the clipboard.</summary>
        string GetClipboardText();

        /// <summary>The query "Retrieve Data" opens; null when the node has no data.</summary>
        string GetRetrieveDataQuery();
    }
}
