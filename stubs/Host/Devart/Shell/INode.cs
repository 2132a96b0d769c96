// Stand-in for the host IDE framework (Devart.Shell): a node of a hierarchy (Database Explorer, project).
namespace Devart.Shell
{
    public interface INode
    {
        string Text { get; }

        /// <summary>The object the node shows.</summary>
        object NodeObject { get; }

        INode ParentNode { get; }
    }
}
