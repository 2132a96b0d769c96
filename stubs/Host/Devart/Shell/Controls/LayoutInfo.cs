// Stand-in for the host IDE framework (Devart.Shell.Controls): how a sizeable dialog places itself when shown.
namespace Devart.Shell.Controls
{
    public enum LayoutInfo
    {
        Default,
        /// <summary>The dialog is moved, when needed, to be fully on a screen.</summary>
        EnsureVisible
    }
}
