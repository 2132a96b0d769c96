using System.Windows.Forms;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Arrow keys move the view; Ctrl with plus or minus zooms.
	/// </summary>
	internal class PlanKeyboardHandler : KeyboardHandler
	{
		private const double Step = 40d;

		public PlanKeyboardHandler(ControllerService controllerService) : base(controllerService)
		{
		}

		public override bool OnKeyDown(KeyEventArgs e)
		{
			ViewPortService viewPort = this.ControllerService.InteractionService.ViewPortService;
			PointD location = viewPort.ViewPort.Location;
			double step = Step / viewPort.ViewPort.Scale;
			switch (e.KeyCode)
			{
				case Keys.Left:
					viewPort.SetLocation(new PointD(location.XValue - step, location.YValue));
					return true;
				case Keys.Right:
					viewPort.SetLocation(new PointD(location.XValue + step, location.YValue));
					return true;
				case Keys.Up:
					viewPort.SetLocation(new PointD(location.XValue, location.YValue - step));
					return true;
				case Keys.Down:
					viewPort.SetLocation(new PointD(location.XValue, location.YValue + step));
					return true;
				case Keys.Add:
				case Keys.Oemplus:
				case Keys.Subtract:
				case Keys.OemMinus:
					if (!e.Control)
					{
						return false;
					}
					viewPort.PerformZoom(e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus);
					return true;
				default:
					return false;
			}
		}
	}
}
