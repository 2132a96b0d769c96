using System;
using System.Drawing.Printing;

namespace Devart.Diagram
{
	/// <summary>
	/// Printer and what is printed with the diagram.
	/// </summary>
	public class PrintOptions : ICloneable
	{
		private PrinterSettings printerSettings;

		public PrinterSettings PrinterSettings
		{
			get => this.printerSettings ?? (this.printerSettings = new PrinterSettings());
			set => this.printerSettings = value;
		}

		public bool PrintGrid { get; set; }

		/// <summary>Fits the whole diagram on one page.</summary>
		public bool FitToPage { get; set; } = true;

		public object Clone()
		{
			var clone = (PrintOptions)this.MemberwiseClone();
			clone.printerSettings = (PrinterSettings)this.printerSettings?.Clone();
			return clone;
		}
	}
}
