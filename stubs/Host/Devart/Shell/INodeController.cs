// Stand-in for the host IDE framework (Devart.Shell): draws and measures the nodes of a type in a tree window
// (named by [NodeController] on the node class).
using System;
using System.Drawing;

namespace Devart.Shell
{
    public interface INodeController
    {
        /// <summary>Draws the node; defaultDraw draws it the tree's own way.</summary>
        void Draw(INode node, INodeGraphics graphics, Action defaultDraw);

        int[] MeasureColumns(INode node, INodeGraphics graphics, Size preferredSize);

        Size MeasureSize(INode node, INodeGraphics graphics, Size preferredSize);
    }
}
