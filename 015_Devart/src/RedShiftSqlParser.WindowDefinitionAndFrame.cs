/*
 * Parses a window specification made of up to four parts in a fixed order: a leading identifier, a
 * partition part, an ordering part and a frame part. windowDefinition chooses one of four starting
 * points from the first token, then tries each later part in order. windowPartition,
 * orderByClause, frameClause and frameStart each consume one part, calling further rules such as
 * expressionList, orderingClause, frameEnd and the Rows variants. Each rule call pushes a follow
 * set, calls the rule, reports expected tokens through EmanateFollowTokens and then decrements
 * followingStackPointer_; parsing stops as soon as the shared failed flag is set. A syntax error
 * either arrives as a RecognitionException, which the catch reports and recovers from, or is built
 * as a NoViableAltException and passed to ProcessSyntaxError before an early return.
 */
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;
using RuleReturnScope = Antlr.Runtime.RuleReturnScope;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class RedShiftSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	/// <summary>
	/// Lookahead tables passed to EmanateFollowTokens, CheckIdentifier and MetaIdentifier. Each
	/// decision point uses its own arrays, from 933 in windowDefinition through 946 in frameStart,
	/// so changing one decision's table leaves the other decisions unchanged.
	/// </summary>
	public static readonly int[] CHECK_ARRAY_933;
	public static readonly int[] CHECK_ARRAY_934;
	public static readonly int[] CHECK_ARRAY_935;
	public static readonly int[] CHECK_ARRAY_936;
	public static readonly int[] CHECK_ARRAY_937;
	public static readonly int[] CHECK_ARRAY_938;
	public static readonly int[] CHECK_ARRAY_939;
	public static readonly int[] CHECK_ARRAY_940;
	public static readonly int[] CHECK_ARRAY_941;
	public static readonly int[] CHECK_ARRAY_942;
	public static readonly int[] CHECK_ARRAY_943;
	public static readonly int[] CHECK_ARRAY_944;
	public static readonly int[] CHECK_ARRAY_945;
	public static readonly int[] CHECK_ARRAY_946;
	/// <summary>
	/// Phrase tables paired with the check arrays. Each is the last argument of the same
	/// EmanateFollowTokens call as its check array, and both are replaced by null when
	/// suppressEmanateTokens is set.
	/// </summary>
	public static readonly int[][] PHRASE_ARRAY_352;
	public static readonly int[][] PHRASE_ARRAY_353;
	public static readonly int[][] PHRASE_ARRAY_354;
	public static readonly int[][] PHRASE_ARRAY_355;
	public static readonly int[][] PHRASE_ARRAY_356;
	public static readonly int[][] PHRASE_ARRAY_357;
	public static readonly int[][] PHRASE_ARRAY_358;
	public static readonly int[][] PHRASE_ARRAY_359;
	public static readonly int[][] PHRASE_ARRAY_360;
	public static readonly int[][] PHRASE_ARRAY_361;
	public static readonly int[][] PHRASE_ARRAY_362;
	/// <summary>
	/// Follow sets and phrase follow sets, one pair per token match or rule call. The numeric
	/// suffix ties each pair to a single call site, so frameClause, called from four places in
	/// windowDefinition, uses a different pair at each of them.
	/// </summary>
	public static readonly BitSet FOLLOW_Identifier_in_windowDefinition15850;
	public static readonly int[][] PHRASE_FOLLOW_Identifier_in_windowDefinition15850;
	public static readonly BitSet FOLLOW_windowPartition_in_windowDefinition15852;
	public static readonly int[][] PHRASE_FOLLOW_windowPartition_in_windowDefinition15852;
	public static readonly BitSet FOLLOW_orderByClause_in_windowDefinition15855;
	public static readonly int[][] PHRASE_FOLLOW_orderByClause_in_windowDefinition15855;
	public static readonly BitSet FOLLOW_frameClause_in_windowDefinition15858;
	public static readonly int[][] PHRASE_FOLLOW_frameClause_in_windowDefinition15858;
	public static readonly BitSet FOLLOW_windowPartition_in_windowDefinition15864;
	public static readonly int[][] PHRASE_FOLLOW_windowPartition_in_windowDefinition15864;
	public static readonly BitSet FOLLOW_orderByClause_in_windowDefinition15866;
	public static readonly int[][] PHRASE_FOLLOW_orderByClause_in_windowDefinition15866;
	public static readonly BitSet FOLLOW_frameClause_in_windowDefinition15869;
	public static readonly int[][] PHRASE_FOLLOW_frameClause_in_windowDefinition15869;
	public static readonly BitSet FOLLOW_orderByClause_in_windowDefinition15875;
	public static readonly int[][] PHRASE_FOLLOW_orderByClause_in_windowDefinition15875;
	public static readonly BitSet FOLLOW_frameClause_in_windowDefinition15877;
	public static readonly int[][] PHRASE_FOLLOW_frameClause_in_windowDefinition15877;
	public static readonly BitSet FOLLOW_frameClause_in_windowDefinition15883;
	public static readonly int[][] PHRASE_FOLLOW_frameClause_in_windowDefinition15883;
	/// <summary>
	/// windowPartition uses three pairs, one each for token 908, token 224 and the expressionList
	/// call, in the order they are consumed.
	/// </summary>
	public static readonly BitSet FOLLOW_908_in_windowPartition15906;
	public static readonly int[][] PHRASE_FOLLOW_908_in_windowPartition15906;
	public static readonly BitSet FOLLOW_224_in_windowPartition15908;
	public static readonly int[][] PHRASE_FOLLOW_224_in_windowPartition15908;
	public static readonly BitSet FOLLOW_expressionList_in_windowPartition15910;
	public static readonly int[][] PHRASE_FOLLOW_expressionList_in_windowPartition15910;
	public static readonly BitSet FOLLOW_orderingClause_in_orderByClause15933;
	public static readonly int[][] PHRASE_FOLLOW_orderingClause_in_orderByClause15933;
	/// <summary>
	/// frameClause pairs form two parallel groups: token 1059 with frameStart and frameEnd, and
	/// token 1134 with frameStartRows and frameEndRows. Both groups use tokens 201 and 144 around
	/// the start and end bounds.
	/// </summary>
	public static readonly BitSet FOLLOW_1059_in_frameClause15944;
	public static readonly int[][] PHRASE_FOLLOW_1059_in_frameClause15944;
	public static readonly BitSet FOLLOW_frameStart_in_frameClause15947;
	public static readonly int[][] PHRASE_FOLLOW_frameStart_in_frameClause15947;
	public static readonly BitSet FOLLOW_201_in_frameClause15951;
	public static readonly int[][] PHRASE_FOLLOW_201_in_frameClause15951;
	public static readonly BitSet FOLLOW_frameStart_in_frameClause15953;
	public static readonly int[][] PHRASE_FOLLOW_frameStart_in_frameClause15953;
	public static readonly BitSet FOLLOW_144_in_frameClause15955;
	public static readonly int[][] PHRASE_FOLLOW_144_in_frameClause15955;
	public static readonly BitSet FOLLOW_frameEnd_in_frameClause15957;
	public static readonly int[][] PHRASE_FOLLOW_frameEnd_in_frameClause15957;
	public static readonly BitSet FOLLOW_1134_in_frameClause15963;
	public static readonly int[][] PHRASE_FOLLOW_1134_in_frameClause15963;
	public static readonly BitSet FOLLOW_frameStartRows_in_frameClause15966;
	public static readonly int[][] PHRASE_FOLLOW_frameStartRows_in_frameClause15966;
	public static readonly BitSet FOLLOW_201_in_frameClause15970;
	public static readonly int[][] PHRASE_FOLLOW_201_in_frameClause15970;
	public static readonly BitSet FOLLOW_frameStartRows_in_frameClause15972;
	public static readonly int[][] PHRASE_FOLLOW_frameStartRows_in_frameClause15972;
	public static readonly BitSet FOLLOW_144_in_frameClause15974;
	public static readonly int[][] PHRASE_FOLLOW_144_in_frameClause15974;
	public static readonly BitSet FOLLOW_frameEndRows_in_frameClause15976;
	public static readonly int[][] PHRASE_FOLLOW_frameEndRows_in_frameClause15976;
	/// <summary>
	/// frameStart pairs cover its two token sequences, 1341 then 1026, and 321 then 1130.
	/// </summary>
	public static readonly BitSet FOLLOW_1341_in_frameStart15988;
	public static readonly int[][] PHRASE_FOLLOW_1341_in_frameStart15988;
	public static readonly BitSet FOLLOW_1026_in_frameStart15990;
	public static readonly int[][] PHRASE_FOLLOW_1026_in_frameStart15990;
	public static readonly BitSet FOLLOW_321_in_frameStart15995;
	public static readonly int[][] PHRASE_FOLLOW_321_in_frameStart15995;
	public static readonly BitSet FOLLOW_1130_in_frameStart15997;
	public static readonly int[][] PHRASE_FOLLOW_1130_in_frameStart15997;

	// $ANTLR start windowDefinition
	public void windowDefinition()
	{   

		// Entry marker with the default code context. On the success path it is paired with
		// Do(131077u) at the end of the try block, which is skipped whenever the method returns
		// early.
		Do(131075u, CodeContexts.Default, TE(-1));
		
	    try { 
	        {
	        	// The expected tokens for the start of a window definition are reported before any
	        	// token is examined. When suppressEmanateTokens is true, both tables are passed as
	        	// null.
	        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_933, true, suppressEmanateTokens ? null : PHRASE_ARRAY_352);
	        	
	        	// The initial 4 is never used as is: every case of the switch below assigns
	        	// alt636, and the default case returns.
	        	int alt636 = 4;
	        	// The switch keys on the value CheckIdentifier returns for lookahead position 1
	        	// with two tables, not on input.LA(1) directly, so whether the Identifier case is
	        	// taken depends on that helper's result.
	        	switch ( CheckIdentifier(1, CHECK_ARRAY_934, CHECK_ARRAY_935) ) 
	        	{
	        	// Alternative 1 starts with an identifier, then tries the optional partition,
	        	// ordering and frame parts in that order.
	        	case Identifier:
	        		{
	        	    alt636 = 1;
	        	    }
	        	    break;
	        	// Alternative 2 starts with the partition part, entered on token 908.
	        	case 908:
	        		{
	        	    alt636 = 2;
	        	    }
	        	    break;
	        	// Alternative 3 starts with the ordering part, entered on token 888.
	        	case 888:
	        		{
	        	    alt636 = 3;
	        	    }
	        	    break;
	        	// Both frame keywords lead to alternative 4; frameClause then tells 1059 apart
	        	// from 1134 itself.
	        	case 1059:
	        	case 1134:
	        		{
	        	    alt636 = 4;
	        	    }
	        	    break;
	        		// Any other first token is a syntax error. The lookahead is confirmed as not
	        		// matching, and the exception is handed to ProcessSyntaxError rather than
	        		// thrown, so the catch block is not reached. The method then returns without
	        		// the closing Do.
	        		default:
	        		    NoViableAltException nvae_d636s0 =
	        		        new NoViableAltException("", 636, 0, input);

						ConfirmLookAheadTokens(-1, false);
	        		    ProcessSyntaxError(nvae_d636s0);
	        		return ;
	        	}
	        	
	        	switch (alt636) 
	        	{
	        	    case 1 :
	        	    	{
	        	    		// The failed check right after Match stops the rule before any
	        	    		// optional part is tried.
	        	    		Match(input, Identifier, FOLLOW_Identifier_in_windowDefinition15850, PHRASE_FOLLOW_Identifier_in_windowDefinition15850);
	        	    		if (failed)
	        	    			return ;
	        	    		
	        	    		int alt635 = 2;
	        	    		// The next token is saved before EmanateFollowTokens runs, and only
	        	    		// this saved value decides whether the partition part follows.
	        	    		int LA635_0 = input.LA(1);

	        	    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_936, true, suppressEmanateTokens ? null : PHRASE_ARRAY_353);

	        	    		// Only token 908 selects the partition part. Otherwise alt635 keeps 2,
	        	    		// no case matches, and parsing moves on to the ordering check.
	        	    		if ( (LA635_0 == 908) )
	        	    		{
	        	    		    alt635 = 1;
	        	    		}
	        	    		else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
						    {
						    	// In the cursor-search recovery mode, a skipped optional part
						    	// confirms the lookahead with true. This differs from the false
						    	// used when no alternative fits at all.
						    	ConfirmLookAheadTokens(-1, true);
						    }
	        	    		switch (alt635) 
	        	    		{
	        	    		    case 1 :
	        	    		    	{
	        	    		    		// The follow set is pushed before the call and popped by
	        	    		    		// the decrement afterwards, so followingStackPointer_ is
	        	    		    		// restored before the failed check can return. Moving the
	        	    		    		// return above the decrement would leave the follow stack
	        	    		    		// unbalanced on failure.
	        	    		    		PushFollow(FOLLOW_windowPartition_in_windowDefinition15852);
	        	    		    		windowPartition();
	        	    		    		// After the sub-rule returns, the tokens that may follow
	        	    		    		// it at this call site are reported using its own follow
	        	    		    		// set and phrase set.
	        	    		    		EmanateFollowTokens(-1, FOLLOW_windowPartition_in_windowDefinition15852, PHRASE_FOLLOW_windowPartition_in_windowDefinition15852);
	        	    		    		followingStackPointer_--;
	        	    		    		if (failed)
	        	    		    			return ;
	        	    		    	
	        	    		    	}
	        	    		    	break;

	        	    		}

	        	    		int alt637 = 2;
	        	    		int LA637_0 = input.LA(1);

	        	    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_937, true, suppressEmanateTokens ? null : PHRASE_ARRAY_354);

	        	    		// Token 888 selects the ordering part. For example, after an
	        	    		// identifier and a partition, a next token of 888 leads into
	        	    		// orderByClause, while a frame keyword skips to the frame check.
	        	    		if ( (LA637_0 == 888) )
	        	    		{
	        	    		    alt637 = 1;
	        	    		}
	        	    		else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
						    {
						    	ConfirmLookAheadTokens(-1, true);
						    }
	        	    		switch (alt637) 
	        	    		{
	        	    		    case 1 :
	        	    		    	{
	        	    		    		PushFollow(FOLLOW_orderByClause_in_windowDefinition15855);
	        	    		    		orderByClause();
	        	    		    		EmanateFollowTokens(-1, FOLLOW_orderByClause_in_windowDefinition15855, PHRASE_FOLLOW_orderByClause_in_windowDefinition15855);
	        	    		    		followingStackPointer_--;
	        	    		    		if (failed)
	        	    		    			return ;
	        	    		    	
	        	    		    	}
	        	    		    	break;

	        	    		}

	        	    		int alt638 = 2;
	        	    		int LA638_0 = input.LA(1);

	        	    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_938, true, suppressEmanateTokens ? null : PHRASE_ARRAY_355);

	        	    		// Either frame keyword, 1059 or 1134, enables the frame part. Any
	        	    		// other token ends the definition with only the parts already parsed.
	        	    		if ( (LA638_0 == 1059 || LA638_0 == 1134) )
	        	    		{
	        	    		    alt638 = 1;
	        	    		}
	        	    		else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
						    {
						    	ConfirmLookAheadTokens(-1, true);
						    }
	        	    		switch (alt638) 
	        	    		{
	        	    		    case 1 :
	        	    		    	{
	        	    		    		PushFollow(FOLLOW_frameClause_in_windowDefinition15858);
	        	    		    		frameClause();
	        	    		    		EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition15858, PHRASE_FOLLOW_frameClause_in_windowDefinition15858);
	        	    		    		followingStackPointer_--;
	        	    		    		if (failed)
	        	    		    			return ;
	        	    		    	
	        	    		    	}
	        	    		    	break;

	        	    		}


	        	    	}
	        	    	break;
	        	    // Unlike alternative 1, the partition call here is unconditional; the same
	        	    // optional ordering and frame checks follow it.
	        	    case 2 :
	        	    	{
	        	    		PushFollow(FOLLOW_windowPartition_in_windowDefinition15864);
	        	    		windowPartition();
	        	    		EmanateFollowTokens(-1, FOLLOW_windowPartition_in_windowDefinition15864, PHRASE_FOLLOW_windowPartition_in_windowDefinition15864);
	        	    		followingStackPointer_--;
	        	    		if (failed)
	        	    			return ;
	        	    		
	        	    		int alt639 = 2;
	        	    		int LA639_0 = input.LA(1);

	        	    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_939, true, suppressEmanateTokens ? null : PHRASE_ARRAY_356);

	        	    		// Trace: for tokens 908, 224, an expression list, then 1134, alt639
	        	    		// stays 2 and orderByClause is skipped. Then alt640 becomes 1, and
	        	    		// frameClause parses the 1134 form.
	        	    		if ( (LA639_0 == 888) )
	        	    		{
	        	    		    alt639 = 1;
	        	    		}
	        	    		else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
						    {
						    	ConfirmLookAheadTokens(-1, true);
						    }
	        	    		switch (alt639) 
	        	    		{
	        	    		    case 1 :
	        	    		    	{
	        	    		    		PushFollow(FOLLOW_orderByClause_in_windowDefinition15866);
	        	    		    		orderByClause();
	        	    		    		EmanateFollowTokens(-1, FOLLOW_orderByClause_in_windowDefinition15866, PHRASE_FOLLOW_orderByClause_in_windowDefinition15866);
	        	    		    		followingStackPointer_--;
	        	    		    		if (failed)
	        	    		    			return ;
	        	    		    	
	        	    		    	}
	        	    		    	break;

	        	    		}

	        	    		int alt640 = 2;
	        	    		int LA640_0 = input.LA(1);

	        	    		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_940, true, suppressEmanateTokens ? null : PHRASE_ARRAY_357);

	        	    		if ( (LA640_0 == 1059 || LA640_0 == 1134) )
	        	    		{
	        	    		    alt640 = 1;
	        	    		}
	        	    		else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
						    {
						    	ConfirmLookAheadTokens(-1, true);
						    }
	        	    		switch (alt640) 
	        	    		{
	        	    		    case 1 :
	        	    		    	{
	        	    		    		PushFollow(FOLLOW_frameClause_in_windowDefinition15869);
	        	    		    		frameClause();
	        	    		    		EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition15869, PHRASE_FOLLOW_frameClause_in_windowDefinition15869);
	        	    		    		followingStackPointer_--;
	        	    		    		if (failed)
	        	    		    			return ;
	        	    		    	
	        	    		    	}
	        	    		    	break;

	        	    		}


	        	    	}
	        	    	break;
	        	    // The ordering part comes first here, so only the frame part can still follow;
	        	    // a partition after the ordering is not accepted on this path.
	        	    case 3 :
	        	    	{
	        	    		{
	        	    			PushFollow(FOLLOW_orderByClause_in_windowDefinition15875);
	        	    			orderByClause();
	        	    			EmanateFollowTokens(-1, FOLLOW_orderByClause_in_windowDefinition15875, PHRASE_FOLLOW_orderByClause_in_windowDefinition15875);
	        	    			followingStackPointer_--;
	        	    			if (failed)
	        	    				return ;
	        	    			
	        	    			int alt641 = 2;
	        	    			int LA641_0 = input.LA(1);

	        	    			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_941, true, suppressEmanateTokens ? null : PHRASE_ARRAY_358);

	        	    			if ( (LA641_0 == 1059 || LA641_0 == 1134) )
	        	    			{
	        	    			    alt641 = 1;
	        	    			}
	        	    			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
						    	{
						    		ConfirmLookAheadTokens(-1, true);
						    	}
	        	    			switch (alt641) 
	        	    			{
	        	    			    case 1 :
	        	    			    	{
	        	    			    		PushFollow(FOLLOW_frameClause_in_windowDefinition15877);
	        	    			    		frameClause();
	        	    			    		EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition15877, PHRASE_FOLLOW_frameClause_in_windowDefinition15877);
	        	    			    		followingStackPointer_--;
	        	    			    		if (failed)
	        	    			    			return ;
	        	    			    	
	        	    			    	}
	        	    			    	break;

	        	    			}


	        	    		}


	        	    	}
	        	    	break;
	        	    // The first token is already known to be 1059 or 1134, so frameClause's
	        	    // opening decision always finds a match from this call.
	        	    case 4 :
	        	    	{
	        	    		PushFollow(FOLLOW_frameClause_in_windowDefinition15883);
	        	    		frameClause();
	        	    		EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition15883, PHRASE_FOLLOW_frameClause_in_windowDefinition15883);
	        	    		followingStackPointer_--;
	        	    		if (failed)
	        	    			return ;
	        	    	
	        	    	}
	        	    	break;

	        	}


	        }

			// Exit marker, reached only when no branch returned early.
			Do(131077u);
	        	
	    }
	   catch (RecognitionException re) {
	        // A thrown RecognitionException is reported, then Recover resynchronises the input
	        // stream, and the method still returns normally.
	        ReportError(re);
	        Recover(input, re);
	    }
		finally 
		{
		    // do for sure before leaving
			if (backtracking == 0)
			{
				// Cleanup runs only at backtracking level zero and only in the cursor-search
				// recovery mode, so nested speculative attempts leave synpredHelper untouched.
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
				    	synpredHelper.Clear(backtracking);

			}
		}
		
		return ;
	}
	// $ANTLR end windowDefinition


	// $ANTLR start windowPartition
	public void windowPartition()
	{   

		// Entry marker for the partition part, using the parentheses code context and TE(2), where
		// windowDefinition used TE(-1).
		Do(131075u, CodeContexts.Parentheses, TE(2));
		
	    try { 
	        {
	        	// The partition part is a fixed sequence: token 908, token 224, then an expression
	        	// list. Each Match has its own failed check, so a missing 224 stops the rule
	        	// before expressionList is tried.
	        	Match(input,908,FOLLOW_908_in_windowPartition15906, PHRASE_FOLLOW_908_in_windowPartition15906); if (failed) return ;
	        	Match(input,224,FOLLOW_224_in_windowPartition15908, PHRASE_FOLLOW_224_in_windowPartition15908); if (failed) return ;
	        	
	        	// The follow set stays pushed for the whole expressionList call and is popped
	        	// before the failed check.
	        	PushFollow(FOLLOW_expressionList_in_windowPartition15910);
	        	expressionList();
	        	EmanateFollowTokens(-1, FOLLOW_expressionList_in_windowPartition15910, PHRASE_FOLLOW_expressionList_in_windowPartition15910);
	        	followingStackPointer_--;
	        	if (failed)
	        		return ;
	        	

			// Exit marker inside the inner block, reached only after the expression list succeeds.
			Do(131077u);
	        	
	        }

	    }
	   catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input, re);
	    }
		finally 
		{
		    // do for sure before leaving
			if (backtracking == 0)
			{
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
				    	synpredHelper.Clear(backtracking);

			}
		}
		
		return ;
	}
	// $ANTLR end windowPartition


	// $ANTLR start orderByClause
	public void orderByClause()
	{   

		// orderByClause consumes no tokens itself; orderingClause does all the matching, here
		// under the operator code context.
		Do(131075u, CodeContexts.Operator, TE(2));
		
	    try { 
	        {
	        	PushFollow(FOLLOW_orderingClause_in_orderByClause15933);
	        	orderingClause();
	        	EmanateFollowTokens(-1, FOLLOW_orderingClause_in_orderByClause15933, PHRASE_FOLLOW_orderingClause_in_orderByClause15933);
	        	// The pop happens whether or not orderingClause succeeded; only afterwards does
	        	// failed skip the exit marker.
	        	followingStackPointer_--;
	        	if (failed)
	        		return ;
	        	

			Do(131077u);
	        	
	        }

	    }
	   catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input, re);
	    }
		finally 
		{
		    // do for sure before leaving
			if (backtracking == 0)
			{
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
				    	synpredHelper.Clear(backtracking);

			}
		}
		
		return ;
	}
	// $ANTLR end orderByClause


	// $ANTLR start frameClause
	public void frameClause()
	{   
	    try { 
	        // frameClause has no Do markers and chooses between two keyword-led forms with one
	        // token of lookahead.
	        int alt646 = 2;
	        int LA646_0 = input.LA(1);

	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_942, true, suppressEmanateTokens ? null : PHRASE_ARRAY_359);

	        // Only 1059 and 1134 are accepted as first tokens. Any other token falls to the else
	        // branch, which reports it the same way as windowDefinition's default case.
	        if ( (LA646_0 == 1059) )
	        {
	            alt646 = 1;
	        }
	        else if ( (LA646_0 == 1134) )
	        {
	            alt646 = 2;
	        }
	        else 
	        {
	            // As elsewhere, the error goes to ProcessSyntaxError and the method returns
	            // instead of throwing.
	            NoViableAltException nvae_d646s0 =
	                new NoViableAltException("", 639, 0, input);

				ConfirmLookAheadTokens(-1, false);
	            ProcessSyntaxError(nvae_d646s0);
	            return ;
	        }
	        switch (alt646) 
	        {
	            case 1 :
	                {
	                	// After token 1059, the frame is either a single start bound or a
	                	// two-bound form introduced by 201.
	                	Match(input,1059,FOLLOW_1059_in_frameClause15944, PHRASE_FOLLOW_1059_in_frameClause15944); if (failed) return ;
	                	int alt642 = 2;
	                	int LA642_0 = input.LA(1);

	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_943, true, suppressEmanateTokens ? null : PHRASE_ARRAY_360);

	                	// Tokens 321 and 1341 begin a single frameStart, and token 201 begins the
	                	// two-bound form. Any other token is a syntax error, reported without
	                	// consuming it.
	                	if ( (LA642_0 == 321 || LA642_0 == 1341) )
	                	{
	                	    alt642 = 1;
	                	}
	                	else if ( (LA642_0 == 201) )
	                	{
	                	    alt642 = 2;
	                	}
	                	else 
	                	{
	                	    NoViableAltException nvae_d642s0 =
	                	        new NoViableAltException("", 637, 0, input);

							ConfirmLookAheadTokens(-1, false);
	                	    ProcessSyntaxError(nvae_d642s0);
	                	    return ;
	                	}
	                	switch (alt642) 
	                	{
	                	    case 1 :
	                	        {
	                	        	PushFollow(FOLLOW_frameStart_in_frameClause15947);
	                	        	frameStart();
	                	        	EmanateFollowTokens(-1, FOLLOW_frameStart_in_frameClause15947, PHRASE_FOLLOW_frameStart_in_frameClause15947);
	                	        	followingStackPointer_--;
	                	        	if (failed)
	                	        		return ;
	                	        	

	                	        }
	                	        break;
	                	    case 2 :
	                	        {
	                	        	// The two-bound form is 201, a start bound, 144, then
	                	        	// frameEnd. The start bound uses the same frameStart rule as
	                	        	// the single-bound case.
	                	        	Match(input,201,FOLLOW_201_in_frameClause15951, PHRASE_FOLLOW_201_in_frameClause15951); if (failed) return ;
	                	        	PushFollow(FOLLOW_frameStart_in_frameClause15953);
	                	        	frameStart();
	                	        	EmanateFollowTokens(-1, FOLLOW_frameStart_in_frameClause15953, PHRASE_FOLLOW_frameStart_in_frameClause15953);
	                	        	followingStackPointer_--;
	                	        	if (failed)
	                	        		return ;
	                	        	
	                	        	// Token 144 is matched only after frameStart succeeds, and it
	                	        	// separates the start bound from frameEnd.
	                	        	Match(input,144,FOLLOW_144_in_frameClause15955, PHRASE_FOLLOW_144_in_frameClause15955); if (failed) return ;
	                	        	PushFollow(FOLLOW_frameEnd_in_frameClause15957);
	                	        	frameEnd();
	                	        	EmanateFollowTokens(-1, FOLLOW_frameEnd_in_frameClause15957, PHRASE_FOLLOW_frameEnd_in_frameClause15957);
	                	        	followingStackPointer_--;
	                	        	if (failed)
	                	        		return ;
	                	        	

	                	        }
	                	        break;

	                	}


	                }
	                break;
	            case 2 :
	                {
	                	// After token 1134, the same single-or-two-bound choice is made using the
	                	// Rows variants of the bound rules.
	                	Match(input,1134,FOLLOW_1134_in_frameClause15963, PHRASE_FOLLOW_1134_in_frameClause15963); if (failed) return ;
	                	int alt643 = 2;
	                	int LA643_0 = input.LA(1);

	                	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_944, true, suppressEmanateTokens ? null : PHRASE_ARRAY_361);

	                	// A single frameStartRows is chosen for any token in this set. The set
	                	// includes 321 and 1341, and also any token equal to the value
	                	// MetaIdentifier returns for position 1 with CHECK_ARRAY_945. Token 201 is
	                	// not in the set, so it always selects the two-bound form below.
	                	if ( ((LA643_0 >= 6 && LA643_0 <= 9) || LA643_0 == MetaIdentifier(1, CHECK_ARRAY_945) || LA643_0 == SingleQuotedString || LA643_0 == CustomQuotedString || LA643_0 == Parameter || LA643_0 == PostgreCustomOperator || LA643_0 == 57 || LA643_0 == 61 || LA643_0 == 73 || LA643_0 == 76 || LA643_0 == 78 || LA643_0 == 84 || LA643_0 == 105 || LA643_0 == 107 || (LA643_0 >= 109 && LA643_0 <= 110) || LA643_0 == 112 || (LA643_0 >= 152 && LA643_0 <= 153) || LA643_0 == 192 || LA643_0 == 202 || (LA643_0 >= 206 && LA643_0 <= 207) || LA643_0 == 209 || (LA643_0 >= 211 && LA643_0 <= 213) || LA643_0 == 239 || LA643_0 == 241 || LA643_0 == 249 || LA643_0 == 251 || LA643_0 == 265 || LA643_0 == 269 || LA643_0 == 304 || (LA643_0 >= 309 && LA643_0 <= 311) || (LA643_0 >= 320 && LA643_0 <= 322) || LA643_0 == 324 || (LA643_0 >= 326 && LA643_0 <= 327) || (LA643_0 >= 330 && LA643_0 <= 332) || LA643_0 == 367 || LA643_0 == 380 || LA643_0 == 445 || (LA643_0 >= 461 && LA643_0 <= 462) || (LA643_0 >= 500 && LA643_0 <= 501) || LA643_0 == 538 || LA643_0 == 609 || LA643_0 == 616 || LA643_0 == 623 || LA643_0 == 736 || LA643_0 == 741 || LA643_0 == 746 || (LA643_0 >= 749 && LA643_0 <= 750) || (LA643_0 >= 759 && LA643_0 <= 760) || LA643_0 == 784 || LA643_0 == 796 || LA643_0 == 819 || LA643_0 == 821 || LA643_0 == 845 || (LA643_0 >= 855 && LA643_0 <= 857) || LA643_0 == 861 || LA643_0 == 863 || LA643_0 == 883 || LA643_0 == 898 || LA643_0 == 914 || LA643_0 == 1022 || LA643_0 == 1060 || LA643_0 == 1065 || (LA643_0 >= 1086 && LA643_0 <= 1094) || LA643_0 == 1123 || LA643_0 == 1130 || LA643_0 == 1132 || LA643_0 == 1166 || LA643_0 == 1187 || (LA643_0 >= 1217 && LA643_0 <= 1219) || LA643_0 == 1223 || LA643_0 == 1232 || LA643_0 == 1238 || LA643_0 == 1268 || LA643_0 == 1270 || LA643_0 == 1307 || LA643_0 == 1309 || LA643_0 == 1341 || LA643_0 == 1371 || (LA643_0 >= 1380 && LA643_0 <= 1381) || LA643_0 == 1383 || LA643_0 == 1386 || LA643_0 == 1416 || (LA643_0 >= 1419 && LA643_0 <= 1426) || LA643_0 == 1438 || (LA643_0 >= 1441 && LA643_0 <= 1442)) )
	                	{
	                	    alt643 = 1;
	                	}
	                	else if ( (LA643_0 == 201) )
	                	{
	                	    alt643 = 2;
	                	}
	                	else 
	                	{
	                	    NoViableAltException nvae_d643s0 =
	                	        new NoViableAltException("", 638, 0, input);

							ConfirmLookAheadTokens(-1, false);
	                	    ProcessSyntaxError(nvae_d643s0);
	                	    return ;
	                	}
	                	switch (alt643) 
	                	{
	                	    case 1 :
	                	        {
	                	        	PushFollow(FOLLOW_frameStartRows_in_frameClause15966);
	                	        	frameStartRows();
	                	        	EmanateFollowTokens(-1, FOLLOW_frameStartRows_in_frameClause15966, PHRASE_FOLLOW_frameStartRows_in_frameClause15966);
	                	        	followingStackPointer_--;
	                	        	if (failed)
	                	        		return ;
	                	        	

	                	        }
	                	        break;
	                	    case 2 :
	                	        {
	                	        	// The two-bound rows form is 201, frameStartRows, 144, then
	                	        	// frameEndRows. A failed check after each step means a bad
	                	        	// start bound stops the rule before 144 is matched.
	                	        	Match(input,201,FOLLOW_201_in_frameClause15970, PHRASE_FOLLOW_201_in_frameClause15970); if (failed) return ;
	                	        	PushFollow(FOLLOW_frameStartRows_in_frameClause15972);
	                	        	frameStartRows();
	                	        	EmanateFollowTokens(-1, FOLLOW_frameStartRows_in_frameClause15972, PHRASE_FOLLOW_frameStartRows_in_frameClause15972);
	                	        	followingStackPointer_--;
	                	        	if (failed)
	                	        		return ;
	                	        	
	                	        	Match(input,144,FOLLOW_144_in_frameClause15974, PHRASE_FOLLOW_144_in_frameClause15974); if (failed) return ;
	                	        	PushFollow(FOLLOW_frameEndRows_in_frameClause15976);
	                	        	frameEndRows();
	                	        	EmanateFollowTokens(-1, FOLLOW_frameEndRows_in_frameClause15976, PHRASE_FOLLOW_frameEndRows_in_frameClause15976);
	                	        	followingStackPointer_--;
	                	        	if (failed)
	                	        		return ;
	                	        	

	                	        }
	                	        break;

	                	}


	                }
	                break;

	        }
	    }
	   catch (RecognitionException re) {
	        ReportError(re);
	        // Recovery leaves the frame partly parsed; windowDefinition then sees failed unset and
	        // continues normally.
	        Recover(input, re);
	    }
		finally 
		{
		    // do for sure before leaving
			if (backtracking == 0)
			{
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
				    	synpredHelper.Clear(backtracking);

			}
		}
		
		return ;
	}
	// $ANTLR end frameClause


	// $ANTLR start frameStart
	public void frameStart()
	{   
	    try { 
	        // frameStart accepts exactly two token pairs. The first token decides which pair, and
	        // Match then requires the second token.
	        int alt644 = 2;
	        int LA644_0 = input.LA(1);

	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_946, true, suppressEmanateTokens ? null : PHRASE_ARRAY_362);

	        // Example: tokens 321 then 1130 give alt644 = 2 and both matches succeed, while 321
	        // followed by 1026 passes the decision but fails at the second Match.
	        if ( (LA644_0 == 1341) )
	        {
	            alt644 = 1;
	        }
	        else if ( (LA644_0 == 321) )
	        {
	            alt644 = 2;
	        }
	        else 
	        {
	            NoViableAltException nvae_d644s0 =
	                new NoViableAltException("", 640, 0, input);

				ConfirmLookAheadTokens(-1, false);
	            ProcessSyntaxError(nvae_d644s0);
	            return ;
	        }
	        switch (alt644) 
	        {
	            case 1 :
	                {
	                	// In this branch, 1341 must be followed directly by 1026; the failed check
	                	// stops before the second Match if the first one fails.
	                	Match(input,1341,FOLLOW_1341_in_frameStart15988, PHRASE_FOLLOW_1341_in_frameStart15988); if (failed) return ;
	                	Match(input,1026,FOLLOW_1026_in_frameStart15990, PHRASE_FOLLOW_1026_in_frameStart15990); if (failed) return ;

	                }
	                break;
	            case 2 :
	                {
	                	Match(input,321,FOLLOW_321_in_frameStart15995, PHRASE_FOLLOW_321_in_frameStart15995); if (failed) return ;
	                	Match(input,1130,FOLLOW_1130_in_frameStart15997, PHRASE_FOLLOW_1130_in_frameStart15997); if (failed) return ;

	                }
	                break;

	        }
	    }
	   catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input, re);
	    }
		finally 
		{
		    // do for sure before leaving
			if (backtracking == 0)
			{
				// The same cleanup runs at backtracking level zero, regardless of which branch was
				// taken or whether an error occurred.
				if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryParseAndFindNearestToCursor)
				    	synpredHelper.Clear(backtracking);

			}
		}
		
		return ;
	}
	// $ANTLR end frameStart
}
