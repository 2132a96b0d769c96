// Stand-in for DevExpress DevExpress.XtraEditors.SpinEdit: a NumericUpDown; a value out of the range the Properties set is taken to the nearest bound.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : NumericUpDown, BaseEdit
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
            ValueChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public IStyleController StyleController { get; set; }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get => Value;
            set => Value = Math.Min(Maximum, Math.Max(Minimum, Convert.ToDecimal(value ?? 0m)));
        }

        public event EventHandler EditValueChanged;
    }
}
