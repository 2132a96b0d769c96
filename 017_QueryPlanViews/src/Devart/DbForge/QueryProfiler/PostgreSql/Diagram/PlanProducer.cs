using System.Drawing;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// A press on the empty canvas starts dragging the view.
	/// </summary>
	internal class PlanProducer : Producer
	{
		public PlanProducer(ControllerService controllerService) : base(controllerService)
		{
		}

		public override InteractionListener CreateListener()
		{
			return new ProducerListener(this.ControllerService);
		}

		/// <summary>
		/// Moves the view with the mouse while the button is held.
		/// </summary>
		public class ProducerListener : InteractionListener
		{
			private readonly ControllerService controllerService;
			private Point start;
			private PointD startLocation;

			public ProducerListener(ControllerService controllerService)
			{
				this.controllerService = controllerService;
			}

			public override void OnMouseDown(DiagramMouseEventArgs e, Point clientLocation)
			{
				this.start = clientLocation;
				this.startLocation = this.controllerService.InteractionService.ViewPortService.ViewPort.Location;
			}

			public override void OnMouseMove(DiagramMouseEventArgs e, Point clientLocation)
			{
				ViewPortService viewPort = this.controllerService.InteractionService.ViewPortService;
				float scale = viewPort.ViewPort.Scale;
				viewPort.SetLocation(new PointD(this.startLocation.XValue - (clientLocation.X - this.start.X) / scale, this.startLocation.YValue - (clientLocation.Y - this.start.Y) / scale));
			}
		}
	}
}
