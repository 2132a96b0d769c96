// Stand-in for the host IDE framework (Devart.Shell): menus, toolbars and popup menus of the host.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Devart.Shell
{
    public interface ICommandBarService
    {
        /// <summary>Adds a bar (menu bar, menu, toolbar, popup); an empty name adds nothing.</summary>
        void AddCommandBar(CommandBarType type, string name, string caption, string parent, int position, bool visible, string parentControl = null, string parentControlGroup = null, Guid owner = default(Guid));

        /// <summary>Places a command on a bar; popupBar names the bar a popup control opens. Empty names add nothing.</summary>
        void AddBarControl(CommandBarControlType type, string name, string group, string bar, int position, string popupBar = null, CommandBarItemFlags flags = CommandBarItemFlags.None);

        void AddBarControl(CommandBarControlType type, string name, string group, string bar, int position, int imageIndex, CommandBarItemFlags flags = CommandBarItemFlags.None);

        IEnumerable<CommandBarInfo> Bars { get; }

        IEnumerable<CommandBarControlInfo> GetControls(string bar);

        /// <summary>Shows a popup menu at a screen point with the commands the target handles.</summary>
        void ShowPopup(Point location, object[] context, ICommandHandler target);

        /// <summary>The provider of the popup menu of the tree nodes (or objects) of a type.</summary>
        void RegisterPopupProvider(Type type, object provider);

        bool IsCommandBarVisible(string name);

        event EventHandler Changed;
    }
}
