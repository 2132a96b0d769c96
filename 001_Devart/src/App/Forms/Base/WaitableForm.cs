using System;
using Devart.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Forms.Base
{
    internal abstract partial class WaitableForm : XtraForm
    {
        private readonly DTableLayoutPanel mainTableLayoutPanel;
        private readonly DTableLayoutPanel buttonsTableLayoutPanel;

        private IDisposable _waitOverlay;
        private readonly AboutViewModel _model;

        /// <summary>
        /// Returns the view model that subclasses cast to their own model type.
        /// </summary>
        protected AboutViewModel GetOverlay()
        {
            return _model;
        }

        protected override void Dispose(bool disposing)
        {
            // The model is disposed along with the form, so it must not be shared with another
            // form.
            if (disposing)
                GetOverlay()?.Dispose();
            base.Dispose(disposing);
        }

        #region - VisualComponent -

        protected virtual void InitializeComponent(DTableLayoutPanel mainTableLayoutPanel, DTableLayoutPanel buttonsTableLayoutPanel)
        {
        }

        #endregion

        /// <summary>
        /// The main panel is hidden while the overlay shows. EndWait must follow exactly once,
        /// because it disposes the stored overlay.
        /// </summary>
        protected virtual void BeginWait()
        {
            mainTableLayoutPanel.Visible = false;
            _waitOverlay = Devart.Windows.Forms.XtraWaitForm.LoadingOverlay.ShowLoadingOverlay(this);
        }

        protected virtual void EndWait()
        {
            // Throws if BeginWait was never called, because the overlay is null.
            _waitOverlay.Dispose();
            mainTableLayoutPanel.Visible = true;
        }
    }
}
