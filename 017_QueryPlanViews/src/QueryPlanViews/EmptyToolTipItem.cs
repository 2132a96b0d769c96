/*
 * Tooltip item whose text is a single space but whose view info reports zero text height. Callers
 * can set its bounds and text bounds to one rectangle through IToolTipBounds.
 */
using DevExpress.Utils;
using DevExpress.Utils.ViewInfo;
using System.Drawing;

namespace QueryPlanViews
{
	internal class EmptyToolTipItem : ToolTipItem, IToolTipBounds
	{
		public System.Drawing.Rectangle Bounds
		{
			get
			{
				return base.ViewInfo.Bounds;
			}
			set
			{
				base.ViewInfo.Bounds = value;
				base.ViewInfo.TextBounds = value;
			}
		}

		public EmptyToolTipItem()
		{
			base.Text = " ";
		}

		protected override BaseToolTipItem Clone()
		{
			return new EmptyToolTipItem();
		}

		protected override BaseToolTipItemViewInfo CreateViewInfo()
		{
			return new ZeroHeightViewInfo(this);
		}
	}
}
