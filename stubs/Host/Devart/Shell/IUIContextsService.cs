// Stand-in for the host IDE framework (Devart.Shell): UI contexts; a bar or tool window bound to a context shows while
// that context is active. This host keeps the bindings and the active contexts.
using System;

namespace Devart.Shell
{
    public interface IUIContextsService
    {
        void BindCommandBar(string commandBar, string context);

        void BindToolWindow(Guid toolWindow, string context);

        void SetContextActive(string context, bool active);

        bool IsContextActive(string context);
    }
}
