/*
 * Repository item for a popup container editor whose opening can be vetoed by handlers of a
 * result-returning query. Its class info makes the editor created for it a
 * ClosingPopupContainerEdit, and derived items call CanShowPopup to consult the handlers before
 * opening.
 */
using System;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using Devart.Shell;


namespace App.Search
{
internal class DatabasePopupEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
{
  private static readonly EditorClassInfo editorClassInfo = new EditorClassInfo("CustomPopupContainerEdit", typeof(ClosingPopupContainerEdit),
      typeof(Devart.Shell.Controls.RepositoryItemMemoPopupEdit),
      typeof(ButtonEditViewInfo), new ButtonEditPainter(), false);

  private EventHandler<ResultEventArgs<bool>> popupQuery;

  protected override EditorClassInfo EditorClassInfo
  {
    get { return DatabasePopupEdit.editorClassInfo; }
  }

  protected bool CanShowPopup()
  {
    // With no handlers the popup is allowed.
    if (this.popupQuery == null)
      return true;
    ResultEventArgs<bool> args = new ResultEventArgs<bool>();
    // Each handler runs in turn on one shared args object, so the Result left by the last handler
    // decides.
    this.popupQuery(this, args);
    return args.Result;
  }

  public void AddPopupQuery(EventHandler<ResultEventArgs<bool>> value)
  {
    this.popupQuery = (EventHandler<ResultEventArgs<bool>>)Delegate.Combine(this.popupQuery, value);
  }

  public void RemovePopupQuery(EventHandler<ResultEventArgs<bool>> value)
  {
    // Removing the last handler leaves the delegate null, so CanShowPopup allows the popup again.
    this.popupQuery = (EventHandler<ResultEventArgs<bool>>)Delegate.Remove(this.popupQuery, value);
  }
}
}
