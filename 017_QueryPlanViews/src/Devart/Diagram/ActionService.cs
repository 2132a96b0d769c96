using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// Makes the registered actions (one instance a type) for the controller service.
	/// </summary>
	public class ActionService
	{
		private readonly ControllerService controllerService;
		private readonly Dictionary<Type, Action> actions = new Dictionary<Type, Action>();

		internal ActionService(ControllerService controllerService)
		{
			this.controllerService = controllerService;
		}

		public ActionTypeRegistry ActionTypes { get; set; } = new ActionTypeRegistry();

		/// <summary>The action of a registered type, or null.</summary>
		public Action GetAction(Type actionType)
		{
			if (!this.actions.TryGetValue(actionType, out Action action))
			{
				if (!this.ActionTypes.Contains(actionType))
				{
					return null;
				}
				action = (Action)Activator.CreateInstance(actionType, this.controllerService);
				this.actions[actionType] = action;
			}
			return action;
		}

		public T GetAction<T>() where T : Action
		{
			return (T)this.GetAction(typeof(T));
		}
	}
}
