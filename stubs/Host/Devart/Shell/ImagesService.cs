// Stand-in for the host IDE framework (Devart.Shell): the product's image tables are not in the repo, so every id gets
// its own blank (transparent) 16x16 slot in the image list.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class ImagesService : IImageRepository
    {
        private readonly Dictionary<int, int> indexes = new Dictionary<int, int>();

        public ImageList ImageList { get; } = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };

        public Size ImageSize => ImageList.ImageSize;

        public int GetImageIndex(int imageId, SkinColors color) => GetImageIndex(imageId);

        public int GetImageIndex(int imageId)
        {
            lock (indexes)
            {
                if (!indexes.TryGetValue(imageId, out int index))
                {
                    ImageList.Images.Add(new Bitmap(16, 16));
                    indexes[imageId] = index = ImageList.Images.Count - 1;
                }
                return index;
            }
        }

        public Image GetImage(int imageId) => ImageList.Images[GetImageIndex(imageId)];

        public Image GetImage(int imageId, SkinColors color) => GetImage(imageId);

        /// <summary>The image at the given size; the colour scheme does not change a blank slot.</summary>
        public Image GetImage(int imageId, int width, int height, SkinColors color) => new Bitmap(GetImage(imageId), width, height);
    }
}
