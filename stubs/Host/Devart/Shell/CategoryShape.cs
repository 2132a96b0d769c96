// Stand-in for the host IDE framework (Devart.Shell): the shape a category's mark is drawn with.
namespace Devart.Shell
{
    public enum CategoryShape
    {
        Circle,
        Square,
        Rectangle,
        Triangle,
        RightTriangle,
        Hexagon,
        Shape3
    }
}
