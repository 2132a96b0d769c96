// Stand-in for the host IDE framework (Devart.Shell): a tool window of the main window ([ToolWindow] classes and the
// host's own Database Explorer and Output).
using System;

namespace Devart.Shell
{
    public interface IToolWindow : IWindow
    {
        Guid Id { get; }
    }
}
