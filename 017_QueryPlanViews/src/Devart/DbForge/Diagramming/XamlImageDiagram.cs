/*
 * Renders a XAML string in a fixed colour into an image, and reuses the last image while the
 * requested width stays the same.
 */
using System.Drawing;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.Diagramming
{
	public class XamlImageDiagram
	{
		private string _xaml;

		private Image _image;

		private int _width;

		private Color _color;

		public XamlImageDiagram(string xaml, SkinColors skinColor) : this(xaml, ServiceManager.VisualStyle.GetColor(skinColor))
		{
		}

		public XamlImageDiagram(string xaml, Color color)
		{
			this._color = color;
			this._xaml = xaml;
		}

		public Image GetImage(int width, int height)
		{
			// Only the width is compared, so a call with a new height but the same width returns
			// the earlier image at its old size.
			if (width == this._width && this._image != null)
			{
				return this._image;
			}
			this._width = width;
			this._image = XamlImage.Load(this._xaml, width, height, this._color, false);
			return this._image;
		}
	}
}
