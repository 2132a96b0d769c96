// Stand-in for the host IDE framework (Devart.Shell): how a control shows on its bar.
using System;

namespace Devart.Shell
{
    [Flags]
    public enum CommandBarItemFlags
    {
        None = 0,
        Empty = 0,
        BeginGroup = 1,
        Text = 2,
        DefaultStyle = 4,
        Default = 4,
        PossiblyGlobal = 8
    }
}
