// Stand-in for the host IDE framework (Devart.Shell): a registered command bar.
using System;

namespace Devart.Shell
{
    public class CommandBarInfo
    {
        public CommandBarType Type { get; set; }

        public string Name { get; set; }

        public string Caption { get; set; }

        public string Parent { get; set; }

        public int Position { get; set; }

        public bool Visible { get; set; }

        public string ParentControl { get; set; }

        public string ParentControlGroup { get; set; }

        public Guid Owner { get; set; }
    }
}
