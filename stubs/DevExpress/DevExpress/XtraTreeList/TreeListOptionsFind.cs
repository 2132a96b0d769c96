// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListOptionsFind: the buttons of the find panel (the stand-in has none).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFind
    {
        public bool ShowClearButton { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowFindButton { get; set; } = true;

        public FindMode FindMode { get; set; }

        /// <summary>The field names of the columns the find text is searched in.</summary>
        public string FindFilterColumns { get; set; } = "*";
    }
}
