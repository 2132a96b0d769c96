// Stand-in for DevExpress.XtraEditors.TextEdit: a TextBox whose ErrorText shows an error mark beside it; Properties apply to the TextBox.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox, BaseEdit, ISupportInitialize
    {
        private ErrorProvider errorProvider;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
            TextChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            DevExpress.Utils.NotifyingBindings.Attach(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
        }

        public event EventHandler EditValueChanged;

        private string errorText = string.Empty;

        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? string.Empty;
                if (errorProvider == null && errorText.Length > 0)
                    errorProvider = new ErrorProvider();
                errorProvider?.SetError(this, errorText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                errorProvider?.Dispose();
            base.Dispose(disposing);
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
