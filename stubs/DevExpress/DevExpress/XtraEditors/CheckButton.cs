// Stand-in for DevExpress DevExpress.XtraEditors.CheckButton: a button that stays pressed while Checked; a click calls Toggle.
using System;

namespace DevExpress.XtraEditors
{
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                FlatStyle = value ? System.Windows.Forms.FlatStyle.Flat : System.Windows.Forms.FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>Turns Checked over; called on each click.</summary>
        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        protected override void OnClick(EventArgs e)
        {
            Toggle();
            base.OnClick(e);
        }
    }
}
