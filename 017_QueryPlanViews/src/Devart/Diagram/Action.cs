namespace Devart.Diagram
{
	/// <summary>
	/// A diagram command: made by the action service with the controller service.
	/// </summary>
	public abstract class Action
	{
		protected readonly ControllerService controllerService;

		protected Action(ControllerService controllerService)
		{
			this.controllerService = controllerService;
		}

		public virtual string Name => this.GetType().Name;

		public virtual bool Enabled => true;

		public virtual bool Visible => true;

		/// <summary>Runs the action when it is enabled; returns what the action reports.</summary>
		public bool Execute()
		{
			return this.Enabled && this.InternalExecute();
		}

		protected abstract bool InternalExecute();
	}
}
