// Stand-in for the host IDE framework (Devart.Shell): a command placed on a command bar.
namespace Devart.Shell
{
    public class CommandBarControlInfo
    {
        public CommandBarControlType Type { get; set; }

        public string Name { get; set; }

        public string Group { get; set; }

        public string Bar { get; set; }

        public int Position { get; set; }

        public string PopupBar { get; set; }

        public int ImageIndex { get; set; } = -1;

        public CommandBarItemFlags Flags { get; set; }
    }
}
