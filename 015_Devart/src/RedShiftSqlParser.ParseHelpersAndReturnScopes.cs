/*
 * Runs the generated rules selectList and dataType between paired start and end calls, putting the
 * end call in finally so it still runs if the rule throws. Also declares rule return scopes that
 * carry a name and text span, a select-list scope, and a holder that parses an enclosed subquery.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Devart.Shell;
using Devart.DbForge.LanguageService.PgSql;


public partial class RedShiftSqlParser : PgSqlParserBase {
	private void ParseSelectList() {
		StartFormatPoint(FormatPointType.SelectList);
		try {
			selectList();
		} finally {
			EndFormatPoint();
		}
	}

	private void ParseDataType()
	{   
		StartTypeDefinitionPro();
		try {
			dataType();
		} finally {
			EndTypeDefinition(true);
		}
	}

	protected class SelectListScope_scope {
		protected internal bool suppressExpandAsterisk;
		protected internal List<string> names = new List<string>(1);
	}

	public class alias_return : ParserRuleReturnScope {
		   public string name;
		   public TextSpan span;
	}

	public class fromItemName_return : ParserRuleReturnScope {
		   public string name;
		   public TextSpan span;
	}

	public class tableAlias_return : ParserRuleReturnScope {
		   public string name;
		   public TextSpan span;
	}

	private sealed class EnclosedSubQueryState {
		public RedShiftSqlParser Parser;
		public int SubQueryLevel;

		/// <summary>
		/// Needs no arguments: Parser and SubQueryLevel must be set on the holder before this is
		/// called.
		/// </summary>
		internal void RunEnclosedSubQuery() {
			Parser.enclosedSubQuery(SubQueryLevel);
		}
	}
}
