/*
 * Recognizes view option syntax and drives formatting around it: viewOptions matches token 1403,
 * then 73, a list parsed by viewOptionList, then 74; viewOptionList reads one viewOption and
 * repeats while token 77 follows; viewOption takes either the 256 or the 1154 branch, each with an
 * optional part starting at 96; checkOption matches 1403, an optional 238 or 758, then 255 and
 * 885. All four methods share the parser's failed, backtracking, recoveryMode and follow-stack
 * state. Each sub-rule call is bracketed by PushFollow and a decrement of followingStackPointer_,
 * and a set failed flag makes every caller return at once. Most formatting hooks inside the rules
 * are guarded by backtracking == 0, while the ones called on method entry and the list's end call
 * in finally are not. The static BitSet and phrase arrays below each method hold the follow data
 * for one match site each, passed into Match, PushFollow and EmanateFollowTokens.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;


public partial class RedShiftSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Token-check arrays handed to EmanateFollowTokens at decision points, each used at one site:
	/// 657 in the viewOptionList loop, 658 before the 256/1154 choice, 659 and 661 after 256 and
	/// 1154, 660 before the value after 96, 662 at the optional set in checkOption, and 663 for
	/// NextToken when that set is consumed.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_657 = new int[] {0x4000};
	public static readonly int[] CHECK_ARRAY_658 = new int[] {0x0100, 0x0482};
	public static readonly int[] CHECK_ARRAY_659 = new int[] {0x0060, 0x00da, 0x0106, 0x8000};
	public static readonly int[] CHECK_ARRAY_660 = new int[] {0x0010, 0x00ca, 0x0160};
	public static readonly int[] CHECK_ARRAY_661 = new int[] {0x0060, 0x00da, 0x0106, 0x8000};
	/// <summary>
	/// 662 and 663 hold the same values but are referenced from different call sites, so editing
	/// one leaves the other unchanged.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_662 = new int[] {0x8000, 0x0015, 0x00da, 0x0160, 0x8000, 0x0000, 0x0002};
	public static readonly int[] CHECK_ARRAY_663 = new int[] {0x8000, 0x0015, 0x00da, 0x0160, 0x8000, 0x0000, 0x0002};

  	/// <summary>
  	/// PHRASE_ARRAY_EMPTY is passed at every decision except the one in checkOption, which uses
  	/// PHRASE_ARRAY_265; both are replaced by null when suppressEmanateTokens is set.
  	/// </summary>
  	public static readonly int[][] PHRASE_ARRAY_EMPTY = new int[][] {};
  	/// <summary>
  	/// Its first inner array, -1 then 255 and 885, names the two tokens checkOption must match
  	/// after the optional set, the same list as the first entry of
  	/// PHRASE_FOLLOW_1403_in_checkOption11484.
  	/// </summary>
  	public static readonly int[][] PHRASE_ARRAY_265 = new int[][] {new int[] {-1, 255, 885}, new int[] {-1, 0x00da, 0x0106}};


	// $ANTLR start viewOptions
	public void viewOptions()
	{
		// Called with true before any token is consumed, and again with false only after token
		// 1403 has matched and not while backtracking, so the clause start is split around its
		// first token.
		StartFormatViewOptionsClause(true);

		try 
		{
		{
			// Every Match is followed by a failed check, so a mismatch ends the rule without
			// running later steps; the finally block still runs on that return.
			Match(input,1403,FOLLOW_1403_in_viewOptions11378, PHRASE_FOLLOW_1403_in_viewOptions11378); if (failed) return ;
			if (backtracking == 0)
			{
			StartFormatViewOptionsClause(false);
			}
			Match(input,73,FOLLOW_73_in_viewOptions11382, PHRASE_FOLLOW_73_in_viewOptions11382); if (failed) return ;
			// PushFollow before the call and the followingStackPointer_ decrement after it keep
			// the follow stack balanced; the decrement comes before the failed check, so a failed
			// sub-rule still pops its entry.
			PushFollow(FOLLOW_viewOptionList_in_viewOptions11384);
			viewOptionList();
			// This site's phrase data lists token 74, the token matched right after the list.
			EmanateFollowTokens(-1, FOLLOW_viewOptionList_in_viewOptions11384, PHRASE_FOLLOW_viewOptionList_in_viewOptions11384);
			followingStackPointer_--;

			if (failed) return ;
			Match(input,74,FOLLOW_74_in_viewOptions11386, PHRASE_FOLLOW_74_in_viewOptions11386); if (failed) return ;
			if (backtracking == 0)
			{
			// Reached only after token 74 matches, and skipped while backtracking.
			EndFormatViewOptionsClause();
			}

		}

		}
	 	catch (RecognitionException re)
	 	{
	 		// Exceptions from the Match calls or from viewOptionList are reported and recovered
	 		// from here, and the method then returns normally.
	 		ReportError(re);
	 		Recover(input,re);
	 	}
		finally 
		{
	 	  	// do for sure after leaving
	 	  	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
	    	{
	    	    // The synpredHelper state is cleared only outside backtracking and only when no
	    	    // recovery mode is active; being in finally, this runs on every exit, including
	    	    // the early returns.
	    	    synpredHelper.Clear(backtracking);
	    	}
	 	}
		return ;
	}
	// $ANTLR end viewOptions

	public static readonly BitSet FOLLOW_1403_in_viewOptions11378 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000001UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	/// <summary>
	/// Lists 73, the token matched right after 1403.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_1403_in_viewOptions11378 = new int[][] {new int[] {-1, 73}};

	public static readonly BitSet FOLLOW_73_in_viewOptions11382 = new BitSet(new ulong[]{0x0000080000000010UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x1000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x8000000000000000UL, 0x0000000000000000UL});
	/// <summary>
	/// The second inner array lists 74, the token that closes the clause after the option list.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_73_in_viewOptions11382 = new int[][] {new int[] {-1}, new int[] {-1, 74}};

	public static readonly BitSet FOLLOW_viewOptionList_in_viewOptions11384 = new BitSet(new ulong[]{0x0000200000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_viewOptionList_in_viewOptions11384 = new int[][] {new int[] {-1, 74}};

	public static readonly BitSet FOLLOW_74_in_viewOptions11386 = new BitSet(new ulong[]{0x0000000000000002UL});
	public static readonly int[][] PHRASE_FOLLOW_74_in_viewOptions11386 = new int[][] {new int[] {-1}, new int[] { -1 }};


	// $ANTLR start viewOptionList
	public void viewOptionList()
	{
		// The flag returned here is handed back to EndFormatViewOptions in the finally block, so
		// the start and end calls stay paired even when a failed match returns early.
		bool isViewOptionListFormatSuppressed = StartFormatViewOptions();

		try 
		{
		{
			PushFollow(FOLLOW_viewOption_in_viewOptionList11403);
			viewOption();
			EmanateFollowTokens(-1, FOLLOW_viewOption_in_viewOptionList11403, PHRASE_FOLLOW_viewOption_in_viewOptionList11403);
			followingStackPointer_--;

			if (failed) return ;
			// Reads token 77 then another viewOption per pass; for three options the body
			// completes twice, and on the third pass the lookahead is not 77, so the loop breaks.
			do 
			{
				int alt486 = 2;
				int LA486_1393 = input.LA(1);

				// The check data is emitted before deciding, whether or not the loop continues;
				// with suppressEmanateTokens set both arrays go in as null.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_657, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA486_1393 == 77) )
				{
				    alt486 = 1;
				}
				else 
				if (recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
				{
				    // A token other than 77 ends the list without an error; the lookahead is
				    // confirmed with true only when no recovery mode is active.
				    ConfirmLookAheadTokens(-1, true);
				}

				if (alt486 != 1)
				{
				    break;
				}

				if (backtracking == 0)
				{
				// One stack item is added per separator, before the separator is matched, so a
				// list of N options adds N minus 1 items here.
				AddStackItem();
				}
				Match(input,77,FOLLOW_77_in_viewOptionList11408, PHRASE_FOLLOW_77_in_viewOptionList11408); if (failed) return ;
				PushFollow(FOLLOW_viewOption_in_viewOptionList11410);
				viewOption();
				EmanateFollowTokens(-1, FOLLOW_viewOption_in_viewOptionList11410, PHRASE_FOLLOW_viewOption_in_viewOptionList11410);
				// No explicit failed check follows this call; the loop condition stops the loop
				// after a failed viewOption, and finally still runs.
				followingStackPointer_--;
			}
			while (!failed);

		}

		}
	 	catch (RecognitionException re)
	 	{
	 		ReportError(re);
	 		Recover(input,re);
	 	}
		finally 
		{
	 	  	// do for sure after leaving
	 	  	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
	    	{
	    	    synpredHelper.Clear(backtracking);
	    	}
			// Receives the flag from StartFormatViewOptions together with this rule's own method.
			EndFormatViewOptions(isViewOptionListFormatSuppressed, viewOptionList);
		}
		return ;
	}
	// $ANTLR end viewOptionList

	public static readonly BitSet FOLLOW_viewOption_in_viewOptionList11403 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000200000000UL});
	/// <summary>
	/// Lists 77 and 74 as what may follow an option: another separator or the token that closes the
	/// clause in viewOptions.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_viewOption_in_viewOptionList11403 = new int[][] {new int[] {-1, 77, 74}, new int[] {-1}};

	public static readonly BitSet FOLLOW_77_in_viewOptionList11408 = new BitSet(new ulong[]{0x0000000000000010UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_77_in_viewOptionList11408 = new int[][] {new int[] {-1}};

	public static readonly BitSet FOLLOW_viewOption_in_viewOptionList11410 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000200000000UL});
	public static readonly int[][] PHRASE_FOLLOW_viewOption_in_viewOptionList11410 = new int[][] {new int[] {-1, 77, 74}, new int[] {-1}};


	// $ANTLR start viewOption
	public void viewOption()
	{
		try 
		{
		// Two alternatives are chosen by one token of lookahead: 256 picks the first, 1154 the
		// second, and anything else is a syntax error.
		int alt489 = 2;
		    int LA489_1 = input.LA(1);

		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_658, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    if ( (LA489_1 == 256) )
		    {
		        alt489 = 1;
		    }
		    else if ( (LA489_1 == 1154) )
		    {
		        alt489 = 2;
		    }
		    else 
		    {
		        // With no matching alternative, the lookahead is confirmed with false, the error
		        // goes through ProcessSyntaxError, and the rule returns without consuming a token.
		        NoViableAltException nvae_d489s0 =
		            new NoViableAltException("", 441, 0, input);

		        ConfirmLookAheadTokens(-1, false);

		        ProcessSyntaxError(nvae_d489s0);
		        return ;
		    }
		switch (alt489) 
		{
		    case 1:
		        {
		        	Match(input,256,FOLLOW_256_in_viewOption11428, PHRASE_FOLLOW_256_in_viewOption11428); if (failed) return ;
		        	// The part starting with token 96 is optional; without it the 256 branch is
		        	// that single token.
		        	int alt488 = 2;
		        	int LA488_1 = input.LA(1);

		        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_659, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		        	if ( (LA488_1 == 96) )
		        	{
		        	    alt488 = 1;
		        	}
		        	else if (recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
		        	{
		        	    ConfirmLookAheadTokens(-1, true);
		        	}
		        	switch (alt488) 
		        	{
		        	    case 1:
		        	        {
		        	        	if (backtracking == 0)
		        	        	{
		        	        	// A stack column is added before token 96 is matched, and only
		        	        	// outside backtracking.
		        	        	AddStackColumn();
		        	        	}
		        	        	Match(input,96,FOLLOW_96_in_viewOption11433, PHRASE_FOLLOW_96_in_viewOption11433); if (failed) return ;
		        	        	int alt487 = 3;
		        	        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_660, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		        	        	// The value after 96 is picked by a switch: 17 or 19 lead to
		        	        	// stringConstant, 238 and 758 are matched as single tokens, and
		        	        	// any other token is an error.
		        	        	switch (input.LA(1)) 
		        	        	{
		        	        	case 17:
		        	        	case 19:
		        	        		{
		        	        	    alt487 = 1;
		        	        	    }
		        	        	    break;
		        	        	case 238:
		        	        		{
		        	        	    alt487 = 2;
		        	        	    }
		        	        	    break;
		        	        	case 758:
		        	        		{
		        	        	    alt487 = 3;
		        	        	    }
		        	        	    break;
		        	        	default: 
		        	        	    NoViableAltException nvae_d487s0 =
		        	        	        new NoViableAltException("", 438, 0, input);

		        	        	    ConfirmLookAheadTokens(-1, false);

		        	        	    ProcessSyntaxError(nvae_d487s0);
		        	        	    return ;
		        	        	}

		        	        	switch (alt487) 
		        	        	{
		        	        	    case 1:
		        	        	        {
		        	        	        	PushFollow(FOLLOW_stringConstant_in_viewOption11436);
		        	        	        	stringConstant();
		        	        	        	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_viewOption11436, PHRASE_FOLLOW_stringConstant_in_viewOption11436);
		        	        	        	followingStackPointer_--;

		        	        	        	if (failed) return ;

		        	        	        }
		        	        	        break;
		        	        	    case 2:
		        	        	        {
		        	        	        	Match(input,238,FOLLOW_238_in_viewOption11440, PHRASE_FOLLOW_238_in_viewOption11440); if (failed) return ;

		        	        	        }
		        	        	        break;
		        	        	    case 3:
		        	        	        {
		        	        	        	Match(input,758,FOLLOW_758_in_viewOption11444, PHRASE_FOLLOW_758_in_viewOption11444); if (failed) return ;

		        	        	        }
		        	        	        break;

		        	        	}


		        	        }
		        	        break;

		        	}


		        }
		        break;
		    case 2:
		        {
		        	Match(input,1154,FOLLOW_1154_in_viewOption11452, PHRASE_FOLLOW_1154_in_viewOption11452); if (failed) return ;
		        	// The 1154 branch follows the same optional pattern, but its value after 96 is
		        	// parsed by boolValue.
		        	int alt490 = 2;
		        	int LA490_1 = input.LA(1);

		        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_661, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		        	if ( (LA490_1 == 96) )
		        	{
		        	    alt490 = 1;
		        	}
		        	else if (recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
		        	{
		        	    ConfirmLookAheadTokens(-1, true);
		        	}
		        	switch (alt490) 
		        	{
		        	    case 1:
		        	        {
		        	        	if (backtracking == 0)
		        	        	{
		        	        	AddStackColumn();
		        	        	}
		        	        	Match(input,96,FOLLOW_96_in_viewOption11457, PHRASE_FOLLOW_96_in_viewOption11457); if (failed) return ;
		        	        	PushFollow(FOLLOW_boolValue_in_viewOption11459);
		        	        	boolValue();
		        	        	EmanateFollowTokens(-1, FOLLOW_boolValue_in_viewOption11459, PHRASE_FOLLOW_boolValue_in_viewOption11459);
		        	        	followingStackPointer_--;

		        	        	if (failed) return ;

		        	        }
		        	        break;

		        	}


		        }
		        break;

		}
	}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
	 	  	// do for sure before leaving
	 	  	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
	    	{
	    	    synpredHelper.Clear(backtracking);
	    	}
		}
		return ;
	}
	// $ANTLR end viewOption

	public static readonly BitSet FOLLOW_256_in_viewOption11428 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x8000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x1000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	/// <summary>
	/// The second inner array lists 96, 238 and 758, tokens that can follow 256 inside this rule;
	/// 17 and 19 are not in it.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_256_in_viewOption11428 = new int[][] {new int[] {-1}, new int[] { -1, 96, 238, 758 }};

	public static readonly BitSet FOLLOW_96_in_viewOption11433 = new BitSet(new ulong[]{0x0000000000000010UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x1000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_96_in_viewOption11433 = new int[][] {new int[] {-1, 238, 758}};

	public static readonly BitSet FOLLOW_stringConstant_in_viewOption11436 = new BitSet(new ulong[]{0x0000000000000002UL});
	public static readonly int[][] PHRASE_FOLLOW_stringConstant_in_viewOption11436 = new int[][] {new int[] { -1 }};

	public static readonly BitSet FOLLOW_238_in_viewOption11440 = new BitSet(new ulong[]{0x0000000000000002UL});
	public static readonly int[][] PHRASE_FOLLOW_238_in_viewOption11440 = new int[][] {new int[] { -1 }};

	public static readonly BitSet FOLLOW_758_in_viewOption11444 = new BitSet(new ulong[]{0x0000000000000002UL});
	public static readonly int[][] PHRASE_FOLLOW_758_in_viewOption11444 = new int[][] {new int[] { -1 }};

	public static readonly BitSet FOLLOW_1154_in_viewOption11452 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x8000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x1000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_1154_in_viewOption11452 = new int[][] {new int[] {-1}, new int[] { -1, 96 }};

	public static readonly BitSet FOLLOW_96_in_viewOption11457 = new BitSet(new ulong[]{0x0000000000000010UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x1000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_96_in_viewOption11457 = new int[][] {new int[] {-1}};

	public static readonly BitSet FOLLOW_boolValue_in_viewOption11459 = new BitSet(new ulong[]{0x0000000000000002UL});
	public static readonly int[][] PHRASE_FOLLOW_boolValue_in_viewOption11459 = new int[][] {new int[] { -1 }};


	// $ANTLR start checkOption
	public void checkOption()
	{
		// The line break and indent are requested on entry, before token 1403 is matched and
		// regardless of backtracking; NL uses low priority.
		NL("View_CheckOption_LineBreakBefore", FormatActionPriority.Low);

		BeginIndent("View_CheckOption_IndentClause", null);

		try 
		{
		{
			Match(input,1403,FOLLOW_1403_in_checkOption11484, PHRASE_FOLLOW_1403_in_checkOption11484); if (failed) return ;
			int alt492 = 2;
			int LA492_1 = input.LA(1);

			// This decision alone passes PHRASE_ARRAY_265 rather than the empty phrase array.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_662, true, suppressEmanateTokens ? null : PHRASE_ARRAY_265);
			// Token 238 or 758 selects the optional element; any other token skips it with no
			// error, leaving 255 to be matched next.
			if ( (LA492_1 == 238 || LA492_1 == 758) )
			{
			    alt492 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt492) 
			{
			    case 1:
			        {
			        	if (input.LA(1) == 238 || input.LA(1) == 758)
			        	{
			        	    // The set element is consumed by NextToken with CHECK_ARRAY_663 rather
			        	    // than by Match, and errorRecovery and failed are reset afterwards.
			        	    EmanateFollowTokens(1, FOLLOW_set_in_checkOption11486, PHRASE_FOLLOW_set_in_checkOption11486);
			        	    NextToken(CHECK_ARRAY_663);
			        	    errorRecovery = false;
			        	    failed = false;
			        	}
			        	else 
			        	{
			        	    MismatchedSetException mse = new MismatchedSetException(null, input);
			        	    ProcessSyntaxError(mse);
			        	    return ;
			        	}


			        }
			        break;

			}

			// 255 then 885 are required; for 1403 758 255 885 the set branch consumes 758 and
			// these two matches finish the rule, while 1403 255 885 reaches them directly.
			Match(input,255,FOLLOW_255_in_checkOption11495, PHRASE_FOLLOW_255_in_checkOption11495); if (failed) return ;
			Match(input,885,FOLLOW_885_in_checkOption11497, PHRASE_FOLLOW_885_in_checkOption11497); if (failed) return ;
			if (backtracking == 0)
			{
			// Closes the indent opened on entry, but only after both tokens match and outside
			// backtracking.
			EndIndent("View_CheckOption_IndentClause");
			}

		}

		}
	 	catch (RecognitionException re)
	 	{
	 		ReportError(re);
	 		Recover(input,re);
	 	}
		finally 
		{
	 	  	// do for sure after leaving
	 	  	if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NoRecovery)
	    	{
	    	    synpredHelper.Clear(backtracking);
	    	}
		}
		return ;
	}
	// $ANTLR end checkOption

	public static readonly BitSet FOLLOW_1403_in_checkOption11484 = new BitSet(new ulong[]{0x0000000400000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x1000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000100000002UL, 0x0000000000000000UL});
	/// <summary>
	/// The first inner array lists 255 and 885, the two tokens this rule ends with.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_1403_in_checkOption11484 = new int[][] {new int[] {-1, 255, 885}, new int[] {-1, 0x00da, 0x0160}};

	public static readonly BitSet FOLLOW_set_in_checkOption11486 = new BitSet(new ulong[]{0x0000000300000000UL});
	/// <summary>
	/// Lists 255 as the token after the 238 or 758 element.
	/// </summary>
	public static readonly int[][] PHRASE_FOLLOW_set_in_checkOption11486 = new int[][] {new int[] {-1, 255}, new int[] { -1 }};

	public static readonly BitSet FOLLOW_255_in_checkOption11495 = new BitSet(new ulong[]{0x0000020000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
	public static readonly int[][] PHRASE_FOLLOW_255_in_checkOption11495 = new int[][] {new int[] {-1, 885}};

	public static readonly BitSet FOLLOW_885_in_checkOption11497 = new BitSet(new ulong[]{0x0000000000000002UL});
	public static readonly int[][] PHRASE_FOLLOW_885_in_checkOption11497 = new int[][] {new int[] { -1 }};

}
