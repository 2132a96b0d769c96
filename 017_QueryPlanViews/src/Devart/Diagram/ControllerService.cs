using System;
using System.Collections.Generic;
using System.Linq;

namespace Devart.Diagram
{
	/// <summary>
	/// Keeps one controller for the root model and one for each of its children, made from the
	/// diagram's controller factory registry, in step with the model.
	/// </summary>
	public class ControllerService : ServiceContainer
	{
		private readonly Diagram diagram;
		private readonly Dictionary<ModelBase, Controller> controllers = new Dictionary<ModelBase, Controller>();
		private readonly List<Controller> order = new List<Controller>();
		private IRootModel observedModel;
		private int updateCount;

		internal ControllerService(Diagram diagram)
		{
			this.diagram = diagram;
			this.SelectionService = new SelectionService(this);
			this.InteractionService = new InteractionService(this);
			this.ImageExportService = new ImageExportService(this);
			diagram.ModelService.RootModelChanged += (sender, e) => this.OnRootModelChanged();
		}

		public Diagram Diagram => this.diagram;

		public ViewService ViewService => this.diagram.ViewService;

		public InteractionService InteractionService { get; }

		public SelectionService SelectionService { get; }

		public LayoutService LayoutService { get; } = new LayoutService();

		public ImageExportService ImageExportService { get; }

		public RootController RootController { get; private set; }

		/// <summary>The controllers of the root's children, in model order.</summary>
		public IEnumerable<Controller> Controllers => this.order;

		/// <summary>Raised when the last item has gone.</summary>
		public event EventHandler Cleared;

		/// <summary>Raised when items have been added.</summary>
		public event EventHandler Populated;

		public Controller GetController(ModelBase model)
		{
			return model != null && this.controllers.TryGetValue(model, out Controller controller) ? controller : null;
		}

		internal IEnumerable<Controller> GetControllersInPaintOrder()
		{
			return this.order.OrderBy(c => c.PaintLayer);
		}

		/// <summary>The topmost item at a diagram point, or null over empty canvas.</summary>
		public Controller HitTest(PointD point)
		{
			foreach (Controller controller in this.GetControllersInPaintOrder().Reverse())
			{
				if (controller.HitTest(point))
				{
					return controller;
				}
			}
			return null;
		}

		public void BeginUpdate()
		{
			this.updateCount++;
		}

		public void EndUpdate()
		{
			if (this.updateCount > 0 && --this.updateCount == 0)
			{
				this.Synchronize();
			}
		}

		private void OnRootModelChanged()
		{
			if (this.observedModel != null)
			{
				this.observedModel.Changed -= this.RootModel_Changed;
			}
			this.observedModel = this.diagram.ModelService.RootModel;
			if (this.observedModel != null)
			{
				this.observedModel.Changed += this.RootModel_Changed;
			}
			this.RootController?.Dispose();
			this.RootController = this.observedModel == null ? null : (RootController)this.CreateController((ModelBase)this.observedModel) ?? new RootController(this, (ModelBase)this.observedModel);
			this.Synchronize();
		}

		private void RootModel_Changed(object sender, EventArgs e)
		{
			if (this.updateCount == 0)
			{
				this.Synchronize();
			}
		}

		private Controller CreateController(ModelBase model)
		{
			Type type = this.diagram.ControllerFactoryRegistry?.GetControllerType(model.GetType());
			return type == null ? null : (Controller)Activator.CreateInstance(type, this, model);
		}

		/// <summary>Makes controllers for new children and drops those of removed ones.</summary>
		private void Synchronize()
		{
			IList<ModelBase> children = this.observedModel?.Children ?? new ModelBase[0];
			int before = this.order.Count;
			var alive = new HashSet<ModelBase>(children);
			foreach (Controller controller in this.order.Where(c => !alive.Contains(c.Model)).ToList())
			{
				this.order.Remove(controller);
				this.controllers.Remove(controller.Model);
				this.SelectionService.Remove(controller);
				controller.Dispose();
			}
			bool added = false;
			foreach (ModelBase child in children)
			{
				if (!this.controllers.ContainsKey(child))
				{
					Controller controller = this.CreateController(child) ?? new Controller(this, child);
					this.controllers[child] = controller;
					added = true;
				}
			}
			this.order.Clear();
			this.order.AddRange(children.Select(c => this.controllers[c]));
			if (before > 0 && this.order.Count == 0)
			{
				this.Cleared?.Invoke(this, EventArgs.Empty);
			}
			if (added)
			{
				this.Populated?.Invoke(this, EventArgs.Empty);
			}
			this.RootController?.Refresh();
		}
	}
}
