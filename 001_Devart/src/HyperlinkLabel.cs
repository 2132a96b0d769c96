/*
 * A label with HTML formatting turned on; when a hyperlink in it is clicked, it hands the link
 * string to the ISecureStorage service resolved from the service container.
 */
using System;
using Devart.Windows.Forms.XtraEditors;
using DevExpress.Utils;
using Licensing.Storage2;
using ServiceLocation;

internal class HyperlinkLabel : DLabelControl
{
  public HyperlinkLabel(bool option)
    : base(option)
  {
    this.AllowHtmlString = true;
    this.HyperlinkClick += new HyperlinkClickEventHandler(this.OnHyperlinkClick);
  }

  private void OnHyperlinkClick(object sender, HyperlinkClickEventArgs e)
  {
    ServiceContainer.Resolve<ISecureStorage>(Array.Empty<object>()).Save(e.Link);
  }
}
