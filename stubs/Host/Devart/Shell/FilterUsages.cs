// Stand-in for the host IDE framework (Devart.Shell): which file dialogs a document factory's file filter appears in.
using System;

namespace Devart.Shell
{
    [Flags]
    public enum FilterUsages
    {
        None = 0,
        Open = 1,
        Load = 2,
        Import = 4,
        Files = Open | Load
    }
}
