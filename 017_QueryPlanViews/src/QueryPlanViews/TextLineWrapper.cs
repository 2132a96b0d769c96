/*
 * Splits a string into line entries that fit a width, using precomputed pixel widths per
 * character. A token is one whitespace character, or a run of characters up to the next space,
 * line or paragraph separator, or control character. A line is closed before the token that would
 * overflow it. A token too wide for an empty line is cut character by character. AddLine trims
 * whitespace at each break.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils.Text;

namespace QueryPlanViews
{
	internal class TextLineWrapper
	{
		private readonly int lineHeight;

		private string text;

		private Rectangle bounds;

		private List<PT> lines;

		private readonly List<UnicodeCategory> separatorCategories;

		public TextLineWrapper(int lineHeight, Rectangle bounds)
		{
			this.lineHeight = lineHeight;
			this.bounds = ApplyTextOffsets(bounds);
			this.separatorCategories = new List<UnicodeCategory>()
			{
				UnicodeCategory.SpaceSeparator,
				UnicodeCategory.LineSeparator,
				UnicodeCategory.Control,
				UnicodeCategory.ParagraphSeparator
			};
			// The list is sorted because MeasureToken looks categories up with BinarySearch.
			this.separatorCategories.Sort();
		}

		public IEnumerable<PT> Wrap(string source, int[] charWidths)
		{
			this.text = source;
			this.lines = new List<PT>();
			int position = 0;
			int lineStart = 0;
			// HasRoom stops once the lines so far exceed the bounds height; the view infos pass a
			// near-maximal height.
			while (position < source.Length && this.HasRoom())
			{
				int tokenLength = this.MeasureToken(position);
				int width = this.SumWidths(charWidths, lineStart, position + tokenLength);
				if (width <= this.bounds.Width)
				{
					// A newline that fits ends the line there, even if width is left over.
					if (source[position] != '\n')
					{
						position = position + tokenLength;
						continue;
					}
					this.AddLine(ref position, ref lineStart, width);
				}
				else
				{
					// Example at width 50 with every character 10 wide, for the text "abc defgh".
					// The line keeps "abc " at 40. Adding "defgh" would reach 90, so the line
					// closes at position 4 with the space trimmed, and "defgh" makes a 50-wide
					// second line.
					if (position - lineStart > 0)
					{
						this.AddLine(ref position, ref lineStart, this.SumWidths(charWidths, lineStart, position));
						continue;
					}
					// The token is still too wide even though it starts the line, so characters
					// are taken while they fit. At least one character is always taken, so the
					// loop keeps advancing.
					width = charWidths[position];
					for (int j = 1; j < tokenLength; j++)
					{
						position++;
						width = width + charWidths[position];
						if (width > this.bounds.Width)
						{
							width = width - charWidths[position];
							position--;
							break;
						}
					}
					position++;
					this.AddLine(ref position, ref lineStart, width);
				}
			}
			if (position - lineStart > 0)
			{
				this.AddLine(ref position, ref lineStart, this.SumWidths(charWidths, lineStart, position));
			}
			return this.lines;
		}

		public int MeasureToken(int start)
		{
			if (char.IsWhiteSpace(this.text[start]))
			{
				return 1;
			}
			int end = start + 1;
			while (end < this.text.Length && this.separatorCategories.BinarySearch(CharUnicodeInfo.GetUnicodeCategory(this.text[end])) < 0)
			{
				end++;
			}
			return end - start;
		}

		private int SumWidths(int[] widths, int from, int to)
		{
			int sum = 0;
			for (int j = from; j < to; j++)
			{
				sum = sum + widths[j];
			}
			return sum;
		}

		private bool IsTrimmable(int index)
		{
			// Whitespace counts as trimmable unless FontCache.IsReturn accepts it.
			return (!char.IsWhiteSpace(this.text[index]) ? false : !FontCache.IsReturn(this.text[index]));
		}

		private bool HasRoom()
		{
			return this.lines.Count * this.lineHeight <= this.bounds.Height;
		}

		private void AddLine(ref int position, ref int lineStart, int width)
		{
			int length = position - lineStart;
			if (length > 0)
			{
				while (length > 0 && this.IsTrimmable(lineStart + length - 1))
				{
					length--;
				}
				while (position < this.text.Length && this.IsTrimmable(position))
				{
					position++;
				}
			}
			// One character accepted by IsReturn after the break is consumed, so the next line
			// does not start with it.
			if (position < this.text.Length && FontCache.IsReturn(this.text[position]))
			{
				position++;
			}
			this.lines.Add(new PT(lineStart, length, width));
			lineStart = position;
		}

		private Rectangle ApplyTextOffsets(Rectangle rect)
		{
			rect.X = rect.X + TextUtils.LeftOffset;
			rect.Y = rect.Y + TextUtils.TopOffset;
			rect.Width = rect.Width - (TextUtils.RightOffset + TextUtils.LeftOffset);
			rect.Height = rect.Height - (TextUtils.BottomOffset + TextUtils.TopOffset);
			return rect;
		}
	}
}
