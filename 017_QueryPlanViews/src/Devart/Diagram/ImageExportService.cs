using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Devart.Diagram
{
	/// <summary>
	/// Draws the whole diagram at scale 1 into a bitmap and saves it in the format of a file
	/// filter.
	/// </summary>
	public class ImageExportService
	{
		private static readonly string[] Filters =
		{
			"PNG Image (*.png)|*.png",
			"JPEG Image (*.jpg)|*.jpg",
			"Bitmap Image (*.bmp)|*.bmp",
			"GIF Image (*.gif)|*.gif"
		};

		private static readonly ImageFormat[] Formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif };
		private const int Margin = 10;
		private readonly ControllerService controllerService;

		internal ImageExportService(ControllerService controllerService)
		{
			this.controllerService = controllerService;
		}

		public string[] GetFileExportFilters()
		{
			return (string[])Filters.Clone();
		}

		/// <summary>Saves the image in the format of the filter (1-based, as a file dialog's FilterIndex).</summary>
		public void Export(int filterIndex, Stream stream)
		{
			if (filterIndex < 1 || filterIndex > Formats.Length)
			{
				throw new ArgumentOutOfRangeException(nameof(filterIndex));
			}
			using (Bitmap bitmap = this.CreateImage(1f))
			{
				bitmap.Save(stream, Formats[filterIndex - 1]);
			}
		}

		/// <summary>The diagram's work area with a margin, drawn at the given scale.</summary>
		public Bitmap CreateImage(float scale)
		{
			RectangleF area = this.controllerService.RootController.WorkArea;
			if (area.IsEmpty)
			{
				throw new InvalidOperationException("The diagram is empty.");
			}
			area.Inflate(Margin, Margin);
			var bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(area.Width * scale)), Math.Max(1, (int)Math.Ceiling(area.Height * scale)));
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				this.controllerService.ViewService.DrawService.DiagramControl.PaintDiagram(graphics, new Rectangle(Point.Empty, bitmap.Size), new ViewBookmark(new PointD(area.Left, area.Top), scale));
			}
			return bitmap;
		}
	}
}
