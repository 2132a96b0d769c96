// Stand-in for the host IDE framework (Devart.Shell): whether a window shows.
namespace Devart.Shell
{
    public enum WindowVisibility
    {
        Hidden,
        Visible
    }
}
