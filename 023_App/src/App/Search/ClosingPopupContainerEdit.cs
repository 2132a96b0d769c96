/*
 * Popup container editor that passes a Normal close through unchanged and turns every other close
 * mode into a Cancel.
 */
using DevExpress.XtraEditors;

namespace App.Search
{
internal class ClosingPopupContainerEdit : PopupContainerEdit
{
  protected override void DoClosePopup(PopupCloseMode closeMode)
  {
    if (closeMode == PopupCloseMode.Normal)
    {
      base.DoClosePopup(closeMode);
      return;
    }
    base.DoClosePopup(PopupCloseMode.Cancel);
  }
}
}
