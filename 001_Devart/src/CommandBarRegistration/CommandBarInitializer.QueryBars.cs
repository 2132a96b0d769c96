/*
 * Registers a set of command bars and their button and popup controls with the shell's command bar
 * service, and binds several bar identifiers through the UI contexts service. RegisterCommandBars4
 * returns at once unless the feature keyed by lookup 1138 is available. It then creates four bars
 * and fills them with controls, with some groups gated on further feature checks, and binds three
 * more identifiers at the end. RegisterExtraBarControls adds two buttons under its own feature
 * check. Each bar is created before any control that passes its identifier as the fourth argument
 * of AddBarControl.
 */
using Devart.Shell;
using StringResources;
using System;
using System.ServiceModel;
using System.Windows.Forms;

namespace CommandBarRegistration
{
    internal partial class CommandBarInitializer
    {
        /// <summary>
        /// Typed names for the raw enum values cast here, so the calls below can pass them by name.
        /// </summary>
        private const CommandBarType MenuBar = (CommandBarType)1;
        private const CommandBarType PopupBar = (CommandBarType)2;
        private const CommandBarType ToolBar = (CommandBarType)3;
        private const CommandBarControlType ButtonControl = (CommandBarControlType)1;
        private const CommandBarControlType PopupControl = (CommandBarControlType)8;
        /// <summary>
        /// Every AddBarControl call in this file passes this zero value.
        /// </summary>
        private const CommandBarItemFlags NoItemFlags = 0;

        /// <summary>
        /// The identifiers created here (6126, 6140, 10974, 11072) are the values later passed as
        /// the fourth argument of AddBarControl, so the controls attach to bars made earlier in the
        /// same method.
        /// </summary>
        public static void RegisterCommandBars4()
        {
            // Without this feature nothing below runs: no bars, controls or bindings are
            // registered. The same lookup value 1138 is the third argument of almost every control
            // added here.
            if (!ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(1138)))
                return;
            IUIContextsService uIContextsService = ServiceManager.GetService<IUIContextsService>();
            // Both bar identifiers are bound with 6126 as the second argument, before the bars
            // themselves are added.
            uIContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(6126), StringLookup.GGuloY2Ev2(6126));
            uIContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(6140), StringLookup.GGuloY2Ev2(6126));
            ICommandBarService commandBars = ServiceManager.CommandBars;
            // The toolbar gets its caption from a resource, no parent identifier, and the value
            // 140. As in every AddCommandBar call here, the last argument is a new default Guid.
            commandBars.AddCommandBar(ToolBar, StringLookup.GGuloY2Ev2(6126), Devart.Shell.GlossaryRes.Query, null, 140, false, (string)null, (string)null, new Guid());
            commandBars.AddCommandBar(MenuBar, StringLookup.GGuloY2Ev2(6140), Devart.DbForge.QueryBuilderSR.QueryMenu, StringLookup.GGuloY2Ev2(1854), 560, false, (string)null, (string)null, new Guid());
            commandBars.AddCommandBar(PopupBar, StringLookup.GGuloY2Ev2(10974), StringLookup.GGuloY2Ev2(11022), (string)null, -1, false, StringLookup.GGuloY2Ev2(11048), StringLookup.GGuloY2Ev2(1138), new Guid());
            // Takes the same caption and the same 11048/1138 pair as the popup bar, but names 6140
            // as its parent and passes true. Its value 305 matches the popup control's value on
            // the toolbar.
            commandBars.AddCommandBar(MenuBar, StringLookup.GGuloY2Ev2(11072), StringLookup.GGuloY2Ev2(11022), StringLookup.GGuloY2Ev2(6140), 305, true, StringLookup.GGuloY2Ev2(11048), StringLookup.GGuloY2Ev2(1138), new Guid());
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(4478), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 240, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11104), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 250, (string)null, NoItemFlags);
            // Only this control passes a sixth argument where the buttons pass null. It names the
            // popup bar 10974, which links this toolbar entry to that bar.
            commandBars.AddBarControl(PopupControl, StringLookup.GGuloY2Ev2(11048), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 305, StringLookup.GGuloY2Ev2(10974), NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11130), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(10974), 10, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11166), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(10974), 20, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11216), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(10974), 30, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11264), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(10974), 40, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11300), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(10974), 50, (string)null, NoItemFlags);
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(11336)))
            {
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11384), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 310, (string)null, NoItemFlags);
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11416), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 320, (string)null, NoItemFlags);
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11442), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 330, (string)null, NoItemFlags);
            }
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11474), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 710, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11492), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 720, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11510), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 730, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11530), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 740, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11566), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 750, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11606), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 810, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11626), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 820, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11648), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6126), 910, (string)null, NoItemFlags);
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(6074)))
            {
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(6098), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6126), 920, (string)null, NoItemFlags);
            }
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11130), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(11072), 10, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11166), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(11072), 20, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11216), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(11072), 30, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11264), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(11072), 40, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11300), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(11072), 50, (string)null, NoItemFlags);
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(11336)))
            {
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11416), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 310, (string)null, NoItemFlags);
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11384), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 320, (string)null, NoItemFlags);
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11442), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 330, (string)null, NoItemFlags);
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11684), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 340, (string)null, NoItemFlags);
            }
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(4478), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 240, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11104), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 250, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(3732), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 610, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(3748), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 620, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(3696), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 630, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11474), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 700, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11492), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 705, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11510), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 707, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11530), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 710, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11566), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 720, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11606), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 810, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11626), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 820, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11648), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 910, (string)null, NoItemFlags);
            if (ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(6074)))
            {
                commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(6098), StringLookup.GGuloY2Ev2(4676), StringLookup.GGuloY2Ev2(6140), 920, (string)null, NoItemFlags);
            }
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(3830), StringLookup.GGuloY2Ev2(1138), StringLookup.GGuloY2Ev2(6140), 1020, (string)null, NoItemFlags);
            uIContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(2640), StringLookup.GGuloY2Ev2(6126));
            uIContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(3372), StringLookup.GGuloY2Ev2(6126));
            uIContextsService.BindCommandBar(StringLookup.GGuloY2Ev2(2578), StringLookup.GGuloY2Ev2(6126));
        }
        /// <summary>
        /// Runs on its own, independent of RegisterCommandBars4 and its feature check. If feature
        /// 11712 is unavailable, it adds nothing.
        /// </summary>
        public static void RegisterExtraBarControls()
        {
            if (!ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(11712)))
                return;
            ICommandBarService commandBars = ServiceManager.CommandBars;
            // Both buttons pass 11774 as the third argument and 11802 as the fourth, with values
            // 10 and 20. Bar 11802 is not created in this method.
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11738), StringLookup.GGuloY2Ev2(11774), StringLookup.GGuloY2Ev2(11802), 10, (string)null, NoItemFlags);
            commandBars.AddBarControl(ButtonControl, StringLookup.GGuloY2Ev2(11838), StringLookup.GGuloY2Ev2(11774), StringLookup.GGuloY2Ev2(11802), 20, (string)null, NoItemFlags);
        }
    }
}
