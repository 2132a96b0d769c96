/*
 * Defines the command side of search results: the search mode and flags a handler exposes, plus
 * can-checks beside the actions for deleting objects, navigating and clearing results.
 */
using System.Collections.Generic;

using Devart.DbForge;

namespace Devart.DbForge.SqlSearch.Interfaces
{
    interface ISearchResultCommandHandler
    {
        ObjectSearchMode SearchMode
        {
            get;
        }

        bool UseObjectExplorer
        {
            get;
        }

        bool IsCommandEnable
        {
            get;
        }

        bool CanDeleteObjects(IEnumerable<IDbObject> dbObjects);
        void DeleteObjects(IEnumerable<IDbObject> dbObjects);
        bool CanNavigateToSource();
        void NavigateToExplorer(IEnumerable<IDbObject> dbObjects);
        bool CanClearAll();
        void Clear();
    }
}
