namespace Devart.DbForge
{
	/// <summary>
	/// Base of the provider option group names (Devart.DbForge.OptionGroups derives from it).
	/// </summary>
	public class CommonOptionGroups
	{
	}
}
