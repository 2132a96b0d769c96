/*
 * Draws the lines that TextToolTipViewInfo wrapped, one row per line entry. Each row is as tall as
 * the measured height of "A" in the appearance font.
 */
using DevExpress.Utils.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace QueryPlanViews
{
	internal class TextToolTipPainter : ToolTipItemPainter
	{
		public override void DrawText(ToolTipItemInfoArgs i)
		{
			TextToolTipViewInfo viewInfo = (TextToolTipViewInfo)i.ViewInfo;
			Font font = viewInfo.PaintAppearance.Font;
			Rectangle textBounds = viewInfo.TextBounds;
			string text = viewInfo.Text;
			int row = 0;
			Size size = TextRenderer.MeasureText("A", font);
			foreach (PT span in viewInfo.GetLineSpans())
			{
				// Rows span the full width of the text bounds and stack down from its top.
				Rectangle rectangle = new Rectangle(textBounds.X, textBounds.Y + row * size.Height, textBounds.Width, size.Height);
				row++;
				TextRenderer.DrawText(i.Graphics, text.Substring(span.WDX(), span.oDE()), font, rectangle, i.ViewInfo.PaintAppearance.GetForeColor(), TextFormatFlags.TextBoxControl | TextFormatFlags.NoPadding);
			}
		}
	}
}
