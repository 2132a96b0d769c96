/*
 * Draws a tooltip title in the appearance font and colour, honouring centre or far horizontal
 * alignment. It then underlines the title with a line in the skin's tool-window border colour.
 */
using DevExpress.Utils.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace QueryPlanViews
{
	internal class TitleToolTipPainter : ToolTipItemPainter
	{
		private readonly Color lineColor;

		public TitleToolTipPainter()
		{
			// The colour is read once, when the painter is created.
			this.lineColor = Devart.Shell.ServiceManager.VisualStyle.GetColor(Devart.Shell.SkinColors.ToolWindowBorder);
		}

		public override void DrawText(ToolTipItemInfoArgs i)
		{
			TextFormatFlags textFormatFlag = TextFormatFlags.TextBoxControl | TextFormatFlags.NoPadding;
			ToolTipTitleItemViewInfo viewInfo = (ToolTipTitleItemViewInfo)i.ViewInfo;
			if (viewInfo.PaintAppearance.HAlignment == DevExpress.Utils.HorzAlignment.Center)
			{
				textFormatFlag = textFormatFlag | TextFormatFlags.HorizontalCenter;
			}
			else if (viewInfo.PaintAppearance.HAlignment == DevExpress.Utils.HorzAlignment.Far)
			{
				textFormatFlag = textFormatFlag | TextFormatFlags.Right;
			}
			TextRenderer.DrawText(i.Graphics, viewInfo.Text, viewInfo.PaintAppearance.Font, viewInfo.TextBounds, viewInfo.PaintAppearance.GetForeColor(), textFormatFlag);
			System.Drawing.Rectangle textBounds = viewInfo.TextBounds;
			// The line spans the full width of the text bounds, two pixels below their bottom
			// edge.
			i.Paint.DrawLine(i.Graphics, i.Cache.GetPen(this.lineColor), new System.Drawing.Point(textBounds.Left, textBounds.Bottom + 2), new System.Drawing.Point(textBounds.Right, textBounds.Bottom + 2));
		}
	}
}
