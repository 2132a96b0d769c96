namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// Language elements whose formatting options may be taken from other options (see
	/// SqlFormatOptionProvider.AddReplacementMap).
	/// </summary>
	public enum ParserLanguageElements
	{
		Subquery,
		Identifier,
		DeleteStatement,
		InsertStatement,
		UpdateStatement,
		MaterializedView,
		SQLPL,
		BeginEndStatement,
		ExceptionStatementsSection,
		SearchedCaseStatement,
		CodeBlock,
		IndexDefinition
	}
}
