namespace Devart.Common
{
	/// <summary>
	/// Base of the provider constant holders (Devart.DbForge.Constants derives from it).
	/// </summary>
	public class CommonConstants
	{
	}
}
