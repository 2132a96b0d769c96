namespace Devart.DbForge
{
	/// <summary>
	/// Base of the provider command names (Devart.DbForge.Commands derives from it).
	/// </summary>
	public class CommonCommands
	{
		/// <summary>
		/// Zoom percentages of the diagram "ZoomTo{percent}" commands and of the zoom list, in ascending order.
		/// </summary>
		public static readonly int[] PredefinedScales = { 25, 50, 75, 100, 150, 200, 400 };
	}
}
