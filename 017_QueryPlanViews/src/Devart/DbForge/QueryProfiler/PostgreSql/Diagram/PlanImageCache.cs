using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Devart.Shell;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// The operation images of the shell image list, drawn once at 32x32.
	/// </summary>
	internal class PlanImageCache : IDisposable
	{
		private const int ImageSize = 32;
		private readonly Dictionary<int, Image> images = new Dictionary<int, Image>();

		public Image GetImage(int imageId)
		{
			if (!this.images.TryGetValue(imageId, out Image image))
			{
				image = new Bitmap(ImageSize, ImageSize);
				using (Graphics graphics = Graphics.FromImage(image))
				{
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.DrawImage(ServiceManager.Images.GetImage(imageId), 0, 0, ImageSize, ImageSize);
				}
				this.images[imageId] = image;
			}
			return image;
		}

		public void Dispose()
		{
			foreach (Image image in this.images.Values)
			{
				image.Dispose();
			}
			this.images.Clear();
		}
	}
}
