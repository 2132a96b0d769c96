using System.Windows.Forms;

namespace Devart.Windows.Forms
{
    /// <summary>Spacing helpers: an indent is a number of 8-pixel steps.</summary>
    internal static class Paddings
    {
        private const int Step = 8;

        public static Control IndentTop(this Control control, int steps)
        {
            control.Margin = new Padding(control.Margin.Left, steps * Step, control.Margin.Right, control.Margin.Bottom);
            return control;
        }
    }
}
