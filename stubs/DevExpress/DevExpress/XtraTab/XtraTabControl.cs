// Stand-in for DevExpress DevExpress.XtraTab.XtraTabControl: a TabControl showing the visible ones of its XtraTabPages.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }

        /// <summary>The space around the pages' content (given to every page).</summary>
        public new Padding Padding { get; set; }

        public DevExpress.Utils.DefaultBoolean MultiLine
        {
            get => Multiline ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            set => Multiline = value == DevExpress.Utils.DefaultBoolean.True;
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            bool shown = base.TabPages.Contains(page);
            if (page.PageVisible && !shown)
                base.TabPages.Insert(TabPages.VisibleIndexOf(page), page);
            else if (!page.PageVisible && shown)
                base.TabPages.Remove(page);
        }

        /// <summary>Designer batching; the stand-in applies every setting at once.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
