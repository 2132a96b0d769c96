// Stand-in for the host IDE framework (Devart.Shell): the kinds of control on a command bar.
namespace Devart.Shell
{
    public enum CommandBarControlType
    {
        Command = 0,
        Button = 1,
        ButtonRun = 2,
        CheckButton = 3,
        ComboBox = 4,
        DropDown = 5,
        DropDownButton = 6,
        Label = 7,
        Popup = 8,
        ButtonPopup = 9,
        Menu = 10,
        MenuItem = 11,
        MenuPopup = 12,
        MenuButton = 13,
        Split = 14,
        TimeoutConnection = 15,
        ViewContainer = 16
    }
}
