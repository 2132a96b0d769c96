/*
 * Tooltip title item that TitleToolTipPainter draws with a rule under the text. Its colour can be
 * given as a colour name or as a skin colour reference.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System;
using System.Drawing;

namespace QueryPlanViews
{
	internal class TitleToolTipItem : ToolTipTitleItem, IToolTipBounds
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

		public TitleToolTipItem(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				throw new ArgumentException("text");
			}
			base.Text = text;
		}

		public TitleToolTipItem(string text, string color) : this(text)
		{
			if (!string.IsNullOrEmpty(color))
			{
				string str = "SkinColors";
				// Any string without the "SkinColors" prefix goes to Color.FromName, which does
				// not throw for unknown names.
				if (!color.StartsWith(str, StringComparison.Ordinal))
				{
					base.Appearance.ForeColor = System.Drawing.Color.FromName(color);
					return;
				}
				Devart.Shell.SkinColors skinColor;
				// One separator character after the prefix is skipped, so
				// "SkinColors.ToolWindowBorder" selects that member. A name that fails to parse
				// leaves the colour unchanged.
				if (Enum.TryParse<Devart.Shell.SkinColors>(color.Substring(str.Length + 1), out skinColor))
				{
					base.Appearance.ForeColor = Devart.Shell.ServiceManager.VisualStyle.GetColor(skinColor);
				}
			}
		}

		protected override BaseToolTipItem CreateInstance()
		{
			return new TitleToolTipItem(base.Text);
		}

		protected override ObjectPainter CreatePainter()
		{
			return new TitleToolTipPainter();
		}
	}
}
