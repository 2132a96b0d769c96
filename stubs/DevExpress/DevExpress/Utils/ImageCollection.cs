// Stand-in for DevExpress DevExpress.Utils.ImageCollection: a list of images (an ImageList).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : ISupportInitialize
    {
        private readonly ImageList list = new ImageList();

        public ImageList.ImageCollection Images => list.Images;

        public ImageList ImageList => list;

        public DefaultBoolean IsDpiAware { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
