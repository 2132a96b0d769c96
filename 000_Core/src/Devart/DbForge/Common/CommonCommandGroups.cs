namespace Devart.DbForge.Common
{
	/// <summary>
	/// Base of the provider command group names (Devart.DbForge.CommandGroups derives from it).
	/// </summary>
	public class CommonCommandGroups
	{
	}
}
