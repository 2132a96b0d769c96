// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemColorEdit: a cell editor of colours (the stand-in grid shows the colour's name).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItem
    {
        public bool ShowSystemColors { get; set; } = true;
    }
}
