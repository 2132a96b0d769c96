using System.Collections.Generic;

namespace SqlSearch.Filters
{
    /// <summary>Keeps the object types a search looks for.</summary>
    internal interface ITypeSelectionStore
    {
        /// <summary>The live list of checked type names.</summary>
        ICollection<string> GetSearchingTypes();
    }
}
