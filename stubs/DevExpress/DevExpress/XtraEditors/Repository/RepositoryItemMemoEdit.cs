// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit: the settings of a memo, applied to its TextBox.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private readonly TextBox owner;

        public RepositoryItemMemoEdit(TextBox owner)
            : base(owner)
        {
            this.owner = owner;
        }

        public ScrollBars ScrollBars
        {
            get => owner.ScrollBars;
            set => owner.ScrollBars = value;
        }

        public bool WordWrap
        {
            get => owner.WordWrap;
            set => owner.WordWrap = value;
        }
    }
}
