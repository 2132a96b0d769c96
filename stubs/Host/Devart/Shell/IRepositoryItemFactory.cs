// Stand-in for the host IDE framework (Devart.Shell): makes the in-grid value editors.
namespace Devart.Shell
{
    public interface IRepositoryItemFactory
    {
        object CreateRepositoryEditor(RepositoryEditorType type, object settings);
    }
}
