using System.Windows.Forms;

namespace Devart.Diagram
{
	/// <summary>
	/// Handles keys pressed in the diagram window.
	/// </summary>
	public abstract class KeyboardHandler
	{
		protected KeyboardHandler(ControllerService controllerService)
		{
			this.ControllerService = controllerService;
		}

		public ControllerService ControllerService { get; }

		/// <summary>Returns true when the key was handled.</summary>
		public abstract bool OnKeyDown(KeyEventArgs e);
	}
}
