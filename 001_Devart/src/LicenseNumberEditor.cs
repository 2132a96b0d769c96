/*
 * An editable memo for entering a license number, with a link below it that passes a fixed key to
 * the ISecureStorage service when clicked. An error set through ShowError stays on the memo until
 * its text next changes, at which point it is cleared.
 */
using System;
using Devart.Windows.Forms.XtraEditors;
using DevExpress.XtraEditors;
using Licensing.Storage2;
using ServiceLocation;

internal class LicenseNumberEditor : DXtraUserControl
{
  private readonly DMemoEdit licenseNumberMemo;
  /// <summary>
  /// Exposes the memo as its TextEdit base so that ShowError and the text-change handler can set
  /// ErrorText.
  /// </summary>
  internal TextEdit LicenseNumber => (TextEdit) this.licenseNumberMemo;

  public LicenseNumberEditor()
  {
    this.Dock = System.Windows.Forms.DockStyle.Fill;
    this.licenseNumberMemo = new DMemoEdit { Name = "licenseNumberMemo", Dock = System.Windows.Forms.DockStyle.Fill };
    this.licenseNumberMemo.TextChanged += this.OnLicenseNumberChanged;
    var portalLink = new System.Windows.Forms.LinkLabel { Name = "portalLink", Text = global::LicenseTexts.LookupString("ActivationKeysInPortal"), Dock = System.Windows.Forms.DockStyle.Bottom, AutoSize = true };
    portalLink.Click += OpenPortal;
    this.Controls.Add(this.licenseNumberMemo);
    this.Controls.Add(portalLink);
  }

  public void ShowError(string error) => this.LicenseNumber.ErrorText = error;

  private void OnLicenseNumberChanged(object sender, EventArgs e) => this.LicenseNumber.ErrorText = string.Empty;

  private static void OpenPortal(object sender, EventArgs e)
  {
    ServiceContainer.Resolve<ISecureStorage>(Array.Empty<object>()).Save("cutomer_portal");
  }
}
