// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the settings of a check box; the caption is the check box's text.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            this.owner = owner;
        }

        public string Caption
        {
            get => owner.Text;
            set => owner.Text = value;
        }

        public bool AutoWidth
        {
            get => owner.AutoSize;
            set => owner.AutoSize = value;
        }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        /// <summary>Whether the box has the third (indeterminate) state.</summary>
        public bool AllowGrayed
        {
            get => owner.ThreeState;
            set => owner.ThreeState = value;
        }
    }
}
