// Stand-in for DevExpress.XtraEditors.MemoEdit: a multi-line TextEdit.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            Properties = new RepositoryItemMemoEdit(this);
        }

        public new RepositoryItemMemoEdit Properties { get; }
    }
}
