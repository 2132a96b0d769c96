namespace Devart.Diagram
{
	/// <summary>
	/// Starts the interaction of a mouse press on the empty canvas.
	/// </summary>
	public abstract class Producer
	{
		protected Producer(ControllerService controllerService)
		{
			this.ControllerService = controllerService;
		}

		public ControllerService ControllerService { get; }

		public abstract InteractionListener CreateListener();
	}
}
