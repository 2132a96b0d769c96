/*
 * Plain-text tooltip item with a default maximum width of 400. It is wrapped by
 * TextToolTipViewInfo and drawn line by line by TextToolTipPainter.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.ViewInfo;
using System;
using System.Drawing;

namespace QueryPlanViews
{
	internal class TextToolTipItem : ToolTipItem, IToolTipBounds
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

		protected override int DefaultMaxWidth
		{
			get
			{
				return 400;
			}
		}

		public TextToolTipItem(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				throw new ArgumentException("text");
			}
			base.Text = text;
		}

		protected override BaseToolTipItem Clone()
		{
			// The copy carries the text, the appearance font and its UseFont option; no other
			// appearance settings are copied.
			BaseToolTipItem toolTipError = new TextToolTipItem(base.Text)
			{
				Appearance = { Font = this.Appearance.Font, Options = { UseFont = this.Appearance.Options.UseFont } }
			};
			return toolTipError;
		}

		protected override ObjectPainter CreatePainter()
		{
			return new TextToolTipPainter();
		}

		protected override BaseToolTipItemViewInfo CreateViewInfo()
		{
			return new TextToolTipViewInfo(this);
		}
	}
}
