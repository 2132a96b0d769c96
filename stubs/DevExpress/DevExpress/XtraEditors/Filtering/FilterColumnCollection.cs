// Stand-in for DevExpress DevExpress.XtraEditors.Filtering.FilterColumnCollection: the columns a filter can be built on.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Filtering
{
    public class FilterColumnCollection : Collection<FilterColumn>
    {
    }
}
