// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the settings of a check box; the caption is the check box's text.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            this.owner = owner;
        }

        /// <summary>The settings of an in-place check box of a tree list's cells.</summary>
        public RepositoryItemCheckEdit()
            : this(new CheckBox())
        {
            owner.CheckedChanged += (sender, e) => CheckedChanged?.Invoke(sender, e);
            owner.MouseUp += (sender, e) => MouseUp?.Invoke(sender, e);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool AutoHeight { get; set; } = true;

        public HorzAlignment GlyphAlignment { get; set; }

        public event System.EventHandler CheckedChanged;

        public event MouseEventHandler MouseUp;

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

        public CheckStyles CheckStyle { get; set; }

        /// <summary>Check edits of one parent with the same index (not -1) are a radio group: checking one unchecks the others.</summary>
        public int RadioGroupIndex { get; set; } = -1;

        /// <summary>Whether the box has the third (indeterminate) state.</summary>
        public bool AllowGrayed
        {
            get => owner.ThreeState;
            set => owner.ThreeState = value;
        }
    }
}
