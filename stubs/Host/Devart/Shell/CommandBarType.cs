// Stand-in for the host IDE framework (Devart.Shell): the kinds of command bar.
namespace Devart.Shell
{
    public enum CommandBarType
    {
        Normal = 0,
        MenuBar = 1,
        Menu = 1,
        Popup = 2,
        PopupMenu = 2,
        PopupFramework = 2,
        ContextMenu = 2,
        ToolBar = 3,
        Toolbar = 3,
        MainMenu = 4,
        Application = 4,
        StatusBar = 5,
        ToolWindowMenu = 6
    }
}
