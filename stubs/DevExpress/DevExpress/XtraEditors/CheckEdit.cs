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

        /// <summary>Set through CheckState, which raises CheckStateChanged as well under Mono too.</summary>
        public new bool Checked
        {
            get => base.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public bool AutoSizeInLayoutControl { get; set; }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b && b;
        }

        public event EventHandler EditValueChanged;

        /// <summary>Raised before a click changes the value; a handler may cancel the change.</summary>
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;

        /// <summary>In a radio group, checking this box unchecks the others of the group in the same parent.</summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex != -1 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    if (control != this && control is CheckEdit edit && edit.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        edit.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // A checked box of a radio group stays checked when clicked.
            if (Checked && Properties.RadioGroupIndex != -1)
                return;
            if (EditValueChanging != null)
            {
                var args = new DevExpress.XtraEditors.Controls.ChangingEventArgs(EditValue, !Checked);
                EditValueChanging(this, args);
                if (args.Cancel)
                    return;
            }
            base.OnClick(e);
        }

        /// <summary>Designer batching; the stand-in applies every setting at once.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
