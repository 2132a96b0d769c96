using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// A diagram: its model, the controllers and view that show it, printing and add-ins. The
	/// window is ViewService.DrawService.DiagramControl.
	/// </summary>
	public class Diagram : IDisposable
	{
		private readonly List<AddIn> addIns = new List<AddIn>();
		private ControllerFactoryRegistry controllerFactoryRegistry = GetDefaultControllerFactoryRegistry();

		public Diagram(string name)
		{
			this.Name = name;
			this.ModelService = new ModelService();
			this.ViewService = new ViewService(this);
			this.ControllerService = new ControllerService(this);
			this.PrintService = new PrintService(this);
		}

		public string Name { get; }

		public DiagramOptions Options { get; } = new DiagramOptions();

		public ModelService ModelService { get; }

		public ViewService ViewService { get; }

		public ControllerService ControllerService { get; }

		public PrintService PrintService { get; }

		public ControllerFactoryRegistry ControllerFactoryRegistry
		{
			get => this.controllerFactoryRegistry;
			set => this.controllerFactoryRegistry = value;
		}

		public static ActionTypeRegistry GetDefaultActionTypes()
		{
			return new ActionTypeRegistry { typeof(ShowAllAction) };
		}

		public static ControllerFactoryRegistry GetDefaultControllerFactoryRegistry()
		{
			return new ControllerFactoryRegistry
			{
				[typeof(RootModel)] = typeof(RootController)
			};
		}

		public void RegisterAddIn(AddIn addIn)
		{
			this.addIns.Add(addIn);
			addIn.Attach(this);
		}

		public void UnregisterAddIn(AddIn addIn)
		{
			if (addIn != null && this.addIns.Remove(addIn))
			{
				addIn.Detach();
			}
		}

		public void RemoveAllServices()
		{
			this.ControllerService.RemoveAllServices();
			this.ViewService.RemoveAllServices();
		}

		public void Dispose()
		{
			foreach (AddIn addIn in this.addIns.ToArray())
			{
				this.UnregisterAddIn(addIn);
			}
			this.ViewService.DrawService.DiagramControl.Dispose();
		}
	}
}
