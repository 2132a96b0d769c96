using System;

namespace Devart.Diagram
{
	/// <summary>
	/// Asks for the text of a macro of the printed page header or footer.
	/// </summary>
	public class PageMacroResolveEventArgs : EventArgs
	{
		public PageMacroResolveEventArgs(string macro, int pageNumber, int pageCount)
		{
			this.Macro = macro;
			this.PageNumber = pageNumber;
			this.PageCount = pageCount;
		}

		public string Macro { get; }

		public int PageNumber { get; }

		public int PageCount { get; }

		/// <summary>The text put in place of the macro; null leaves it as it is.</summary>
		public string Value { get; set; }
	}
}
