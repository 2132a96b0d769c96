// Stand-in for the host IDE framework (Devart.Shell.Controls): the cell editor open in the host's grid view.
namespace Devart.Shell.Controls
{
    public class GridActiveEditor
    {
        /// <summary>Whether the value was changed (a modified value is validated when the editor closes).</summary>
        public bool IsModified { get; set; }
    }
}
