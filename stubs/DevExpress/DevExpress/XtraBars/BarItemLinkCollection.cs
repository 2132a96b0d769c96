// Stand-in for DevExpress DevExpress.XtraBars.BarItemLinkCollection: the links of a bar, over its LinksPersistInfo.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection
    {
        private readonly LinkPersistInfoCollection links;

        internal BarItemLinkCollection(LinkPersistInfoCollection links)
        {
            this.links = links;
        }

        public int Count => links.Count;

        public LinkPersistInfo this[int index] => links[index];

        public void RemoveAt(int index) => links.RemoveAt(index);

        public void AddRange(IEnumerable<BarItem> items)
        {
            foreach (BarItem item in items)
                links.Add(new LinkPersistInfo(item));
        }
    }
}
