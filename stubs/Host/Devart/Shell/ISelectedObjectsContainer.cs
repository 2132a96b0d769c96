// Stand-in for the host IDE framework (Devart.Shell): a document that publishes its selected object (to the Properties window).
namespace Devart.Shell
{
    public interface ISelectedObjectsContainer
    {
        object SelectedObject { get; set; }
    }
}
