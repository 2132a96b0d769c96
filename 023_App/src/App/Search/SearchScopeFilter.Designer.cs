using Devart.DbForge.SqlSearch.Controls;
using Devart.Shell;

namespace App.Search
{
    partial class SearchScopeFilter
    {
        private int elementCount;
        private int imageIndexChecked = ServiceManager.Images.GetImageIndex(1019, SkinColors.Light);
        private int imageIndexReloadData = ServiceManager.Images.GetImageIndex(1009, SkinColors.Light);
        private bool inProcess;
        private bool selectAll;
    }
}
