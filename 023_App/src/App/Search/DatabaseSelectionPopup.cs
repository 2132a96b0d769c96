/*
 * Database picker drop-down whose popup hosts a DatabaseTreeViewPanel. Before each opening it asks
 * the inherited query whether it may open and, if so, reloads the tree from the panel's model. The
 * panel's OK and Cancel buttons close or cancel the popup, and on an accepted close the edit value
 * becomes the panel's selection summary. The panel's model must be set through DatabasesView
 * before the popup first opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace App.Search
{
internal class DatabaseSelectionPopup : DatabasePopupEdit
{
  private DatabaseTreeViewPanel databasesView;
  public DatabaseSelectionPopup()
  {
    InitializeControls();
  }
  internal DatabaseTreeViewPanel DatabasesView
  {
    get { return this.databasesView; }
  }
  #region Helper methods

  private void InitializeControls()
  {
    databasesView = new DatabaseTreeViewPanel();
    this.databasesView.Dock = DockStyle.Fill;
    this.databasesView.AddConfirmed(new EventHandler<EventArgs<bool>>(this.databasesView_Confirmed));

    base.PopupControl = new PopupContainerControl();
    base.PopupControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    base.PopupControl.Controls.Add(this.databasesView);
    base.PopupFormMinSize = new System.Drawing.Size(WinUtils.Scale(230), WinUtils.Scale(350));
    base.PopupFormSize = new System.Drawing.Size(WinUtils.Scale(300), WinUtils.Scale(450));

    base.ShowPopupCloseButton = false;
    base.QueryPopUp += new CancelEventHandler(this.OnQueryPopUp);
    base.QueryResultValue += new QueryResultValueEventHandler(this.OnQueryResultValue);
  }

  #endregion

  #region Event handlers
  private void databasesView_Confirmed(object sender, EventArgs<bool> e)
  {
    // True from OK closes the popup normally, so QueryResultValue supplies the new value; false
    // cancels the popup and the value stays as it was.
    if (e.Value)
      ((PopupContainerEdit)PopupControl.OwnerEdit).ClosePopup();
    else
      ((PopupContainerEdit)PopupControl.OwnerEdit).CancelPopup();
  }

  private void OnQueryPopUp(object sender, CancelEventArgs e)
  {
    if (CanShowPopup())
      databasesView.ReloadDatabases();
    else
      e.Cancel = true;
  }

  private void OnQueryResultValue(object sender, QueryResultValueEventArgs e)
  {
    e.Value = databasesView.BuildSelectionSummary();
  }
  #endregion
}
}
