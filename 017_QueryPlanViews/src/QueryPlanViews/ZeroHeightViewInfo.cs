/*
 * Tooltip view info that keeps the base text width but reports a height of zero.
 */
using DevExpress.Utils;
using DevExpress.Utils.ViewInfo;
using System.Drawing;

namespace QueryPlanViews
{
	internal class ZeroHeightViewInfo : ToolTipItemViewInfo
	{
		public ZeroHeightViewInfo(ToolTipItem item) : base(item)
		{
		}

		protected override Size CalcTextSize()
		{
			Size textSize = base.CalcTextSize();
			textSize.Height = 0;
			return textSize;
		}
	}
}
