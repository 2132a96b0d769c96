// Stand-in for the host IDE framework (Devart.Shell.Controls): the selection settings of the host's grid view.
namespace Devart.Shell.Controls
{
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
}
