using Devart.DbForge;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace App.Search
{
    /// <summary>
    /// The databases a search covers: all databases of the connection, the checked ones, and the
    /// text the database box shows. User databases are listed under the local group, system
    /// databases under the server group.
    /// </summary>
    internal class DatabaseSelectionModel
    {
        private readonly SearchState searchState;
        private readonly DatabaseSelectionPopup view;
        private readonly IDatabaseInfo databaseInfo;
        private ICollection<string> databases = new List<string>();
        private EventHandler selectionChanged;

        public DatabaseSelectionModel(SearchState searchState, DatabaseSelectionPopup view, IDatabaseInfo databaseInfo)
        {
            this.searchState = searchState;
            this.view = view;
            this.databaseInfo = databaseInfo;
            view.DatabasesView.SetModel(this);
        }

        /// <summary>Checked when every database is checked, Unchecked when none is.</summary>
        public CheckState SelectAll
        {
            get
            {
                var checkedCount = searchState.GetExcludedNames().Count;
                if (checkedCount == 0)
                    return CheckState.Unchecked;
                return checkedCount >= databases.Count ? CheckState.Checked : CheckState.Indeterminate;
            }
        }

        public void AddSelectionChangedHandler(EventHandler handler)
        {
            selectionChanged += handler;
        }

        public ICollection<string> GetDatabases()
        {
            return databases;
        }

        public IEnumerable<string> GetAllDatabases()
        {
            return databases;
        }

        /// <summary>The checked databases (kept in the search state), in the order of the list.</summary>
        public IEnumerable<string> GetCheckedDatabases()
        {
            var selected = searchState.GetExcludedNames();
            return databases.Where(selected.Contains).ToList();
        }

        public IEnumerable<string> GetSelectedDatabases()
        {
            return GetCheckedDatabases();
        }

        /// <summary>New databases of the connection; only the current one is checked.</summary>
        public void SetDatabases(ICollection<string> databases, string currentDatabase)
        {
            this.databases = databases ?? new List<string>();
            var selected = searchState.GetExcludedNames();
            selected.Clear();
            if (!string.IsNullOrEmpty(currentDatabase) && this.databases.Contains(currentDatabase))
                selected.Add(currentDatabase);
            selectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SetSelectedDatabases(IEnumerable<string> selectedDatabases)
        {
            var selected = searchState.GetExcludedNames();
            selected.Clear();
            foreach (var database in selectedDatabases)
                selected.Add(database);
            selectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text of the database box: the one database, the caption for all, or the list.</summary>
        public string GetUseOption()
        {
            if (SelectAll == CheckState.Checked && databases.Count > 1)
                return GetAllDatabasesSelectedCaption();
            return string.Join("; ", GetCheckedDatabases());
        }

        public string GetAllDatabasesSelectedCaption()
        {
            return CommonServicesSR.SqlSearchAllDatabases;
        }

        public string GetLocalRootName()
        {
            return CommonServicesSR.SqlSearchUserDatabases;
        }

        public string GetServerRootName()
        {
            return CommonServicesSR.SqlSearchSystemDatabases;
        }

        /// <summary>True for a user database (the local group), false for a system one.</summary>
        public bool IsLocationDb(string database)
        {
            return !databaseInfo.IsSystemDatabase(database);
        }
    }
}
