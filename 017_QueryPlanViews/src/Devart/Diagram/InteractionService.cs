using System.Collections.Generic;
using System.Windows.Forms;

namespace Devart.Diagram
{
	/// <summary>
	/// The user's interaction with the diagram: actions, keys, mouse producers and the view port.
	/// </summary>
	public class InteractionService
	{
		private readonly List<KeyboardHandler> keyboardHandlers = new List<KeyboardHandler>();

		internal InteractionService(ControllerService controllerService)
		{
			this.ActionService = new ActionService(controllerService);
			this.ViewPortService = new ViewPortService(controllerService);
		}

		public ActionService ActionService { get; }

		public ProducerService ProducerService { get; } = new ProducerService();

		public ViewPortService ViewPortService { get; }

		public void RegisterKeyboardHandler(KeyboardHandler handler)
		{
			this.keyboardHandlers.Add(handler);
		}

		internal bool HandleKey(KeyEventArgs e)
		{
			foreach (KeyboardHandler handler in this.keyboardHandlers)
			{
				if (handler.OnKeyDown(e))
				{
					return true;
				}
			}
			return false;
		}
	}
}
