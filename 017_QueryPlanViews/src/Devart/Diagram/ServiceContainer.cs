using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// Services added by type; a service is found by its key type or by any type it derives from.
	/// </summary>
	public class ServiceContainer
	{
		private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public void AddService(Type type, object service)
		{
			this.services[type] = service;
		}

		public T GetService<T>() where T : class
		{
			if (this.services.TryGetValue(typeof(T), out object service))
			{
				return service as T;
			}
			foreach (object candidate in this.services.Values)
			{
				if (candidate is T found)
				{
					return found;
				}
			}
			return null;
		}

		public void RemoveAllServices()
		{
			this.services.Clear();
		}
	}
}
