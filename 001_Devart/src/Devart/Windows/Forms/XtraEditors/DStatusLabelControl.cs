using Devart.Windows.Forms.Data;

namespace Devart.Windows.Forms.XtraEditors
{
    /// <summary>A label showing a status: its text, coloured by its kind.</summary>
    internal class DStatusLabelControl : DLabelControl
    {
        private Status status;

        public DStatusLabelControl()
            : base(true)
        {
        }

        public Status Status
        {
            get => status;
            set
            {
                status = value;
                Text = value?.Text ?? string.Empty;
                ForeColor = value == null ? System.Drawing.SystemColors.ControlText : value.GetColor();
            }
        }
    }
}
