#pragma warning disable 3001
#pragma warning disable 3002
#pragma warning disable 3003

using Antlr.Runtime;

using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftSqlParser : PgSqlParserBase 
{
	/// <summary>
	/// Passed with PHRASE_ARRAY_406 just before caseOperation decides whether an operand follows
	/// CASE; CHECK_ARRAY_1114 and CHECK_ARRAY_1117 hold identical values for the matching decisions
	/// in arrayConstructorArgs and arrayElement.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1110 = new int[]
		{
			UNKNOWN_AHEAD,
			6,
			7,
			8,
			9,
			0x1E4,
			0x1F3,
			0x23B,
			0x5D0,
			0x5DD,
			0x5E1
		};

	/// <summary>
	/// Not handed to EmanateFollowTokens: caseOperation passes it to MetaIdentifier(1, ...) and
	/// compares the result with the lookahead token. CHECK_ARRAY_1115 and CHECK_ARRAY_1118 repeat
	/// these values, and PHRASE_FOLLOW_152_in_arrayConstructor18696 lists them again in decimal.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1111 = new int[]
		{
			UNKNOWN_AHEAD,
			0x29,
			0x44,
			0x6C,
			0x78,
			0x80,
			0xB9,
			0xC4,
			0xCB,
			0xCC,
			0xCE,
			0xC1,
			0xC2,
			0xCA,
			0xCF,
			0x70,
			0x9B,
			0x97,
			0x98
		};

	/// <summary>
	/// Reported before every pass of the caseOption loop in caseOperation, paired with
	/// PHRASE_ARRAY_EMPTY.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1112 = new int[]
		{
			UNKNOWN_AHEAD,
			0x579
		};

	/// <summary>
	/// Reported before caseOperation tests for the optional ELSE branch.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1113 = new int[]
		{
			UNKNOWN_AHEAD,
			0x1A9
		};

	/// <summary>
	/// Used at the optional arrayElements decision in arrayConstructorArgs, together with
	/// PHRASE_ARRAY_407.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1114 = new int[]
		{
			UNKNOWN_AHEAD,
			6,
			7,
			8,
			9,
			0x1E4,
			0x1F3,
			0x23B,
			0x5D0,
			0x5DD,
			0x5E1
		};

	/// <summary>
	/// Passed to MetaIdentifier inside the lookahead test of arrayConstructorArgs.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1115 = new int[]
		{
			UNKNOWN_AHEAD,
			0x29,
			0x44,
			0x6C,
			0x78,
			0x80,
			0xB9,
			0xC4,
			0xCB,
			0xCC,
			0xCE,
			0xC1,
			0xC2,
			0xCA,
			0xCF,
			0x70,
			0x9B,
			0x97,
			0x98
		};

	/// <summary>
	/// Reported before each check for another comma-separated element in arrayElements.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1116 = new int[]
		{
			UNKNOWN_AHEAD,
			0x4D
		};

	/// <summary>
	/// Used at the expression-or-nested-list decision in arrayElement, together with
	/// PHRASE_ARRAY_408.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1117 = new int[]
		{
			UNKNOWN_AHEAD,
			6,
			7,
			8,
			9,
			0x1E4,
			0x1F3,
			0x23B,
			0x5D0,
			0x5DD,
			0x5E1
		};

	/// <summary>
	/// Passed to MetaIdentifier inside the lookahead test of arrayElement.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_1118 = new int[]
		{
			UNKNOWN_AHEAD,
			0x29,
			0x44,
			0x6C,
			0x78,
			0x80,
			0xB9,
			0xC4,
			0xCB,
			0xCC,
			0xCE,
			0xC1,
			0xC2,
			0xCA,
			0xCF,
			0x70,
			0x9B,
			0x97,
			0x98
		};

	/// <summary>
	/// Shared table with no entries, used at the three decisions that pass a check array but no
	/// phrase data: the caseOption loop, the ELSE test and the comma loop.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][]
		{
		};

	/// <summary>
	/// Phrase data for the operand decision in caseOperation; tables 406, 407 and 408 are identical
	/// and each serves one of the three expression-start decisions.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_406 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1
				}
		};

	public static readonly int[][] PHRASE_ARRAY_407 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1
				}
		};

	public static readonly int[][] PHRASE_ARRAY_408 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1
				}
		};

	/// <summary>
	/// Follow set passed to Match for token 239 in caseOperation; each ulong holds 64 token-type
	/// bits, so these nine words cover types 0 to 575.
	/// </summary>
	public static readonly BitSet FOLLOW_239_in_caseOperation18647 = new BitSet(new ulong[]{
			22799473013969536L, 17876307968L, 0, 128L, 0, 2359296, 0, 0, 201357312
		});

	/// <summary>
	/// Phrase data handed to Match alongside the follow set; every FOLLOW_ BitSet below has a
	/// PHRASE_FOLLOW_ partner with the same suffix, and the two travel together at their call site.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_239_in_caseOperation18647 = new int[][]
		{
			new int[]
				{
					INSERT_SPACE_IF_MATCHED,
					110,
					112,
					0xBB,
					0xBC,
					0xBD,
					0xBE,
					0xC3,
					0xC4,
					0xCA,
					0x47F
				}
		};

	/// <summary>
	/// Pushed before the optional CASE operand is parsed and passed again to EmanateFollowTokens
	/// once expression returns.
	/// </summary>
	public static readonly BitSet FOLLOW_expression_in_caseOperation18649 = new BitSet(new ulong[]{
			2199023255552L, 17880551424L, 0, 128L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOperation18649 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Pushed around each caseOption call in the WHEN loop of caseOperation.
	/// </summary>
	public static readonly BitSet FOLLOW_caseOption_in_caseOperation18652 = new BitSet(new ulong[]{
			4398046511104L, 17880551424L, 0, 128L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_caseOption_in_caseOperation18652 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Follow set for matching token 421, the ELSE token in the grammar comment.
	/// </summary>
	public static readonly BitSet FOLLOW_421_in_caseOperation18656 = new BitSet(new ulong[]{
			22799473013969536L, 26771644416L, 0, 128L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_421_in_caseOperation18656 = new int[][]
		{
			new int[]
				{
					INSERT_SPACE_IF_MATCHED,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Pushed around the expression that follows ELSE.
	/// </summary>
	public static readonly BitSet FOLLOW_expression_in_caseOperation18658 = new BitSet(new ulong[]{
			0, 17872109568L, 0, 128L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOperation18658 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Only two words, covering types 0 to 127, used when the closing END token is matched.
	/// </summary>
	public static readonly BitSet FOLLOW_428_in_caseOperation18662 = new BitSet(new ulong[]{
			2, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_428_in_caseOperation18662 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Follow set for the opening token 1395 of caseOption.
	/// </summary>
	public static readonly BitSet FOLLOW_1395_in_caseOption18673 = new BitSet(new ulong[]{
			22799473013969536L, 26771644416L, 0, 0, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_1395_in_caseOption18673 = new int[][]
		{
			new int[]
				{
					INSERT_SPACE_IF_MATCHED,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Pushed around the condition expression between WHEN and THEN.
	/// </summary>
	public static readonly BitSet FOLLOW_expression_in_caseOption18675 = new BitSet(new ulong[]{
			0, 536870912, 0, 0, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOption18675 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Follow set for token 1266, which the grammar comment calls THEN.
	/// </summary>
	public static readonly BitSet FOLLOW_1266_in_caseOption18677 = new BitSet(new ulong[]{
			22799473013969536L, 26771644416L, 0, 128L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_1266_in_caseOption18677 = new int[][]
		{
			new int[]
				{
					INSERT_SPACE_IF_MATCHED,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Pushed around the result expression that ends caseOption.
	/// </summary>
	public static readonly BitSet FOLLOW_expression_in_caseOption18679 = new BitSet(new ulong[]{
			2, 17872109568L, 0, 128L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_expression_in_caseOption18679 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Follow set for matching token 152 at the start of arrayConstructor.
	/// </summary>
	public static readonly BitSet FOLLOW_152_in_arrayConstructor18696 = new BitSet(new ulong[]{
			0, 8
		});

	/// <summary>
	/// This table embeds a MetaIdentifier call, so that call runs during static field
	/// initialisation; its inner array holds the same values as CHECK_ARRAY_1111 written in
	/// decimal.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_152_in_arrayConstructor18696 = new int[][]
		{
			new int[]
				{
					INSERT_SPACE_IF_MATCHED,
					2080,
					2291,
					11,
					MetaIdentifier(1, new int[]{ UNKNOWN_AHEAD, 41, 68, 108, 120, 128, 185, 196, 203, 204, 206, 193, 194, 202, 207, 112, 155, 151, 152 }),
					INSERT_SPACE_IF_MATCHED,
					2291,
					152
				}
		};

	/// <summary>
	/// Same words as FOLLOW_114_in_arrayElement18762 and FOLLOW_77_in_arrayElements18742; used when
	/// arrayConstructor matches its opening parenthesis token 114.
	/// </summary>
	public static readonly BitSet FOLLOW_114_in_arrayConstructor18700 = new BitSet(new ulong[]{
			22799473013969536L, 17880575775L, 0, 1409L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_114_in_arrayConstructor18700 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1,
					115
				}
		};

	/// <summary>
	/// Pushed around the arrayConstructorArgs call inside arrayConstructor.
	/// </summary>
	public static readonly BitSet FOLLOW_arrayConstructorArgs_in_arrayConstructor18702 = new BitSet(new ulong[]{
			32768, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor18702 = new int[][]
		{
			new int[]
				{
					115
				}
		};

	/// <summary>
	/// Follow set for the closing token 115 of arrayConstructor.
	/// </summary>
	public static readonly BitSet FOLLOW_115_in_arrayConstructor18704 = new BitSet(new ulong[]{
			2, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_115_in_arrayConstructor18704 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]{ -1 }
		};

	/// <summary>
	/// Pushed around the optional arrayElements call in arrayConstructorArgs.
	/// </summary>
	public static readonly BitSet FOLLOW_arrayElements_in_arrayConstructorArgs18727 = new BitSet(new ulong[]{
			2, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs18727 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Pushed around the first, mandatory arrayElement in arrayElements.
	/// </summary>
	public static readonly BitSet FOLLOW_arrayElement_in_arrayElements18739 = new BitSet(new ulong[]{
			2, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_arrayElement_in_arrayElements18739 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1,
					77
				}
		};

	/// <summary>
	/// Follow set for the comma token 77 that separates elements.
	/// </summary>
	public static readonly BitSet FOLLOW_77_in_arrayElements18742 = new BitSet(new ulong[]{
			22799473013969536L, 17880575775L, 0, 1409L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_77_in_arrayElements18742 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				}
		};

	/// <summary>
	/// Pushed around each arrayElement parsed after a comma.
	/// </summary>
	public static readonly BitSet FOLLOW_arrayElement_in_arrayElements18744 = new BitSet(new ulong[]{
			2, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_arrayElement_in_arrayElements18744 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1,
					77
				}
		};

	/// <summary>
	/// Pushed around the expression branch of arrayElement.
	/// </summary>
	public static readonly BitSet FOLLOW_expression_in_arrayElement18757 = new BitSet(new ulong[]{
			2, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_expression_in_arrayElement18757 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1,
					77
				}
		};

	/// <summary>
	/// Used when arrayElement opens a nested list with token 114.
	/// </summary>
	public static readonly BitSet FOLLOW_114_in_arrayElement18762 = new BitSet(new ulong[]{
			22799473013969536L, 17880575775L, 0, 1409L, 0, 2359296, 0, 512, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_114_in_arrayElement18762 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1,
					115
				}
		};

	/// <summary>
	/// Pushed around the recursive arrayConstructorArgs call for a nested list.
	/// </summary>
	public static readonly BitSet FOLLOW_arrayConstructorArgs_in_arrayElement18764 = new BitSet(new ulong[]{
			32768, 0
		});

	public static readonly int[][] PHRASE_FOLLOW_arrayConstructorArgs_in_arrayElement18764 = new int[][]
		{
			new int[]
				{
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					INSERT_SPACE_IF_MATCHED
				}
		};

	public static readonly BitSet FOLLOW_115_in_arrayElement18766 = new BitSet(new ulong[]{
			2, 0
		});

	/// <summary>
	/// Four entries, the last unlike any other table here; read only when the closing parenthesis
	/// of a nested list is matched in arrayElement.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_115_in_arrayElement18766 = new int[][]
		{
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED
				},
			new int[]
				{
					-1,
					INSERT_SPACE_IF_MATCHED,
					6,
					7,
					8,
					9,
					0x1E4,
					0x1F3,
					0x23B,
					0x5D0,
					0x5DD,
					0x5E1,
					77
				},
			new int[]
				{
					8,
					5,
					11,
					77,
					115,
					153
				}
		};

	/// <summary>
	/// Parses a CASE expression. For CASE x WHEN 1 THEN 2 ELSE 3 END it matches CASE, takes the
	/// operand branch for x, loops once through caseOption, takes the ELSE branch and finally
	/// matches END.
	/// </summary>
	public void caseOperation () //throws RecognitionException
	{
		// Marks the innermost enclosing select-list scope, and only in a real parse, so
		// speculative parses leave it untouched; the flag is set before any token is matched and
		// stays set even if the rule then fails.
		if (backtracking == 0 && SelectListScope_stack.Count > 0)
		{
			((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		}
		// The early returns inside this block still run the finally block below.
		try
		{
			// RedShiftSql.g:1965:2: ( CASE expression caseOption ( ELSE expression )? END )
			// RedShiftSql.g:1966:2: CASE expression caseOption ( ELSE expression )? END
			{
				// Each Match and sub-rule call is followed by a failed check, so the rule stops at
				// the first failure without touching later tokens.
				Match(input,239,FOLLOW_239_in_caseOperation18647, PHRASE_FOLLOW_239_in_caseOperation18647); if (failed) return ;
				// Defaults to 2, meaning no operand; only the lookahead test below switches it to
				// 1.
				int alt420 = 2;

				int LA420_0 = input.LA(1);
				// Passes nulls instead of the tables while suppressEmanateTokens is set.
				EmanateFollowTokens(-1, suppressEmanateTokens ? (int[])null : CHECK_ARRAY_1110, true, suppressEmanateTokens ? (int[][])null : PHRASE_ARRAY_406);

				// The operand is parsed only when the lookahead can start an expression. For CASE
				// WHEN a THEN b END the lookahead is 1395, which this list lacks, so alt420 stays
				// 2 and parsing goes straight to the WHEN loop.
				if ((LA420_0 >= 6 && LA420_0 <= 9) || LA420_0 == MetaIdentifier(1, CHECK_ARRAY_1111) || LA420_0 == SingleQuotedString || LA420_0 == CustomQuotedString || LA420_0 == Parameter || LA420_0 == PostgreCustomOperator || LA420_0 == 57 || LA420_0 == 61 || LA420_0 == 73 || LA420_0 == 76 || LA420_0 == 78 || LA420_0 == 84 || LA420_0 == 105 || LA420_0 == 107 || (LA420_0 >= 109 && LA420_0 <= 110) || LA420_0 == 112 || (LA420_0 >= 152 && LA420_0 <= 153) || LA420_0 == 192 || LA420_0 == 202 || (LA420_0 >= 206 && LA420_0 <= 207) || LA420_0 == 209 || (LA420_0 >= 211 && LA420_0 <= 213) || LA420_0 == 239 || LA420_0 == 241 || LA420_0 == 249 || LA420_0 == 251 || LA420_0 == 265 || LA420_0 == 269 || LA420_0 == 304 || (LA420_0 >= 309 && LA420_0 <= 311) || LA420_0 == 320 || LA420_0 == 322 || LA420_0 == 324 || (LA420_0 >= 326 && LA420_0 <= 327) || (LA420_0 >= 330 && LA420_0 <= 332) || LA420_0 == 367 || LA420_0 == 380 || LA420_0 == 445 || LA420_0 == 452 || (LA420_0 >= 461 && LA420_0 <= 462) || (LA420_0 >= 500 && LA420_0 <= 501) || LA420_0 == 538 || LA420_0 == 609 || LA420_0 == 616 || LA420_0 == 623 || LA420_0 == 736 || LA420_0 == 741 || LA420_0 == 746 || (LA420_0 >= 749 && LA420_0 <= 750) || (LA420_0 >= 759 && LA420_0 <= 760) || LA420_0 == 784 || LA420_0 == 796 || LA420_0 == 819 || LA420_0 == 821 || LA420_0 == 845 || (LA420_0 >= 855 && LA420_0 <= 857) || LA420_0 == 861 || LA420_0 == 863 || LA420_0 == 883 || LA420_0 == 898 || LA420_0 == 914 || LA420_0 == 1022 || LA420_0 == 1060 || LA420_0 == 1065 || (LA420_0 >= 1086 && LA420_0 <= 1094) || LA420_0 == 1123 || LA420_0 == 1130 || LA420_0 == 1132 || LA420_0 == 1166 || LA420_0 == 1187 || (LA420_0 >= 1217 && LA420_0 <= 1219) || LA420_0 == 1223 || LA420_0 == 1232 || LA420_0 == 1238 || LA420_0 == 1268 || LA420_0 == 1270 || LA420_0 == 1307 || LA420_0 == 1309 || LA420_0 == 1371 || (LA420_0 >= 1380 && LA420_0 <= 1381) || LA420_0 == 1383 || LA420_0 == 1386 || LA420_0 == 1416 || (LA420_0 >= 1419 && LA420_0 <= 1426) || LA420_0 == 1438 || (LA420_0 >= 1441 && LA420_0 <= 1442))
				{
					alt420 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
					ConfirmLookAheadTokens(-1, true);
				switch (alt420) 
				{
				case 1 :
					// RedShiftSql.g:1966:4: expression
					{
						// The PushFollow here must be balanced by the decrement of
						// followingStackPointer_ below.
						PushFollow(FOLLOW_expression_in_caseOperation18649);
						expression();
						EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation18649, PHRASE_FOLLOW_expression_in_caseOperation18649);
						// The decrement comes before the failed check so the follow stack is
						// popped on the failure path too.
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}

				// RedShiftSql.g:1966:18: ( caseOption )+
				{
					// Counts parsed caseOption clauses; the grammar requires at least one.
					int cnt421 = 0;
					for (;;) 
					{
						int alt421 = 2;
						int LA421_0 = input.LA(1);
						// Reported on every pass, so a CASE with three WHEN clauses reports it
						// four times.
						EmanateFollowTokens(-1, suppressEmanateTokens ? (int[])null : CHECK_ARRAY_1112, true, suppressEmanateTokens ? (int[][])null : PHRASE_ARRAY_EMPTY);

						// Only token 1395 continues the loop; any other token falls to the exit
						// logic.
						if (LA421_0 == 1395) 
						{
							alt421 = 1;
						}
						else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
							ConfirmLookAheadTokens(-1, true);


						if (alt421 == 1) 
						{
							// RedShiftSql.g:1966:20: caseOption
							PushFollow(FOLLOW_caseOption_in_caseOperation18652);
							caseOption();
							EmanateFollowTokens(-1, FOLLOW_caseOption_in_caseOperation18652, PHRASE_FOLLOW_caseOption_in_caseOperation18652);
							followingStackPointer_--;
							if (failed) return ;
						}
						else
						{
							// With one or more clauses parsed, any other token simply ends the
							// loop. With none, a backtracking parse just sets failed, while a real
							// parse reports EarlyExitException for decision 752 and returns
							// without reaching END.
							if (cnt421 >= 1) break;
							if (backtracking > 0) {failed = true; return ;}
							EarlyExitException eee = new EarlyExitException( 752, input );
							ProcessSyntaxError(eee);
							return ;
						}
						cnt421++;
					}

				}

				// RedShiftSql.g:1966:33: ( ELSE expression )?
				{
					// Defaults to 2, so the ELSE branch is skipped unless the lookahead is token
					// 421.
					int alt422 = 2;
					int LA422_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? (int[])null : CHECK_ARRAY_1113, true, suppressEmanateTokens ? (int[][])null : PHRASE_ARRAY_EMPTY);

					if (LA422_0 == 421) 
					{
						alt422 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
						ConfirmLookAheadTokens(-1, true);
					switch (alt422) 
					{
					case 1 :
						// RedShiftSql.g:1966:35: ELSE expression
						{
							// Both the ELSE token and its expression must succeed before END is
							// tried.
							Match(input,421,FOLLOW_421_in_caseOperation18656, PHRASE_FOLLOW_421_in_caseOperation18656); if (failed) return ;
							PushFollow(FOLLOW_expression_in_caseOperation18658);
							expression();
							EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation18658, PHRASE_FOLLOW_expression_in_caseOperation18658);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

					}

					// Reached whether or not ELSE was present; a missing END surfaces through
					// Match and the failed check.
					Match(input,428,FOLLOW_428_in_caseOperation18662, PHRASE_FOLLOW_428_in_caseOperation18662); if (failed) return ;

				}

			}

		}
        catch (RecognitionException error)
        {
            // The exception is reported and recovered from here, so it does not propagate to the
            // caller.
            ReportError(error);
            Recover(input,error);
			
        }
		finally 
    	{ 
            // Runs on every exit, including the early returns above, but clears synpredHelper only
            // at backtracking level 0 in Retry mode.
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
            {
                synpredHelper.Clear(backtracking);
            }
        }
		return ;
	}

	/// <summary>
	/// Parses one WHEN condition THEN result pair. caseOperation calls it only after seeing token
	/// 1395, so the first Match normally succeeds.
	/// </summary>
	public void caseOption () //throws RecognitionException
	{
		try
		{
			// RedShiftSql.g:1968:2: ( WHEN expression THEN expression )
			// RedShiftSql.g:1969:2: WHEN expression THEN expression
			{
				Match(input,1395,FOLLOW_1395_in_caseOption18673, PHRASE_FOLLOW_1395_in_caseOption18673); if (failed) return ;
				// Condition expression; its follow set is popped right after the call, before the
				// failed check.
				PushFollow(FOLLOW_expression_in_caseOption18675);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption18675, PHRASE_FOLLOW_expression_in_caseOption18675);
				followingStackPointer_--;
				if (failed) return ;
				// THEN must follow the condition directly; otherwise the rule stops here.
				Match(input,1266,FOLLOW_1266_in_caseOption18677, PHRASE_FOLLOW_1266_in_caseOption18677); if (failed) return ;
				PushFollow(FOLLOW_expression_in_caseOption18679);
				// Result expression; after it returns, control goes back to the WHEN loop in
				// caseOperation.
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption18679, PHRASE_FOLLOW_expression_in_caseOption18679);
				followingStackPointer_--;
				if (failed) return ;

			}

		}
        catch (RecognitionException error)
        {
            ReportError(error);
            Recover(input,error);
			
        }
		finally 
    	{ 
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
            {
                synpredHelper.Clear(backtracking);
            }
        }
		return ;
	}
	/// <summary>
	/// Parses ARRAY followed by a parenthesised element list. The parentheses are matched here, and
	/// arrayConstructorArgs parses only what lies between them.
	/// </summary>
	public void arrayConstructor () //throws RecognitionException
	{
		// Same select-list scope marking as in caseOperation, again skipped while backtracking.
		if (backtracking == 0 && SelectListScope_stack.Count > 0)
		{
			((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
		}
		try
		{
			// RedShiftSql.g:2275:2: ( ARRAY LPAR arrayConstructorArgs RPAR )
			// RedShiftSql.g:2276:2: ARRAY LPAR arrayConstructorArgs RPAR
			{
				Match(input,152,FOLLOW_152_in_arrayConstructor18696, PHRASE_FOLLOW_152_in_arrayConstructor18696); if (failed) return ;
				// Formatting hooks run only outside backtracking, so speculative parses never
				// request spacing changes.
				if ( backtracking==0 )
				{

				  						InsertSpaceBeforeArgumentList();
				  					
				}
				// Opening token 114 must follow ARRAY directly, after the spacing hook above has
				// run.
				Match(input,114,FOLLOW_114_in_arrayConstructor18700, PHRASE_FOLLOW_114_in_arrayConstructor18700); if (failed) return ;
				PushFollow(FOLLOW_arrayConstructorArgs_in_arrayConstructor18702);
				// May consume nothing, so ARRAY() reaches the closing Match right away.
				arrayConstructorArgs();
				EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayConstructor18702, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor18702);
				followingStackPointer_--;
				if (failed) return ;
				// Closing token 115 ends the constructor.
				Match(input,115,FOLLOW_115_in_arrayConstructor18704, PHRASE_FOLLOW_115_in_arrayConstructor18704); if (failed) return ;

			}

		}
        catch (RecognitionException error)
        {
            ReportError(error);
            Recover(input,error);
			
        }
		finally 
    	{ 
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
            {
                synpredHelper.Clear(backtracking);
            }
        }
		return ;
	}
	/// <summary>
	/// Parses the possibly empty list contents. It is called from arrayConstructor and from
	/// arrayElement for nested lists, and both callers match the surrounding parentheses
	/// themselves.
	/// </summary>
	public void arrayConstructorArgs () //throws RecognitionException
	{
		// Runs before the try block and regardless of backtracking, unlike the second spacing call
		// at the end of the rule.
		InsertSpacesWithinArgumentsListBraces(true, 0, 115);

		try
		{
			// RedShiftSql.g:2278:2: ( ( arrayElements )? )
			// RedShiftSql.g:2279:2: ( arrayElements )?
			{
				int alt436 = 2;
				int LA436_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? (int[])null : CHECK_ARRAY_1114, true, suppressEmanateTokens ? (int[][])null : PHRASE_ARRAY_407);

				// Unlike the other two lookahead tests, this one also accepts 114, so a list may
				// start with a nested parenthesised list. For ARRAY() the lookahead is 115, alt436
				// stays 2 and nothing is parsed.
				if ((LA436_0 >= 6 && LA436_0 <= 9) || LA436_0 == MetaIdentifier(1, CHECK_ARRAY_1115) || LA436_0 == SingleQuotedString || LA436_0 == CustomQuotedString || LA436_0 == Parameter || LA436_0 == PostgreCustomOperator || LA436_0 == 57 || LA436_0 == 61 || LA436_0 == 73 || LA436_0 == 76 || LA436_0 == 78 || LA436_0 == 84 || LA436_0 == 105 || LA436_0 == 107 || (LA436_0 >= 109 && LA436_0 <= 110) || LA436_0 == 112 || LA436_0 == 114 || (LA436_0 >= 152 && LA436_0 <= 153) || LA436_0 == 192 || LA436_0 == 202 || (LA436_0 >= 206 && LA436_0 <= 207) || LA436_0 == 209 || (LA436_0 >= 211 && LA436_0 <= 213) || LA436_0 == 239 || LA436_0 == 241 || LA436_0 == 249 || LA436_0 == 251 || LA436_0 == 265 || LA436_0 == 269 || LA436_0 == 304 || (LA436_0 >= 309 && LA436_0 <= 311) || LA436_0 == 320 || LA436_0 == 322 || LA436_0 == 324 || (LA436_0 >= 326 && LA436_0 <= 327) || (LA436_0 >= 330 && LA436_0 <= 332) || LA436_0 == 367 || LA436_0 == 380 || LA436_0 == 445 || LA436_0 == 452 || (LA436_0 >= 461 && LA436_0 <= 462) || (LA436_0 >= 500 && LA436_0 <= 501) || LA436_0 == 538 || LA436_0 == 609 || LA436_0 == 616 || LA436_0 == 623 || LA436_0 == 736 || LA436_0 == 741 || LA436_0 == 746 || (LA436_0 >= 749 && LA436_0 <= 750) || (LA436_0 >= 759 && LA436_0 <= 760) || LA436_0 == 784 || LA436_0 == 796 || LA436_0 == 819 || LA436_0 == 821 || LA436_0 == 845 || (LA436_0 >= 855 && LA436_0 <= 857) || LA436_0 == 861 || LA436_0 == 863 || LA436_0 == 883 || LA436_0 == 898 || LA436_0 == 914 || LA436_0 == 1022 || LA436_0 == 1060 || LA436_0 == 1065 || (LA436_0 >= 1086 && LA436_0 <= 1094) || LA436_0 == 1123 || LA436_0 == 1130 || LA436_0 == 1132 || LA436_0 == 1166 || LA436_0 == 1187 || (LA436_0 >= 1217 && LA436_0 <= 1219) || LA436_0 == 1223 || LA436_0 == 1232 || LA436_0 == 1238 || LA436_0 == 1268 || LA436_0 == 1270 || LA436_0 == 1307 || LA436_0 == 1309 || LA436_0 == 1371 || (LA436_0 >= 1380 && LA436_0 <= 1381) || LA436_0 == 1383 || LA436_0 == 1386 || LA436_0 == 1416 || (LA436_0 >= 1419 && LA436_0 <= 1426) || LA436_0 == 1438 || (LA436_0 >= 1441 && LA436_0 <= 1442))
				{
					alt436 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
					ConfirmLookAheadTokens(-1, true);
				switch (alt436) 
				{
				case 1 :
					// RedShiftSql.g:2280:3: arrayElements
					{
						PushFollow(FOLLOW_arrayElements_in_arrayConstructorArgs18727);
						arrayElements();
						EmanateFollowTokens(-1, FOLLOW_arrayElements_in_arrayConstructorArgs18727, PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs18727);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}

				// The closing spacing call runs after the elements, or right away for an empty
				// list, and only outside backtracking.
				if ( backtracking==0 )
				{

				  							InsertSpacesWithinArgumentsListBraces(false, 114, 115);
				  						
				}

			}

		}
        catch (RecognitionException error)
        {
            ReportError(error);
            Recover(input,error);
			
        }
		finally 
    	{ 
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
            {
                synpredHelper.Clear(backtracking);
            }
        }
		return ;
	}
	/// <summary>
	/// Parses one element and then any number of comma-separated elements. For (1, 2, 3) the loop
	/// runs twice and stops at token 115.
	/// </summary>
	public void arrayElements () //throws RecognitionException
	{
		try
		{
			// RedShiftSql.g:2283:2: ( arrayElement ( COMMA arrayElement )* )
			// RedShiftSql.g:2284:2: arrayElement ( COMMA arrayElement )*
			{
				// The first element is mandatory; an empty list never reaches here because
				// arrayConstructorArgs checks the lookahead first.
				PushFollow(FOLLOW_arrayElement_in_arrayElements18739);
				arrayElement();
				EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements18739, PHRASE_FOLLOW_arrayElement_in_arrayElements18739);
				followingStackPointer_--;
				if (failed) return ;
				// RedShiftSql.g:2284:15: ( COMMA arrayElement )*
				for (;;) 
				{
					int alt437 = 2;
					int LA437_0 = input.LA(1);
					// Reported before every comma test, including the final one that ends the
					// loop.
					EmanateFollowTokens(-1, suppressEmanateTokens ? (int[])null : CHECK_ARRAY_1116, true, suppressEmanateTokens ? (int[][])null : PHRASE_ARRAY_EMPTY);

					// Only token 77 continues the loop.
					if (LA437_0 == 77) 
					{
						alt437 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
						ConfirmLookAheadTokens(-1, true);


					// Any other token ends the list quietly; a missing closing parenthesis is left
					// for the caller's Match to find.
					if (alt437 != 1) break;

					// RedShiftSql.g:2285:3: COMMA arrayElement
					Match(input,77,FOLLOW_77_in_arrayElements18742, PHRASE_FOLLOW_77_in_arrayElements18742); if (failed) return ;
					PushFollow(FOLLOW_arrayElement_in_arrayElements18744);
					arrayElement();
					EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements18744, PHRASE_FOLLOW_arrayElement_in_arrayElements18744);
					followingStackPointer_--;
					// A failed element stops the whole list, and later elements are not tried.
					if (failed) return ;
				}

			}

		}
        catch (RecognitionException error)
        {
            ReportError(error);
            Recover(input,error);
			
        }
		finally 
    	{ 
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
            {
                synpredHelper.Clear(backtracking);
            }
        }
		return ;
	}

	/// <summary>
	/// Parses one element as either an expression or a nested parenthesised list. Nesting recurses
	/// through arrayConstructorArgs and arrayElements, so ((1, 2), (3)) descends one level for each
	/// inner pair.
	/// </summary>
	public void arrayElement () //throws RecognitionException
	{
		try
		{
			int alt438 = 2;
			// One token decides; there is no backtracking between the two branches.
			int LA438_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? (int[])null : CHECK_ARRAY_1117, true, suppressEmanateTokens ? (int[][])null : PHRASE_ARRAY_408);

			// The expression branch is tried first; its list lacks 114, so an opening parenthesis
			// always selects the nested-list branch.
			if ((LA438_0 >= 6 && LA438_0 <= 9) || LA438_0 == MetaIdentifier(1, CHECK_ARRAY_1118) || LA438_0 == SingleQuotedString || LA438_0 == CustomQuotedString || LA438_0 == Parameter || LA438_0 == PostgreCustomOperator || LA438_0 == 57 || LA438_0 == 61 || LA438_0 == 73 || LA438_0 == 76 || LA438_0 == 78 || LA438_0 == 84 || LA438_0 == 105 || LA438_0 == 107 || (LA438_0 >= 109 && LA438_0 <= 110) || LA438_0 == 112 || (LA438_0 >= 152 && LA438_0 <= 153) || LA438_0 == 192 || LA438_0 == 202 || (LA438_0 >= 206 && LA438_0 <= 207) || LA438_0 == 209 || (LA438_0 >= 211 && LA438_0 <= 213) || LA438_0 == 239 || LA438_0 == 241 || LA438_0 == 249 || LA438_0 == 251 || LA438_0 == 265 || LA438_0 == 269 || LA438_0 == 304 || (LA438_0 >= 309 && LA438_0 <= 311) || LA438_0 == 320 || LA438_0 == 322 || LA438_0 == 324 || (LA438_0 >= 326 && LA438_0 <= 327) || (LA438_0 >= 330 && LA438_0 <= 332) || LA438_0 == 367 || LA438_0 == 380 || LA438_0 == 445 || LA438_0 == 452 || (LA438_0 >= 461 && LA438_0 <= 462) || (LA438_0 >= 500 && LA438_0 <= 501) || LA438_0 == 538 || LA438_0 == 609 || LA438_0 == 616 || LA438_0 == 623 || LA438_0 == 736 || LA438_0 == 741 || LA438_0 == 746 || (LA438_0 >= 749 && LA438_0 <= 750) || (LA438_0 >= 759 && LA438_0 <= 760) || LA438_0 == 784 || LA438_0 == 796 || LA438_0 == 819 || LA438_0 == 821 || LA438_0 == 845 || (LA438_0 >= 855 && LA438_0 <= 857) || LA438_0 == 861 || LA438_0 == 863 || LA438_0 == 883 || LA438_0 == 898 || LA438_0 == 914 || LA438_0 == 1022 || LA438_0 == 1060 || LA438_0 == 1065 || (LA438_0 >= 1086 && LA438_0 <= 1094) || LA438_0 == 1123 || LA438_0 == 1130 || LA438_0 == 1132 || LA438_0 == 1166 || LA438_0 == 1187 || (LA438_0 >= 1217 && LA438_0 <= 1219) || LA438_0 == 1223 || LA438_0 == 1232 || LA438_0 == 1238 || LA438_0 == 1268 || LA438_0 == 1270 || LA438_0 == 1307 || LA438_0 == 1309 || LA438_0 == 1371 || (LA438_0 >= 1380 && LA438_0 <= 1381) || LA438_0 == 1383 || LA438_0 == 1386 || LA438_0 == 1416 || (LA438_0 >= 1419 && LA438_0 <= 1426) || LA438_0 == 1438 || (LA438_0 >= 1441 && LA438_0 <= 1442))
			{
				alt438 = 1;
			}
			else if (LA438_0 == 114)
			{
				// Token 114 selects the nested list.
				alt438 = 2;
			}
			else
			{
				// While backtracking, a token that starts neither branch only sets failed so the
				// enclosing speculative parse can give up.
				if (backtracking > 0) {failed = true; return ;}
				// In a real parse, decision 756 is reported as NoViableAltException and the rule
				// returns without consuming anything.
				NoViableAltException nvae = new NoViableAltException("", 756, 0, input);
				// Called with false here, whereas the other decisions pass true and call it only
				// in Retry mode.
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			switch (alt438) 
			{
			case 1 :
				// RedShiftSql.g:2285:28: expression
				{
					PushFollow(FOLLOW_expression_in_arrayElement18757);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_arrayElement18757, PHRASE_FOLLOW_expression_in_arrayElement18757);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 2 :
				// RedShiftSql.g:2286:4: LPAR arrayConstructorArgs RPAR
				{
					// Nested list: matches its own opening token, then recurses into
					// arrayConstructorArgs.
					Match(input,114,FOLLOW_114_in_arrayElement18762, PHRASE_FOLLOW_114_in_arrayElement18762); if (failed) return ;
					PushFollow(FOLLOW_arrayConstructorArgs_in_arrayElement18764);
					arrayConstructorArgs();
					EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayElement18764, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayElement18764);
					followingStackPointer_--;
					if (failed) return ;
					// Closes the nested list; the table passed here is the four-entry one.
					Match(input,115,FOLLOW_115_in_arrayElement18766, PHRASE_FOLLOW_115_in_arrayElement18766); if (failed) return ;

				}
				break;

			}
		}
        catch (RecognitionException error)
        {
            // Reports and recovers here, so the exception does not reach arrayElements or the
            // outer constructor.
            ReportError(error);
            Recover(input,error);
			
        }
		finally 
    	{ 
            // Clears synpredHelper in the same way as the other rules, whichever branch was taken.
            if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Retry)
            {
                synpredHelper.Clear(backtracking);
            }
        }
		return ;
	}
}
