/*
 * Measures a name-value tooltip and stores what NameValueToolTipPainter reads when drawing: the
 * fonts, the name size, the value lines and the total size. The name uses a regular copy of the
 * appearance font and the value a bold copy. A value that fits on one row beside the name yields a
 * single line entry. A longer value is wrapped by TextLineWrapper and placed below the name.
 */
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.Utils.ViewInfo;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace QueryPlanViews
{
	internal class NameValueViewInfo : ToolTipItemViewInfo
	{
		private FontCache fontCache;

		private Size textSize;

		private Font nameFont;

		private Font valueFont;

		private string name;

		private string value;

		private Size nameSize;

		private IList lines;

		public NameValueViewInfo(ToolTipItem item, string name, string value) : base(item)
		{
			this.SetName(name);
			this.SetValue(value);
		}

		public Font GetNameFont()
		{
			return this.nameFont;
		}

		public Font GetValueFont()
		{
			return this.valueFont;
		}

		public string GetName()
		{
			return this.name;
		}

		public string GetValue()
		{
			return this.value;
		}

		public Size GetNameSize()
		{
			return this.nameSize;
		}

		public IList GetLines()
		{
			return this.lines;
		}

		protected override Size CalcTextSize()
		{
			// The font cache is created on the first call and marks the result as computed. Later
			// changes to the font or the available width are not picked up.
			if (this.fontCache != null)
			{
				return this.textSize;
			}
			Graphics graphics = base.GInfo.Graphics;
			int availableWidth = this.CalcAvailableTextWidth() - 24;
			TextFormatFlags textFormatFlag = TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
			Font font = base.PaintAppearance.GetFont();
			if (this.GetNameFont() == null)
			{
				this.SetNameFont(new Font(font, FontStyle.Regular));
				this.fontCache = new FontCache(graphics, font);
			}
			if (this.GetValueFont() == null)
			{
				this.SetValueFont(new Font(font, FontStyle.Bold));
			}
			Size measuredNameSize = TextRenderer.MeasureText(graphics, this.GetName(), this.GetNameFont(), new Size(availableWidth, 0), textFormatFlag);
			this.SetNameSize(measuredNameSize);
			Size valueSize = TextRenderer.MeasureText(graphics, this.GetValue(), font, new Size(availableWidth - this.GetNameSize().Width, 0), textFormatFlag);
			// A measured height no taller than one line of the appearance font means the value
			// fits beside the name.
			if (valueSize.Height <= font.Height)
			{
				this.SetLines(new List<PT>()
				{
					new PT(0, this.GetValue().Length, valueSize.Width)
				});
				// Example: a 60-pixel name and a 100-pixel value give 60 + 100 + 30 = 190 wide, at
				// the name's height.
				this.textSize = new Size(this.GetNameSize().Width + valueSize.Width + 30, this.GetNameSize().Height);
				return this.textSize;
			}
			StringFormat stringFormat = base.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
			TextLineWrapper wrapper = new TextLineWrapper(font.Height, new Rectangle(0, 0, availableWidth - this.GetNameSize().Width, 2147483647));
			this.SetLines((IList)wrapper.Wrap(this.GetValue(), this.fontCache.GetCharactersWidth(base.GInfo.Graphics, this.GetValue(), stringFormat)));
			TextLineWrapper fullWidthWrapper = new TextLineWrapper(font.Height, new Rectangle(new Point(0, 0), new Size(availableWidth, 2147483647)));
			// This wrap across the whole available width replaces the lines from the narrower wrap
			// above. Its line count sets the height: the name height plus one font height per
			// line.
			this.SetLines((IList)fullWidthWrapper.Wrap(this.GetValue(), this.fontCache.GetCharactersWidth(base.GInfo.Graphics, this.GetValue(), stringFormat)));
			Size resultSize = new Size(availableWidth, this.GetNameSize().Height + this.GetLines().Count * font.Height);
			// A single wrapped line gets a leading default entry. The painter treats a count of
			// one as the side-by-side layout, so this keeps the line on a row below the name.
			if (this.GetLines().Count == 1)
			{
				this.GetLines().Insert(0, default(PT));
			}
			this.textSize = resultSize;
			return this.textSize;
		}

		private void SetNameFont(Font font)
		{
			this.nameFont = font;
		}

		private void SetValueFont(Font font)
		{
			this.valueFont = font;
		}

		private void SetName(string text)
		{
			this.name = text;
		}

		private void SetValue(string text)
		{
			this.value = text;
		}

		private void SetNameSize(Size size)
		{
			this.nameSize = size;
		}

		private void SetLines(IList list)
		{
			this.lines = list;
		}
	}
}
