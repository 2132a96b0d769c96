namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// How the formatter writes the case of a kind of word.
	/// </summary>
	public enum TextCase
	{
		AsIs,
		Upper,
		Lower
	}
}
