/*
 * A popup edit that hosts either a table view or an object type view in its popup container.
 * SwitchView chooses which view is docked and sizes the popup to that view. Activate, Deactivate
 * and GetCurrentDisplayText all go to the current view, so SwitchView must run before them. Before
 * the popup opens, the current view refreshes its controls or the opening is cancelled. On close,
 * the view is told it is being left and its display text becomes the edit's value.
 */
using Devart.DbForge.SqlSearch;
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Devart.DbForge;
using Devart.DbForge.SqlSearch.View;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace ObjectSearchPopup
{
  internal class ObjectSearchPopup2 : SearchPopupEditBase
  {
    private ObjectTypeView typeView;
    private TableView tableView;
    private TypeViewBase currentView;

    public ObjectSearchPopup2()
    {
      this.InitializeComponent();
    }

    internal ObjectTypeView ObjectsTypeView
    {
      get { return this.typeView; }
    }

    internal TableView TablesView
    {
      get { return this.tableView; }
    }

    public void Activate()
    {
      this.currentView.OnReady();
    }

    public void Deactivate()
    {
      this.currentView.OnLeave();
    }

    public string GetCurrentDisplayText()
    {
      return this.currentView.DisplayText;
    }

    public void SwitchView(ObjectSearchMode value)
    {
      if (this.currentView != null)
      {
        // Removes the previous view so only one view is hosted at a time.
        this.PopupControl.Controls.Remove(this.currentView);
      }

      // Any mode other than Tables selects the object type view.
      this.currentView = (value == ObjectSearchMode.Tables) ? this.tableView : (TypeViewBase)this.typeView;
      // Width comes from the view; the height is 450 run through WinUtils.Scale.
      this.PopupFormSize = new Size(this.currentView.BestWidth, WinUtils.Scale(450));
      this.PopupControl.Controls.Add(this.currentView);
    }

    /// <summary>
    /// Both views are created here and share one close handler, but neither is added to the popup
    /// until SwitchView runs.
    /// </summary>
    private void InitializeComponent()
    {
      this.typeView = new ObjectTypeView();
      this.typeView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.typeView.RaiseClosePopupContainer += this.TypeViewRaiseClosePopupContainer;

      this.tableView = new TableView();
      this.tableView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableView.RaiseClosePopupContainer += this.TypeViewRaiseClosePopupContainer;

      this.PopupControl = new PopupContainerControl();
      this.PopupFormMinSize = new Size(WinUtils.Scale(230), WinUtils.Scale(350));
      this.PopupFormSize = new Size(WinUtils.Scale(300), WinUtils.Scale(450));
      this.ShowPopupCloseButton = false;
      this.QueryResultValue += this.TypePopupControlContainer_QueryResultValue;
      this.QueryPopUp += this.TypePopupContainerControl_QueryPopup;
      this.CustomDisplayText += this.TypePopupControlContainer_CustomDisplayText;
    }

    /// <summary>
    /// A true value closes the popup and accepts its value; false cancels it.
    /// </summary>
    private void TypeViewRaiseClosePopupContainer(object sender, EventArgs<bool> e)
    {
      if (e.Value)
      {
        this.PopupControl.OwnerEdit.ClosePopup();
      }
      else
      {
        this.PopupControl.OwnerEdit.CancelPopup();
      }
    }

    private void TypePopupControlContainer_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      // With no value, the default object types caption is shown instead of empty text.
      if (e.Value == null)
      {
        e.DisplayText = CommonServicesSR.SqlSearchObjectTypesString;
      }
    }

    private void TypePopupContainerControl_QueryPopup(object sender, CancelEventArgs e)
    {
      // If the view cannot update or is not allowed, setting Cancel keeps the popup from opening.
      if (CanCurrentViewUpdate() && this.currentView.IsAllowed)
      {
        this.currentView.UpdateControls();
      }
      else
      {
        e.Cancel = true;
      }
    }

    private void TypePopupControlContainer_QueryResultValue(object sender, QueryResultValueEventArgs e)
    {
      // The view is notified that it is being left before its DisplayText is taken as the result
      // value.
      this.currentView.OnLeave();
      e.Value = this.currentView.DisplayText;
    }
  }
}
