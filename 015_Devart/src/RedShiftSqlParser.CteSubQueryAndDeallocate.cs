/*
 * Recursive-descent parsing rules, on the ANTLR 3 runtime, for the body of a WITH query, its
 * comma-separated named subqueries, parenthesised subqueries, a statement delimiter and a
 * DEALLOCATE statement. Each rule reads the next token type with input.LA(1) and picks an
 * alternative by token number. Before calling a sub-rule it pushes a follow BitSet and then pops
 * it with followingStackPointer_--, and it reports expected tokens to EmanateFollowTokens using
 * the static check and phrase arrays declared first. The rules share the base-class flags
 * backtracking, failed, recoveryMode and suppressEmanateTokens. Calls into the rest of the program
 * (Do, CreateNode and the Format methods) mostly run only at backtracking depth zero, and several
 * rules put the matching closing call in finally. Control runs subQueryFull to subQuery to
 * cteQueryReadonly to ctePrefixReadonly to namedQueriesReadonly to namedQueryReadonly, while
 * cteSubQueryFull wraps subQueryFull between tokens 73 and 74.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;


public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {

#region Follow check array fields
	/// <summary>
	/// Each CHECK_ARRAY is a list of token numbers handed to EmanateFollowTokens or to a
	/// token-match helper at one decision point. This one is passed at the start of
	/// cteMainStatement, before its lookahead switch.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_66=
		{
			1363, 1403, 1155, 1379, 1249, 605, 376
		}; // TOKENS: [update, with, select, values, table, insert, delete]
	/// <summary>
	/// Passed by ctePrefixReadonly right after its first token is matched, before it tests for the
	/// optional token 1068.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_67=
		{
			77, 166
		}; // TOKENS: [,, AS]
	/// <summary>
	/// Mixes literal token numbers with the named constants EOF and Keyword, and is passed on each
	/// pass of the separator loop in namedQueriesReadonly.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_68=
		{
			67, EOF, Keyword
		}; // TOKENS: [DML_STATEMENT, Keyword, EOF]
	/// <summary>
	/// Passed by namedQueryReadonly after the Declaration token, before it tests for an optional
	/// column list.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_69=
		{
			1403, 1155, 1379, 1249
		}; // TOKENS: [with, select, values, table]
	/// <summary>
	/// Passed at the start of subQueryFull together with PHRASE_ARRAY_34.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_70=
		{
			1363, 10, 11, 12, 1403, 1155, 1379, 1249, 605, 376
		}; // TOKENS: [VIRTUAL_DML, VIRTUAL_WITH_DML_STATEMENT, VIRTUAL_MERGE_STATEMENT, VIRTUAL_INSERT_STATEMENT, VIRTUAL_DML_STATEMENT, with, update, select, values, table, delete, insert]
	/// <summary>
	/// Passed at the start of subQuery, before it chooses between cteQueryReadonly and
	/// valuesStatement.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_71=
		{
			1403, 1155, 1379, 1249
		}; // TOKENS: [with, select, values, table]
	/// <summary>
	/// Passed by cteQueryReadonly before it tests for an optional token 1403 prefix.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_72=
		{
			1403
		}; // TOKENS: [with]
	/// <summary>
	/// Passed by cteQueryReadonly before it chooses between selectStatement and tableStatement.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_73=
		{
			1155, 1379, 1249
		}; // TOKENS: [select, values, table]
	/// <summary>
	/// Passed by deallocateStatement after token 358, before it tests for the optional token 1029.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_74=
		{
			1029, 134, SYMBOL
		}; // TOKENS: [ALL, prepare, Symbol]
	/// <summary>
	/// Passed to MetaIdentifier in the final token test of deallocateStatement.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_75=
		{
			SYMBOL, DDL_CURSOR_NAME
		}; // TOKENS: [DDL_CURSOR_NAME, Symbol]
	/// <summary>
	/// Passed to NextToken when deallocateStatement consumes its final token.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_76=
		{
			SYMBOL, OPEN_BRACKET
		}; // TOKENS: [OPEN_BRACKET, Symbol]
#endregion Follow check array fields

#region Follow phrase array fields
	/// <summary>
	/// This is null, not an empty array, so every call that passes it hands null to the callee.
	/// That is the same value the rules pass when suppressEmanateTokens is set.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_EMPTY=
		null;
	/// <summary>
	/// Phrase description for the start of cteMainStatement. It combines three Follow entries, one
	/// per alternative, with the base-class helpers Concatenate, Or, Tokens and DefaultMerge.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_33=
		new int[][]
		{
			Concatenate(Or(Tokens(3895)), DefaultMerge(Or(Or(Follow(FOLLOW_selectStatement_in_cteMainStatement1979, PHRASE_FOLLOW_selectStatement_in_cteMainStatement1979, true), Follow(FOLLOW_tableStatement_in_cteMainStatement1984, PHRASE_FOLLOW_tableStatement_in_cteMainStatement1984, true)), Follow(FOLLOW_dmlStatement_in_cteMainStatement1974, PHRASE_FOLLOW_dmlStatement_in_cteMainStatement1974, true))), Tokens(-1), new int[][] { }),
		};

	/// <summary>
	/// Phrase description for the start of subQueryFull. Its Tokens list holds the same ten numbers
	/// as CHECK_ARRAY_70.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_34=
		new int[][]
		{
			Concatenate(Or(Tokens(1363, 605, 376, 1155, 1403, 1379, 1249, 10, 11, 12)), Tokens(-1), PHRASE_ARRAY_EMPTY, ITEM_ARRAY_METHOD_0, ITEM_ARRAY_METHOD_1, ITEM_ARRAY_METHOD_2, ITEM_ARRAY_METHOD_3),
		};

#endregion Follow phrase array fields

#region Follow fields
	/// <summary>
	/// Follow sets are ANTLR BitSets in which each ulong word covers 64 token types. A rule pushes
	/// one before calling a sub-rule and passes it with its PHRASE_ partner to EmanateFollowTokens
	/// after the call. The dmlStatement, selectStatement and tableStatement sets used in
	/// cteMainStatement and subQueryFull all have these same four words.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_dmlStatement_in_cteMainStatement1974=new Antlr.Runtime.BitSet(new ulong[]{0x2822444c808e6000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_dmlStatement_in_cteMainStatement1974=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	public static readonly Antlr.Runtime.BitSet FOLLOW_selectStatement_in_cteMainStatement1979=new Antlr.Runtime.BitSet(new ulong[]{0x2822444c808e6000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_selectStatement_in_cteMainStatement1979=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	public static readonly Antlr.Runtime.BitSet FOLLOW_tableStatement_in_cteMainStatement1984=new Antlr.Runtime.BitSet(new ulong[]{0x2822444c808e6000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_tableStatement_in_cteMainStatement1984=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Passed to Match for the leading token 1403 of ctePrefixReadonly. Its phrase array starts
	/// with Or(Tokens(1068)) because that optional token may come next.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_1403_in_ctePrefixReadonly2001=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x40UL});
	public static readonly int[][] PHRASE_FOLLOW_1403_in_ctePrefixReadonly2001=
		new int[][]
		{
			Concatenate(Or(Tokens(1068)), Tokens(49), new int[][] { }, ITEM_ARRAY_CLAUSESTARTED_0, ITEM_ARRAY_METHOD_4, ITEM_ARRAY_DECLSTARTED_0, LIST_ONUP_SECTION, ITEM_ARRAY_DECLARATIONS_BEG_0, ITEM_ARRAY_FORMATING_1, ITEM_ARRAY_REWRITE_RULE_0, ITEM_ARRAY_METHOD_6, ITEM_ARRAY_METHOD_7, ITEM_ARRAY_FORMATING_2, ITEM_ARRAY_METHOD_8),
		};

	/// <summary>
	/// Used when the optional token 1068 is matched. The phrase array is the previous one without
	/// the leading Or(Tokens(1068)), since that token has been consumed.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_1068_in_ctePrefixReadonly2007=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x40UL});
	public static readonly int[][] PHRASE_FOLLOW_1068_in_ctePrefixReadonly2007=
		new int[][]
		{
			Concatenate(Tokens(49), new int[][] { }, ITEM_ARRAY_CLAUSESTARTED_0, ITEM_ARRAY_METHOD_4, ITEM_ARRAY_DECLSTARTED_0, LIST_ONUP_SECTION, ITEM_ARRAY_DECLARATIONS_BEG_0, ITEM_ARRAY_FORMATING_1, ITEM_ARRAY_REWRITE_RULE_0, ITEM_ARRAY_METHOD_6, ITEM_ARRAY_METHOD_7, ITEM_ARRAY_FORMATING_2, ITEM_ARRAY_METHOD_8),
		};

	/// <summary>
	/// Pushed around the namedQueriesReadonly call in ctePrefixReadonly.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly2016=new Antlr.Runtime.BitSet(new ulong[]{0x2000000000000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly2016=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// The first and the repeated namedQueryReadonly calls in namedQueriesReadonly use identical
	/// words and phrases. Both phrases refer to the separator entry FOLLOW_77 through
	/// Ofb(Follow(...)).
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2038=new Antlr.Runtime.BitSet(new ulong[]{0x2000002000000002UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2038=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1), Ofb(Follow(FOLLOW_77_in_namedQueriesReadonly2043, PHRASE_FOLLOW_77_in_namedQueriesReadonly2043, true))), Lo(PHRASE_ARRAY_EMPTY, true)),
		};

	/// <summary>
	/// Passed to Match for the separator token 77 inside the repetition loop of
	/// namedQueriesReadonly.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_77_in_namedQueriesReadonly2043=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_77_in_namedQueriesReadonly2043=
		new int[][]
		{
			Concatenate(ITEM_ARRAY_FORMATING_3, Tokens(73), PHRASE_ARRAY_EMPTY, ITEM_ARRAY_FORMATING_4, OPTIONAL, Tokens(50), PHRASE_ARRAY_EMPTY, ITEM_ARRAY_FORMATING_5, Tokens(166), new int[][] { }, ITEM_ARRAY_FORMATING_6, ITEM_ARRAY_FORMATING_7, ITEM_ARRAY_METHOD_10, ITEM_ARRAY_METHOD_11, ITEM_ARRAY_METHOD_12, ITEM_ARRAY_METHOD_13, LIST_ONUP_SECTION, Or(Tokens(-1)), ITEM_ARRAY_METHOD_14, ITEM_ARRAY_METHOD_15, ITEM_ARRAY_METHOD_16, ITEM_ARRAY_METHOD_17, ITEM_ARRAY_METHOD_18, ITEM_ARRAY_METHOD_19, ITEM_ARRAY_METHOD_20, ITEM_ARRAY_REWRITE_RULE_1, ITEM_ARRAY_REWRITE_RULE_2, ITEM_ARRAY_REWRITE_RULE_3, ITEM_ARRAY_METHOD_21, ITEM_ARRAY_METHOD_22, ITEM_ARRAY_METHOD_23, ITEM_ARRAY_METHOD_24),
		};

	public static readonly Antlr.Runtime.BitSet FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2047=new Antlr.Runtime.BitSet(new ulong[]{0x2000002000000002UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2047=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1), Ofb(Follow(FOLLOW_77_in_namedQueriesReadonly2043, PHRASE_FOLLOW_77_in_namedQueriesReadonly2043, true))), Lo(PHRASE_ARRAY_EMPTY, true)),
		};

	/// <summary>
	/// Passed to Match for the Declaration token that starts namedQueryReadonly.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_Declaration_in_namedQueryReadonly2072=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x8000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_Declaration_in_namedQueryReadonly2072=
		new int[][]
		{
			Concatenate(Or(Tokens(-1), Ofb(Follow(FOLLOW_namedQueryColumns_in_namedQueryReadonly2074, PHRASE_FOLLOW_namedQueryColumns_in_namedQueryReadonly2074))), Lo(Or(Tokens(-1)), false, new int[][] { }), ITEM_ARRAY_METHOD_25),
		};

	/// <summary>
	/// Pushed around the optional namedQueryColumns call. Its phrase is the Declaration phrase
	/// without the Ofb entry for the column list.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_namedQueryColumns_in_namedQueryReadonly2074=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x8000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_namedQueryColumns_in_namedQueryReadonly2074=
		new int[][]
		{
			Concatenate(Or(Tokens(-1)), Lo(Or(Tokens(-1)), false, new int[][] { }), ITEM_ARRAY_METHOD_25),
		};

	/// <summary>
	/// Passed to Match for token 166 between the optional column list and the enclosed subquery.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_166_in_namedQueryReadonly2079=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x40000UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x8000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_166_in_namedQueryReadonly2079=
		new int[][]
		{
			Concatenate(Or(Tokens(-1)), Lo(ITEM_ARRAY_FORMATING_9, true, PHRASE_ARRAY_EMPTY), Lo(Or(Tokens(-1)), false, new int[][] { }, ITEM_ARRAY_METHOD_25)),
		};

	/// <summary>
	/// Pushed around the enclosedSubQuery call that ends namedQueryReadonly.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_enclosedSubQuery_in_namedQueryReadonly2089=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x8000000000000800UL});
	public static readonly int[][] PHRASE_FOLLOW_enclosedSubQuery_in_namedQueryReadonly2089=
		new int[][]
		{
			Concatenate(Or(Tokens(-1)), Lo(Or(Tokens(-1)), false, new int[][] { }, ITEM_ARRAY_METHOD_25), ITEM_ARRAY_METHOD_26, ITEM_ARRAY_METHOD_27, ITEM_ARRAY_FORMATING_8),
		};

	/// <summary>
	/// Passed to Match for the opening token 73 of cteSubQueryFull.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_73_in_cteSubQueryFull2118=new Antlr.Runtime.BitSet(new ulong[]{0x4022444c800e4000UL});
	public static readonly int[][] PHRASE_FOLLOW_73_in_cteSubQueryFull2118=
		new int[][]
		{
			Concatenate(PHRASE_ARRAY_EMPTY, Tokens(75), new int[][] { }, ITEM_ARRAY_FORMATING_10, ITEM_ARRAY_METHOD_28, Or(Tokens(-1)), ITEM_ARRAY_METHOD_29, ITEM_ARRAY_METHOD_30, ITEM_ARRAY_METHOD_31, ITEM_ARRAY_REWRITE_RULE_4, ITEM_ARRAY_METHOD_25, ITEM_ARRAY_FORMATING_11, ITEM_ARRAY_FORMATING_12, ITEM_ARRAY_FORMATING_13, ITEM_ARRAY_FORMATING_14, ITEM_ARRAY_FORMATING_15),
		};

	/// <summary>
	/// Pushed around the subQueryFull call inside cteSubQueryFull.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_subQueryFull_in_cteSubQueryFull2126=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x0UL,0x20UL});
	public static readonly int[][] PHRASE_FOLLOW_subQueryFull_in_cteSubQueryFull2126=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Passed to Match for the closing token 74 of cteSubQueryFull.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_74_in_cteSubQueryFull2130=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_74_in_cteSubQueryFull2130=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Used for the DML alternative of subQueryFull. It has the same words as the statement follow
	/// sets of cteMainStatement.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_dmlStatement_in_subQueryFull2166=new Antlr.Runtime.BitSet(new ulong[]{0x2822444c808e6000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_dmlStatement_in_subQueryFull2166=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	public static readonly Antlr.Runtime.BitSet FOLLOW_subQuery_in_subQueryFull2175=new Antlr.Runtime.BitSet(new ulong[]{0x2822444c808e6000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_subQuery_in_subQueryFull2175=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// The two alternatives of subQuery both use the single-word set 0x2UL.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_cteQueryReadonly_in_subQuery2200=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_cteQueryReadonly_in_subQuery2200=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	public static readonly Antlr.Runtime.BitSet FOLLOW_valuesStatement_in_subQuery2209=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_valuesStatement_in_subQuery2209=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Pushed around the optional ctePrefixReadonly call. Its first word differs from the statement
	/// sets above in bit 23 (0x800000).
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_ctePrefixReadonly_in_cteQueryReadonly2236=new Antlr.Runtime.BitSet(new ulong[]{0x2822444c800e6000UL,0x1UL,0x0UL,0x0UL});
	public static readonly int[][] PHRASE_FOLLOW_ctePrefixReadonly_in_cteQueryReadonly2236=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Used for the select and table alternatives of cteQueryReadonly, which are both the last step
	/// of that rule.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_selectStatement_in_cteQueryReadonly2250=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_selectStatement_in_cteQueryReadonly2250=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	public static readonly Antlr.Runtime.BitSet FOLLOW_tableStatement_in_cteQueryReadonly2258=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_tableStatement_in_cteQueryReadonly2258=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Passed to Match for the single token of statementDelimiter.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_StatementDelimiter_in_statementDelimiter2275=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_StatementDelimiter_in_statementDelimiter2275=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

	/// <summary>
	/// Passed to Match for the leading token 358 of deallocateStatement. Its phrase lists 1029 and
	/// SYMBOL as possible next tokens.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_358_in_deallocateStatement2292=new Antlr.Runtime.BitSet(new ulong[]{0x2000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_358_in_deallocateStatement2292=
		new int[][]
		{
			Concatenate(Or(Tokens(1029, SYMBOL)), new int[][] { }, ITEM_ARRAY_METHOD_32, ITEM_ARRAY_METHOD_33, ITEM_ARRAY_METHOD_34, ITEM_ARRAY_METHOD_35, ITEM_ARRAY_METHOD_36, ITEM_ARRAY_METHOD_37, ITEM_ARRAY_METHOD_38, ITEM_ARRAY_METHOD_39),
		};

	/// <summary>
	/// Used when the optional token 1029 follows 358. Its phrase lists SYMBOL and DDL_CURSOR_NAME
	/// as the next tokens.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_1029_in_deallocateStatement2294=new Antlr.Runtime.BitSet(new ulong[]{0x0UL,0x0UL,0x10000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_1029_in_deallocateStatement2294=
		new int[][]
		{
			Concatenate(Or(Tokens(SYMBOL, DDL_CURSOR_NAME)), ITEM_ARRAY_METHOD_40, ITEM_ARRAY_METHOD_40, ITEM_ARRAY_METHOD_35, ITEM_ARRAY_METHOD_36, ITEM_ARRAY_METHOD_37, ITEM_ARRAY_METHOD_38, ITEM_ARRAY_METHOD_39, ITEM_ARRAY_FORMATING_16, ITEM_ARRAY_METHOD_41, ITEM_ARRAY_METHOD_42, ITEM_ARRAY_METHOD_43, ITEM_ARRAY_METHOD_44, ITEM_ARRAY_METHOD_45, ITEM_ARRAY_METHOD_46, ITEM_ARRAY_METHOD_47, ITEM_ARRAY_FORMATING_17),
		};

	/// <summary>
	/// Passed to EmanateFollowTokens when the final token of deallocateStatement is accepted from a
	/// set rather than by Match.
	/// </summary>
	public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_deallocateStatement2297=new Antlr.Runtime.BitSet(new ulong[]{0x2UL});
	public static readonly int[][] PHRASE_FOLLOW_set_in_deallocateStatement2297=
		new int[][]
		{
			Concatenate(FIRST_MANDATORY_ONUP, Or(Tokens(-1))),
		};

#endregion Follow fields

#region Rule(s)

// $ANTLR start "cteMainStatement"
// cteMainStatement : ( dmlStatement | selectStatement | tableStatement );
	public void cteMainStatement()  // throws RecognitionException [1]
	{   
	// Runs only outside backtracking, so speculative passes make no Do call. The Do(262151u...)
	// call after the switches is reached only when the try block runs to its end, so the early
	// returns and the catch path skip it.
	if (backtracking == 0)
	{
		Do(262150u, Delimiter, true);
	}
	try 
		{
			int alt3=3;
			// Reports the check and phrase arrays before any token is examined. When
			// suppressEmanateTokens is set, both arguments become null.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_66, true, suppressEmanateTokens ? null : PHRASE_ARRAY_33);
			// Traced cases: 376, 605 or 1363 selects dmlStatement, 73 or 1155 selects
			// selectStatement, and 1249 selects tableStatement. For any other token a
			// NoViableAltException is built and handed to ProcessSyntaxError instead of being
			// thrown, and the rule then returns.
			switch ( input.LA(1) ) 
			{
		case 376:
		case 605:
		case 1363:
			{
			alt3 = 1;
			}
			break;
		case 73:
		case 1155:
			{
			alt3 = 2;
			}
			break;
		case 1249:
			{
			alt3 = 3;
			}
			break;
			default:
				NoViableAltException nvae =
					new NoViableAltException("", Keyword, 0, input);


				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			// Each branch pops the follow stack before testing failed, so the stack stays balanced
			// even when the sub-rule fails during backtracking.
			switch (alt3) 
			{
		case 1:
			{
			PushFollow(FOLLOW_dmlStatement_in_cteMainStatement1974);
			dmlStatement();
			EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_cteMainStatement1974, PHRASE_FOLLOW_dmlStatement_in_cteMainStatement1974);
			followingStackPointer_--;
			if (failed) return;
			}
			break;
		case 2:
			{
			PushFollow(FOLLOW_selectStatement_in_cteMainStatement1979);
			selectStatement();
			EmanateFollowTokens(-1, FOLLOW_selectStatement_in_cteMainStatement1979, PHRASE_FOLLOW_selectStatement_in_cteMainStatement1979);
			followingStackPointer_--;
			if (failed) return;
			}
			break;
		case 3:
			{
			PushFollow(FOLLOW_tableStatement_in_cteMainStatement1984);
			tableStatement();
			EmanateFollowTokens(-1, FOLLOW_tableStatement_in_cteMainStatement1984, PHRASE_FOLLOW_tableStatement_in_cteMainStatement1984);
			followingStackPointer_--;
			if (failed) return;
			}
			break;

			}

		if (backtracking == 0)
		{
			Do(262151u, Delimiter, true);
		}
		}
				catch (RecognitionException re)
				{
					// The exception is reported and the input resynchronised here without being
					// rethrown, so the caller sees a normal return.
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	// The condition requires backtracking to be 0, so Clear always receives 0
				 	// here. The call happens only in the Check recovery mode.
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
			  	}
		return ;
	}
// $ANTLR end "cteMainStatement"

// $ANTLR start "ctePrefixReadonly"
// ctePrefixReadonly : WITH ( RECURSIVE )? namedQueriesReadonly ;
	public void ctePrefixReadonly()  // throws RecognitionException [1]
	{   
		// Stays null unless the optional token 1068 is read, and it gates the Do(262150u,
		// ScriptScopeType.Recursive) call and its counterpart in finally.
		var keyword000 = default(IToken);
		try 
		{
			// If Match fails while backtracking, failed is set and the rule returns at once. The
			// finally block still runs.
			Match(input, 1403, FOLLOW_1403_in_ctePrefixReadonly2001, PHRASE_FOLLOW_1403_in_ctePrefixReadonly2001);
			if ( failed ) return ;
			int alt19 = 2;

			// The lookahead is read after the first token is consumed, so it is the token that
			// follows 1403.
			int LA19_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_67, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Only 1068 enters the optional branch. Otherwise alt19 stays 2, the switch has no
			// case for it, and in Check mode ConfirmLookAheadTokens(-1, true) is called instead.
			if ( (LA19_0 == 1068) )
			{
				alt19 = 1;
			}
			else
			if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt19) 
			{
				case 1:
					{
					// LT(1) is captured before Match consumes the token, so keyword000 is set to
					// the token as it stood in the input.
					keyword000 = input.LT(1);
					Match(input, 1068, FOLLOW_1068_in_ctePrefixReadonly2007, PHRASE_FOLLOW_1068_in_ctePrefixReadonly2007);
					if ( failed ) return ;
					}
					break;
			}

			if (backtracking == 0 && keyword000 != null)
			{
				Do(262150u, ScriptScopeType.Recursive);

			}
			// The named query list is mandatory, so it is parsed whether or not the optional token
			// was present.
			PushFollow(FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly2016);
			namedQueriesReadonly();
			EmanateFollowTokens(-1, FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly2016, PHRASE_FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly2016);
			followingStackPointer_--;
			if (failed) return ;
			if ( backtracking == 0 )
			{
				// Runs only after the named query list returned without failure and outside
				// backtracking.
				NL(null, 0);

			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
				 // The scope closing for the RECURSIVE keyword sits in finally, so it pairs with
				 // the opening call even when the rule returns early. Like the opening call, it
				 // requires the keyword and a backtracking depth of zero.
				 if (backtracking == 0 && keyword000 != null)
				 {
					Do(262151u, ScriptScopeType.Recursive);

				 }
			  	}
		return ;
	}
// $ANTLR end "ctePrefixReadonly"

// $ANTLR start "namedQueriesReadonly"
// namedQueriesReadonly : namedQueryReadonly ( comma namedQueryReadonly )* ;
	public void namedQueriesReadonly()  // throws RecognitionException [1]
	{   
		 // Runs before the try block and is not gated on backtracking, so it also runs during
		 // speculative passes.
		 FormatCommonTableExpressionList(); 
		try 
		{
			PushFollow(FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2038);
			namedQueryReadonly();
			EmanateFollowTokens(-1, FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2038, PHRASE_FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2038);
			followingStackPointer_--;
			if (failed) return ;
			// Each pass reads one token. If it is 77, the pass consumes it and another named
			// query. Any other token breaks the loop. For input q1 77 q2 77 q3 followed by another
			// token, the loop body runs twice and breaks on the third pass. A failed inner call
			// also ends the loop through the while condition.
			do 
			{
				int alt27 = 2;
				int LA27_0 = input.LA(1);

				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_68, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA27_0 == 77) )
				{
					alt27 = 1;
				}
				else
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if (alt27 != 1)
				{
					break;
				}
				// NoNL before the separator and NL after it are both skipped while backtracking.
				if (backtracking == 0 )
				{NoNL();
				}
				Match(input, 77, FOLLOW_77_in_namedQueriesReadonly2043, PHRASE_FOLLOW_77_in_namedQueriesReadonly2043);
				if ( failed ) return ;
				if ( backtracking == 0 )
				{
				 NL(null, 0); 
				}
				PushFollow(FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2047);
				namedQueryReadonly();
				EmanateFollowTokens(-1, FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2047, PHRASE_FOLLOW_namedQueryReadonly_in_namedQueriesReadonly2047);
				// The pop comes before the loop condition tests failed, keeping the follow stack
				// balanced when the loop ends on failure.
				followingStackPointer_--;
			} while (!failed);
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
			  	}
		return ;
	}
// $ANTLR end "namedQueriesReadonly"

// $ANTLR start "namedQueryReadonly"
// namedQueryReadonly : Declaration ( namedQueryColumns )? AS enclosedSubQuery[ProgramLabel] ;
	public void namedQueryReadonly()  // throws RecognitionException [1]
	{   
		// Receives the scope returned by enclosedSubQuery and is passed on to Do(262212u, ...).
		IScope subQuery = null;
	
	if (backtracking == 0)
	{
		// Runs before any token is consumed. Its counterpart Do(262213u) sits in finally under the
		// same backtracking test, so at depth zero both calls happen on every exit, including
		// early returns and caught errors.
		Do(262210u, TT(1), GetTokenSpan(1));

	}
		 // Not gated on backtracking, while EndFormatCommonTableExpression runs only when the
		 // whole rule succeeds at depth zero.
		 StartFormatCommonTableExpression();  
		try 
		{
			Match(input, Declaration, FOLLOW_Declaration_in_namedQueryReadonly2072, PHRASE_FOLLOW_Declaration_in_namedQueryReadonly2072);
			if ( failed ) return ;
			int alt28 = 2;

			int LA28_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_69, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Token 73 after the Declaration token selects the optional namedQueryColumns call.
			// Any other token leaves alt28 at 2 and skips it.
			if ( (LA28_0 == 73) )
			{
				alt28 = 1;
			}
			else
			if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt28) 
			{
				case 1:
					{
					PushFollow(FOLLOW_namedQueryColumns_in_namedQueryReadonly2074);
					namedQueryColumns();
					EmanateFollowTokens(-1, FOLLOW_namedQueryColumns_in_namedQueryReadonly2074, PHRASE_FOLLOW_namedQueryColumns_in_namedQueryReadonly2074);
					followingStackPointer_--;
					if (failed) return ;
					}
					break;
			}

			if ( backtracking == 0 )
			{
			 // FormatAsKeywordInCte(false) runs just before token 166 is matched, and
			 // FormatAsKeywordInCte(true) runs just after, so the two calls bracket that token.
			 FormatAsKeywordInCte(false); 
			}
			Match(input, 166, FOLLOW_166_in_namedQueryReadonly2079, PHRASE_FOLLOW_166_in_namedQueryReadonly2079);
			if ( failed ) return ;
			if ( backtracking == 0 )
			{
			 FormatAsKeywordInCte(true); 
			}
			PushFollow(FOLLOW_enclosedSubQuery_in_namedQueryReadonly2089);
			// ProgramLabel is passed as the argument, and the returned scope is kept for the Do
			// call once parsing completes.
			subQuery = enclosedSubQuery(ProgramLabel);
			EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_namedQueryReadonly2089, PHRASE_FOLLOW_enclosedSubQuery_in_namedQueryReadonly2089);
			followingStackPointer_--;
			if (failed) return ;
			if ( backtracking == 0 )
			{
			 // The formatting end call comes before Do(262212u, subQuery). Both are skipped when
			 // any earlier step returned on failure.
			 EndFormatCommonTableExpression(); Do(262212u, subQuery); 
			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
				 if (backtracking == 0)
				 {
				 Do(262213u);
				  
				 }
			  	}
		return ;
	}
// $ANTLR end "namedQueryReadonly"

// $ANTLR start "cteSubQueryFull"
// cteSubQueryFull : OPEN_PAR subQueryFull CLOSE_PAR ;
	public void cteSubQueryFull()  // throws RecognitionException [1]
	{   
		IScope scope = null;
	
		 // The flag returned here is handed back to EndFormatEnclosedSubquery in finally, together
		 // with this rule method itself and ProgramLabel. Neither call is gated on backtracking,
		 // so the end call runs on every exit.
		 var isReopened=StartFormatEnclosedSubquery(ProgramLabel); 
		try 
		{
			// Token 73 opens and token 74 closes the subquery. If either Match fails, the rule
			// returns after finally runs.
			Match(input, 73, FOLLOW_73_in_cteSubQueryFull2118, PHRASE_FOLLOW_73_in_cteSubQueryFull2118);
			if (failed) return ;
			if ( backtracking == 0 )
			{
			 // StartFormatSubqueryStatement and EndFormatSubqueryStatement bracket the
			 // subQueryFull call. The end call is skipped if that call fails.
			 StartFormatSubqueryStatement(); 
			}
			PushFollow(FOLLOW_subQueryFull_in_cteSubQueryFull2126);
			scope = subQueryFull();
			EmanateFollowTokens(-1, FOLLOW_subQueryFull_in_cteSubQueryFull2126, PHRASE_FOLLOW_subQueryFull_in_cteSubQueryFull2126);
			followingStackPointer_--;
			if (failed) return ;
			if ( backtracking == 0 )
			{
			 EndFormatSubqueryStatement(); 
			}
			Match(input, 74, FOLLOW_74_in_cteSubQueryFull2130, PHRASE_FOLLOW_74_in_cteSubQueryFull2130);
			if (failed) return ;
			if ( backtracking == 0 )
			{
			// Runs only after the closing token is matched and uses the scope produced by
			// subQueryFull, the same Do code that namedQueryReadonly uses for its subquery scope.
			Do(262212u, scope);
			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
			  EndFormatEnclosedSubquery(isReopened, cteSubQueryFull, ProgramLabel);
			  	}
		return ;
	}
// $ANTLR end "cteSubQueryFull"

// $ANTLR start "subQueryFull"
// subQueryFull returns [IScope scope] : ( dmlStatement | subQuery );
	public Devart.DbForge.DeclarationRepository.IScope subQueryFull()  // throws RecognitionException [1]
	{   
		// scope is assigned only at the end under backtracking == 0. It is therefore null on every
		// early return, on the catch path and on any successful backtracking pass.
		Devart.DbForge.DeclarationRepository.IScope scope = null;
	IScope ruleScope = null;


	if (backtracking == 0)
	{
		// The Do(262151u...) call near the end is reached only on the success path at depth zero,
		// so failed or erroneous parses skip it.
		Do(262150u, Delimiter, true);
	}
		try 
		{
			int alt29 = 2;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_70, true, suppressEmanateTokens ? null : PHRASE_ARRAY_34);
			// Traced cases: 376, 605 or 1363 selects dmlStatement, and 73, 1155, 1249, 1379 or
			// 1403 selects subQuery. For example, 1403 leads to subQuery, which passes it on to
			// cteQueryReadonly. For any other token the error goes to ProcessSyntaxError and null
			// is returned.
			switch ( input.LA(1) ) 
			{
			case 376:
			case 605:
			case 1363:
				{
				alt29 = 1;
				}
				break;
			case 73:
			case 1155:
			case 1249:
			case 1379:
			case 1403:
				{
				alt29 = 2;
				}
				break;
			default:
				NoViableAltException nvae =
					new NoViableAltException("", TodoInLine, 0, input);


				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return scope;
			}

			// Whichever branch runs, its result is held in ruleScope and copied to scope only
			// outside backtracking.
			switch (alt29) 
			{
				case 1:
					{
					PushFollow(FOLLOW_dmlStatement_in_subQueryFull2166);
					ruleScope = dmlStatement();
					EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_subQueryFull2166, PHRASE_FOLLOW_dmlStatement_in_subQueryFull2166);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
				case 2:
					{
					PushFollow(FOLLOW_subQuery_in_subQueryFull2175);
					ruleScope = subQuery();
					EmanateFollowTokens(-1, FOLLOW_subQuery_in_subQueryFull2175, PHRASE_FOLLOW_subQuery_in_subQueryFull2175);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
			}
			if ( backtracking == 0 )
			{
			Do(262151u, Delimiter, true);
			 scope = ruleScope; 
			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
			  	}
		return scope;
	}
// $ANTLR end "subQueryFull"

// $ANTLR start "subQuery"
// subQuery returns [IScope scope] : ( cteQueryReadonly | valuesStatement ) ;
	public Devart.DbForge.DeclarationRepository.IScope subQuery()  // throws RecognitionException [1]
	{   
		// As in subQueryFull, this stays null unless the rule finishes at backtracking depth zero.
		Devart.DbForge.DeclarationRepository.IScope scope = null;
	IScope ruleScope = null;

		try 
		{
			int alt30 = 2;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_71, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Tokens 73, 1155, 1249 and 1403 select cteQueryReadonly, and 1379 selects
			// valuesStatement. Any other token is reported through ProcessSyntaxError and null is
			// returned.
			switch ( input.LA(1) ) 
			{
			case 73:
			case 1155:
			case 1249:
			case 1403:
				{
				alt30 = 1;
				}
				break;
			case 1379:
				{
				alt30 = 2;
				}
				break;
			default:
				NoViableAltException nvae =
					new NoViableAltException("", TodoMultiLine, 0, input);


				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return scope;
			}

			switch (alt30) 
			{
				case 1:
					{
					PushFollow(FOLLOW_cteQueryReadonly_in_subQuery2200);
					ruleScope = cteQueryReadonly();
					EmanateFollowTokens(-1, FOLLOW_cteQueryReadonly_in_subQuery2200, PHRASE_FOLLOW_cteQueryReadonly_in_subQuery2200);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
				case 2:
					{
					PushFollow(FOLLOW_valuesStatement_in_subQuery2209);
					ruleScope = valuesStatement();
					EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_subQuery2209, PHRASE_FOLLOW_valuesStatement_in_subQuery2209);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
			}

			if ( backtracking == 0 )
			{
			 scope = ruleScope; 
			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
			  	}
		return scope;
	}
// $ANTLR end "subQuery"

// $ANTLR start "cteQueryReadonly"
// cteQueryReadonly returns [IScope scope] : ( ctePrefixReadonly )? ( selectStatement | tableStatement ) ;
	public Devart.DbForge.DeclarationRepository.IScope cteQueryReadonly()  // throws RecognitionException [1]
	{   
		Devart.DbForge.DeclarationRepository.IScope scope = null;
	IScope ruleScope = null;
	 // openNode is computed once, and only at depth zero when the first token is 1403, so
	 // speculative passes never create this node. When it is set, a node is created, Do(262147u)
	 // runs with TS(1) and ScriptScopeType.Types, and a Delimiter section is entered. The finally
	 // block closes both.
	 bool openNode = backtracking == 0 && input.LA(1) == 1403; if (openNode) {     CreateNode(2,false,VisibilityState.Invisible);     Do(262147u,TS(1),ScriptScopeType.Types);     Do(262150u, Delimiter, true); }
		try 
		{
			int alt31 = 2;
			int LA31_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_72, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Token 1403 selects the optional ctePrefixReadonly call. Any other token skips it.
			if ( (LA31_0 == 1403) )
			{
				alt31 = 1;
			}
			else
			if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt31) 
			{
				case 1:
					{
					PushFollow(FOLLOW_ctePrefixReadonly_in_cteQueryReadonly2236);
					ctePrefixReadonly();
					EmanateFollowTokens(-1, FOLLOW_ctePrefixReadonly_in_cteQueryReadonly2236, PHRASE_FOLLOW_ctePrefixReadonly_in_cteQueryReadonly2236);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
			}
			// Traced count when the first token is 1403 and all goes well: one Do(262150u) at
			// entry, a Do(262151u) and Do(262150u) here, and a Do(262151u) in finally, giving two
			// of each. If the prefix fails, this block is skipped and the entry call and the
			// finally call still pair up.
			if ( backtracking == 0 )
			{
				// Before the main select or table statement, the Delimiter section of the prefix is
				// closed and a new one entered, but only when a node was opened for a WITH prefix.
				if (openNode)
				{
				Do(262151u, Delimiter, true);
				Do(262150u, Delimiter, true);
				}
			 
			}
			int alt32 = 2;
			int LA32_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_73, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// After the optional prefix, 73 or 1155 selects selectStatement and 1249 selects
			// tableStatement. For example, 1403 followed later by 1249 parses a prefix, then a
			// table statement. Any other token is reported and null is returned.
			if ( (LA32_0 == 73 || LA32_0 == 1155) )
			{
				alt32 = 1;
			}
			else
			if ( (LA32_0 == 1249) )
			{
				alt32 = 2;
			}
			else
			{
				NoViableAltException nvae =
					new NoViableAltException("", 56, 0, input);


				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return scope;
			}

			switch (alt32) 
			{
				case 1:
					{
					PushFollow(FOLLOW_selectStatement_in_cteQueryReadonly2250);
					ruleScope = selectStatement();
					EmanateFollowTokens(-1, FOLLOW_selectStatement_in_cteQueryReadonly2250, PHRASE_FOLLOW_selectStatement_in_cteQueryReadonly2250);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
				case 2:
					{
					PushFollow(FOLLOW_tableStatement_in_cteQueryReadonly2258);
					ruleScope = tableStatement();
					EmanateFollowTokens(-1, FOLLOW_tableStatement_in_cteQueryReadonly2258, PHRASE_FOLLOW_tableStatement_in_cteQueryReadonly2258);
					followingStackPointer_--;
					if (failed) return scope;
					}
					break;
			}

			if ( backtracking == 0 )
			{
			 scope = ruleScope; 
			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
				 // openNode is fixed at entry, so this closing work matches the opening work done
				 // there, whatever path the rule took.
				 if (openNode) {     CloseNode(true);     Do(262151u, Delimiter, true); }
			  	}
		return scope;
	}
// $ANTLR end "cteQueryReadonly"

// $ANTLR start "statementDelimiter"
// statementDelimiter : StatementDelimiter ;
	public void statementDelimiter()  // throws RecognitionException [1]
	{   
		try 
		{
			// The rule matches exactly one StatementDelimiter token and has no other effect.
			Match(input, StatementDelimiter, FOLLOW_StatementDelimiter_in_statementDelimiter2275, PHRASE_FOLLOW_StatementDelimiter_in_statementDelimiter2275);
			if ( failed ) return ;
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
			  	}
		return ;
	}
// $ANTLR end "statementDelimiter"

// $ANTLR start "deallocateStatement"
// deallocateStatement : DEALLOCATE ( PREPARE )? ( identifier | ALL ) ;
	public void deallocateStatement()  // throws RecognitionException [1]
	{   
		// Not gated on backtracking. CloseNode(false) in finally pairs with it on every exit,
		// including early returns.
		CreateNode(2,false,VisibilityState.Invisible);
		try 
		{
			// Token 358 is mandatory. On failure the rule returns and finally closes the node.
			Match(input, 358, FOLLOW_358_in_deallocateStatement2292, PHRASE_FOLLOW_358_in_deallocateStatement2292);
			if (failed) return ;
			int alt51 = 2;
			int LA51_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_74, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Only 1029 enters the optional branch. Otherwise alt51 stays 2 and nothing is
			// consumed.
			if ( (LA51_0 == 1029) )
			{
				alt51 = 1;
			}
			else
			if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt51) 
			{
				case 1:
					{
					Match(input, 1029, FOLLOW_1029_in_deallocateStatement2294, PHRASE_FOLLOW_1029_in_deallocateStatement2294);
					if ( failed ) return ;
					}
					break;
			}

			// The final token is accepted when LA(1) equals the value MetaIdentifier returns for
			// position 1 with CHECK_ARRAY_75, or equals 134.
			if ( input.LA(1) == MetaIdentifier(1, CHECK_ARRAY_75) || input.LA(1) == 134 )
			{
				// On acceptance the token is consumed through NextToken, and errorRecovery and
				// failed are reset so the rule ends in a non-failed state.
				EmanateFollowTokens(1, FOLLOW_set_in_deallocateStatement2297, PHRASE_FOLLOW_set_in_deallocateStatement2297);
				NextToken(CHECK_ARRAY_76);
				errorRecovery = false;
				failed = false;
			}
			else 
			{
				// Any other token is reported as a MismatchedSetException passed to
				// ProcessSyntaxError rather than thrown, so the catch block is not involved. The
				// rule then returns through finally.
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return ;
			}
			}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			  	finally
			  	{
				 	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Check)
				 	{
						synpredHelper.Clear(backtracking);
				 	}
				CloseNode(false);
			  	}
		return ;
	}
// $ANTLR end "deallocateStatement"

#endregion Rule(s)
} // End class RedShiftSqlParser.cs
