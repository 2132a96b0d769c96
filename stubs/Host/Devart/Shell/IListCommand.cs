// Stand-in for the host IDE framework (Devart.Shell): a command shown as a list (combo box).
using System;

namespace Devart.Shell
{
    public interface IListCommand : ICommand
    {
        Action<IListCommandLoadParams> LoadAction { get; set; }

        object SelectedItem { get; set; }
    }
}
