/*
 * Backs the search results pane: it attaches itself to the view, keeps the result rows and runs
 * the commands offered on them. PrepareToResult records the connection and clears the rows.
 * OnAddResult then wraps each find result as an object row or a data row, according to the current
 * mode. OnSearchCompleted shows a no-matches watermark when no results arrived. The element type
 * of Items must match the mode, so Clear must run after a mode change and before results are
 * added. The delete and navigate-to-source checks need a data connection.
 */
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Devart.DbForge.DbObjects;
using Devart.DbForge.SqlSearch.View;
using Devart.DbForge.SqlSearch.Interfaces;
using System.Collections;
using Devart.Shell;
using Devart.Shell.UI;
using App.Search;

namespace Devart.DbForge.SqlSearch.ViewModel
{
	class SearchResultViewModel : INotifyPropertyChanged, ISearchResultCommandHandler
	{
		private bool useGroups, useObjectExplorer;
		private SearchResultView searchResultView;
		private ISearchResultItem selectedItem;
		private SearchState searchModel;
		SearchResultPopupProvider popupProvider;
		private IDataConnectionSupport connectionSupport;

		public SearchResultViewModel(SearchState searchModel, SearchResultView view)
		{
			this.useObjectExplorer = false;
			this.searchResultView = view;
			this.searchResultView.ViewModel = this;
			this.searchModel = searchModel;
			this.useGroups = false;
			// Starts as a list of object rows; Clear replaces it with a list of data rows in Data
			// mode.
			Items = new BindingList<SearchResultByObjectItem>();
			this.popupProvider = new SearchResultPopupProvider(this);
			SelectedItem = null;
			Watermark = CommonServicesSR.SqlSearchTextBeforeSearch;
			IsError = false;
		}

		public IBindingList Items
		{
			get;
			set;
		}

		public ISearchResultItem SelectedItem
		{
			get { return selectedItem; }
			set
			{
				selectedItem = value;
				// Raised on every set, even when the value is unchanged.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("SelectedItem"));
			}
		}

		public string Watermark { get; set; }
		public bool IsError { get; set; }

		public bool UseGroup
		{
			get
			{
				return useGroups;
			}
			set
			{
				useGroups = value;
				// The view regroups on every set, whatever the value.
				searchResultView.GroupByType();
			}
		}

		public ObjectSearchMode SearchMode
		{
			get { return searchModel.ObjectSearchMode; }
		}

		public bool UseObjectExplorer
		{
			get { return useObjectExplorer; }
		}

		public bool IsCommandEnable
		{
			get { return this.connectionSupport != null && this.connectionSupport.DataConnection != null; }
		}

		/// <summary>
		/// Asks the item provider of the connection's provider, when one is registered, whether the
		/// column may be shown. With no connection or no such provider, every column is visible.
		/// </summary>
		public bool IsColumnVisible(string name)
		{
			if (this.connectionSupport != null)
			{
				IIocContainer container = ServiceManager.GetContainer(this.connectionSupport.Provider);
				if (container.IsRegistered<ISearchResultItemProvider>())
				{
					var service = container.Resolve<ISearchResultItemProvider>();
					return service.IsBindableProperty(name);
				}
			}

			return true;
		}

		public void ShowPopupMenu(Point position)
		{
			if (SelectedItem == null) return;

			IDbObject dbObject = SelectedItem.GetDbObject();
			// No menu opens without a selection or when the item yields no database object.
			if (dbObject == null) return;
			var targetObjects = new List<IDbObject> {dbObject};
			ServiceManager.CommandBars.ShowPopup(position, targetObjects.ToArray(), this.popupProvider);
		}

		#region ISearchResultCommandHandler Members

		public void PrepareToResult(IDataConnectionSupport ConnectionSupport, bool start)
		{
			SetWatermarkText(string.Empty);
			this.connectionSupport = ConnectionSupport;

			Clear();

			if (this.connectionSupport != null)
			{
				var dataService = ServiceManager.GetContainer(this.connectionSupport.Provider).Resolve<IExplorerService>();
				useObjectExplorer = dataService.Window == null;
			}

			searchResultView.OnReady(start);
		}

		public void OnSearchCompleted()
		{
			if (Items.Count == 0)
			{
				SetWatermarkText(CommonServicesSR.SqlSearchNoMatchesFound);
				searchResultView.OnReady(false);
			}
		}

		public void OnAddResult(IFindObjectResult findResult)
		{
			lock (this)
			{
				// Results that arrive in any mode other than Name, Body or Data are dropped.
				if (searchModel.ObjectSearchMode == ObjectSearchMode.Name ||
					searchModel.ObjectSearchMode == ObjectSearchMode.Body)
				{
					var objectRes = new SearchResultByObjectItem(findResult, searchModel.ObjectSearchMode);
					Items.Add(objectRes);

					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("Items"));
				}
				else if (searchModel.ObjectSearchMode == ObjectSearchMode.Data)
				{
					var dataRes = new SearchResultByDataItem(findResult);
					Items.Add(dataRes);

					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("Items"));
				}
			}
		}

		public bool CanDeleteObjects(IEnumerable<IDbObject> dbObjects)
		{
			// Deletion is refused when there is no connection, in Data mode, or when any object
			// has an owner object; an empty sequence still passes.
			bool result = dbObjects != null && IsCommandEnable && SearchMode != ObjectSearchMode.Data;
			if (result)
			{
				foreach (IDbObject dbObj in dbObjects)
					if (dbObj.OwnerObject != null)
					{
						result = false;
						break;
					}
			}
			return result;
		}

		public void DeleteObjects(IEnumerable<IDbObject> dbObjects)
		{
			if (dbObjects == null)
				return;

			lock (this)
			{
				// Nothing is deleted or removed unless the user confirms.
				if (ServiceManager.Messages.AskQuestion(null, DbStringsRes.ConfirmDeleteObjects))
				{
					// After the deletes, rows are removed by comparing them with the selected
					// item, not with the deleted objects. The list is copied with ToList first,
					// because it cannot change while it is being enumerated.
					foreach (IDbObject dbObj in dbObjects)
					{
						this.connectionSupport.Hierarchy.DeleteObject(dbObj, false);
					}

					// remove entries matching the selected object from search results
					foreach (SearchResultByObjectItem obj in (Items as BindingList<SearchResultByObjectItem>).Where(x => x.IsDependent(selectedItem)).ToList())
						Items.Remove(obj);
				}
			}
		}

		public bool CanClearAll()
		{
			// Clearing is blocked while a search is still running.
			return Items.Count > 0 && !searchModel.SearchProcessing;
		}

		public bool CanNavigateToSource()
		{
			return SelectedItem != null && this.IsCommandEnable;
		}

		public void NavigateToExplorer(IEnumerable<IDbObject> dbObjects)
		{
			// The passed objects are ignored, and only the selected row is navigated.
			if (SelectedItem != null)
				SelectedItem.Navigate();
		}

		public void Clear()
		{
			if (searchModel.ObjectSearchMode == ObjectSearchMode.Name || searchModel.ObjectSearchMode == ObjectSearchMode.Body)
			{
				// The list is reused when its element type already fits the mode and is replaced
				// otherwise. Either way, Items is announced as changed so bindings pick up a new
				// list.
				if (Items is BindingList<SearchResultByObjectItem>)
					Items.Clear();
				else
					Items = new BindingList<SearchResultByObjectItem>();
			}
			else if (searchModel.ObjectSearchMode == ObjectSearchMode.Data)
			{
				if (Items is BindingList<SearchResultByDataItem>)
					Items.Clear();
				else
					Items = new BindingList<SearchResultByDataItem>();
			}

			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("Items"));

			// Clearing also drops the selection, which raises its own change.
			this.SelectedItem = null;
		}

		private void SetWatermarkText(string text, bool isError = false)
		{
			this.Watermark = text;
			this.IsError = isError;
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
