// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the settings of a text editor, applied to its TextBox.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;
        private int maxLength;
        private bool useSystemPasswordChar;
        private bool readOnly;

        public RepositoryItemTextEdit()
        {
        }

        public RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public int MaxLength
        {
            get => maxLength;
            set
            {
                maxLength = value;
                if (owner != null)
                    owner.MaxLength = value > 0 ? value : 32767;
            }
        }

        public bool UseSystemPasswordChar
        {
            get => useSystemPasswordChar;
            set
            {
                useSystemPasswordChar = value;
                if (owner != null)
                    owner.UseSystemPasswordChar = value;
            }
        }

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                if (owner != null)
                    owner.ReadOnly = value;
            }
        }

        public MaskProperties Mask { get; } = new MaskProperties();

        /// <summary>Enter checks the value typed (as leaving the cell does).</summary>
        public bool ValidateOnEnterKey { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
