// Stand-in for the host IDE framework (Devart.Shell): the drawing surface a tree window hands a node controller.
using System.Drawing;

namespace Devart.Shell
{
    public interface INodeGraphics
    {
        /// <summary>The node's text area.</summary>
        Rectangle Bounds { get; }

        /// <summary>The space left for the node in its row.</summary>
        Rectangle SpaceBounds { get; }

        /// <summary>The widest the node may draw.</summary>
        Rectangle MaxBounds { get; }

        bool IsEditorActive { get; }

        bool IsSelected { get; }

        Font Font { get; }

        /// <summary>Draws the node's image at the start of the rectangle and moves the rectangle past it.</summary>
        void DrawImage(ref Rectangle bounds);

        void DrawBackground(Rectangle bounds);

        Color GetForeColor();

        void DrawText(string text, Color color, Rectangle bounds);

        Size CalcTextSize(string text, Font font, StringFormat format);
    }
}
