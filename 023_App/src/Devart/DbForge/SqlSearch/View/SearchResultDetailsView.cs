/*
 * Shows the details of one search result by switching between a SQL text viewer and a data viewer
 * that share one layout cell, with a toolbar for navigating to, editing or dropping the object.
 * The ViewModel must be set before OnReady, which picks the viewer from ObjectSearchMode, sets
 * button hints and loads the selected item. Later property changes on the view model reload the
 * current viewer, refresh the buttons and update the match count label. The toolbar keeps three
 * fixed buttons, and the current viewer's own items are appended after them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.SqlSearch.ViewModel;
using Devart.Shell;
using Devart.Shell.Controls;
using Devart.Shell.UI;
using DevExpress.XtraEditors;

namespace Devart.DbForge.SqlSearch.View
{
	internal partial class SearchResultDetailsView : ScalableControl
	{
		private SearchResultDetailsViewModel viewModel;
		private ISearchResultDetailsViewer currentViewer;

		public event EventHandler SelectedObjectRemoved;

		public SearchResultDetailsView()
		{
			InitializeComponent();
			InitializeStrings();
			InitializeToolBar();
		}

		public SearchResultDetailsViewModel ViewModel
		{
			get { return viewModel; }
			set
			{
				// Unsubscribing first stops a replaced view model from still driving this control.
				if (viewModel != null)
				{
					viewModel.PropertyChanged -= viewModel_PropertyChanged;
				}
				viewModel = value;
				if (viewModel != null)
				{
					viewModel.PropertyChanged += viewModel_PropertyChanged;
				}
			}
		}

		public void UpdateFilter(string filter, bool matchCase, bool wholeWords, bool useWildCards)
		{
			dataViewer.SetHighlightOptions(filter, matchCase, wholeWords, useWildCards);
		}

		public void OnReady()
		{
			ViewModel.FoundObjectsCount = 0;

			if (this.ViewModel.Container != null)
			{
				var explorerService = this.ViewModel.Container.Resolve<IExplorerService>();
				// With no explorer window, Edit and Delete are hidden, and nothing in this class
				// makes them visible again.
				if (explorerService.Window == null)
				{
					btNavigate.Hint = DbStringsRes.FindInObjectExplorerCmdTooltip;
					this.btEditObject.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					this.btDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				else
				{
					btNavigate.Hint = DbStringsRes.FindInDbExplorerCmdTooltip;
				}
			}

			// Any search mode other than Source, WholeObject or Data falls through to the
			// navigate-to-source hint.
			if (ServiceManager.Features.IsAvailable("DbObjectEditors"))
			{
				if (viewModel.ObjectSearchMode == ObjectSearchMode.Source || viewModel.ObjectSearchMode == ObjectSearchMode.WholeObject)
				{
					btEditObject.Hint = DbStringsRes.ButtonEdit_Hint;
				}
				else if (viewModel.ObjectSearchMode == ObjectSearchMode.Data)
				{
					btEditObject.Hint = CommonServicesSR.NavigateToDataHint;
				}
				else
				{
					btEditObject.Hint = CommonServicesSR.NavigateToSourceHint;
				}
			}
			else
			{
				btEditObject.Hint = viewModel.ObjectSearchMode == ObjectSearchMode.Data ? CommonServicesSR.NavigateToDataHint
					: CommonServicesSR.NavigateToSourceHint;
			}

			// For any other mode this stays null, so the old viewer is hidden and no viewer is
			// shown.
			ISearchResultDetailsViewer newViewer = null;

			if (viewModel.ObjectSearchMode == ObjectSearchMode.Source || viewModel.ObjectSearchMode == ObjectSearchMode.WholeObject)
			{
				sqlViewer.Container = viewModel.Container;
				newViewer = sqlViewer;
			}
			else if (viewModel.ObjectSearchMode == ObjectSearchMode.Data)
			{
				newViewer = dataViewer;
			}

			// When the viewer is unchanged, the method stops here, so buttons, toolbar items and
			// viewer content are not refreshed by this call, though the hints above are.
			if (newViewer == currentViewer)
			{
				return;
			}

			if (currentViewer != null)
			{
				(currentViewer as Control).Hide();
			}

			if (newViewer != null)
			{
				(newViewer as Control).Show();
			}
			UpdateButtonsState();

			// The newly shown viewer is loaded here; later item changes reach the current viewer
			// through the SearchResultItem property change.
			if (newViewer != null && this.ViewModel.SearchResultItem != null)
			{
				newViewer.OnReady(this.ViewModel.SearchResultItem);
			}

			// Must be set before UpdateToolbarItems, which reads the viewer's items from
			// currentViewer.
			currentViewer = newViewer;
			UpdateToolbarItems();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Rebuilds viewer items once the control is created, in case OnReady ran earlier.
			UpdateToolbarItems();
		}

		private void UpdateToolbarItems()
		{
			// Links 0 to 2 are the designer's Navigate, Delete and Edit buttons; anything past
			// them belongs to a previous viewer, so with five links index 3 is removed twice.
			while (toolBar.ItemLinks.Count > 3)
				toolBar.ItemLinks.RemoveAt(3);

			if (toolBar.ItemLinks.Count > 0 && currentViewer != null)
			{
				var toolBarItems = currentViewer.GetToolBarItems();

				// Requiring exactly three links ensures the first appended item lands at index 3,
				// where BeginGroup draws a separator before it.
				if (toolBarItems.Length > 0 && toolBar.ItemLinks.Count == 3)
				{
					toolBar.ItemLinks.AddRange(toolBarItems);
					toolBar.ItemLinks[3].BeginGroup = true;
				}
			}
		}

		private void InitializeToolBar()
		{
			tlpLayoutPanel.SuspendLayout();
			// The image indexes below are resolved against this shared list.
			barManager.Images = ServiceManager.Images.ImageList;
			btNavigate.ImageIndex = ServiceManager.Images.GetImageIndex(900);
			btEditObject.ImageIndex = ServiceManager.Images.GetImageIndex(808);
			btDelete.ImageIndex = ServiceManager.Images.GetImageIndex(8);
			btnSeparateWindows.ToolTip = "Separate windows";
			btnSeparateWindows.ImageList = ServiceManager.Images.ImageList;
			btnSeparateWindows.ImageIndex = ServiceManager.Images.GetImageIndex(1828);
			barManager.GetController().PropertiesBar.ScaleIcons = false;
			tlpLayoutPanel.ResumeLayout(true);
			tlpLayoutPanel.PerformLayout();
		}

		private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Reloads the current viewer with the new item; a null item disables all three
				// buttons.
				case "SearchResultItem":
					UpdateButtonsState();
					if (currentViewer != null)
					{
						currentViewer.OnReady(this.ViewModel.SearchResultItem);
					}
					break;

				case "FoundObjectsCount":
					// The count is inserted into the resource pattern, so the label follows
					// FoundObjectsCount.
					lbTotalObjects.Text = string.Format(CommonServicesSR.SqlSearchFoundMatchesPattern, this.ViewModel.FoundObjectsCount);
					break;
			}
		}

		private void UpdateButtonsState()
		{
			if (this.ViewModel.SearchResultItem != null)
			{
				btNavigate.Enabled = btEditObject.Enabled = this.ViewModel.IsCommandEnable;
				// Delete also needs the item to report that it can be dropped.
				btDelete.Enabled = this.ViewModel.IsCommandEnable && this.ViewModel.SearchResultItem.CanBeDropped;
			}
			else
			{
				btNavigate.Enabled = btEditObject.Enabled = btDelete.Enabled = false;
			}
		}

		private void btnNavigate_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.ViewModel.Navigate();
		}

		private void btnEditObject_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Runs on the current viewer before the item navigates to its source.
			this.currentViewer.UpdatePosition();
			this.ViewModel.SearchResultItem.NavigateToSource();
		}

		private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			bool dropped = this.ViewModel.SearchResultItem.Drop();
			// The event fires only when Drop returns true and a handler is attached.
			if (dropped && SelectedObjectRemoved != null)
				SelectedObjectRemoved.Invoke(this, EventArgs.Empty);
		}

		private void InitializeStrings()
		{
			btDelete.Hint = SqlSearchRes.SearchResultDetailsView_btDelete_Hint;
			this.toolBar.Text = SqlSearchRes.SearchResultDetailsView_toolBar_Text;
		}
	}
}
