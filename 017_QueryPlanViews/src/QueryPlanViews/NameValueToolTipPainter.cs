/*
 * Draws a name-value tooltip from the fonts, sizes and line list that NameValueViewInfo computes,
 * so CalcTextSize must run before DrawText. A one-line value goes to the right of the name; a
 * wrapped value goes on rows below the name.
 */
using DevExpress.Utils.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace QueryPlanViews
{
	internal class NameValueToolTipPainter : ToolTipItemPainter
	{
		public NameValueToolTipPainter()
		{
		}

		public override void DrawText(ToolTipItemInfoArgs i)
		{
			NameValueViewInfo viewInfo = (NameValueViewInfo)(object)i.ViewInfo;
			TextFormatFlags textFormatFlag = TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
			System.Drawing.Point location = viewInfo.TextBounds.Location;
			Font nameFont = viewInfo.GetNameFont();
			Font valueFont = viewInfo.GetValueFont();
			textFormatFlag = textFormatFlag | TextFormatFlags.Default;
			TextRenderer.DrawText(i.Graphics, viewInfo.GetName(), nameFont, new Rectangle(location, viewInfo.GetNameSize()), viewInfo.PaintAppearance.GetForeColor(), textFormatFlag);
			// A count of exactly one occurs only in the unwrapped case, because CalcTextSize pads
			// a one-line wrap result with a leading default entry.
			if (viewInfo.GetLines().Count == 1)
			{
				textFormatFlag = textFormatFlag | TextFormatFlags.EndEllipsis | TextFormatFlags.Right;
				// The value starts 12 pixels past the name's width and fills the rest of the item
				// width. It is right-aligned with an ellipsis, at the name's height.
				int offset = viewInfo.GetNameSize().Width + 12;
				TextRenderer.DrawText(i.Graphics, viewInfo.GetValue(), valueFont, new Rectangle(location.X + offset, location.Y, i.Bounds.Width - offset, viewInfo.GetNameSize().Height), viewInfo.PaintAppearance.GetForeColor(), textFormatFlag);
				return;
			}
			// Rows start at 1, so the first value row sits one value-font height below the name.
			// Entries whose oDE() is zero are skipped without using a row.
			int row = 1;
			foreach (PT span in viewInfo.GetLines())
			{
				if (span.oDE() == 0)
				{
					continue;
				}
				Rectangle rectangle = new Rectangle(location.X, location.Y + row * valueFont.Height, i.Bounds.Width, valueFont.Height);
				row++;
				TextRenderer.DrawText(i.Graphics, viewInfo.GetValue().Substring(span.WDX(), span.oDE()), valueFont, rectangle, i.ViewInfo.PaintAppearance.GetForeColor(), TextFormatFlags.TextBoxControl | TextFormatFlags.NoPadding);
			}
		}
	}
}
