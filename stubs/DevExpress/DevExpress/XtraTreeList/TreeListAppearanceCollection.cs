// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListAppearanceCollection: the looks of a tree list's elements.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    }
}
