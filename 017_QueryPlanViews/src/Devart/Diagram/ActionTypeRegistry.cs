using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// The action types the action service can make.
	/// </summary>
	public class ActionTypeRegistry : List<Type>
	{
	}
}
