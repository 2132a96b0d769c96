using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// Model type to controller type.
	/// </summary>
	public class ControllerFactoryRegistry : Dictionary<Type, Type>
	{
		public Type GetControllerType(Type modelType)
		{
			for (Type type = modelType; type != null; type = type.BaseType)
			{
				if (this.TryGetValue(type, out Type controllerType))
				{
					return controllerType;
				}
			}
			return null;
		}
	}
}
