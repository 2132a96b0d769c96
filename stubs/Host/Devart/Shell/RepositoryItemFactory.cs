// Stand-in for the host IDE framework (Devart.Shell): every in-grid editor is a plain repository item named after its kind
// (the stand-in grids edit cells as text).
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell
{
    public class RepositoryItemFactory : IRepositoryItemFactory
    {
        public object CreateRepositoryEditor(RepositoryEditorType type, object settings) => new RepositoryItem { Name = type.ToString() };
    }
}
