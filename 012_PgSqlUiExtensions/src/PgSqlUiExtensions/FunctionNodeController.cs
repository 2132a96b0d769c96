/*
 * Custom painter for function nodes in the explorer tree. When the ShowColumnDetails option is on
 * and the node returns a parameter summary, it draws the image, background and name itself. It
 * then draws the summary to the right of the name, dimmed unless the row is selected. Otherwise it
 * calls the supplied action, which performs the default drawing. One text format, built in the
 * static constructor, is shared by all instances and used for measuring.
 */
using System.Drawing;
using Devart.DbForge;
using Devart.Shell;

namespace PgSqlUiExtensions
{
    internal class FunctionNodeController : INodeController
    {
        private static StringFormat textFormat;

        static FunctionNodeController()
        {
            textFormat = new StringFormat {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            };
        }

        public void Draw(INode node, INodeGraphics graphics, System.Action action)
        {
            // This unboxing cast throws if the stored option value is not a boxed bool.
            bool flag = (bool)ServiceManager.Options.GetValue("DbExplorer", "ShowColumnDetails");
            FunctionNode functionNode = (FunctionNode)node;
            if(!flag || string.IsNullOrEmpty(functionNode.GetParameterSummary()))
            {
                action();
            }
            else
            {
                // Starts from the node bounds but widens to the larger of the SpaceBounds and
                // MaxBounds widths.
                Rectangle rectangle = new Rectangle(graphics.Bounds.Location, graphics.Bounds.Size) {
                                                                                                        Width = System.Math.Max(graphics.SpaceBounds.Width, graphics.MaxBounds.Width)
                                                                                                    };

                // The rectangle is passed by ref, so DrawImage may adjust it, and the background
                // and text calls below use the adjusted value.
                graphics.DrawImage(ref rectangle);
                // While an inline editor is active, only the image is drawn.
                if(graphics.IsEditorActive)
                {
                    return;
                }

                graphics.DrawBackground(rectangle);
                Color color = graphics.GetForeColor();
                graphics.DrawText(node.DisplayText, color, rectangle);
                // Selected rows keep the normal foreground color for the summary.
                if(!graphics.IsSelected)
                {
                    color = graphics.GetForeColor().ReduceLuminosity();
                }

                // The name is measured with the shared format so that the summary is placed after
                // the name's actual width.
                int num = graphics.CalcTextSize(node.DisplayText, graphics.Font, GetTextFormat()).Width;
                // The summary starts 16 pixels past the end of the name; for example, a name 80
                // pixels wide at X = 20 puts it at X = 116.
                int num2 = rectangle.X + num + 16;
                Rectangle bounds = graphics.Bounds;
                int y = bounds.Y;
                int width = rectangle.Width;
                bounds = graphics.Bounds;
                int height = bounds.Height;
                // Keeps the original bounds' Y and height and reuses the full row width.
                Rectangle bounds2 = new Rectangle(num2, y, width, height);
                graphics.DrawText(functionNode.GetParameterSummary(), color, bounds2);
            }
        }

        internal static StringFormat GetTextFormat() => textFormat;

        /// <summary>
        /// Returns two column widths, both zero.
        /// </summary>
        public int[] MeasureColumns(INode node, INodeGraphics graphics, Size preferredSize) => new int[2];

        /// <summary>
        /// Accepts the preferred size unchanged.
        /// </summary>
        public Size MeasureSize(INode node, INodeGraphics graphics, Size preferredSize) => preferredSize;
    }
}
