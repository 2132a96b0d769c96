using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// The selected items; with nothing selected the primary selection is the root controller.
	/// </summary>
	public class SelectionService
	{
		private readonly ControllerService controllerService;
		private readonly List<Controller> selections = new List<Controller>();

		internal SelectionService(ControllerService controllerService)
		{
			this.controllerService = controllerService;
		}

		public IList<Controller> Selections => this.selections.AsReadOnly();

		public int SelectionCount => this.selections.Count;

		public Controller PrimarySelection => this.selections.Count > 0 ? this.selections[0] : this.controllerService.RootController;

		public event EventHandler SelectionChanged;

		public event EventHandler FocusChanged;

		public bool IsSelected(Controller controller)
		{
			return this.selections.Contains(controller);
		}

		/// <summary>Selects one item (null clears); with add, toggles it in the selection.</summary>
		public void Select(Controller controller, bool add)
		{
			Controller primary = this.PrimarySelection;
			if (!add)
			{
				this.selections.Clear();
			}
			if (controller != null && controller != this.controllerService.RootController)
			{
				if (add && this.selections.Contains(controller))
				{
					this.selections.Remove(controller);
				}
				else
				{
					this.selections.Insert(0, controller);
				}
			}
			this.controllerService.RootController?.Refresh();
			this.SelectionChanged?.Invoke(this, EventArgs.Empty);
			if (primary != this.PrimarySelection)
			{
				this.FocusChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		internal void Remove(Controller controller)
		{
			if (this.selections.Remove(controller))
			{
				this.SelectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
