// Stand-in for DevExpress DevExpress.XtraEditors.CheckEdit: a CheckBox whose Properties.Caption is its text.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox, BaseEdit, ISupportInitialize
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
            CheckedChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public RepositoryItemCheckEdit Properties { get; }

        public bool AutoSizeInLayoutControl { get; set; }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b && b;
        }

        public event EventHandler EditValueChanged;

        /// <summary>Designer batching; the stand-in applies every setting at once.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
