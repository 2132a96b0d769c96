/*
 * Measures a tooltip item that shows a primary text followed by a secondary text, producing the
 * layout size and the wrapped secondary lines. The first CalcTextSize call creates regular and
 * bold fonts from the appearance font, plus a FontCache. Once the cache exists, later calls return
 * the stored size without measuring again. The primary text is measured in the regular font, and
 * the secondary text first in the width left beside it. If the secondary text fits on one line the
 * two sit side by side; otherwise it is wrapped to the full width below the primary.
 */
#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.Utils.ViewInfo;
using DevExpress.Utils.ToolTip.ViewInfo;

using GMHUCkr42dDJahx09bK;
using C8HovDro8MVx6kCQZJS;

#endregion

namespace ToolTipTextMeasure
{
    internal class ToolTipTextItemViewInfo : ToolTipItemViewInfo
    {
        private FontCache fontCache;
        private Size calculatedSize;

        private Font regularFont;
        private Font boldFont;
        private string primaryText;
        private string secondaryText;
        private Size textSize;
        private IList lines;

        public ToolTipTextItemViewInfo(ToolTipItem item, string primaryText, string secondaryText)
             : base(item)
        {
            SetPrimaryText(primaryText);
            SetSecondaryText(secondaryText);
        }

        public Font RegularFont()
        {
            return regularFont;
        }

        private void SetRegularFont(Font font)
        {
            regularFont = font;
        }

        public Font BoldFont()
        {
            return boldFont;
        }

        private void SetBoldFont(Font font)
        {
            boldFont = font;
        }

        public string PrimaryText()
        {
            return primaryText;
        }

        private void SetPrimaryText(string text)
        {
            primaryText = text;
        }

        public string SecondaryText()
        {
            return secondaryText;
        }

        private void SetSecondaryText(string text)
        {
            secondaryText = text;
        }

        public Size TextSize()
        {
            return textSize;
        }

        private void SetTextSize(Size size)
        {
            textSize = size;
        }

        public IList Lines()
        {
            return lines;
        }

        private void SetLines(IList value)
        {
            lines = value;
        }

        protected override Size CalcTextSize()
        {
            if (fontCache != null)
                return calculatedSize;

            var graphics = this.GInfo.Graphics;

            // 24 px are held back from the available width; 300 available leaves 276 for text.
            int num = this.CalcAvailableTextWidth() - 24;
            TextFormatFlags flags = TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;

            Font font = PaintAppearance.GetFont();
            if (RegularFont() == null)
            {
                SetRegularFont(new Font(font, FontStyle.Regular));
                // The cache's existence is what makes the early return above fire on later calls.
                fontCache = new FontCache(graphics, font);
            }

            if (BoldFont() == null)
            {
                SetBoldFont(new Font(font, FontStyle.Bold));
            }

            Size proposedSize = new Size(num, 0);
            SetTextSize(TextRenderer.MeasureText(graphics, PrimaryText(), RegularFont(), proposedSize, flags));

            // The secondary text gets what is left after the primary text: 276 wide with a
            // 100-wide primary leaves 176.
            Size secondarySize = new Size(num - TextSize().Width, 0);

            Size size = TextRenderer.MeasureText(graphics, SecondaryText(), font, secondarySize, flags);
            // A height greater than one font line means the secondary text wrapped in that
            // narrower space.
            if (size.Height > font.Height)
            {
                StringFormat stringFormat = PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);

                TextLineWrapper narrowWrapper = new TextLineWrapper(font.Height, new Rectangle(0, 0, num - TextSize().Width, int.MaxValue));
                IList list = narrowWrapper.WrapLines(SecondaryText(), fontCache.GetCharactersWidth(GInfo.Graphics, SecondaryText(), stringFormat));
                SetLines(list);

                // The text is re-wrapped to the full width, because the wrapped secondary text is
                // stacked below the primary rather than placed beside it.
                var fullWrapper = new TextLineWrapper(font.Height, new Rectangle(new Point(0, 0), new Size(num, int.MaxValue)));
                list = fullWrapper.WrapLines(SecondaryText(), fontCache.GetCharactersWidth(GInfo.Graphics, SecondaryText(), stringFormat));

                // The height is the primary height plus one font line per wrapped line. For
                // example, a primary of 15 plus three lines at 13 gives 54, and the width is the
                // full 276.
                var calcSize = new Size(num, TextSize().Height + list.Count * font.Height);
                if (list.Count == 1)
                {
                    // With a single wrapped line, an empty span is put first, so the list ends up
                    // with two entries.
                    list.Insert(0, new TextLineSpan());
                }
                SetLines(list);

                calculatedSize = calcSize;
                return calculatedSize;
            }

            // When the text fits on one line, a single span covers the whole secondary text at its
            // measured width.
            SetLines(new List<TextLineSpan>() { new TextLineSpan(0, SecondaryText().Length, size.Width) });

            // Side by side, the widths add up plus 30 px, so a 100-wide primary and an 80-wide
            // secondary give 210. The height is the primary's.
            calculatedSize = new Size(TextSize().Width + size.Width + 30, TextSize().Height);
            return calculatedSize;
        }
    }
}
