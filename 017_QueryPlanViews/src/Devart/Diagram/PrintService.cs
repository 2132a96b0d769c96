using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace Devart.Diagram
{
	/// <summary>
	/// Prints the diagram on one page, scaled to fit the margins, with a footer "{PageNumber} / {PageCount}"
	/// whose macros the PageMacroResolve handlers fill when print markup is on.
	/// </summary>
	public class PrintService
	{
		private const string Footer = "{PageNumber} / {PageCount}";
		private readonly Diagram diagram;
		private PrintDocument document;

		internal PrintService(Diagram diagram)
		{
			this.diagram = diagram;
		}

		public event EventHandler<PageMacroResolveEventArgs> PageMacroResolve;

		public int PageCount => 1;

		public object Document
		{
			get
			{
				if (this.document == null)
				{
					this.document = new PrintDocument { DocumentName = this.diagram.Name };
					this.document.PrintPage += this.Document_PrintPage;
				}
				this.document.PrinterSettings = this.diagram.Options.PrintOptions.PrinterSettings;
				this.document.DefaultPageSettings = this.diagram.Options.PageOptions.ConvertToPageSettings();
				return this.document;
			}
		}

		public void Print()
		{
			((PrintDocument)this.Document).Print();
		}

		/// <summary>The footer text with its macros resolved.</summary>
		public string ResolveMacros(string text, int pageNumber)
		{
			return Regex.Replace(text, "\\{([A-Za-z]+)\\}", match =>
			{
				var args = new PageMacroResolveEventArgs(match.Groups[1].Value, pageNumber, this.PageCount);
				this.PageMacroResolve?.Invoke(this, args);
				return args.Value ?? match.Value;
			});
		}

		private void Document_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle bounds = e.MarginBounds;
			if (this.diagram.Options.ViewOptions.PrintMarkupEnabled)
			{
				string footer = this.ResolveMacros(Footer, 1);
				SizeF size = e.Graphics.MeasureString(footer, SystemFonts.DefaultFont);
				e.Graphics.DrawString(footer, SystemFonts.DefaultFont, Brushes.Black, bounds.Left + (bounds.Width - size.Width) / 2f, bounds.Bottom - size.Height);
				bounds.Height -= (int)size.Height + 4;
			}
			if (!this.diagram.ControllerService.RootController.WorkArea.IsEmpty)
			{
				using (Bitmap image = this.diagram.ControllerService.ImageExportService.CreateImage(1f))
				{
					float scale = Math.Min(1f, Math.Min(bounds.Width / (float)image.Width, bounds.Height / (float)image.Height));
					e.Graphics.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
				}
			}
			e.HasMorePages = false;
		}
	}
}
