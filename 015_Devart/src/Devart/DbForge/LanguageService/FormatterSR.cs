namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// Captions of the formatting option tree.
	/// </summary>
	public static class FormatterSR
	{
		public static string ArithmeticalOperatorsGroup { get { return "Arithmetical Operators"; } }

		public static string CodeGroup { get { return "Code"; } }

		public static string ColumnListGroup { get { return "Column List"; } }

		public static string CreateTableGroup { get { return "CREATE TABLE"; } }

		public static string DeleteGroup { get { return "DELETE"; } }

		public static string DelimitersGroup { get { return "Delimiters"; } }

		public static string EventsGroup { get { return "Events"; } }

		public static string ExecuteGroup { get { return "EXECUTE"; } }

		public static string FromGroup { get { return "FROM"; } }

		public static string FunctionCallsGroup { get { return "Function Calls"; } }

		public static string GroupByGroup { get { return "GROUP BY"; } }

		public static string HavingGroup { get { return "HAVING"; } }

		public static string IfGroup { get { return "IF"; } }

		public static string InsertGroup { get { return "INSERT"; } }

		public static string IntoClauseGroup { get { return "INTO Clause"; } }

		public static string JoinGroup { get { return "JOIN"; } }

		public static string OnClauseGroup { get { return "ON Clause"; } }

		public static string OrderByGroup { get { return "ORDER BY"; } }

		public static string ParametersGroup { get { return "Parameters"; } }

		public static string ReturnsGroup { get { return "RETURNS"; } }

		public static string RoutineGroup { get { return "Routine"; } }

		public static string SelectGroup { get { return "SELECT"; } }

		public static string SelectListGroup { get { return "Select List"; } }

		public static string SelectStatementGroup { get { return "SELECT Statement"; } }

		public static string SetClauseGroup { get { return "SET Clause"; } }

		public static string SingleLineAllAnySomeExists { get { return "ALL, ANY, SOME, EXISTS Subqueries"; } }

		public static string SingleLineCteQueries { get { return "CTE Queries"; } }

		public static string SingleLineFromListSubqueries { get { return "FROM List Subqueries"; } }

		public static string SingleLineInOperator { get { return "IN Operator Subqueries"; } }

		public static string SingleLineOtherSubqueries { get { return "Other Subqueries"; } }

		public static string SpacingGroup { get { return "Spacing"; } }

		public static string StackedListGroup { get { return "Stacked List"; } }

		public static string SubqueryGroup { get { return "Subquery"; } }

		public static string TextCaseAliasGroup { get { return "Aliases"; } }

		public static string TextCaseBuiltinGroup { get { return "Built-in Functions"; } }

		public static string TextCaseDataTypeGroup { get { return "Data Types"; } }

		public static string TextCaseGroup { get { return "Text Case"; } }

		public static string TextCaseIdentifierGroup { get { return "Identifiers"; } }

		public static string TextCaseKeywordGroup { get { return "Keywords"; } }

		public static string TextCaseVariableGroup { get { return "Variables"; } }

		public static string TriggerGroup { get { return "Trigger"; } }

		public static string UpdateGroup { get { return "UPDATE"; } }

		public static string UsingClauseGroup { get { return "USING Clause"; } }

		public static string ValuesGroup { get { return "VALUES"; } }

		public static string WhenClauseGroup { get { return "WHEN Clause"; } }

		public static string WhereGroup { get { return "WHERE"; } }

		public static string SingleLineGroup { get { return "Single Line"; } }

		public static string WrappingGroup { get { return "Wrapping"; } }
	}
}
