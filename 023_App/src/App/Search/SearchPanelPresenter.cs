using Devart.DbForge;
using Devart.DbForge.SqlSearch;
using System;
using System.ComponentModel;

namespace App.Search
{
    /// <summary>
    /// Drives the search panel: the search text with its history, the search mode and the
    /// start/stop button. The search itself is run by whoever handles the search and stop requests.
    /// </summary>
    internal class SearchPanelPresenter : INotifyPropertyChanged
    {
        private readonly SearchState searchState;
        private readonly SearchPanelView view;
        private readonly SearchHistoryStore history = new SearchHistoryStore();
        private EventHandler searchRequested;
        private EventHandler stopRequested;
        private bool searchAllowed;

        public SearchPanelPresenter(SearchState searchState, SearchPanelView view)
        {
            this.searchState = searchState;
            this.view = view;
            view.SetViewModel(this);
            view.BindSearchItems();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ObjectSearchMode ObjectSearchMode
        {
            get { return searchState.ObjectSearchMode; }
            set
            {
                searchState.ObjectSearchMode = value;
                OnPropertyChanged("ObjectSearchMode");
            }
        }

        public bool SearchProcessing
        {
            get { return searchState.SearchProcessing; }
            set
            {
                searchState.SearchProcessing = value;
                view.UpdateEnabledState();
                OnPropertyChanged("SearchProcessing");
            }
        }

        public bool SearchAllowed
        {
            get { return searchAllowed; }
            set
            {
                searchAllowed = value;
                OnPropertyChanged("SearchAllowed");
            }
        }

        public object GetSearchHistory()
        {
            return history.GetSuggestions();
        }

        public void AddSearchHandler(EventHandler handler)
        {
            searchRequested += handler;
        }

        public void AddStopHandler(EventHandler handler)
        {
            stopRequested += handler;
        }

        /// <summary>A text typed in that is not in the history yet becomes a history entry.</summary>
        public void AddSearchText(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                history.AddSuggestion(text);
                history.Save();
            }
        }

        /// <summary>
        /// Stops a running search; otherwise takes the value of the search box (a history entry or a
        /// text) as the search string, counts its use and asks for a search.
        /// </summary>
        public void ToggleSearch(object editValue)
        {
            if (SearchProcessing)
            {
                stopRequested?.Invoke(this, EventArgs.Empty);
                return;
            }

            var suggestion = editValue as SuggestInfo;
            string text = suggestion != null ? suggestion.Value : editValue as string;
            if (string.IsNullOrEmpty(text))
                return;

            if (suggestion != null)
            {
                history.RegisterUse(suggestion);
                history.Save();
            }

            searchState.SearchString = text;
            searchRequested?.Invoke(this, EventArgs.Empty);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
