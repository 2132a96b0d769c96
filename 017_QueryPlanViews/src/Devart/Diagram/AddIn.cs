namespace Devart.Diagram
{
	/// <summary>
	/// An extension registered on a diagram.
	/// </summary>
	public abstract class AddIn
	{
		public Diagram Diagram { get; private set; }

		internal void Attach(Diagram diagram)
		{
			this.Diagram = diagram;
			this.OnRegistered();
		}

		internal void Detach()
		{
			this.OnUnregistered();
			this.Diagram = null;
		}

		protected abstract void OnRegistered();

		protected abstract void OnUnregistered();
	}
}
