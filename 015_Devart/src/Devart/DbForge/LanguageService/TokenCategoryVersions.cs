namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// The keyword categories of a dialect for a range of server versions.
	/// </summary>
	public class TokenCategoryVersions
	{
	}
}
