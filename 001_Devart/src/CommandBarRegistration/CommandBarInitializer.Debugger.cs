/*
 * Registers command bars and button controls with the shell's command bar service, and each of the
 * two methods does all its work only when a feature check passes. CreateDebugCommandBars links bar
 * id 9700 to three other ids through the UI contexts service and creates one toolbar and two
 * menus, the second nested under the first. It then adds buttons to those three bars and to bars
 * 4136 and 4988, which are not created here. AddDebugWindowControls runs independently and places
 * one control on two more bars that are also created elsewhere.
 */
using Devart.Shell;

namespace CommandBarRegistration {
    internal partial class CommandBarInitializer {
        public static void CreateDebugCommandBars() {
            // The whole block depends on this one check, so when feature 5426 is unavailable no
            // bar, binding or control from this method is registered. The same id 5426 is passed
            // as the third argument of nearly every AddBarControl call below.
            if (ServiceManager.Features.IsAvailable(StringResources.StringLookup.GetString(5426))) {
                var commandBarsService = ServiceManager.CommandBars;
                var context = ServiceManager.GetService<IUIContextsService>();
                // All three calls pass id 9700 as the first argument and vary only the second.
                // That same id names the toolbar created just below, so the bindings and the
                // toolbar share a key.
                context.BindCommandBar(StringResources.StringLookup.GetString(9700), StringResources.StringLookup.GetString(9700));
                context.BindCommandBar(StringResources.StringLookup.GetString(9700), StringResources.StringLookup.GetString(2380));
                context.BindCommandBar(StringResources.StringLookup.GetString(9700), StringResources.StringLookup.GetString(5446));
                // The toolbar has no parent (null), an order of 140 and a final flag of false.
                // Both menus below pass a parent id and true.
                commandBarsService.AddCommandBar(CommandBarType.Toolbar, StringResources.StringLookup.GetString(9700), Devart.DbForge.DebuggerSR.ToolbarDebug, null, 140, false);
                commandBarsService.AddCommandBar(CommandBarType.Menu, StringResources.StringLookup.GetString(9714), Devart.DbForge.DebuggerSR.MenuDebug, StringResources.StringLookup.GetString(1854), 570, true);
                // Menu 9740 names menu 9714 as its parent, so it nests inside the menu created on
                // the line before. Keep this call after that one.
                commandBarsService.AddCommandBar(CommandBarType.Menu, StringResources.StringLookup.GetString(9740), Devart.DbForge.DebuggerSR.MenuDebugWindows, StringResources.StringLookup.GetString(9714), 510, true);
                // The order values on the toolbar run 510–550, 1010–1060 and 1510–1520. The jumps
                // of several hundred between these runs separate the controls into clusters. A new
                // control placed inside a run sorts among its neighbours.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9780), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 510);
                // This is the only toolbar control that passes 4676 instead of 5426 as its third
                // argument. It is also the only call that supplies the extra -1 argument and
                // CommandBarItemFlags.BeginGroup, and the flag is set at order 520 within the
                // first run.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(5830), StringResources.StringLookup.GetString(4676), StringResources.StringLookup.GetString(9700), 520, -1, CommandBarItemFlags.BeginGroup);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9790), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 530);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9804), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 540);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9816), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 550);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9834), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1010);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9854), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1020);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9874), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1030);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9892), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1040);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9922), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1050);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9956), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1060);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9982), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1510);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10012), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9700), 1520);
                // Menu 9714 reuses most of the toolbar's control ids (9780, 9790, 9804, 9816,
                // 9834, 9854, 9874, 9982, 10012), so one control id can be registered on several
                // bars. Each registration carries its own order. For example, 9790 sits at 530 on
                // the toolbar but at 520 here, because the menu has no control at 520.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9780), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 510);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9790), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 520);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9804), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 530);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9816), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 540);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9834), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1010);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9854), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1020);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9874), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1030);
                // Controls 10052 and 10088 appear only on this menu. Their orders 1510 and 1520
                // push the two controls the menu shares with the toolbar, 9982 and 10012, to 1610
                // and 1620.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10052), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1510);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10088), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1520);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9982), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1610);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10012), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9714), 1620);
                // Controls 9892, 9922 and 9956 sit on the toolbar at 1040–1060. On the menu side
                // they go into submenu 9740 at 510–530 rather than into menu 9714.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9892), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9740), 510);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9922), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9740), 520);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9956), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(9740), 530);
                // Bars 4136 and 4988 are not created in this method. Control 9780 is placed on
                // four bars in total: the toolbar, menu 9714, 4136 and 4988.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9780), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(4136), 310);
                // Controls 10126, 10146 and 10172 are added only to bar 4136, at orders 320–340,
                // directly after 9780 at 310.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10126), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(4136), 320);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10146), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(4136), 330);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10172), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(4136), 340);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(9780), StringResources.StringLookup.GetString(5426), StringResources.StringLookup.GetString(4988), 540);
            }
        }
        /// <summary>
        /// Gated on feature 10208 instead of 5426, so it can add its controls when
        /// CreateDebugCommandBars adds nothing, and the reverse. It does not call or depend on that
        /// method.
        /// </summary>
        public static void AddDebugWindowControls() {
            if (ServiceManager.Features.IsAvailable(StringResources.StringLookup.GetString(10208))) {
                var commandBarsService = ServiceManager.CommandBars;
                // Control 10230 is registered on two bars that are not created in this file, with
                // a separate order on each: 1530 on bar 2230 and 240 on bar 1784.
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10230), StringResources.StringLookup.GetString(10208), StringResources.StringLookup.GetString(2230), 1530);
                commandBarsService.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GetString(10230), StringResources.StringLookup.GetString(10208), StringResources.StringLookup.GetString(1784), 240);
            }
        }
    }
}
