// Stand-in for the host IDE framework (Devart.Shell): keeps which bars and tool windows belong to which UI context and
// which contexts are active (empty names are skipped).
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public class UIContextsService : IUIContextsService
    {
        private readonly Dictionary<string, string> bars = new Dictionary<string, string>();
        private readonly Dictionary<Guid, string> toolWindows = new Dictionary<Guid, string>();
        private readonly HashSet<string> active = new HashSet<string>();

        public void BindCommandBar(string commandBar, string context)
        {
            if (!string.IsNullOrEmpty(commandBar) && !string.IsNullOrEmpty(context))
                bars[commandBar] = context;
        }

        public void BindToolWindow(Guid toolWindow, string context)
        {
            if (!string.IsNullOrEmpty(context))
                toolWindows[toolWindow] = context;
        }

        public string GetCommandBarContext(string commandBar) => commandBar != null && bars.TryGetValue(commandBar, out string context) ? context : null;

        public string GetToolWindowContext(Guid toolWindow) => toolWindows.TryGetValue(toolWindow, out string context) ? context : null;

        public void SetContextActive(string context, bool value)
        {
            if (string.IsNullOrEmpty(context))
                return;
            if (value)
                active.Add(context);
            else
                active.Remove(context);
        }

        public bool IsContextActive(string context) => context != null && active.Contains(context);
    }
}
