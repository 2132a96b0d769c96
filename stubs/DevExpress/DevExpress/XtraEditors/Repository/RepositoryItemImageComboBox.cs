// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox: a thin WinForms class with only the members the parts call.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public ImageList LargeImages { get; set; }

        public ImageList SmallImages { get; set; }

        public TextEditStyles TextEditStyle { get; set; }
    }
}
