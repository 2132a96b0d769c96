/*
 * Registers a fixed set of command bars and controls with the shell's command-bar service, and
 * binds two of those bars to UI contexts through the UI-context service. Every name and parent is
 * fetched from StringLookup by numeric key, while the bar captions come from ProjectsSR. No state
 * is kept: both services are read from ServiceManager and receive one ordered run of calls. A
 * feature check gates the whole run, and the IDE type gates a further recent-files block.
 */
using System;

using Devart.Shell;

using StringResources;

namespace CommandBarRegistration
{
    internal partial class CommandBarInitializer
    {
        /// <summary>
        /// Its only effects are the registration calls below, so a second call issues every call
        /// again.
        /// </summary>
        public static void RegisterCommandBars()
        {
            // When the feature looked up by key 5036 is unavailable, the method returns before
            // touching either service, so none of its bars, controls or bindings are registered.
            if (!ServiceManager.Features.IsAvailable(StringLookup.GetString(5036)))
                return;

            var commandBarSvc = ServiceManager.CommandBars;
            var uiContextsSvc = ServiceManager.UIContexts;

            // Adds six buttons, each named by the 10258 string with the index appended, so indices
            // 0 to 5 give names ending in "0" through "5". The index is also the integer argument.
            // Each button's fourth argument is the 10314 key, which is later the second argument
            // of the third AddCommandBar call.
            for (int commandBarIndex = 0; commandBarIndex < 6; commandBarIndex++)
                commandBarSvc.AddBarControl(
                    CommandBarControlType.Button,
                    StringLookup.GetString(10258) + commandBarIndex,
                    StringLookup.GetString(10296),
                    StringLookup.GetString(10314),
                    commandBarIndex,
                    null,
                    CommandBarItemFlags.None);

            // Keys 5094 and 5126 are each bound to the 10352 key before the bars built under those
            // keys are added below.
            uiContextsSvc.BindCommandBar(
                StringLookup.GetString(5094),
                StringLookup.GetString(10352));

            uiContextsSvc.BindCommandBar(
                StringLookup.GetString(5126),
                StringLookup.GetString(10352));

            // The only bar of type Normal. It gets null as its fourth argument, where the two
            // toolbars after it get a looked-up string.
            commandBarSvc.AddCommandBar(
                CommandBarType.Normal,
                StringLookup.GetString(5094),
                ProjectsSR.Project,
                null,
                20,
                false,
                null,
                null,
                Guid.Empty);

            commandBarSvc.AddCommandBar(
                CommandBarType.Toolbar,
                StringLookup.GetString(5126),
                ProjectsSR.ProjectBarDisplayName,
                StringLookup.GetString(1854),
                550,
                false,
                null,
                null,
                Guid.Empty);

            // Gets the 10314 key twice, as second and seventh argument, along with the 10296 key
            // that is the third argument of every AddBarControl call here.
            commandBarSvc.AddCommandBar(
                CommandBarType.Toolbar,
                StringLookup.GetString(10314),
                ProjectsSR.MoveToProject,
                StringLookup.GetString(10382),
                2810,
                false,
                StringLookup.GetString(10314),
                StringLookup.GetString(10296),
                Guid.Empty);

            // The only Popup control, and the only control with a non-null sixth argument (100)
            // and CommandBarItemFlags.Default. Every other control passes null and None.
            commandBarSvc.AddBarControl(
                CommandBarControlType.Popup,
                StringLookup.GetString(10406),
                StringLookup.GetString(10296),
                StringLookup.GetString(5094),
                520,
                100,
                CommandBarItemFlags.Default);

            // The fourth argument now names the parent key: 5094 for these two, 1488 for the next
            // two, then 5126 from the control at 510 to the one at 4010. Within each run the
            // integer rises, for example 610 then 620.
            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10440),
               StringLookup.GetString(10296),
               StringLookup.GetString(5094),
               610,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
                 CommandBarControlType.Button,
                 StringLookup.GetString(10468),
                 StringLookup.GetString(10296),
                 StringLookup.GetString(5094),
                 620,
                 null,
                 CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
                  CommandBarControlType.Button,
                  StringLookup.GetString(10484),
                  StringLookup.GetString(10296),
                  StringLookup.GetString(1488),
                  1020,
                  null,
                  CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
                 CommandBarControlType.Button,
                 StringLookup.GetString(10524),
                 StringLookup.GetString(10296),
                 StringLookup.GetString(1488),
                 1520,
                 null,
                 CommandBarItemFlags.None);

            // The 10440 and 10468 names were already added under 5094. They are added again here
            // under 5126, with the integers 510 and 520.
            commandBarSvc.AddBarControl(
                 CommandBarControlType.Button,
                 StringLookup.GetString(10440),
                 StringLookup.GetString(10296),
                 StringLookup.GetString(5126),
                 510,
                 null,
                 CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
                  CommandBarControlType.Button,
                  StringLookup.GetString(10468),
                  StringLookup.GetString(10296),
                  StringLookup.GetString(5126),
                  520,
                  null,
                  CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
                 CommandBarControlType.Button,
                 StringLookup.GetString(10556),
                 StringLookup.GetString(10296),
                 StringLookup.GetString(5126),
                 550,
                 null,
                 CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10580),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               560,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10624),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               1520,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10648),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               1530,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10670),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               1540,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10692),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               2010,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10710),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               3010,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10736),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               3020,
               null,
               CommandBarItemFlags.None);

            commandBarSvc.AddBarControl(
               CommandBarControlType.Button,
               StringLookup.GetString(10764),
               StringLookup.GetString(10296),
               StringLookup.GetString(5126),
               4010,
               null,
               CommandBarItemFlags.None);

            // Only IdeType.VisualStudio gets the recent-file controls, the 10832 toolbar and the
            // two 10382 buttons. Other IDE types stop after the button at 4010.
            if (ServiceManager.Shell.IdeType == IdeType.VisualStudio)
            {
                // Thirty passes of two buttons each add sixty controls. Both buttons in a pass
                // share the 10802 string plus the index, so pass 29 adds two names ending in "29".
                for (int recentFilesIndex = 0; recentFilesIndex < 30; recentFilesIndex++)
                {
                    commandBarSvc.AddBarControl(
                        CommandBarControlType.Button,
                        StringLookup.GetString(10802) + recentFilesIndex,
                        StringLookup.GetString(10296),
                        StringLookup.GetString(10832),
                        recentFilesIndex,
                        null,
                        CommandBarItemFlags.None);

                    // This call differs from the one before only in its fourth argument, 1968
                    // instead of 10832. So each name and integer is registered under both keys.
                    commandBarSvc.AddBarControl(
                        CommandBarControlType.Button,
                        StringLookup.GetString(10802) + recentFilesIndex,
                        StringLookup.GetString(10296),
                        StringLookup.GetString(1968),
                        recentFilesIndex,
                        null,
                        CommandBarItemFlags.None);
                }

                // The only AddCommandBar call with true as its sixth argument. It comes after the
                // thirty controls that name its key.
                commandBarSvc.AddCommandBar(
                    CommandBarType.Toolbar,
                    StringLookup.GetString(10832),
                    ProjectsSR.FileRecentProjectsBarDisplayName,
                    StringLookup.GetString(10382),
                    2520,
                    true,
                    StringLookup.GetString(10880),
                    StringLookup.GetString(10296),
                    Guid.Empty);

                // These two buttons take the 10382 key as their fourth argument, which is also the
                // fourth argument of the 10314 and 10832 toolbars. Their integers are 1010 and
                // 1020.
                commandBarSvc.AddBarControl(
                    CommandBarControlType.Button,
                    StringLookup.GetString(10920),
                    StringLookup.GetString(10296),
                    StringLookup.GetString(10382),
                    1010,
                    null,
                    CommandBarItemFlags.None);

                commandBarSvc.AddBarControl(
                    CommandBarControlType.Button,
                    StringLookup.GetString(10946),
                    StringLookup.GetString(10296),
                    StringLookup.GetString(10382),
                    1020,
                    null,
                    CommandBarItemFlags.None);
            }
        }
    }
}
