using System.ComponentModel;
using App.Search;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.SqlSearch.View;
using Devart.Shell;

namespace Devart.DbForge.SqlSearch.ViewModel
{
    /// <summary>
    /// The details pane of the search results: the selected result, the match count and the
    /// highlight options of the preview.
    /// </summary>
    class SearchResultDetailsViewModel : INotifyPropertyChanged
    {
        private readonly SearchState searchModel;
        private readonly SearchResultDetailsView view;
        private ISearchResultItem searchResultItem;
        private int foundObjectsCount;
        private IDataConnectionSupport connectionSupport;

        public SearchResultDetailsViewModel(SearchState searchModel, SearchResultDetailsView view)
        {
            this.searchModel = searchModel;
            this.view = view;
            this.view.ViewModel = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IIocContainer Container { get; set; }

        public ObjectSearchMode ObjectSearchMode
        {
            get { return searchModel.ObjectSearchMode; }
        }

        public ISearchResultItem SearchResultItem
        {
            get { return searchResultItem; }
            set
            {
                searchResultItem = value;
                OnPropertyChanged("SearchResultItem");
            }
        }

        public int FoundObjectsCount
        {
            get { return foundObjectsCount; }
            set
            {
                foundObjectsCount = value;
                OnPropertyChanged("FoundObjectsCount");
            }
        }

        public bool IsCommandEnable
        {
            get { return connectionSupport != null && connectionSupport.DataConnection != null; }
        }

        public void Navigate()
        {
            if (SearchResultItem != null)
                SearchResultItem.Navigate();
        }

        /// <summary>A new connection or mode: the selection is dropped and the viewer chosen anew.</summary>
        public void PrepareToResult(IDataConnectionSupport connectionSupport)
        {
            this.connectionSupport = connectionSupport;
            SearchResultItem = null;
            view.OnReady();
        }

        /// <summary>A new search: as above, and the preview highlights the search text.</summary>
        public void PrepareToResult(IDataConnectionSupport connectionSupport, string searchString, bool matchCase, bool wholeWords, bool useWildCards)
        {
            view.UpdateFilter(searchString, matchCase, wholeWords, useWildCards);
            PrepareToResult(connectionSupport);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
