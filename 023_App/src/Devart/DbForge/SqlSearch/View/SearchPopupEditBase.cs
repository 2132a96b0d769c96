using App.Search;

namespace Devart.DbForge.SqlSearch.View
{
    /// <summary>
    /// The popup edit of the object search that asks its popup-query handlers (as the database
    /// popup does) before the current view is filled anew.
    /// </summary>
    internal class SearchPopupEditBase : DatabasePopupEdit
    {
        protected bool CanCurrentViewUpdate()
        {
            return CanShowPopup();
        }
    }
}
