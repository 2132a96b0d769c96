/*
 * Registers menu commands, menu controls, command bars and tool-window bindings with the shell's
 * command-bar and UI-context services. Every identifier and parent name is read through GGuloY2Ev2
 * with a numeric key, and the same key is reused wherever the same name is needed. Each of the
 * three static methods first checks one feature flag and registers nothing if that feature is off.
 * The methods share no state. Only RegisterDataReportCommandBars uses the UI-contexts service,
 * which it uses to bind its bars and tool windows to a single context.
 */
using static StringResources.StringLookup;
using Devart.DbForge;

namespace CommandBarRegistration
{
    internal partial class CommandBarInitializer
    {
        /// <summary>
        /// Registers one command and one menu control for it, both named by the same keys.
        /// </summary>
        public static void RegisterCommands()
        {
            // When the feature looked up by key 8672 is unavailable, the method returns before
            // touching either service.
            if (!Devart.Shell.ServiceManager.Features.IsAvailable(GGuloY2Ev2(8672)))
                return;
            Devart.Shell.ICommandBarService commandBarService = Devart.Shell.ServiceManager.CommandBars;
            // The command is added before the control that names it. Key 8760 supplies both the
            // fourth and fifth arguments.
            Devart.Shell.ServiceManager.Commands.AddCommand(GGuloY2Ev2(8712), GGuloY2Ev2(922), null, GGuloY2Ev2(8760), GGuloY2Ev2(8760), 3000, Devart.Shell.CommandBehaviour.None);
            // The first two string arguments reuse keys 8712 and 922 from the command above, so
            // changing one call's keys without the other makes them name different items.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(8712), GGuloY2Ev2(922), GGuloY2Ev2(4792), 920, null, Devart.Shell.CommandBarItemFlags.None);
            return;
        }

        /// <summary>
        /// Adds a single menu control, gated on the feature named by key 8804, with key 1784 as its
        /// fourth argument.
        /// </summary>
        public static void RegisterToolbarControl()
        {
            if (!Devart.Shell.ServiceManager.Features.IsAvailable(GGuloY2Ev2(8804)))
                return;
            Devart.Shell.ICommandBarService commandBarService = Devart.Shell.ServiceManager.CommandBars;
            // The string for key 8852 is held in a local only to pass it as the control's second
            // argument.
            string text = GGuloY2Ev2(8852);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(8876), text, GGuloY2Ev2(1784), 2525, null, Devart.Shell.CommandBarItemFlags.None);
            return;
        }

        /// <summary>
        /// Builds the menu, popup, tool-window-menu and toolbar layout for the feature named by key
        /// 6074, then binds those bars and several tool windows to the context named by that same
        /// key. Key 6074 is the second argument of every control added here.
        /// </summary>
        public static void RegisterDataReportCommandBars()
        {
            // If the 6074 feature is off, nothing is added or bound.
            if (!Devart.Shell.ServiceManager.Features.IsAvailable(GGuloY2Ev2(6074)))
                return;
            Devart.Shell.ICommandBarService commandBarService = Devart.Shell.ServiceManager.CommandBars;
            // The UI-contexts service is fetched here but used only by the Bind calls at the end,
            // after all controls and bars have been added.
            Devart.Shell.IUIContextsService service = Devart.Shell.ServiceManager.GetService<Devart.Shell.IUIContextsService>();
            // The fourth argument groups the controls under keys 2230, 1784, 3960, 6074, 2640,
            // 3414 and 9560. The integer after it differs within each group.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(8908), GGuloY2Ev2(6074), GGuloY2Ev2(2230), 1520, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(8930), GGuloY2Ev2(6074), GGuloY2Ev2(2230), 1510, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(8964), GGuloY2Ev2(6074), GGuloY2Ev2(1784), 230, null, Devart.Shell.CommandBarItemFlags.None);
            // Keys 9006, 9024 and 9052 are added here with fourth argument 3960 and again further
            // down with 6074, so each appears in two groups.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9006), GGuloY2Ev2(6074), GGuloY2Ev2(3960), 555, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9024), GGuloY2Ev2(6074), GGuloY2Ev2(3960), 565, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9052), GGuloY2Ev2(6074), GGuloY2Ev2(3960), 575, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9080), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 50, null, Devart.Shell.CommandBarItemFlags.None);
            // These first two popups pass an integer (150 here, 50 next) where the menu controls
            // pass null. The popup for key 3720 below passes null like the menus.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Popup, GGuloY2Ev2(9124), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 110, 150, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Popup, GGuloY2Ev2(9144), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 120, 50, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9164), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 130, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9184), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 140, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9208), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 150, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9238), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 210, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9272), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 220, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9306), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 310, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9332), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 320, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9362), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 330, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9390), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 340, null, Devart.Shell.CommandBarItemFlags.None);
            // Key 3748 is added before 3720 and 3732 in code, but its integer 430 is higher than
            // their 410 and 420.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(3748), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 430, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Popup, GGuloY2Ev2(3720), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 410, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(3732), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 420, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9006), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 510, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9422), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 520, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9024), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 530, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9052), GGuloY2Ev2(6074), GGuloY2Ev2(6074), 540, null, Devart.Shell.CommandBarItemFlags.None);
            // Keys 9454, 9484 and 9524 are first added with fourth argument 2640, then added again
            // with 3414 or 9560 below.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9454), GGuloY2Ev2(6074), GGuloY2Ev2(2640), 940, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9484), GGuloY2Ev2(6074), GGuloY2Ev2(2640), 1201, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9524), GGuloY2Ev2(6074), GGuloY2Ev2(2640), 1202, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9454), GGuloY2Ev2(6074), GGuloY2Ev2(3414), 540, null, Devart.Shell.CommandBarItemFlags.None);
            // These two controls name key 9560 as their fourth argument before AddCommandBar for
            // key 9560 runs just below.
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9484), GGuloY2Ev2(6074), GGuloY2Ev2(9560), 10, null, Devart.Shell.CommandBarItemFlags.None);
            commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9524), GGuloY2Ev2(6074), GGuloY2Ev2(9560), 20, null, Devart.Shell.CommandBarItemFlags.None);
            // Creates a tool-window-menu bar named by key 9560 with the CenterInFormMenu caption.
            // Key 9560 also appears as a later argument, followed by key 6074.
            commandBarService.AddCommandBar(Devart.Shell.CommandBarType.ToolWindowMenu, GGuloY2Ev2(9560), DataReportSR.CenterInFormMenu, GGuloY2Ev2(3372), 29, false, GGuloY2Ev2(9560), GGuloY2Ev2(6074), System.Guid.Empty);
            // Key 9422 joins the 3960 group only when a second feature, named by key 9588, is also
            // available. It was added to the 6074 group unconditionally above.
            if (Devart.Shell.ServiceManager.Features.IsAvailable(GGuloY2Ev2(9588)))
                commandBarService.AddBarControl(Devart.Shell.CommandBarControlType.Menu, GGuloY2Ev2(9422), GGuloY2Ev2(6074), GGuloY2Ev2(3960), 560, null, Devart.Shell.CommandBarItemFlags.None);
            // The data-report toolbar is created only when the module whose GUID string comes from
            // key 9624 is registered. If that string is not a valid GUID, new Guid throws
            // FormatException, and the rest of this method, including every binding, is skipped.
            if (Devart.Shell.ServiceManager.Modules.IsModuleRegistered(new System.Guid(GGuloY2Ev2(9624))))
                commandBarService.AddCommandBar(Devart.Shell.CommandBarType.ToolBar, GGuloY2Ev2(6074), DataReportSR.ToolbarDataReport, null, 160, false, null, null, System.Guid.Empty);
            // Bars keyed 6074, 2640, 3372 and, at the end, 1688 are bound to the context keyed
            // 6074. The 6074 toolbar itself exists only when the module check above passed.
            service.BindCommandBar(GGuloY2Ev2(6074), GGuloY2Ev2(6074));
            service.BindCommandBar(GGuloY2Ev2(2640), GGuloY2Ev2(6074));
            service.BindCommandBar(GGuloY2Ev2(3372), GGuloY2Ev2(6074));
            // Five tool windows are bound to the same context: three data-report windows, the data
            // source window and the shell's property browser.
            service.BindToolWindow(Devart.Shell.DataReportToolWindows.ScripErrorsToolWindow, GGuloY2Ev2(6074));
            service.BindToolWindow(Devart.Shell.DataReportToolWindows.GroupAndSortWindow, GGuloY2Ev2(6074));
            service.BindToolWindow(Devart.Shell.DataReportToolWindows.ToolboxWindow, GGuloY2Ev2(6074));
            service.BindToolWindow(Devart.DbForge.ToolWindows.DataSource, GGuloY2Ev2(6074));
            service.BindToolWindow(Devart.Shell.ShellToolWindows.PropertyBrowser, GGuloY2Ev2(6074));
            // Bar key 1688 is bound after the tool windows. No bar or control for 1688 is added in
            // this method.
            service.BindCommandBar(GGuloY2Ev2(1688), GGuloY2Ev2(6074));
            return;
        }
    }

}
