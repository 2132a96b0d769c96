/*
 * Holds the options and name collections for one object search, and gives the search filters the
 * matched-name list through a type-selection store interface. The constructor creates each
 * collection once; the collection setters are private, so callers change the contents rather than
 * replacing them.
 */
using Devart.DbForge.SqlSearch;
using System.Collections.Generic;
using Devart.DbForge;

namespace App.Search
{
	internal class SearchState : SqlSearch.Filters.ITypeSelectionStore
	{
		private List<string> matchedNames;

		private ICollection<string> excludedNames;

		private IDictionary<string, ICollection<string>> objectGroups;

		private bool wholeWord;

		private bool useRegex;

		private bool includeSystemObjects;

		public string SearchString
		{
			get;
			set;
		}

		public ObjectSearchMode ObjectSearchMode
		{
			get;
			set;
		}

		/// <summary>
		/// Defaults are no search string, whole-word object mode, system objects included, and
		/// regex and the whole-word flag off. The sizes 30 and 10 only presize the collections and
		/// do not cap them.
		/// </summary>
		public SearchState()
		{
			this.SearchString = null;
			this.ObjectSearchMode = ObjectSearchMode.WholeWord;
			this.SetMatchedNames(new List<string>(30));
			this.SetObjectGroups(new Dictionary<string, ICollection<string>>(10));
			// A hash set, so adding a name twice keeps one copy.
			this.SetExcludedNames(new HashSet<string>());
			this.SearchProcessing = false;
			this.SetWholeWord(false);
			this.SetUseRegex(false);
			this.SetIncludeSystemObjects(true);
		}

		public List<string> GetMatchedNames()
		{
			return this.matchedNames;
		}

		/// <summary>
		/// Returns the same list instance as GetMatchedNames, so a name added through either view
		/// appears in both.
		/// </summary>
		public ICollection<string> GetSearchingTypes()
		{
			return this.matchedNames;
		}

		private void SetMatchedNames(List<string> value)
		{
			this.matchedNames = value;
		}

		public ICollection<string> GetExcludedNames()
		{
			return this.excludedNames;
		}

		private void SetExcludedNames(ICollection<string> value)
		{
			this.excludedNames = value;
		}

		public IDictionary<string, ICollection<string>> GetObjectGroups()
		{
			return this.objectGroups;
		}

		private void SetObjectGroups(IDictionary<string, ICollection<string>> value)
		{
			this.objectGroups = value;
		}

		public bool GetWholeWord()
		{
			return this.wholeWord;
		}

		public void SetWholeWord(bool value)
		{
			this.wholeWord = value;
		}

		public bool GetUseRegex()
		{
			return this.useRegex;
		}

		public void SetUseRegex(bool value)
		{
			this.useRegex = value;
		}

		public bool GetIncludeSystemObjects()
		{
			return this.includeSystemObjects;
		}

		public void SetIncludeSystemObjects(bool value)
		{
			this.includeSystemObjects = value;
		}

		public bool SearchProcessing { get; set; }
	}
}
