/*
 * Wraps the tooltip text to the available width on the first size request. It caches both the line
 * entries, which TextToolTipPainter reads, and the resulting size.
 */
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.Utils.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

namespace QueryPlanViews
{
	internal class TextToolTipViewInfo : ToolTipItemViewInfo
	{
		private FontCache fontCache;

		private Size textSize;

		private IEnumerable<PT> lineSpans;

		public TextToolTipViewInfo(ToolTipItem item) : base(item)
		{
		}

		public IEnumerable<PT> GetLineSpans()
		{
			return this.lineSpans;
		}

		protected override Size CalcTextSize()
		{
			// The font cache marks the result as computed; later calls return the stored size
			// unchanged.
			if (this.fontCache == null)
			{
				this.fontCache = new FontCache(base.GInfo.Graphics, base.PaintAppearance.Font);
				Rectangle rectangle = new Rectangle(0, 0, this.CalcAvailableTextWidth(), 2147483647);
				TextLineWrapper wrapper = new TextLineWrapper(base.PaintAppearance.FontHeight, rectangle);
				this.SetLineSpans(wrapper.Wrap(base.Text, this.fontCache.GetCharactersWidth(base.GInfo.Graphics, base.Text, base.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine))));
				// Width is the largest GD3() value, capped at the available width. Height is one
				// font-cache height per line, so three lines at height 15 give 45.
				int maxWidth = this.GetLineSpans().Max<PT>((PT l) => l.GD3());
				int width = (maxWidth < rectangle.Width ? maxWidth : rectangle.Width);
				this.textSize = new Size(width, this.GetLineSpans().Count() * this.fontCache.Height);
			}
			return this.textSize;
		}

		private void SetLineSpans(IEnumerable<PT> spans)
		{
			this.lineSpans = spans;
		}
	}
}
