// Stand-in for the host IDE framework (Devart.Shell): the shared image list; images are asked for by the product's image ids.
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public interface IImageRepository
    {
        ImageList ImageList { get; }

        /// <summary>The size of the images of the list.</summary>
        Size ImageSize { get; }

        /// <summary>The index in <see cref="ImageList"/> of the image with the given id.</summary>
        int GetImageIndex(int imageId);

        /// <summary>The index of the image drawn for the given background (the stand-in's images are the same on any).</summary>
        int GetImageIndex(int imageId, SkinColors color);

        Image GetImage(int imageId);

        /// <summary>The image drawn for the given background.</summary>
        Image GetImage(int imageId, SkinColors color);

        Image GetImage(int imageId, int width, int height, SkinColors color);
    }
}
