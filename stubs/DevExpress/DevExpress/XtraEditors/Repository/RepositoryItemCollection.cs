// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCollection: a thin WinForms class with only the members the parts call.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
