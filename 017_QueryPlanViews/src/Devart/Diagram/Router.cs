using System;

namespace Devart.Diagram
{
	/// <summary>
	/// Holds the route algorithm the links are drawn with.
	/// </summary>
	public class Router
	{
		public RouteAlgorithm ActiveRouteAlgorithm { get; private set; } = new StraightRouteAlgorithm();

		public void ActivateRouteAlgorithm<T>() where T : RouteAlgorithm, new()
		{
			this.ActiveRouteAlgorithm = new T();
		}
	}
}
