/*
 * Tooltip item that shows a name and a value. It is measured by NameValueViewInfo and drawn by
 * NameValueToolTipPainter.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.ViewInfo;
using System;
using System.Drawing;

namespace QueryPlanViews
{
	internal class NameValueToolTipItem : ToolTipItem, IToolTipBounds
	{
		private readonly string name;

		private readonly string value;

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

		public NameValueToolTipItem(string name, string value)
		{
			// Both parts must be non-empty. The combined Text is what the base item sees, while
			// the view info keeps the two parts apart.
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentException("name");
			}
			if (string.IsNullOrEmpty(value))
			{
				throw new ArgumentException("value");
			}
			this.name = name;
			this.value = value;
			base.Text = string.Format("{0} {1}", name, value);
		}

		protected override BaseToolTipItem Clone()
		{
			// Returns this same instance rather than a new item, so a clone shares all state with
			// the original.
			return this;
		}

		protected override ObjectPainter CreatePainter()
		{
			return new NameValueToolTipPainter();
		}

		protected override BaseToolTipItemViewInfo CreateViewInfo()
		{
			return new NameValueViewInfo(this, this.name, this.value);
		}
	}
}
