// $ANTLR 3.5.3 RedShiftPlParser.g 2024-10-31 09:21:15
 
using System;
using System.CodeDom.Compiler;
using Antlr.Runtime.Collections;
using Antlr.Runtime;
using DataItem = System.UInt32;
using stateType = System.UInt32;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.PgSql.Data;

#pragma warning disable 219, 162

public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start "binaryOperation_PlPgSql"
	// RedShiftPlParser.g:9406:1: binaryOperation_PlPgSql : binaryOperationBase ( ( comparisonOperator expressionBase )=> comparisonOperator expressionBase | comparisonOperation ( logicalOperation )? ) ;
	public  void binaryOperation_PlPgSql()
	{
		// Runs only outside speculative parsing (backtracking is 0) and only while a select-list
		// scope is open. The Count test keeps Peek off an empty stack. The flag goes on the
		// innermost scope and nothing in this method resets it, so it stays set even if this rule
		// later reports a syntax error or returns early.
		if (backtracking == 0 && SelectListScope_stack.Count > 0) {
			((SelectListScope_scope) SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		}
		// A RecognitionException thrown by any sub-rule below is caught, reported and recovered
		// from rather than propagated, so the caller always sees a normal return. The finally
		// block then runs on every exit, including each early return.
		try
		{
			// Every branch of the decision switch below either assigns alt407 or returns, so this
			// starting value is always replaced before the second switch reads it. Meaning of the
			// values: 1 parses binaryOperationBase alone, 2 parses comparisonOperator then
			// expressionBase, and 3 parses comparisonOperation with an optional trailing
			// logicalOperation. Exactly one of these runs per call.
			int alt407 = 3;
			// This call covers the decision as a whole, with first argument -1. The check and
			// phrase arrays are passed as null when suppressEmanateTokens is true. Every
			// CHECK_ARRAY call in this method follows that same null-when-suppressed pattern.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2517,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_898);
			try
			{
			// LA(1) reads the type of the next token without consuming it. Most token types settle
			// the alternative from this one token. Thirteen types are ambiguous and need the token
			// after them as well, which each of those cases reads with LA(2).
			int LA407 = input.LA(1);
			switch (LA407)
			{
			// Any of these nineteen token types as the next token selects alternative 1 outright,
			// with no second-token check.
			case OPERATOR:
			case BETWEEN_SYMBOLIC:
			case BETWEEN:
			case BINARY:
			case INNER_P:
			case JOIN_P:
			case NOT:
			case N:
			case IN:
			case SIMILAR:
			case ISNULL:
			case NOTNULL:
			case MINUS:
			case PLUS:
			case COMPARISON:
			case COMMA:
			case SQL_COMPARISON:
			case CONCAT:
			case IMPLICIT_CAST:
				{
				// Alternative 1 sends the whole input through binaryOperationBase.
				alt407 = 1;
				}
				break;
			// COLLATE alone does not settle the choice, so the token after it decides. If that
			// token is in the long set below, the result is 2. If it is EOF, LOW_PRIORITY,
			// NO_WRITE_TO_BINLOG or CAST, the result is 3. Any other token is reported as no
			// viable alternative with state 2. For example, COLLATE followed by SINGLEQUOTEDSTRING
			// gives 2, and COLLATE followed by CAST gives 3.
			case COLLATE:
				{
				// The second token is only peeked at; nothing has been consumed yet, so the chosen
				// alternative still starts at the COLLATE token.
				int LA407_45 = input.LA(2);
				// Here the first argument is 1, while the decision-wide call and the one-token
				// paths use -1. Each of the thirteen two-token cases passes its own CHECK_ARRAY
				// constant with PHRASE_ARRAY_EMPTY.
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2518,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The range tests HEXADECIMAL_DIGITS..BINARY_DIGITS and GINO..INFORMATIONAL
				// compare numeric token-type values. Which types they admit therefore depends on
				// the order of the token constants, and renumbering the vocabulary silently
				// changes this test. All thirteen two-token cases check this same set of second
				// tokens.
				if ((LA407_45 >= HEXADECIMAL_DIGITS && LA407_45 <= BINARY_DIGITS) || LA407_45 == METAIDENTIFIER || LA407_45 == SINGLEQUOTEDSTRING || LA407_45 == CUSTOMQUOTEDSTRING || LA407_45 == PARAMETER || LA407_45 == CUSTOMOPERATOR || LA407_45 == AUTHORIZATION || LA407_45 == FILTER || LA407_45 == INCLUDE || LA407_45 == LATERAL_P || LA407_45 == LIKE || LA407_45 == ON || LA407_45 == PRIMARY || LA407_45 == PUBLIC || LA407_45 == SESSION_USER || LA407_45 == USER || LA407_45 == CURRENT_CATALOG || LA407_45 == CURRENT_DATE || LA407_45 == CURRENT_ROLE || LA407_45 == CURRENT_SCHEMA || LA407_45 == CURRENT_USER || LA407_45 == LOCALTIMESTAMP || LA407_45 == DECLARE || LA407_45 == STRUCT || LA407_45 == STRING || LA407_45 == WHEN || LA407_45 == CALLED || LA407_45 == DEFINER || LA407_45 == ISOLATION || LA407_45 == M || LA407_45 == MAX || LA407_45 == MIN || LA407_45 == REMOVE || LA407_45 == RENAME || LA407_45 == REVOKE || LA407_45 == ROLLBACK || LA407_45 == SERIALIZABLE || LA407_45 == SHOW || LA407_45 == START || LA407_45 == THEN || LA407_45 == TRANSACTION || LA407_45 == TRIGGER || LA407_45 == TYPE_P || LA407_45 == UNIQUE_P || LA407_45 == UNSIGNED_INTEGER || LA407_45 == UNSIGNED_REAL || LA407_45 == UUID || (LA407_45 >= GINO && LA407_45 <= INFORMATIONAL) || LA407_45 == Q || LA407_45 == SIZE || LA407_45 == SQUARE_L || LA407_45 == VALIDATE || LA407_45 == VARYING || LA407_45 == VERSION || LA407_45 == VOLATILE || LA407_45 == W || LA407_45 == Z || LA407_45 == OPEN_SQBR || LA407_45 == OPEN_BR)
				{
					// A second token from the set above routes parsing through comparisonOperator
					// and then expressionBase, both starting at the current token.
					alt407 = 2;
				}
				else if ((LA407_45 == EOF || LA407_45 == LOW_PRIORITY || LA407_45 == NO_WRITE_TO_BINLOG || LA407_45 == CAST))
				{
					// These four types do not overlap the long set, so the order of the two tests
					// never changes the outcome. Here they route the first token into
					// comparisonOperation, and whether a logicalOperation follows is decided after
					// that rule returns.
					alt407 = 3;
				}
				else
				{
					// If an earlier step has already set failed, the method returns without
					// reporting anything. That lets a speculative attempt back out without
					// producing an error message.
					if (failed)
					{
						return;
					}
					// Decision 407 and a state number identify where prediction broke down. The
					// thirteen two-token cases use states 2 through 14 in the order they appear,
					// and the default case uses state 0.
					NoViableAltException nvae = new NoViableAltException("", 407, 2, input);
					// On the two-token error paths this call receives 1 and false. The default
					// case passes -1 and false instead.
					ConfirmLookAheadTokens(1,  false);
					// The exception is handed to ProcessSyntaxError rather than thrown. The catch
					// below is therefore not reached, and Recover does not run on this path.
					ProcessSyntaxError(nvae);

					// Returning here skips the second switch, so no sub-rule is entered, but the
					// finally still runs.
					return;
				}
				}
				break;
			// COLLATION uses the same two-token test as COLLATE, with the same outcomes. It has
			// its own check array and error state 3.
			case COLLATION:
				{
				int LA407_47 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2519,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_47 >= HEXADECIMAL_DIGITS && LA407_47 <= BINARY_DIGITS) || LA407_47 == METAIDENTIFIER || LA407_47 == SINGLEQUOTEDSTRING || LA407_47 == CUSTOMQUOTEDSTRING || LA407_47 == PARAMETER || LA407_47 == CUSTOMOPERATOR || LA407_47 == AUTHORIZATION || LA407_47 == FILTER || LA407_47 == INCLUDE || LA407_47 == LATERAL_P || LA407_47 == LIKE || LA407_47 == ON || LA407_47 == PRIMARY || LA407_47 == PUBLIC || LA407_47 == SESSION_USER || LA407_47 == USER || LA407_47 == CURRENT_CATALOG || LA407_47 == CURRENT_DATE || LA407_47 == CURRENT_ROLE || LA407_47 == CURRENT_SCHEMA || LA407_47 == CURRENT_USER || LA407_47 == LOCALTIMESTAMP || LA407_47 == DECLARE || LA407_47 == STRUCT || LA407_47 == STRING || LA407_47 == WHEN || LA407_47 == CALLED || LA407_47 == DEFINER || LA407_47 == ISOLATION || LA407_47 == M || LA407_47 == MAX || LA407_47 == MIN || LA407_47 == REMOVE || LA407_47 == RENAME || LA407_47 == REVOKE || LA407_47 == ROLLBACK || LA407_47 == SERIALIZABLE || LA407_47 == SHOW || LA407_47 == START || LA407_47 == THEN || LA407_47 == TRANSACTION || LA407_47 == TRIGGER || LA407_47 == TYPE_P || LA407_47 == UNIQUE_P || LA407_47 == UNSIGNED_INTEGER || LA407_47 == UNSIGNED_REAL || LA407_47 == UUID || (LA407_47 >= GINO && LA407_47 <= INFORMATIONAL) || LA407_47 == Q || LA407_47 == SIZE || LA407_47 == SQUARE_L || LA407_47 == VALIDATE || LA407_47 == VARYING || LA407_47 == VERSION || LA407_47 == VOLATILE || LA407_47 == W || LA407_47 == Z || LA407_47 == OPEN_SQBR || LA407_47 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_47 == EOF || LA407_47 == LOW_PRIORITY || LA407_47 == NO_WRITE_TO_BINLOG || LA407_47 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					// State 3 marks the COLLATION case in the error.
					NoViableAltException nvae = new NoViableAltException("", 407, 3, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// BLOB_PARSE tests the EOF/LOW_PRIORITY/NO_WRITE_TO_BINLOG/CAST group before the long
			// set. The two groups do not overlap, so the alternative chosen is the same as in the
			// COLLATE case. The error state is 4.
			case BLOB_PARSE:
				{
				int LA407_49 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2520,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// For example, BLOB_PARSE followed by EOF selects alternative 3, and BLOB_PARSE
				// followed by OPEN_BR selects alternative 2.
				if ((LA407_49 == EOF || LA407_49 == LOW_PRIORITY || LA407_49 == NO_WRITE_TO_BINLOG || LA407_49 == CAST))
				{
					alt407 = 3;
				}
				else if ((LA407_49 >= HEXADECIMAL_DIGITS && LA407_49 <= BINARY_DIGITS) || LA407_49 == METAIDENTIFIER || LA407_49 == SINGLEQUOTEDSTRING || LA407_49 == CUSTOMQUOTEDSTRING || LA407_49 == PARAMETER || LA407_49 == CUSTOMOPERATOR || LA407_49 == AUTHORIZATION || LA407_49 == FILTER || LA407_49 == INCLUDE || LA407_49 == LATERAL_P || LA407_49 == LIKE || LA407_49 == ON || LA407_49 == PRIMARY || LA407_49 == PUBLIC || LA407_49 == SESSION_USER || LA407_49 == USER || LA407_49 == CURRENT_CATALOG || LA407_49 == CURRENT_DATE || LA407_49 == CURRENT_ROLE || LA407_49 == CURRENT_SCHEMA || LA407_49 == CURRENT_USER || LA407_49 == LOCALTIMESTAMP || LA407_49 == DECLARE || LA407_49 == STRUCT || LA407_49 == STRING || LA407_49 == WHEN || LA407_49 == CALLED || LA407_49 == DEFINER || LA407_49 == ISOLATION || LA407_49 == M || LA407_49 == MAX || LA407_49 == MIN || LA407_49 == REMOVE || LA407_49 == RENAME || LA407_49 == REVOKE || LA407_49 == ROLLBACK || LA407_49 == SERIALIZABLE || LA407_49 == SHOW || LA407_49 == START || LA407_49 == THEN || LA407_49 == TRANSACTION || LA407_49 == TRIGGER || LA407_49 == TYPE_P || LA407_49 == UNIQUE_P || LA407_49 == UNSIGNED_INTEGER || LA407_49 == UNSIGNED_REAL || LA407_49 == UUID || (LA407_49 >= GINO && LA407_49 <= INFORMATIONAL) || LA407_49 == Q || LA407_49 == SIZE || LA407_49 == SQUARE_L || LA407_49 == VALIDATE || LA407_49 == VARYING || LA407_49 == VERSION || LA407_49 == VOLATILE || LA407_49 == W || LA407_49 == Z || LA407_49 == OPEN_SQBR || LA407_49 == OPEN_BR)
				{
					alt407 = 2;
				}
				else
				{
					if (failed)
					{
						return;
					}
					// State 4 marks the BLOB_PARSE case.
					NoViableAltException nvae = new NoViableAltException("", 407, 4, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// CLOB checks the long set first, like COLLATE, and reports error state 5.
			case CLOB:
				{
				int LA407_50 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2521,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_50 >= HEXADECIMAL_DIGITS && LA407_50 <= BINARY_DIGITS) || LA407_50 == METAIDENTIFIER || LA407_50 == SINGLEQUOTEDSTRING || LA407_50 == CUSTOMQUOTEDSTRING || LA407_50 == PARAMETER || LA407_50 == CUSTOMOPERATOR || LA407_50 == AUTHORIZATION || LA407_50 == FILTER || LA407_50 == INCLUDE || LA407_50 == LATERAL_P || LA407_50 == LIKE || LA407_50 == ON || LA407_50 == PRIMARY || LA407_50 == PUBLIC || LA407_50 == SESSION_USER || LA407_50 == USER || LA407_50 == CURRENT_CATALOG || LA407_50 == CURRENT_DATE || LA407_50 == CURRENT_ROLE || LA407_50 == CURRENT_SCHEMA || LA407_50 == CURRENT_USER || LA407_50 == LOCALTIMESTAMP || LA407_50 == DECLARE || LA407_50 == STRUCT || LA407_50 == STRING || LA407_50 == WHEN || LA407_50 == CALLED || LA407_50 == DEFINER || LA407_50 == ISOLATION || LA407_50 == M || LA407_50 == MAX || LA407_50 == MIN || LA407_50 == REMOVE || LA407_50 == RENAME || LA407_50 == REVOKE || LA407_50 == ROLLBACK || LA407_50 == SERIALIZABLE || LA407_50 == SHOW || LA407_50 == START || LA407_50 == THEN || LA407_50 == TRANSACTION || LA407_50 == TRIGGER || LA407_50 == TYPE_P || LA407_50 == UNIQUE_P || LA407_50 == UNSIGNED_INTEGER || LA407_50 == UNSIGNED_REAL || LA407_50 == UUID || (LA407_50 >= GINO && LA407_50 <= INFORMATIONAL) || LA407_50 == Q || LA407_50 == SIZE || LA407_50 == SQUARE_L || LA407_50 == VALIDATE || LA407_50 == VARYING || LA407_50 == VERSION || LA407_50 == VOLATILE || LA407_50 == W || LA407_50 == Z || LA407_50 == OPEN_SQBR || LA407_50 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_50 == EOF || LA407_50 == LOW_PRIORITY || LA407_50 == NO_WRITE_TO_BINLOG || LA407_50 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 5, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// INTERVALSECOND follows the COLLATE pattern with error state 6.
			case INTERVALSECOND:
				{
				int LA407_51 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2522,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_51 >= HEXADECIMAL_DIGITS && LA407_51 <= BINARY_DIGITS) || LA407_51 == METAIDENTIFIER || LA407_51 == SINGLEQUOTEDSTRING || LA407_51 == CUSTOMQUOTEDSTRING || LA407_51 == PARAMETER || LA407_51 == CUSTOMOPERATOR || LA407_51 == AUTHORIZATION || LA407_51 == FILTER || LA407_51 == INCLUDE || LA407_51 == LATERAL_P || LA407_51 == LIKE || LA407_51 == ON || LA407_51 == PRIMARY || LA407_51 == PUBLIC || LA407_51 == SESSION_USER || LA407_51 == USER || LA407_51 == CURRENT_CATALOG || LA407_51 == CURRENT_DATE || LA407_51 == CURRENT_ROLE || LA407_51 == CURRENT_SCHEMA || LA407_51 == CURRENT_USER || LA407_51 == LOCALTIMESTAMP || LA407_51 == DECLARE || LA407_51 == STRUCT || LA407_51 == STRING || LA407_51 == WHEN || LA407_51 == CALLED || LA407_51 == DEFINER || LA407_51 == ISOLATION || LA407_51 == M || LA407_51 == MAX || LA407_51 == MIN || LA407_51 == REMOVE || LA407_51 == RENAME || LA407_51 == REVOKE || LA407_51 == ROLLBACK || LA407_51 == SERIALIZABLE || LA407_51 == SHOW || LA407_51 == START || LA407_51 == THEN || LA407_51 == TRANSACTION || LA407_51 == TRIGGER || LA407_51 == TYPE_P || LA407_51 == UNIQUE_P || LA407_51 == UNSIGNED_INTEGER || LA407_51 == UNSIGNED_REAL || LA407_51 == UUID || (LA407_51 >= GINO && LA407_51 <= INFORMATIONAL) || LA407_51 == Q || LA407_51 == SIZE || LA407_51 == SQUARE_L || LA407_51 == VALIDATE || LA407_51 == VARYING || LA407_51 == VERSION || LA407_51 == VOLATILE || LA407_51 == W || LA407_51 == Z || LA407_51 == OPEN_SQBR || LA407_51 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_51 == EOF || LA407_51 == LOW_PRIORITY || LA407_51 == NO_WRITE_TO_BINLOG || LA407_51 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 6, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// INTERVALMS checks the EOF/LOW_PRIORITY/NO_WRITE_TO_BINLOG/CAST group first, as
			// BLOB_PARSE does. Its error state is 7.
			case INTERVALMS:
				{
				int LA407_52 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2523,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Because the sets do not overlap, checking this group first gives the same
				// outcome as checking it second.
				if ((LA407_52 == EOF || LA407_52 == LOW_PRIORITY || LA407_52 == NO_WRITE_TO_BINLOG || LA407_52 == CAST))
				{
					alt407 = 3;
				}
				else if ((LA407_52 >= HEXADECIMAL_DIGITS && LA407_52 <= BINARY_DIGITS) || LA407_52 == METAIDENTIFIER || LA407_52 == SINGLEQUOTEDSTRING || LA407_52 == CUSTOMQUOTEDSTRING || LA407_52 == PARAMETER || LA407_52 == CUSTOMOPERATOR || LA407_52 == AUTHORIZATION || LA407_52 == FILTER || LA407_52 == INCLUDE || LA407_52 == LATERAL_P || LA407_52 == LIKE || LA407_52 == ON || LA407_52 == PRIMARY || LA407_52 == PUBLIC || LA407_52 == SESSION_USER || LA407_52 == USER || LA407_52 == CURRENT_CATALOG || LA407_52 == CURRENT_DATE || LA407_52 == CURRENT_ROLE || LA407_52 == CURRENT_SCHEMA || LA407_52 == CURRENT_USER || LA407_52 == LOCALTIMESTAMP || LA407_52 == DECLARE || LA407_52 == STRUCT || LA407_52 == STRING || LA407_52 == WHEN || LA407_52 == CALLED || LA407_52 == DEFINER || LA407_52 == ISOLATION || LA407_52 == M || LA407_52 == MAX || LA407_52 == MIN || LA407_52 == REMOVE || LA407_52 == RENAME || LA407_52 == REVOKE || LA407_52 == ROLLBACK || LA407_52 == SERIALIZABLE || LA407_52 == SHOW || LA407_52 == START || LA407_52 == THEN || LA407_52 == TRANSACTION || LA407_52 == TRIGGER || LA407_52 == TYPE_P || LA407_52 == UNIQUE_P || LA407_52 == UNSIGNED_INTEGER || LA407_52 == UNSIGNED_REAL || LA407_52 == UUID || (LA407_52 >= GINO && LA407_52 <= INFORMATIONAL) || LA407_52 == Q || LA407_52 == SIZE || LA407_52 == SQUARE_L || LA407_52 == VALIDATE || LA407_52 == VARYING || LA407_52 == VERSION || LA407_52 == VOLATILE || LA407_52 == W || LA407_52 == Z || LA407_52 == OPEN_SQBR || LA407_52 == OPEN_BR)
				{
					alt407 = 2;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 7, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// INTERVALHOUR also checks the four-type group first, with error state 8.
			case INTERVALHOUR:
				{
				int LA407_53 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2524,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_53 == EOF || LA407_53 == LOW_PRIORITY || LA407_53 == NO_WRITE_TO_BINLOG || LA407_53 == CAST))
				{
					alt407 = 3;
				}
				else if ((LA407_53 >= HEXADECIMAL_DIGITS && LA407_53 <= BINARY_DIGITS) || LA407_53 == METAIDENTIFIER || LA407_53 == SINGLEQUOTEDSTRING || LA407_53 == CUSTOMQUOTEDSTRING || LA407_53 == PARAMETER || LA407_53 == CUSTOMOPERATOR || LA407_53 == AUTHORIZATION || LA407_53 == FILTER || LA407_53 == INCLUDE || LA407_53 == LATERAL_P || LA407_53 == LIKE || LA407_53 == ON || LA407_53 == PRIMARY || LA407_53 == PUBLIC || LA407_53 == SESSION_USER || LA407_53 == USER || LA407_53 == CURRENT_CATALOG || LA407_53 == CURRENT_DATE || LA407_53 == CURRENT_ROLE || LA407_53 == CURRENT_SCHEMA || LA407_53 == CURRENT_USER || LA407_53 == LOCALTIMESTAMP || LA407_53 == DECLARE || LA407_53 == STRUCT || LA407_53 == STRING || LA407_53 == WHEN || LA407_53 == CALLED || LA407_53 == DEFINER || LA407_53 == ISOLATION || LA407_53 == M || LA407_53 == MAX || LA407_53 == MIN || LA407_53 == REMOVE || LA407_53 == RENAME || LA407_53 == REVOKE || LA407_53 == ROLLBACK || LA407_53 == SERIALIZABLE || LA407_53 == SHOW || LA407_53 == START || LA407_53 == THEN || LA407_53 == TRANSACTION || LA407_53 == TRIGGER || LA407_53 == TYPE_P || LA407_53 == UNIQUE_P || LA407_53 == UNSIGNED_INTEGER || LA407_53 == UNSIGNED_REAL || LA407_53 == UUID || (LA407_53 >= GINO && LA407_53 <= INFORMATIONAL) || LA407_53 == Q || LA407_53 == SIZE || LA407_53 == SQUARE_L || LA407_53 == VALIDATE || LA407_53 == VARYING || LA407_53 == VERSION || LA407_53 == VOLATILE || LA407_53 == W || LA407_53 == Z || LA407_53 == OPEN_SQBR || LA407_53 == OPEN_BR)
				{
					alt407 = 2;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 8, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// INTERVALDAY follows the COLLATE pattern with error state 9.
			case INTERVALDAY:
				{
				int LA407_54 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2525,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_54 >= HEXADECIMAL_DIGITS && LA407_54 <= BINARY_DIGITS) || LA407_54 == METAIDENTIFIER || LA407_54 == SINGLEQUOTEDSTRING || LA407_54 == CUSTOMQUOTEDSTRING || LA407_54 == PARAMETER || LA407_54 == CUSTOMOPERATOR || LA407_54 == AUTHORIZATION || LA407_54 == FILTER || LA407_54 == INCLUDE || LA407_54 == LATERAL_P || LA407_54 == LIKE || LA407_54 == ON || LA407_54 == PRIMARY || LA407_54 == PUBLIC || LA407_54 == SESSION_USER || LA407_54 == USER || LA407_54 == CURRENT_CATALOG || LA407_54 == CURRENT_DATE || LA407_54 == CURRENT_ROLE || LA407_54 == CURRENT_SCHEMA || LA407_54 == CURRENT_USER || LA407_54 == LOCALTIMESTAMP || LA407_54 == DECLARE || LA407_54 == STRUCT || LA407_54 == STRING || LA407_54 == WHEN || LA407_54 == CALLED || LA407_54 == DEFINER || LA407_54 == ISOLATION || LA407_54 == M || LA407_54 == MAX || LA407_54 == MIN || LA407_54 == REMOVE || LA407_54 == RENAME || LA407_54 == REVOKE || LA407_54 == ROLLBACK || LA407_54 == SERIALIZABLE || LA407_54 == SHOW || LA407_54 == START || LA407_54 == THEN || LA407_54 == TRANSACTION || LA407_54 == TRIGGER || LA407_54 == TYPE_P || LA407_54 == UNIQUE_P || LA407_54 == UNSIGNED_INTEGER || LA407_54 == UNSIGNED_REAL || LA407_54 == UUID || (LA407_54 >= GINO && LA407_54 <= INFORMATIONAL) || LA407_54 == Q || LA407_54 == SIZE || LA407_54 == SQUARE_L || LA407_54 == VALIDATE || LA407_54 == VARYING || LA407_54 == VERSION || LA407_54 == VOLATILE || LA407_54 == W || LA407_54 == Z || LA407_54 == OPEN_SQBR || LA407_54 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_54 == EOF || LA407_54 == LOW_PRIORITY || LA407_54 == NO_WRITE_TO_BINLOG || LA407_54 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 9, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// INTERVALMONTH follows the COLLATE pattern with error state 10.
			case INTERVALMONTH:
				{
				int LA407_55 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2526,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_55 >= HEXADECIMAL_DIGITS && LA407_55 <= BINARY_DIGITS) || LA407_55 == METAIDENTIFIER || LA407_55 == SINGLEQUOTEDSTRING || LA407_55 == CUSTOMQUOTEDSTRING || LA407_55 == PARAMETER || LA407_55 == CUSTOMOPERATOR || LA407_55 == AUTHORIZATION || LA407_55 == FILTER || LA407_55 == INCLUDE || LA407_55 == LATERAL_P || LA407_55 == LIKE || LA407_55 == ON || LA407_55 == PRIMARY || LA407_55 == PUBLIC || LA407_55 == SESSION_USER || LA407_55 == USER || LA407_55 == CURRENT_CATALOG || LA407_55 == CURRENT_DATE || LA407_55 == CURRENT_ROLE || LA407_55 == CURRENT_SCHEMA || LA407_55 == CURRENT_USER || LA407_55 == LOCALTIMESTAMP || LA407_55 == DECLARE || LA407_55 == STRUCT || LA407_55 == STRING || LA407_55 == WHEN || LA407_55 == CALLED || LA407_55 == DEFINER || LA407_55 == ISOLATION || LA407_55 == M || LA407_55 == MAX || LA407_55 == MIN || LA407_55 == REMOVE || LA407_55 == RENAME || LA407_55 == REVOKE || LA407_55 == ROLLBACK || LA407_55 == SERIALIZABLE || LA407_55 == SHOW || LA407_55 == START || LA407_55 == THEN || LA407_55 == TRANSACTION || LA407_55 == TRIGGER || LA407_55 == TYPE_P || LA407_55 == UNIQUE_P || LA407_55 == UNSIGNED_INTEGER || LA407_55 == UNSIGNED_REAL || LA407_55 == UUID || (LA407_55 >= GINO && LA407_55 <= INFORMATIONAL) || LA407_55 == Q || LA407_55 == SIZE || LA407_55 == SQUARE_L || LA407_55 == VALIDATE || LA407_55 == VARYING || LA407_55 == VERSION || LA407_55 == VOLATILE || LA407_55 == W || LA407_55 == Z || LA407_55 == OPEN_SQBR || LA407_55 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_55 == EOF || LA407_55 == LOW_PRIORITY || LA407_55 == NO_WRITE_TO_BINLOG || LA407_55 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 10, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// INTERVALYEAR follows the COLLATE pattern with error state 11.
			case INTERVALYEAR:
				{
				int LA407_56 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2527,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_56 >= HEXADECIMAL_DIGITS && LA407_56 <= BINARY_DIGITS) || LA407_56 == METAIDENTIFIER || LA407_56 == SINGLEQUOTEDSTRING || LA407_56 == CUSTOMQUOTEDSTRING || LA407_56 == PARAMETER || LA407_56 == CUSTOMOPERATOR || LA407_56 == AUTHORIZATION || LA407_56 == FILTER || LA407_56 == INCLUDE || LA407_56 == LATERAL_P || LA407_56 == LIKE || LA407_56 == ON || LA407_56 == PRIMARY || LA407_56 == PUBLIC || LA407_56 == SESSION_USER || LA407_56 == USER || LA407_56 == CURRENT_CATALOG || LA407_56 == CURRENT_DATE || LA407_56 == CURRENT_ROLE || LA407_56 == CURRENT_SCHEMA || LA407_56 == CURRENT_USER || LA407_56 == LOCALTIMESTAMP || LA407_56 == DECLARE || LA407_56 == STRUCT || LA407_56 == STRING || LA407_56 == WHEN || LA407_56 == CALLED || LA407_56 == DEFINER || LA407_56 == ISOLATION || LA407_56 == M || LA407_56 == MAX || LA407_56 == MIN || LA407_56 == REMOVE || LA407_56 == RENAME || LA407_56 == REVOKE || LA407_56 == ROLLBACK || LA407_56 == SERIALIZABLE || LA407_56 == SHOW || LA407_56 == START || LA407_56 == THEN || LA407_56 == TRANSACTION || LA407_56 == TRIGGER || LA407_56 == TYPE_P || LA407_56 == UNIQUE_P || LA407_56 == UNSIGNED_INTEGER || LA407_56 == UNSIGNED_REAL || LA407_56 == UUID || (LA407_56 >= GINO && LA407_56 <= INFORMATIONAL) || LA407_56 == Q || LA407_56 == SIZE || LA407_56 == SQUARE_L || LA407_56 == VALIDATE || LA407_56 == VARYING || LA407_56 == VERSION || LA407_56 == VOLATILE || LA407_56 == W || LA407_56 == Z || LA407_56 == OPEN_SQBR || LA407_56 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_56 == EOF || LA407_56 == LOW_PRIORITY || LA407_56 == NO_WRITE_TO_BINLOG || LA407_56 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 11, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// REGEXP follows the COLLATE pattern with error state 12.
			case REGEXP:
				{
				int LA407_57 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2528,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_57 >= HEXADECIMAL_DIGITS && LA407_57 <= BINARY_DIGITS) || LA407_57 == METAIDENTIFIER || LA407_57 == SINGLEQUOTEDSTRING || LA407_57 == CUSTOMQUOTEDSTRING || LA407_57 == PARAMETER || LA407_57 == CUSTOMOPERATOR || LA407_57 == AUTHORIZATION || LA407_57 == FILTER || LA407_57 == INCLUDE || LA407_57 == LATERAL_P || LA407_57 == LIKE || LA407_57 == ON || LA407_57 == PRIMARY || LA407_57 == PUBLIC || LA407_57 == SESSION_USER || LA407_57 == USER || LA407_57 == CURRENT_CATALOG || LA407_57 == CURRENT_DATE || LA407_57 == CURRENT_ROLE || LA407_57 == CURRENT_SCHEMA || LA407_57 == CURRENT_USER || LA407_57 == LOCALTIMESTAMP || LA407_57 == DECLARE || LA407_57 == STRUCT || LA407_57 == STRING || LA407_57 == WHEN || LA407_57 == CALLED || LA407_57 == DEFINER || LA407_57 == ISOLATION || LA407_57 == M || LA407_57 == MAX || LA407_57 == MIN || LA407_57 == REMOVE || LA407_57 == RENAME || LA407_57 == REVOKE || LA407_57 == ROLLBACK || LA407_57 == SERIALIZABLE || LA407_57 == SHOW || LA407_57 == START || LA407_57 == THEN || LA407_57 == TRANSACTION || LA407_57 == TRIGGER || LA407_57 == TYPE_P || LA407_57 == UNIQUE_P || LA407_57 == UNSIGNED_INTEGER || LA407_57 == UNSIGNED_REAL || LA407_57 == UUID || (LA407_57 >= GINO && LA407_57 <= INFORMATIONAL) || LA407_57 == Q || LA407_57 == SIZE || LA407_57 == SQUARE_L || LA407_57 == VALIDATE || LA407_57 == VARYING || LA407_57 == VERSION || LA407_57 == VOLATILE || LA407_57 == W || LA407_57 == Z || LA407_57 == OPEN_SQBR || LA407_57 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_57 == EOF || LA407_57 == LOW_PRIORITY || LA407_57 == NO_WRITE_TO_BINLOG || LA407_57 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 12, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// REGEXP_OPERATOR follows the COLLATE pattern with error state 13.
			case REGEXP_OPERATOR:
				{
				int LA407_58 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2529,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_58 >= HEXADECIMAL_DIGITS && LA407_58 <= BINARY_DIGITS) || LA407_58 == METAIDENTIFIER || LA407_58 == SINGLEQUOTEDSTRING || LA407_58 == CUSTOMQUOTEDSTRING || LA407_58 == PARAMETER || LA407_58 == CUSTOMOPERATOR || LA407_58 == AUTHORIZATION || LA407_58 == FILTER || LA407_58 == INCLUDE || LA407_58 == LATERAL_P || LA407_58 == LIKE || LA407_58 == ON || LA407_58 == PRIMARY || LA407_58 == PUBLIC || LA407_58 == SESSION_USER || LA407_58 == USER || LA407_58 == CURRENT_CATALOG || LA407_58 == CURRENT_DATE || LA407_58 == CURRENT_ROLE || LA407_58 == CURRENT_SCHEMA || LA407_58 == CURRENT_USER || LA407_58 == LOCALTIMESTAMP || LA407_58 == DECLARE || LA407_58 == STRUCT || LA407_58 == STRING || LA407_58 == WHEN || LA407_58 == CALLED || LA407_58 == DEFINER || LA407_58 == ISOLATION || LA407_58 == M || LA407_58 == MAX || LA407_58 == MIN || LA407_58 == REMOVE || LA407_58 == RENAME || LA407_58 == REVOKE || LA407_58 == ROLLBACK || LA407_58 == SERIALIZABLE || LA407_58 == SHOW || LA407_58 == START || LA407_58 == THEN || LA407_58 == TRANSACTION || LA407_58 == TRIGGER || LA407_58 == TYPE_P || LA407_58 == UNIQUE_P || LA407_58 == UNSIGNED_INTEGER || LA407_58 == UNSIGNED_REAL || LA407_58 == UUID || (LA407_58 >= GINO && LA407_58 <= INFORMATIONAL) || LA407_58 == Q || LA407_58 == SIZE || LA407_58 == SQUARE_L || LA407_58 == VALIDATE || LA407_58 == VARYING || LA407_58 == VERSION || LA407_58 == VOLATILE || LA407_58 == W || LA407_58 == Z || LA407_58 == OPEN_SQBR || LA407_58 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_58 == EOF || LA407_58 == LOW_PRIORITY || LA407_58 == NO_WRITE_TO_BINLOG || LA407_58 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					NoViableAltException nvae = new NoViableAltException("", 407, 13, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// SIMILAR_OPERATOR follows the COLLATE pattern with error state 14. It passes
			// CHECK_ARRAY_2532.
			case SIMILAR_OPERATOR:
				{
				int LA407_59 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2532,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA407_59 >= HEXADECIMAL_DIGITS && LA407_59 <= BINARY_DIGITS) || LA407_59 == METAIDENTIFIER || LA407_59 == SINGLEQUOTEDSTRING || LA407_59 == CUSTOMQUOTEDSTRING || LA407_59 == PARAMETER || LA407_59 == CUSTOMOPERATOR || LA407_59 == AUTHORIZATION || LA407_59 == FILTER || LA407_59 == INCLUDE || LA407_59 == LATERAL_P || LA407_59 == LIKE || LA407_59 == ON || LA407_59 == PRIMARY || LA407_59 == PUBLIC || LA407_59 == SESSION_USER || LA407_59 == USER || LA407_59 == CURRENT_CATALOG || LA407_59 == CURRENT_DATE || LA407_59 == CURRENT_ROLE || LA407_59 == CURRENT_SCHEMA || LA407_59 == CURRENT_USER || LA407_59 == LOCALTIMESTAMP || LA407_59 == DECLARE || LA407_59 == STRUCT || LA407_59 == STRING || LA407_59 == WHEN || LA407_59 == CALLED || LA407_59 == DEFINER || LA407_59 == ISOLATION || LA407_59 == M || LA407_59 == MAX || LA407_59 == MIN || LA407_59 == REMOVE || LA407_59 == RENAME || LA407_59 == REVOKE || LA407_59 == ROLLBACK || LA407_59 == SERIALIZABLE || LA407_59 == SHOW || LA407_59 == START || LA407_59 == THEN || LA407_59 == TRANSACTION || LA407_59 == TRIGGER || LA407_59 == TYPE_P || LA407_59 == UNIQUE_P || LA407_59 == UNSIGNED_INTEGER || LA407_59 == UNSIGNED_REAL || LA407_59 == UUID || (LA407_59 >= GINO && LA407_59 <= INFORMATIONAL) || LA407_59 == Q || LA407_59 == SIZE || LA407_59 == SQUARE_L || LA407_59 == VALIDATE || LA407_59 == VARYING || LA407_59 == VERSION || LA407_59 == VOLATILE || LA407_59 == W || LA407_59 == Z || LA407_59 == OPEN_SQBR || LA407_59 == OPEN_BR)
				{
					alt407 = 2;
				}
				else if ((LA407_59 == EOF || LA407_59 == LOW_PRIORITY || LA407_59 == NO_WRITE_TO_BINLOG || LA407_59 == CAST))
				{
					alt407 = 3;
				}
				else
				{
					if (failed)
					{
						return;
					}
					// State 14 is the last two-token state. Adding another ambiguous first token
					// would extend the numbering beyond it.
					NoViableAltException nvae = new NoViableAltException("", 407, 14, input);
					ConfirmLookAheadTokens(1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
				}
				break;
			// Any of these token types as the next token selects alternative 3 directly, without
			// looking past it. That covers these named comparison-like tokens and the listed T_
			// literal tokens.
			case NOT_DISTINCT_FROM:
			case DISTINCT_FROM:
			case IS_NOT:
			case IS_NULL:
			case IS:
			case NOT_EQUALS:
			case NOT_LIKE:
			case NOT_SIMILAR_TO:
			case T_7:
			case T_34:
			case T_35:
			case T_46:
			case T_48:
			case T_49:
			case T_50:
			case T_51:
			case T_52:
			case T_54:
			case T_55:
			case T_56:
			case T_57:
			case T_58:
			case T_59:
			case T_60:
			case T_67:
			case T_70:
			case T_71:
			case T_77:
			case T_79:
			case T_85:
			case T_91:
			case T_92:
			case T_97:
			case T_98:
			case T_99:
			case T_100:
			case T_101:
			case T_102:
			case T_103:
			case T_104:
			case T_105:
			case T_106:
			case T_107:
			case T_108:
			case T_109:
			case T_110:
			case T_113:
			case T_115:
			case T_116:
			case T_117:
			case T_118:
			case T_125:
			case T_126:
			case T_129:
			case T_130:
			case T_131:
			case T_132:
			case T_133:
			case T_134:
			case T_137:
			case T_138:
			case T_139:
			case T_140:
			case T_141:
			case T_142:
			case T_143:
			case T_144:
			case T_146:
			case T_147:
			case T_148:
			case T_149:
			case T_150:
			case T_151:
			case T_156:
			case T_157:
			case T_158:
			case T_159:
			case T_160:
			case T_163:
			case T_164:
			case T_165:
			case T_166:
			case T_167:
			case T_168:
			case T_169:
			case T_170:
			case T_171:
			case T_172:
			case T_179:
			case T_194:
			case T_195:
			case T_196:
			case T_197:
			case T_200:
			case T_201:
			case T_207:
			case T_208:
			case T_224:
				{
				// These types never go through the two-token test, so comparisonOperation must be
				// able to start with each of them.
				alt407 = 3;
				}
				break;
			// Any next token not listed above has no viable alternative.
			default:
				{
					if (failed)
					{
						return;
					}
					// State 0 marks a failure on the first token itself, as opposed to states 2 to
					// 14, which mark a failure on the second token.
					NoViableAltException nvae = new NoViableAltException("", 407, 0, input);
					// Unlike the two-token error paths, this path passes -1.
					ConfirmLookAheadTokens(-1,  false);
					ProcessSyntaxError(nvae);

					return;
				}
			}

			}
			finally { }

			// Exactly one alternative runs here, and none is retried if it fails. Inside a
			// sub-rule, a failure either sets failed, which leads to an immediate return, or
			// throws into the catch.
			switch (alt407)
			{
			// Alternative 1 parses the input starting at the next token as binaryOperationBase.
			case 1:
				// Each sub-rule call in this method is bracketed the same way. The
				// FOLLOW_/PHRASE_FOLLOW_ pair is passed to EmanateFollowTokens before the call and
				// again, through base, after DecrementFollowingStackPointer.
				EmanateFollowTokens(-1, FOLLOW_binaryOperationBase_in_binaryOperation_PlPgSql46096,  PHRASE_FOLLOW_binaryOperationBase_in_binaryOperation_PlPgSql46096);

				// RedShiftPlParser.g:9423:7: binaryOperationBase
				{
				// PushFollow records the tokens that may follow binaryOperationBase, so that error
				// recovery inside that rule can resynchronise. DecrementFollowingStackPointer
				// after the call pops that entry. Every PushFollow in this method is matched by
				// exactly one such call.
				PushFollow(FOLLOW_binaryOperationBase_in_binaryOperation_PlPgSql46096);
				binaryOperationBase();
				// The pop happens before the failed check, so the follow stack stays balanced even
				// when the sub-rule failed.
				base.DecrementFollowingStackPointer();
				base.EmanateFollowTokens(-1, FOLLOW_binaryOperationBase_in_binaryOperation_PlPgSql46096,  PHRASE_FOLLOW_binaryOperationBase_in_binaryOperation_PlPgSql46096);

				// On failure, return at once so that nothing more is matched on a dead path.
				if (failed)
					return ;

				}
				break;
			// Alternative 2 matches comparisonOperator and then expressionBase in sequence,
			// starting at the ambiguous first token that prediction examined.
			case 2:
				{
				// The comparisonOperator follow set is announced before that rule is entered.
				EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_binaryOperation_PlPgSql46101,  PHRASE_FOLLOW_comparisonOperator_in_binaryOperation_PlPgSql46101);

				// RedShiftPlParser.g:9424:7: comparisonOperator expressionBase
				{
				PushFollow(FOLLOW_comparisonOperator_in_binaryOperation_PlPgSql46101);
				// This consumes the operator token, which is the one whose second token triggered
				// this alternative.
				comparisonOperator();
				base.DecrementFollowingStackPointer();
				base.EmanateFollowTokens(-1, FOLLOW_comparisonOperator_in_binaryOperation_PlPgSql46101,  PHRASE_FOLLOW_comparisonOperator_in_binaryOperation_PlPgSql46101);

				// If the operator failed, expressionBase is never attempted.
				if (failed)
					return ;

				// The follow set for the right-hand operand comes next.
				EmanateFollowTokens(-1, FOLLOW_expressionBase_in_binaryOperation_PlPgSql46103,  PHRASE_FOLLOW_expressionBase_in_binaryOperation_PlPgSql46103);

				PushFollow(FOLLOW_expressionBase_in_binaryOperation_PlPgSql46103);
				// This parses the right-hand operand. Its own follow set is pushed just before, so
				// recovery inside it resynchronises on what may follow expressionBase here.
				expressionBase();
				base.DecrementFollowingStackPointer();
				base.EmanateFollowTokens(-1, FOLLOW_expressionBase_in_binaryOperation_PlPgSql46103,  PHRASE_FOLLOW_expressionBase_in_binaryOperation_PlPgSql46103);

				// A failure in the operand ends the rule with nothing further consumed by this
				// method.
				if (failed)
					return ;

				}
				}
				break;
			// Alternative 3 parses comparisonOperation, then decides from one token whether a
			// logicalOperation follows.
			case 3:
				{
				// The comparisonOperation follow set is announced before that rule is entered.
				EmanateFollowTokens(-1, FOLLOW_comparisonOperation_in_binaryOperation_PlPgSql46108,  PHRASE_FOLLOW_comparisonOperation_in_binaryOperation_PlPgSql46108);

				// RedShiftPlParser.g:9426:7: comparisonOperation
				{
				PushFollow(FOLLOW_comparisonOperation_in_binaryOperation_PlPgSql46108);
				// This parses the comparison itself. The optional logical tail is only considered
				// once this returns without failing.
				comparisonOperation();
				base.DecrementFollowingStackPointer();
				base.EmanateFollowTokens(-1, FOLLOW_comparisonOperation_in_binaryOperation_PlPgSql46108,  PHRASE_FOLLOW_comparisonOperation_in_binaryOperation_PlPgSql46108);

				// If the comparison failed, the optional tail is not examined.
				if (failed)
					return ;

				// The logicalOperation follow set is announced before the one-token check for the
				// optional tail.
				EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110,  PHRASE_FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110);

				// RedShiftPlParser.g:9427:7:  ( logicalOperation )?
				int alt406 = 2;
				// This decision-point call again passes null arrays when suppressEmanateTokens is
				// set.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2550,  true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// alt406 starts at 2, meaning skip, and becomes 1 only when this next token is AND
				// or OR.
				int LA406_1 = input.LA(1);

				try
				{
				// Only AND or OR starts the optional tail. For example, a comparison followed by
				// OR goes on to parse logicalOperation, while a comparison followed by any other
				// token ends the rule there.
				if ((LA406_1 == AND || LA406_1 == OR))
				{
					alt406 = 1;
				}
				else if (base.recoveryMode == SyntaxErrorRecoveryMode.LimitedRecovery)
				{
					// In limited recovery mode, the absence of AND/OR is confirmed with -1 and
					// true, unlike the false passed on the error paths. Outside that mode nothing
					// is done, and the rule simply ends after comparisonOperation.
					ConfirmLookAheadTokens(-1,  true);
				}
				}
				finally { }
				// With alt406 still 2, no case matches and control falls through to the end of
				// alternative 3.
				switch (alt406)
				{
				// Case 1 runs only when AND or OR was seen.
				case 1:
					EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110,  PHRASE_FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110);

					// RedShiftPlParser.g:0:0: logicalOperation
					{
					PushFollow(FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110);
					// This parses the logical tail. It is entered at most once per call to this
					// method, and any further chaining is up to logicalOperation itself.
					logicalOperation();
					base.DecrementFollowingStackPointer();
					base.EmanateFollowTokens(-1, FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110,  PHRASE_FOLLOW_logicalOperation_in_binaryOperation_PlPgSql46110);

					// A failed tail returns immediately, but the finally block still runs.
					if (failed)
						return ;

					}
					break;

				}

				}
				}
				break;

			}
		}
		catch (RecognitionException e)
		{
			// A RecognitionException from any sub-rule is reported first.
			ReportError(e);
			// Recover then skips input toward a point where parsing can resume, using the follow
			// sets pushed so far. After that the method returns normally, and callers learn of the
			// error only through parser state.
			Recover(input, e);
		}
		finally
		{
			// The predicate helper is cleared only outside speculation and only in limited
			// recovery mode. Because backtracking is 0 inside this branch, Clear always receives 0
			// here.
			if (backtracking == 0)
				if (base.recoveryMode == SyntaxErrorRecoveryMode.LimitedRecovery)
				{
					// This runs on every exit path that meets the condition, including the early
					// returns after ProcessSyntaxError and after a failed sub-rule.
					synpredHelper.Clear(backtracking);
				}
			}

		// The method returns nothing. Its effect is the tokens consumed, any errors reported and
		// the scope flag set at the start.
		return ;
	}

}
