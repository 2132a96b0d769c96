/*
 * A Windows Forms activation dialog that shows the ActivationForm view model. It builds a header,
 * a key editor, an account panel, a manual-request editor, a status label and three buttons. Most
 * visibility, text and enabled states are data-bound to view model properties. The wait indicator
 * and status label follow PropertyChanged notifications instead. Button clicks and link clicks are
 * forwarded to the view model. The dialog result reflects whether license information ended up
 * visible.
 */
using App.Activation;
using App.Forms.Base;
using Devart.DbForge;
using Devart.Shell;
using Devart.Windows.Forms;
using Devart.Windows.Forms.XtraEditors;
using Licensing.Dialogs2;

using DevExpress.Utils;

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Trial.ActivationForms
{
    /// <summary>
    /// Implements IActivationDialog so licensing code can show it the same way as the windowless
    /// AutoActivationDialog.
    /// </summary>
    internal class ProductActivationForm : WaitableForm, IActivationDialog
    {
        private DSimpleButton btnActivate;
        private DSimpleButton btnUseExpress;
        private DSimpleButton btnClose;
        private HeaderControl titleControl;
        private AccountInfoPanel licenseInformation;
        private LicenseNumberEditor activationControl;
        private ActivationRequestEditor manualActivationControl;
        private DStatusLabelControl lbStatus;

        /// <summary>
        /// The form appears in the taskbar only when the view model reports its host window hidden.
        /// Otherwise the dialog could not be reached from the taskbar.
        /// </summary>
        public ProductActivationForm(ActivationForm viewModel)
            : base(viewModel)
        {
            Name = "ProductActivationForm";
            AccessibleName = Name;
            ShowInTaskbar = viewModel.IsHostWindowHidden();
            Text = TrialRes.ActivationForm_this_Text;

            InitializeDataBinding();
        }

        /// <summary>
        /// The view model is held by the base form as its overlay and cast back here on each
        /// access.
        /// </summary>
        private ActivationForm ViewModel
        {
            get { return (ActivationForm)GetOverlay(); }
        }

        /// <summary>
        /// Lays out one full-width column with three rows, where the middle data row takes the
        /// remaining height. The three editors share that panel and are shown or hidden through
        /// bindings. The buttons use four columns: Activate in column 0, Use Express in column 1,
        /// and Close in column 3, anchored right.
        /// </summary>
        protected override void InitializeComponent(DTableLayoutPanel generalTableLayout, DTableLayoutPanel buttonsTableLayout)
        {
            base.InitializeComponent(generalTableLayout, buttonsTableLayout);

            generalTableLayout.InitColumnStyles(1, (0, new ColumnStyle(SizeType.Percent, 100)));
            generalTableLayout.InitRowStyles(3, (1, new RowStyle(SizeType.Percent, 100)));

            titleControl = new HeaderControl { Name = "titleControl" };
            generalTableLayout.Controls.Add(titleControl, 0, 0);

            DPanel dataLayout = new DPanel { Name = "pnLayout" };
            generalTableLayout.Controls.Add(dataLayout, 0, 1);
            dataLayout.SuspendLayout();

            activationControl = new LicenseNumberEditor { Name = "activationControl" };
            dataLayout.Controls.Add(activationControl);

            licenseInformation = new AccountInfoPanel { Name = "licenseInformation", Dock = DockStyle.Fill };
            dataLayout.Controls.Add(licenseInformation);

            manualActivationControl = new ActivationRequestEditor { Name = "manualActivationControl" };
            dataLayout.Controls.Add(manualActivationControl);
            dataLayout.ResumeLayout();

            lbStatus = new DStatusLabelControl { Name = "lbStatus", AllowHtmlString = true };
            lbStatus.HyperlinkClick += OnlbStatusOnHyperlinkClick;
            generalTableLayout.Controls.Add(Paddings.IndentTop(lbStatus, 1), 0, 2);

            buttonsTableLayout.InitColumnStyles(4);

            btnActivate = new DSimpleButton { Name = "btnActivate", Text = TrialRes.ActivationForm_btnActivate_Text };
            btnActivate.Click += OnbtnActivate_Click;
            buttonsTableLayout.Controls.Add(btnActivate, 0, 0);

            btnUseExpress = new DSimpleButton { Name = "btnUseExpress", Text = TrialRes.ActivationForm_btnUseExpress_Text };
            btnUseExpress.Click += OnbtnUseExpress_Click;
            buttonsTableLayout.Controls.Add(btnUseExpress, 1, 0);

            btnClose = new DSimpleButton { Name = "btnClose", DialogResult = DialogResult.Cancel, Text = GlossaryRes.CloseButton, Anchor = AnchorStyles.Right };
            btnClose.Click += OnbtnClose_Click;
            buttonsTableLayout.Controls.Add(btnClose, 3, 0);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // BeginInvoke queues auto-activation on the message loop, so it starts only after
            // OnShown returns and the form is on screen.
            BeginInvoke(new Action(() => ViewModel.AutoActivate()));
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // ConfirmClose may set Cancel. Only an accepted close sets the result: OK when the
            // account panel is visible after a successful activation, Cancel otherwise.
            ViewModel.ConfirmClose(e);
            if (!e.Cancel)
            {
                DialogResult = ViewModel.LicenseInformationVisible ? DialogResult.OK : DialogResult.Cancel;
            }

            base.OnClosing(e);
        }

        private void InitializeDataBinding()
        {
            ActivationForm viewModel = ViewModel;

            // OnPropertyChanged pushes each keystroke into ActivationKey at once, instead of
            // waiting for the editor to lose focus.
            activationControl.LicenseNumber.DataBindings.Add("Text", viewModel, "ActivationKey", false, DataSourceUpdateMode.OnPropertyChanged);

            activationControl.DataBindings.Add("Visible", viewModel, "OnlineActivationVisible");

            titleControl.DataBindings.Add("Title", viewModel, "Title");
            titleControl.DataBindings.Add("TitleText", viewModel, "TitleText");
            titleControl.DataBindings.Add("Visible", viewModel, "ActivateVisible");

            btnActivate.DataBindings.Add("Visible", viewModel, "ActivateVisible");
            btnActivate.DataBindings.Add("Text", viewModel, "ActivateText");
            btnActivate.DataBindings.Add("Enabled", viewModel, "ActivateEnabled");

            btnUseExpress.DataBindings.Add("Visible", viewModel, "UseExpressVisible");

            licenseInformation.DataBindings.Add("Visible", viewModel, "LicenseInformationVisible");
            licenseInformation.DataBindings.Add("User", viewModel, "LicenseInformationUser");
            licenseInformation.DataBindings.Add("Email", viewModel, "LicenseInformationEmail");
            licenseInformation.DataBindings.Add("Avatar", viewModel, "LicenseInformationAvatar");
            licenseInformation.DataBindings.Add("AvatarColor", viewModel, "LicenseInformationAvatarColor");
            licenseInformation.DataBindings.Add("License", viewModel, "LicenseInformationLicense");
            licenseInformation.DataBindings.Add("ExpirationDate", viewModel, "LicenseInformationExpirationDate");

            manualActivationControl.DataBindings.Add("Visible", viewModel, "ManualActivationVisible");

            btnClose.DataBindings.Add("Text", viewModel, "CloseButtonText");

            // NoteStatus is not data-bound. It is copied here and copied again whenever the view
            // model raises a NoteStatus change.
            lbStatus.Status = ViewModel.NoteStatus;

            manualActivationControl.SetActivationRequest(ViewModel.GetActivationService());

            viewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        private void OnbtnActivate_Click(object sender, EventArgs e)
        {
            // An empty key shows an inline error and puts focus back in the field without starting
            // activation.
            if (string.IsNullOrEmpty(activationControl.LicenseNumber.Text))
            {
                activationControl.ShowError(StudioSR.EnterActivationKey);
                activationControl.LicenseNumber.Focus();
                return;
            }

            // Started without awaiting. Progress reaches the form through the IsWaiting and
            // NoteStatus change notifications handled below.
            ViewModel.ActivateAsync();
        }

        private void OnbtnUseExpress_Click(object sender, EventArgs e)
        {
            ViewModel.CompleteActivation();
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsWaiting switches the form's wait state on and off.
            if (e.PropertyName == "IsWaiting")
            {
                if (ViewModel.IsWaiting)
                {
                    BeginWait();
                }
                else
                {
                    EndWait();
                }
            }
            else if (e.PropertyName == "NoteStatus")
            {
                lbStatus.Status = ViewModel.NoteStatus;
            }
        }

        private void OnbtnClose_Click(object sender, EventArgs e)
        {
            // Close is also the form's Cancel button. After the restart check, the form closes
            // through OnClosing, where the final dialog result is set.
            this.ViewModel.RestartIfRequested();
        }

        private void OnlbStatusOnHyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            ViewModel.HandleLinkClick(e);
        }

        /// <summary>
        /// Explicit interface implementation that routes IActivationDialog callers to the normal
        /// modal Form.ShowDialog.
        /// </summary>
        DialogResult IActivationDialog.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }
    }
}
