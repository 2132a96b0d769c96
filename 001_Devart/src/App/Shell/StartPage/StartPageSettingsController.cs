/*
 * Chooses the tool window the studio opens first and shows or hides the start page, based on a
 * start-page mode read from the options service. In AtStartUp mode the start page becomes visible
 * and is returned as the initial window. In any other mode it is hidden and is not returned.
 */
using Devart.Shell;
using Devart.Shell.Studio;
using SerEZD40oq5d2V2tFWf;

namespace App.Shell.StartPage
{
	internal class StartPageSettingsController : StudioUserSettingsController
	{
		public override IToolWindow GetInitialToolWindow()
		{
			IToolWindow openDocToolWindow = base.GetInitialToolWindow();
			StartPageMode sp = (StartPageMode)ServiceManager.Options.GetValue(StringResources.StringLookup.GGuloY2Ev2(5300), StringResources.StringLookup.GGuloY2Ev2(18172));
			IToolWindow startPageWindow = ServiceManager.Windows.FindToolWindow(Devart.DbForge.ToolWindows.StartPage);
			if(startPageWindow != null)
			{
				if(sp == StartPageMode.AtStartUp)
				{
					startPageWindow.Visibility = WindowVisibility.Visible;
					openDocToolWindow = startPageWindow;
				}
				else
				{
					startPageWindow.Visibility = WindowVisibility.Hidden;
					// Clearing the result stops a hidden start page from becoming the active
					// initial window.
					if(openDocToolWindow == startPageWindow)
						openDocToolWindow = null;
				}
			}
			return openDocToolWindow;
		}

		public override bool ResetWindowsLayout()
		{
			bool b = base.ResetWindowsLayout();
			// The start page is shown again only if the base reset reports success and the mode is
			// AtStartUp. It is shown without being activated.
			if(b && (StartPageMode)ServiceManager.Options.GetValue(StringResources.StringLookup.GGuloY2Ev2(5300), StringResources.StringLookup.GGuloY2Ev2(18172)) == StartPageMode.AtStartUp)
			{
				IToolWindow startPageWindow = ServiceManager.Windows.FindToolWindow(Devart.DbForge.ToolWindows.StartPage);
				if(startPageWindow != null)
					startPageWindow.ShowNoActivate();
			}

			return b;
		}
	}
}
