// Stand-in for the host IDE framework (Devart.Shell): a node of a hierarchy (Database Explorer, project).
namespace Devart.Shell
{
    public interface INode
    {
        string Text { get; }

        /// <summary>The text the tree shows for the node.</summary>
        string DisplayText { get; }

        /// <summary>The object the node shows.</summary>
        object NodeObject { get; }

        INode ParentNode { get; }

        /// <summary>The hierarchy (tree) the node belongs to.</summary>
        IHierarchy ParentHierarchy { get; }
    }
}
