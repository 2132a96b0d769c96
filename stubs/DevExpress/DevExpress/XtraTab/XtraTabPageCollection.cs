// Stand-in for DevExpress DevExpress.XtraTab.XtraTabPageCollection: the pages of an XtraTabControl, the hidden ones included.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count => pages.Count;

        public XtraTabPage this[int index] => pages[index];

        public void Add(XtraTabPage page)
        {
            pages.Add(page);
            page.Owner = owner;
            owner.UpdatePageVisibility(page);
        }

        public void AddRange(XtraTabPage[] pagesToAdd)
        {
            foreach (XtraTabPage page in pagesToAdd)
                Add(page);
        }

        internal int VisibleIndexOf(XtraTabPage page)
        {
            int index = 0;
            foreach (XtraTabPage p in pages)
            {
                if (p == page)
                    return index;
                if (p.PageVisible)
                    index++;
            }
            return index;
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
