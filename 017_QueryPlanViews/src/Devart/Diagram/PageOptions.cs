using System;
using System.Drawing.Printing;

namespace Devart.Diagram
{
	/// <summary>
	/// Paper, orientation and margins of the printed diagram.
	/// </summary>
	public class PageOptions : ICloneable
	{
		public bool Landscape { get; set; }

		public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);

		public string PaperName { get; set; }

		public PageSettings ConvertToPageSettings()
		{
			var settings = new PageSettings
			{
				Landscape = this.Landscape,
				Margins = (Margins)this.Margins.Clone()
			};
			if (!string.IsNullOrEmpty(this.PaperName))
			{
				foreach (PaperSize size in settings.PrinterSettings.PaperSizes)
				{
					if (size.PaperName == this.PaperName)
					{
						settings.PaperSize = size;
						break;
					}
				}
			}
			return settings;
		}

		public void ConvertFromPageSettings(PageSettings settings)
		{
			this.Landscape = settings.Landscape;
			this.Margins = (Margins)settings.Margins.Clone();
			this.PaperName = settings.PaperSize?.PaperName;
		}

		public object Clone()
		{
			var clone = (PageOptions)this.MemberwiseClone();
			clone.Margins = (Margins)this.Margins.Clone();
			return clone;
		}
	}
}
