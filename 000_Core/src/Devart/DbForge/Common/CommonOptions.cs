namespace Devart.DbForge.Common
{
	/// <summary>
	/// Base of the provider option names (Devart.DbForge.Options derives from it).
	/// </summary>
	public class CommonOptions
	{
	}
}
