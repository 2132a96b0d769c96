/*
 * Shows an activation request in a read-only memo that fills the control, with Copy and Save
 * buttons below it. The buttons pass their clicks to the bound view model's clipboard and file
 * methods. The memo text is bound to the view model's ActivationRequest property once a view model
 * is set.
 */
using System;
using Devart.Windows.Forms.XtraEditors;
using Licensing.Activation;

internal class ActivationRequestEditor : DXtraUserControl
{
  private ActivationRequestViewModel request;
  private readonly DMemoEdit requestMemo;

  public ActivationRequestEditor()
  {
    this.Dock = System.Windows.Forms.DockStyle.Fill;
    this.requestMemo = new DMemoEdit { Name = "requestMemo", ReadOnly = true, Dock = System.Windows.Forms.DockStyle.Fill };
    var buttons = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Bottom, AutoSize = true };
    var copyButton = new DSimpleButton { Name = "btnCopy", Text = "Copy" };
    copyButton.Click += this.OnCopyClick;
    var saveButton = new DSimpleButton { Name = "btnSave", Text = "Save" };
    saveButton.Click += this.OnSaveClick;
    buttons.Controls.Add(copyButton);
    buttons.Controls.Add(saveButton);
    this.Controls.Add(this.requestMemo);
    this.Controls.Add(buttons);
  }

  public ActivationRequestViewModel GetActivationRequest()
  {
    return this.request;
  }

  public void SetActivationRequest(ActivationRequestViewModel value)
  {
    // Setting the same instance again returns before the binding step, so the memo does not get a
    // second binding for that instance.
    if (this.request == value)
      return;
    this.request = value;
    this.requestMemo.DataBindings.Add("Text", (object) this.request, "ActivationRequest");
  }

  /// <summary>
  /// Both buttons need SetActivationRequest to have been called first, because they call straight
  /// into the stored view model.
  /// </summary>
  private void OnCopyClick(object sender, EventArgs e) => this.request.CopyRequestToClipboard();

  private void OnSaveClick(object sender, EventArgs e) => this.request.SaveRequestToFile();
}
