// Stand-in for the host IDE framework (Devart.Shell): a plain command object handed to command handlers.
namespace Devart.Shell
{
    public class Command : ICommand
    {
        public Command(string name, string group)
        {
            Name = name;
            Group = group;
            Text = name;
        }

        public string Name { get; }

        public string Group { get; }

        public string Text { get; set; }

        public string Category { get; set; }

        public string ToolTip { get; set; }

        public int ImageIndex { get; set; } = -1;

        public int ImageId => ImageIndex;

        /// <summary>The key bound to the command; None when no key is bound.</summary>
        public System.Windows.Forms.Keys Shortcut { get; set; }

        public CommandBehaviour Behaviour { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool Checked { get; set; }
    }
}
