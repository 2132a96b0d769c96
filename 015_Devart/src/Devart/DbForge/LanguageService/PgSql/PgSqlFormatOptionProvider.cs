/*
 * Registers, once per type, the option-mapping rules the PostgreSQL formatter applies per parser
 * element, each keyed by that element's integer id. The static constructor builds a
 * FormatOptionMap for each element from PgSqlFormatProfile's options, configures it with Fill,
 * Add, Disable or a nested map, and hands it to the inherited AddReplacementMap. Instances add no
 * state and only pass their profile to the base provider.
 */
using Devart.DbForge.LanguageService;
using System;

namespace Devart.DbForge.LanguageService.PgSql
{
	public class PgSqlFormatOptionProvider : SqlFormatOptionProvider
	{
		/// <summary>
		/// A static constructor runs once, before the first instance or static member use, so every
		/// instance sees the same registered maps.
		/// </summary>
		static PgSqlFormatOptionProvider()
		{
			// Every map below is built against this one profile type, so all option names given to
			// the maps come from PgSqlFormatProfile.
			Type sampleProfileType = typeof(PgSqlFormatProfile);

			FormatOptionMap map;
			FormatOptionMap nestedMap;

			// Only some maps get an option name as the second argument; the rest pass null.
			map = new FormatOptionMap(sampleProfileType, "Subquery_UseSameFormattingAsInSelect");
			map.Disable("View_ColumnList_");
			// Fill pairs option-name prefixes such as Select_From_ with an element's own prefix
			// such as Subquery_From_.
			map.Fill("Select_SelectList_", "Subquery_SelectList_");
			map.Fill("Select_From_", "Subquery_From_");
			map.Fill("Select_Where_", "Subquery_Where_");
			map.Fill("Select_GroupBy_", "Subquery_GroupBy_");
			map.Fill("Select_Having_", "Subquery_Having_");
			map.Fill("Select_OrderBy_", "Subquery_OrderBy_");
			map.Fill("Select_Cte_", "Subquery_Cte_");
			map.Fill("Select_Window_", "Subquery_Window_");
			map.Fill("Select_Fetch_", "Subquery_Fetch_");
			map.Fill("Select_Limit_", "Subquery_Limit_");
			map.Fill("Select_Offset_", "Subquery_Offset_");
			map.Fill("Select_ForClause_", "Subquery_ForClause_");
			// The enum is cast to int because AddReplacementMap takes an integer key; the variable
			// is then pointed at a fresh map rather than reused.
			AddReplacementMap((int)ParserLanguageElements.Subquery, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Disable("View_ColumnList_");
			AddReplacementMap((int)ParserLanguageElements.Identifier, map);

			map = new FormatOptionMap(sampleProfileType, null);
			// The FROM pairing sits in a nested map with its own option name, while the WHERE
			// pairing stays in the outer map, whose name is null.
			nestedMap = new FormatOptionMap(sampleProfileType, "Delete_From_UseSameFormattingAsInSelect");
			nestedMap.Fill("Select_From_", "Delete_From_");
			map.AddNestedMap(nestedMap);
			map.Fill("Select_Where_", "Delete_Where_");
			AddReplacementMap((int)ParserLanguageElements.DeleteStatement, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Fill("Delete_ReturningClause_", "Insert_ReturningClause_");
			// Besides the two prefixes, this Fill call also passes two complete option names.
			map.Fill("Values_", "Insert_Values_", "Insert_Values_LineBreakBeforeValues", "Insert_Values_IndentValuesKeyword");
			AddReplacementMap((int)ParserLanguageElements.InsertStatement, map);

			map = new FormatOptionMap(sampleProfileType, null);
			nestedMap = new FormatOptionMap(sampleProfileType, "Update_From_UseSameFormattingAsInSelect");
			nestedMap.Fill("Select_From_", "Update_From_");
			map.AddNestedMap(nestedMap);
			map.Fill("Select_Where_", "Update_Where_");
			map.Fill("Delete_ReturningClause_", "Update_ReturningClause_");
			AddReplacementMap((int)ParserLanguageElements.UpdateStatement, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Fill("View_ColumnList_", "MaterializedView_ColumnList_");
			map.Fill("View_Subquery_", "MaterializedView_Subquery_");
			map.Fill("CreateTable_StorageParameters_", "MaterializedView_StorageParameters_");
			map.Fill("CreateTable_Tablespace_", "MaterializedView_Tablespace_");
			AddReplacementMap((int)ParserLanguageElements.MaterializedView, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Disable("Trigger_Deferrable_");
			map.Disable("Sequence_");
			AddReplacementMap((int)ParserLanguageElements.SQLPL, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Disable("Code_PlPgSql_AddEmptyLinesAroundNestedBlock");
			AddReplacementMap((int)ParserLanguageElements.BeginEndStatement, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Disable("Code_PlPgSql_AddEmptyLinesAroundNestedBlock");
			// Add pairs complete option names, not prefixes, here the IF options with their
			// EXCEPTION counterparts.
			map.Add("Code_PlPgSql_If_LineBreakBeforeThen", "Code_PlPgSql_Exception_LineBreakBeforeThen");
			map.Add("Code_PlPgSql_If_LineBreakAfterThen", "Code_PlPgSql_Exception_LineBreakAfterThen");
			map.Add("Code_PlPgSql_If_IndentThen", "Code_PlPgSql_Exception_IndentThen");
			map.Add("Code_PlPgSql_If_IndentThenBlock", "Code_PlPgSql_Exception_IndentHandler");
			AddReplacementMap((int)ParserLanguageElements.ExceptionStatementsSection, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Disable("Code_PlPgSql_AddEmptyLinesAroundNestedBlock");
			map.Add("Code_PlPgSql_If_LineBreakBeforeThen", "Code_PlPgSql_Case_LineBreakBeforeThen");
			map.Add("Code_PlPgSql_If_LineBreakAfterThen", "Code_PlPgSql_Case_LineBreakAfterThen");
			// Options are paired by role even where names differ, as with IF's else indent and
			// CASE's WHEN keyword indent.
			map.Add("Code_PlPgSql_If_IndentElse", "Code_PlPgSql_Case_IndentWhenKeyword");
			map.Add("Code_PlPgSql_If_IndentThen", "Code_PlPgSql_Case_IndentThen");
			map.Add("Code_PlPgSql_If_IndentThenBlock", "Code_PlPgSql_Case_IndentThenBlock");
			map.Add("Code_PlPgSql_If_LineBreakBeforeElse", "Code_PlPgSql_Case_LineBreakBeforeWhenElse");
			AddReplacementMap((int)ParserLanguageElements.SearchedCaseStatement, map);

			map = new FormatOptionMap(sampleProfileType, null);
			// The same nested-block option is disabled for all four PL/pgSQL block elements here.
			map.Disable("Code_PlPgSql_AddEmptyLinesAroundNestedBlock");
			AddReplacementMap((int)ParserLanguageElements.CodeBlock, map);

			map = new FormatOptionMap(sampleProfileType, null);
			map.Fill("CreateTable_StorageParameters_", "CreateIndex_StorageParameters_");
			map.Fill("CreateTable_Tablespace_", "CreateIndex_Tablespace_");
			map.Fill("Select_Where_", "CreateIndex_Where_");
			AddReplacementMap((int)ParserLanguageElements.IndexDefinition, map);
		}

		/// <summary>
		/// The profile goes straight to the base class; all mapping configuration is static and
		/// shared.
		/// </summary>
		public PgSqlFormatOptionProvider(Devart.Shell.IOptionGroup profile)
			: base(profile)
		{
		}
	}
}
