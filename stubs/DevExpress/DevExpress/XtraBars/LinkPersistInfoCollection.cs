// Stand-in for DevExpress DevExpress.XtraBars.LinksInfo: the persisted links of a bar or menu.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        public void AddRange(IEnumerable<LinkPersistInfo> links)
        {
            foreach (LinkPersistInfo link in links)
                Add(link);
        }
    }
}
