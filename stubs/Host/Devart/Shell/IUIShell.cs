// Stand-in for the host IDE framework (Devart.Shell): the shell's opening of editors for monikers.
using System;

namespace Devart.Shell
{
    public interface IUIShell
    {
        /// <summary>The window of the document of the moniker (made by the factory when none is open) showing the view.</summary>
        IDocumentWindow OpenEditor(string moniker, string view, Guid factoryId);
    }
}
