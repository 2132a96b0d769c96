// Stand-in for the host IDE framework (Devart.Shell): the items a list command (combo box) loads.
namespace Devart.Shell
{
    public interface IListCommandLoadParams
    {
        object[] Items { get; set; }
    }
}
