// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit: the settings of a number editor, applied to its NumericUpDown.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private readonly NumericUpDown owner;

        public RepositoryItemSpinEdit(NumericUpDown owner)
        {
            this.owner = owner;
        }

        public bool IsFloatValue
        {
            get => owner.DecimalPlaces > 0;
            set => owner.DecimalPlaces = value ? 2 : 0;
        }

        public decimal MaxValue
        {
            get => owner.Maximum;
            set => owner.Maximum = value;
        }

        public decimal MinValue
        {
            get => owner.Minimum;
            set => owner.Minimum = value;
        }

        public MaskProperties Mask { get; } = new MaskProperties();

        public bool ValidateOnEnterKey { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
