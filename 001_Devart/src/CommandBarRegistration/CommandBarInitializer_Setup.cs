/*
 * Registers menu bars, popup and context menus and their controls with the shell's command bar
 * service, and binds bars to UI contexts through the UI contexts service. Every bar, control and
 * context is named by a string from StringLookup.GGuloY2Ev2, so the same lookup index at different
 * lines names the same item. Most registrations run unconditionally, but some depend on feature
 * availability, on one connection option and on the IDE type. Both services are fetched once at
 * the start and used for the whole method, and no state is kept between calls.
 */
using System;
using Devart.DbForge;
using Devart.Shell;
using StringResources;

namespace CommandBarRegistration
{
    internal partial class CommandBarInitializer
    {
        /// <summary>
        /// Returns nothing and reads no arguments; all of its effect is the registration calls
        /// below. Which items get registered depends on ServiceManager.Features, one option group
        /// and the shell's IdeType at the moment it runs.
        /// </summary>
        public static void RegisterCommandBars2()
        {
            // Both service references are read once here and reused by every later call, so
            // nothing after this point looks the services up again.
            var cbService = Devart.Shell.ServiceManager.CommandBars;
            var uiContextsService = Devart.Shell.ServiceManager.GetService<IUIContextsService>();

            // Creates the menu bar keyed by lookup 1688, with the localized
            // CommonServicesSR.Connection caption. The three controls below and the optional
            // timeout control all name 1688 as their parent key.
            cbService.AddCommandBar(CommandBarType.MenuBar, StringLookup.GGuloY2Ev2(1688), CommonServicesSR.Connection, null, 14, false, null, null, Guid.Empty);
            // The label is the only control on this bar that gets the extra argument 200 and
            // explicit DefaultStyle flags; the two ButtonRun controls below pass null in that
            // position instead.
            cbService.AddBarControl(CommandBarControlType.Label, StringLookup.GGuloY2Ev2(5182), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(1688), 510, 200, CommandBarItemFlags.DefaultStyle);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5214), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(1688), 520, null);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5256), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(1688), 530, null);

            // The option group keyed by 5300 is read only to decide whether the timeout control is
            // added.
            var connectionOptions = ServiceManager.Options.GetOptionGroup(StringLookup.GGuloY2Ev2(5300));
            // The && short-circuits, so GetValue is called only when the option is supported. The
            // (bool) cast unboxes the stored value, which throws if that value is null or is not a
            // bool.
            if (connectionOptions.IsOptionSupported(StringLookup.GGuloY2Ev2(5314)) &&
                (bool)connectionOptions.GetValue(StringLookup.GGuloY2Ev2(5314)))
                cbService.AddBarControl(CommandBarControlType.TimeoutConnection, StringLookup.GGuloY2Ev2(5352), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(1688), 610, 150,
                    CommandBarItemFlags.DefaultStyle);

            // The bindings pair a bar key with a context key. Bars 4988 and 4170 are bound here
            // even though they are added only later, at the AddCommandBar calls further down.
            uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(1688), StringLookup.GGuloY2Ev2(5394));
            uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4988), StringLookup.GGuloY2Ev2(5416));
            // Bar 4988 gets its second context (2380) only when feature 5426 is available.
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(5426)))
                uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4988), StringLookup.GGuloY2Ev2(2380));
            uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4170), StringLookup.GGuloY2Ev2(5416));

            // Outside the VisualStudio IDE type, bar 4124 is bound to four contexts. Under
            // VisualStudio, none of these four bindings is made.
            if (ServiceManager.Shell.IdeType != IdeType.VisualStudio)
            {
                uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4124), StringLookup.GGuloY2Ev2(5416));
                uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4124), StringLookup.GGuloY2Ev2(2380));
                uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4124), StringLookup.GGuloY2Ev2(5446));
                uiContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(4124), StringLookup.GGuloY2Ev2(5470));
            }

            // Adds the menu bar 4988 and the context menu 4170. Their control lists below are near
            // copies: the same nine control keys in the same order, but with different numeric
            // arguments.
            cbService.AddCommandBar(CommandBarType.MenuBar, StringLookup.GGuloY2Ev2(4988), GlossaryRes.Sql, null, 148, false, null, null, Guid.Empty);
            cbService.AddCommandBar(CommandBarType.ContextMenu, StringLookup.GGuloY2Ev2(4170), CommonServicesSR.SqlMenu, StringLookup.GGuloY2Ev2(1854), 560, false, null, null, Guid.Empty);

            // When feature 5494 is available, a drop-down button on bar 4988 takes popup key 5564
            // as its argument. The popup with that key is created on the next call, and two
            // buttons are then added to it.
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(5494)))
            {
                cbService.AddBarControl(CommandBarControlType.DropDownButton, StringLookup.GGuloY2Ev2(5518), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 500,
                    StringLookup.GGuloY2Ev2(5564), CommandBarItemFlags.DefaultStyle);
                cbService.AddCommandBar(CommandBarType.PopupMenu, StringLookup.GGuloY2Ev2(5564), null, null, 0, false, StringLookup.GGuloY2Ev2(5606),
                    StringLookup.GGuloY2Ev2(4676), Guid.Empty);
                cbService
                    .AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5640), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(5564), 10, null);
                cbService
                    .AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5676), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(5564), 20, null);
            }

            // These nine controls go to bar 4988. The third group of three uses 720/730/740, where
            // the matching controls on context menu 4170 use 610/620/630.
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5714), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 510);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5750), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 520);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5792), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 530);
            // On bar 4988, control 5830 is the only one in this group that passes -1 and
            // DefaultStyle. The copy on context menu 4170 passes plain 540.
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5830), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 550, -1, CommandBarItemFlags.DefaultStyle);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5848), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 560);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5880), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 570);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5910), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 720);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5934), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 730);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5964), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 740);

            // Adds two controls to bar 4308, which this method does not create with AddCommandBar.
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5994), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4308), 10);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6030), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4308), 20);

            // Feature 2472 is checked separately at each of three places (here, for 4170, and for
            // the history popup), and feature 6074 is checked twice. The same availability
            // therefore controls the matching items on both bars, and 6048 gets 1510 here but 1515
            // on 4170.
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(2472)))
            {
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6048), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 1510);
            }

            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(6074)))
            {
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6098), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4988), 1520);
            }

            // This repeats the 4988 group for context menu 4170, so changing a control key in one
            // group usually needs the same change in the other.
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5714), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 510);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5750), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 520);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5792), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 530);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5830), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 540);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5848), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 560);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5880), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 570);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5910), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 610);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5934), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 620);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5964), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 630);

            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(2472)))
            {
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6048), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 1515);
            }

            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(6074)))
            {
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6098), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4170), 1520);
            }

            // Controls 5830 and 5880 are each added to both bars 6126 and 6140 with the same
            // number (210, 215). Only the 5830 entry on 6126 passes -1 and DefaultStyle.
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5830), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6126), 210, -1, CommandBarItemFlags.DefaultStyle);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5830), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6140), 210);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5880), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6126), 215);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5880), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6140), 215);

            // Adds three controls to bar 4136, which is also not created here.
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5830), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4136), 230, -1, CommandBarItemFlags.DefaultStyle);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(5848), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4136), 250);
            cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6166), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(4136), 260);

            // Lookup 6200 is used both as the feature name tested and as the control key. The
            // control's second key is 6256 rather than 4676, and it reuses the number 250 that
            // 5848 got on the same bar above.
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(6200)))
            {
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6200), StringLookup.GGuloY2Ev2(6256), StringLookup.GGuloY2Ev2(4136), 250);
            }

            // When feature 6290 is available, a popup menu is created under key 5910, the same key
            // used for the 5910 controls added earlier to bars 4988 and 4170. Four buttons are
            // then placed on that popup.
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(6290)))
            {
                cbService.AddCommandBar(CommandBarType.PopupMenu, StringLookup.GGuloY2Ev2(5910), null, null, 0, false, null, null, Guid.Empty);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6324), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(5910), 510);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6352), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(5910), 520);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6386), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(5910), 1010);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6420), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(5910), 1020);
            }

            // When feature 2472 is available, the history popup 6458 is created with a localized
            // caption and filled with nine buttons.
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(2472)))
            {
                cbService.AddCommandBar(CommandBarType.PopupMenu, StringLookup.GGuloY2Ev2(6458), CommonServicesSR.ProfilerHistoryMenu, null, 0, false, null, null, Guid.Empty);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6498), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6458), 510);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6544), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6458), 520);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6608), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6458), 530);
                // Four of the buttons on this popup (6654, 2044, 6676, 6758) pass key 922 as their
                // second argument in place of 4676.
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6654), StringLookup.GGuloY2Ev2(922), StringLookup.GGuloY2Ev2(6458), 610);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(2044), StringLookup.GGuloY2Ev2(922), StringLookup.GGuloY2Ev2(6458), 620);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6676), StringLookup.GGuloY2Ev2(922), StringLookup.GGuloY2Ev2(6458), 710);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6692), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6458), 720);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6758), StringLookup.GGuloY2Ev2(922), StringLookup.GGuloY2Ev2(6458), 810);
                cbService.AddBarControl(CommandBarControlType.ButtonRun, StringLookup.GGuloY2Ev2(6030), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6458), 820);
            }
        }
    }
}
