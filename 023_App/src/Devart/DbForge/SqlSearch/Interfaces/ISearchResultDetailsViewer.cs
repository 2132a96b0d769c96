/*
 * Shows one search result's details, supplies toolbar items and repositions itself.
 */
using DevExpress.XtraBars;

namespace Devart.DbForge.SqlSearch.Interfaces
{
    interface ISearchResultDetailsViewer
    {
        void OnReady(ISearchResultItem searchResult);
        BarItem[] GetToolBarItems();
        void UpdatePosition();
    }
}
