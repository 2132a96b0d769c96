// Stand-in for the host IDE framework (Devart.Shell): how a command behaves on its bars.
using System;

namespace Devart.Shell
{
    [Flags]
    public enum CommandBehaviour
    {
        None = 0,
        Empty = 0,
        AddTopMenu = 1,
        Checker = 2,
        DropDownStyleButton = 4
    }
}
