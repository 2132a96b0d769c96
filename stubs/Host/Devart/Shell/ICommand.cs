// Stand-in for the host IDE framework (Devart.Shell): a command of the menus and toolbars, as its handlers see it.
namespace Devart.Shell
{
    public interface ICommand
    {
        string Name { get; }

        string Group { get; }

        string Text { get; set; }

        string ToolTip { get; set; }

        int ImageId { get; }

        bool Enabled { get; set; }

        bool Visible { get; set; }

        bool Checked { get; set; }
    }
}
