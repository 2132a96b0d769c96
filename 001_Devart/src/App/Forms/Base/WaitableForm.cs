/*
 * Gives dialogs a shared layout and a loading overlay: a content panel and a bottom-docked button
 * panel, both filled in by subclasses through the InitializeComponent hook that the constructor
 * calls. The view model passed in may be null, is kept for subclasses through GetOverlay and is
 * disposed together with the form. BeginWait hides the content and shows an overlay, and EndWait
 * removes it, so each EndWait must follow a BeginWait.
 */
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
        /// A null model is allowed; EditionChangedForm passes one, and then SetContext and the
        /// later Dispose are skipped through the null-conditional calls.
        /// </summary>
        protected WaitableForm(AboutViewModel model)
        {
            _model = model;
            model?.SetContext(this);
            mainTableLayoutPanel = new DTableLayoutPanel { Name = "mainTableLayoutPanel", Padding = new System.Windows.Forms.Padding(12) };
            buttonsTableLayoutPanel = new DTableLayoutPanel { Name = "buttonsTableLayoutPanel", Dock = System.Windows.Forms.DockStyle.Bottom, Padding = new System.Windows.Forms.Padding(12) };
            SuspendLayout();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            Size = new System.Drawing.Size(560, 420);
            // This virtual call runs the subclass override before the subclass constructor body,
            // so controls created there already exist when that body runs.
            InitializeComponent(mainTableLayoutPanel, buttonsTableLayoutPanel);
            Controls.Add(mainTableLayoutPanel);
            Controls.Add(buttonsTableLayoutPanel);
            ResumeLayout(true);
        }

        /// <summary>
        /// Returns the model given to the constructor, which may be null.
        /// </summary>
        protected AboutViewModel GetOverlay()
        {
            return _model;
        }

        protected override void Dispose(bool disposing)
        {
            // The form owns the model, so disposing the form disposes the model too.
            if (disposing)
                GetOverlay()?.Dispose();
            base.Dispose(disposing);
        }

        #region - VisualComponent -

        protected virtual void InitializeComponent(DTableLayoutPanel mainTableLayoutPanel, DTableLayoutPanel buttonsTableLayoutPanel)
        {
        }

        #endregion

        protected virtual void BeginWait()
        {
            mainTableLayoutPanel.Visible = false;
            // The handle is kept so that EndWait can dispose it and remove the overlay.
            _waitOverlay = Devart.Windows.Forms.XtraWaitForm.LoadingOverlay.ShowLoadingOverlay(this);
        }

        protected virtual void EndWait()
        {
            // BeginWait must have run first, because _waitOverlay is assigned only there.
            _waitOverlay.Dispose();
            mainTableLayoutPanel.Visible = true;
        }
    }
}
