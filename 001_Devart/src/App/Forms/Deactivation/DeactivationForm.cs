/*
 * Shows the deactivation dialog, whose state lives in a DeactivationViewModel. Bindings tie the
 * Deactivate button's Enabled state and the Close button's text to the model, and the Deactivate
 * click starts the model's LoadLicensesAsync. Property-change notifications from the model switch
 * the wait overlay and update the status label, and closing goes through the model's ConfirmClose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Forms.Base;
using Devart.DbForge;
using Devart.Shell;
using Devart.Windows.Forms;
using Devart.Windows.Forms.XtraEditors;
using DevExpress.Utils;
using Licensing.Deactivation2;

namespace App.Forms.Deactivation
{
  internal class DeactivationForm : WaitableForm
  {
    private DSimpleButton btnDeactivate;
    private DSimpleButton btnClose;
    private DStatusLabelControl lbStatus;

    /// <summary>
    /// The cast holds because the constructor accepts only a DeactivationViewModel.
    /// </summary>
    private DeactivationViewModel Component => (DeactivationViewModel)GetOverlay();

    public DeactivationForm(DeactivationViewModel model)
      : base(model)
    {
      Text = TrialRes.DeactivationForm_this_Text;

      // This works because the buttons were already created in InitializeComponent during the base
      // constructor.
      BindData();
    }

    protected override void InitializeComponent(DTableLayoutPanel mainTableLayoutPanel, DTableLayoutPanel buttonsTableLayoutPanel)
    {
      base.InitializeComponent(mainTableLayoutPanel, buttonsTableLayoutPanel);

      mainTableLayoutPanel.InitRowStyles(2);

      var titleControl = new HeaderControl
      {
        Name = "titleControl",
        Title = TrialRes.DeactivationForm_lbTitle_Text,
        TitleText = TrialRes.DeactivationForm_lbText_Text
      };

      mainTableLayoutPanel.Controls.Add(titleControl, 0, 0);

      lbStatus = new DStatusLabelControl
      {
        Name = "lbStatus",
        AllowHtmlString = true,
        Dock = DockStyle.Bottom
      };
      lbStatus.HyperlinkClick += LinkLabelOnLinkClicked;
      mainTableLayoutPanel.Controls.Add(lbStatus.IndentTop(1), 0, 1);

      buttonsTableLayoutPanel.InitColumnStyles(2);

      btnDeactivate = new DSimpleButton
      {
        Name = "btnDeactivate",
        Anchor = AnchorStyles.Left,
        Text = TrialRes.DeactivationForm_btnDeactivate_Text
      };
      btnDeactivate.Click += BtnDeactivateOnClick;

      buttonsTableLayoutPanel.Controls.Add(btnDeactivate, 0, 0);

      btnClose = new DSimpleButton
      {
        Name = "btnClose",
        Anchor = AnchorStyles.Right,
        Text = GlossaryRes.CloseButton,
        DialogResult = DialogResult.Cancel
      };

      buttonsTableLayoutPanel.Controls.Add(btnClose, 1, 0);
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      // The model can set e.Cancel before base.OnClosing raises the Closing event.
      Component.ConfirmClose(e);
      base.OnClosing(e);
    }

    private void BindData()
    {
      var model = Component;

      btnDeactivate.DataBindings.Add("Enabled", model, "DeactivateEnabled");
      btnClose.DataBindings.Add("Text", model, "CloseButtonText");
      model.PropertyChanged += ContainerOnPropertyChanged;
    }

    private void BtnDeactivateOnClick(object sender, EventArgs eventArgs)
    {
      Component.LoadLicensesAsync();
    }

    private void ContainerOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "IsWaiting":
          // Turning IsWaiting true and then false pairs BeginWait with EndWait.
          if (Component.IsWaiting)
            BeginWait();
          else
            EndWait();
          break;

        case "NoteStatus":
          lbStatus.Status = Component.NoteStatus;
          break;
      }
    }

    private void LinkLabelOnLinkClicked(object sender, HyperlinkClickEventArgs e)
    {
      Component.OnHyperlinkClick(e);
    }
  }
}
