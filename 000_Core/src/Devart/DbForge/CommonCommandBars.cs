namespace Devart.DbForge
{
	/// <summary>
	/// Base of the provider command bar names (Devart.DbForge.CommandBars derives from it).
	/// </summary>
	public class CommonCommandBars
	{
	}
}
