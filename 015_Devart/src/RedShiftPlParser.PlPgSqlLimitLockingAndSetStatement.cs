/*
 * Parses a set of query-tail clauses and one statement form: a limit clause, an offset clause, a
 * fetch clause, a locking clause with its strength, table list and options, and a statement led by
 * token 1167 followed by a configuration parameter. Each method predicts its branch from
 * input.LA(1), consumes tokens with Match or NextToken, and descends into rules such as
 * expressionScalar, compositeName and configurationParameter. Every such call is bracketed by
 * PushFollow and a decrement of followingStackPointer_, so the follow stack stays balanced. Before
 * each decision, EmanateFollowTokens reports the tokens that may come next, passing null arrays
 * when suppressEmanateTokens is set. All methods share the parser's failed, backtracking and
 * recoveryMode state, and the clause methods also issue layout hints through NL, BeginIndent and
 * EndIndent.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.PgSql.SqlParser;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService;

public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start "limitExpression"
	public void limitExpression_PlPgSql()
	{
		// Layout hints are issued before the first token is matched, keyed by named formatting
		// options; the indent opened here is closed by the EndIndent call at the end of the try
		// block.
		NL("Select_Limit_LineBreakBeforeLimit");
		BeginIndent("Select_Limit_IndentLimitClause");
		try
		{
			// Token 754 must lead the clause; when Match leaves failed set, the method returns at
			// once without looking further.
			Match(input,754,FOLLOW_754_in_limitExpression_PlPgSql43569, PHRASE_FOLLOW_754_in_limitExpression_PlPgSql43569);
			if (failed)
				return ;
			// alt283 picks the body: 1 for a scalar expression, 2 for the single token 134. The
			// default of 2 survives only when LA283_1 is 134, because any other token outside the
			// long set returns early as a syntax error.
			int alt283 = 2;
			int LA283_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2363, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_854);
			// Any token in these values and ranges can start an expression here; for example,
			// LA283_1 = 1088 falls in 1086..1094 and selects alternative 1.
			if ((LA283_1 >= 6 && LA283_1 <= 9) || LA283_1 == MetaIdentifier || LA283_1 == SingleQuotedString || LA283_1 == CustomQuotedString || LA283_1 == Parameter || LA283_1 == PostgreCustomOperator || LA283_1 == 57 || LA283_1 == 61 || LA283_1 == 73 || LA283_1 == 76 || LA283_1 == 78 || LA283_1 == 84 || LA283_1 == 105 || LA283_1 == 107 || (LA283_1 >= 109 && LA283_1 <= 110) || LA283_1 == 112 || (LA283_1 >= 152 && LA283_1 <= 153) || LA283_1 == 192 || LA283_1 == 202 || (LA283_1 >= 206 && LA283_1 <= 207) || LA283_1 == 209 || (LA283_1 >= 211 && LA283_1 <= 213) || LA283_1 == 239 || LA283_1 == 241 || LA283_1 == 249 || LA283_1 == 251 || LA283_1 == 265 || LA283_1 == 269 || LA283_1 == 304 || (LA283_1 >= 309 && LA283_1 <= 311) || LA283_1 == 320 || LA283_1 == 322 || LA283_1 == 324 || (LA283_1 >= 326 && LA283_1 <= 327) || (LA283_1 >= 330 && LA283_1 <= 332) || LA283_1 == 367 || LA283_1 == 380 || LA283_1 == 445 || (LA283_1 >= 461 && LA283_1 <= 462) || (LA283_1 >= 500 && LA283_1 <= 501) || LA283_1 == 538 || LA283_1 == 609 || LA283_1 == 616 || LA283_1 == 623 || LA283_1 == 736 || LA283_1 == 741 || LA283_1 == 746 || (LA283_1 >= 749 && LA283_1 <= 750) || (LA283_1 >= 759 && LA283_1 <= 760) || LA283_1 == 784 || LA283_1 == 796 || LA283_1 == 819 || LA283_1 == 821 || LA283_1 == 845 || (LA283_1 >= 855 && LA283_1 <= 857) || LA283_1 == 861 || LA283_1 == 863 || LA283_1 == 883 || LA283_1 == 898 || LA283_1 == 914 || LA283_1 == 1022 || LA283_1 == 1060 || LA283_1 == 1065 || (LA283_1 >= 1086 && LA283_1 <= 1094) || LA283_1 == 1123 || LA283_1 == 1130 || LA283_1 == 1132 || LA283_1 == 1166 || LA283_1 == 1187 || (LA283_1 >= 1217 && LA283_1 <= 1219) || LA283_1 == 1223 || LA283_1 == 1232 || LA283_1 == 1238 || LA283_1 == 1268 || LA283_1 == 1270 || LA283_1 == 1307 || LA283_1 == 1309 || LA283_1 == 1371 || (LA283_1 >= 1380 && LA283_1 <= 1381) || LA283_1 == 1383 || LA283_1 == 1386 || LA283_1 == 1416 || (LA283_1 >= 1419 && LA283_1 <= 1426) || LA283_1 == 1438 || (LA283_1 >= 1441 && LA283_1 <= 1442))
			{
				alt283 = 1;
			}
			else if ((LA283_1 == 134))
			{
				alt283 = 2;
			}
			else 
			{
				// Neither branch can start, so a NoViableAltException for decision 1575 is handed
				// to ProcessSyntaxError rather than thrown, and the rule returns with nothing
				// consumed after token 754.
				NoViableAltException nvae_d283s1 =
					new NoViableAltException("", 1575, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d283s1);
				return ;
			}
			switch (alt283) 
			{
			   	case 1 :
			   		// PushFollow records this call's follow set for recovery inside
			   		// expressionScalar; the decrement of followingStackPointer_ pops it again and
			   		// comes before the failed check, so an early return leaves the stack balanced.
			   		PushFollow(FOLLOW_expressionScalar_in_limitExpression_PlPgSql43572);
			   		expressionScalar();
			   		EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_limitExpression_PlPgSql43572, PHRASE_FOLLOW_expressionScalar_in_limitExpression_PlPgSql43572);
			   		followingStackPointer_--;
			   		if (failed)
			   			return ;
			   		break;
			   	case 2 :
			   		Match(input,134,FOLLOW_134_in_limitExpression_PlPgSql43576, PHRASE_FOLLOW_134_in_limitExpression_PlPgSql43576);
			   		if (failed)
			   			return ;
			   		break;
			}
			if (backtracking == 0)
			{
			   
			   	EndIndent("Select_Limit_IndentLimitClause");
			   
			}
		}
		catch (RecognitionException re)
		{
			// A RecognitionException from a nested rule is reported and the input is
			// resynchronised by Recover, so the caller continues rather than unwinding.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// synpredHelper is cleared only at the outermost level (backtracking == 0) and only in
			// lookahead recovery mode, so nested speculative attempts keep their recorded state.
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "limitExpression"
	
	// $ANTLR start "offsetExpression"
	public void offsetExpression_PlPgSql()
	{
		// This uses the same layout bracketing as the limit rule, with the offset option names.
		NL("Select_Offset_LineBreakBeforeOffset");
		BeginIndent("Select_Offset_IndentOffsetClause");
		try
		{
			// Token 873 and one scalar expression are required; after them, a single trailing
			// token is optional.
			Match(input,873,FOLLOW_873_in_offsetExpression_PlPgSql43600, PHRASE_FOLLOW_873_in_offsetExpression_PlPgSql43600);
			if (failed)
				return ;
			PushFollow(FOLLOW_expressionScalar_in_offsetExpression_PlPgSql43602);
			expressionScalar();
			EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_offsetExpression_PlPgSql43602, PHRASE_FOLLOW_expressionScalar_in_offsetExpression_PlPgSql43602);
			followingStackPointer_--;
			if (failed)
				return ;
			// alt284 defaults to 2, meaning the trailing token is absent, and becomes 1 only when
			// the next token is 1130 or 1134. An absent token is not an error; in lookahead
			// recovery mode it only triggers ConfirmLookAheadTokens with true.
			int alt284 = 2;
			int LA284_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2365, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if (((LA284_1 == 1130) || (LA284_1 == 1134)))
			{
				alt284 = 1;
			}
			else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			switch (alt284) 
			{
			   	case 1 :
			   		// The set is tested again at match time; NextToken consumes whichever of 1130
			   		// or 1134 is present and clears errorRecovery and failed, because a successful
			   		// set match ends any recovery state.
			   		if (((input.LA(1) == 1130) || (input.LA(1) == 1134)))
			   		{
			   			EmanateFollowTokens(1, FOLLOW_set_in_offsetExpression_PlPgSql43604, PHRASE_FOLLOW_set_in_offsetExpression_PlPgSql43604);
			   			NextToken(CHECK_ARRAY_2366);
			   			errorRecovery = false; failed = false;
			   		}
			   		else
			   		{
			   			// If the token is outside the set, the mismatch goes to ProcessSyntaxError
			   			// and the rule ends.
			   			MismatchedSetException mse = new MismatchedSetException(null,input);
			   			ProcessSyntaxError(mse);
			   			return ;
			   		}
			   		
			   		break;
			
			}
			if (backtracking == 0)
			{
			   
			   	EndIndent("Select_Offset_IndentOffsetClause");
			   
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "offsetExpression"
	
	// $ANTLR start "fetchExpression"
	public void fetchExpression_PlPgSql()
	{
		NL("Select_Fetch_LineBreakBeforeFetch");
		BeginIndent("Select_Fetch_IndentFetchClause");
		try
		{
			// The shape enforced is 495, then one of 499 or 825, then an optional
			// IntegerDecimalNumber, then one of 1130 or 1134, then 879. For example, 495 825
			// IntegerDecimalNumber 1134 879 takes every step, while 495 499 1130 879 skips the
			// number.
			Match(input,495,FOLLOW_495_in_fetchExpression_PlPgSql43634, PHRASE_FOLLOW_495_in_fetchExpression_PlPgSql43634);
			if (failed)
				return ;
			// The second token is required: there is no default branch, so anything other than 499
			// or 825 is a set mismatch.
			if ((input.LA(1) == 499) || (input.LA(1) == 825))
			{
				EmanateFollowTokens(1, FOLLOW_set_in_fetchExpression_PlPgSql43636, PHRASE_FOLLOW_set_in_fetchExpression_PlPgSql43636);
				NextToken(CHECK_ARRAY_2367);
				errorRecovery = false; failed = false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
			
			int alt285 = 2;
			int LA285_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2368, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_855);
			// Only a decimal integer literal is taken as the count; any other token leaves alt285
			// at 2 and goes straight to the required 1130/1134 check.
			if ((LA285_1 == IntegerDecimalNumber))
			{
				alt285 = 1;
			}
			else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			switch (alt285) 
			{
			   	case 1 :
			   		Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_fetchExpression_PlPgSql43644, PHRASE_FOLLOW_IntegerDecimalNumber_in_fetchExpression_PlPgSql43644);
			   		if (failed)
			   			return ;
			   		break;
			
			}
			
			// This set is mandatory, unlike the optional trailing set in the offset rule, so a
			// missing token here is reported and the rule returns.
			if ((input.LA(1) == 1130) || (input.LA(1) == 1134))
			{
				EmanateFollowTokens(1, FOLLOW_set_in_fetchExpression_PlPgSql43647, PHRASE_FOLLOW_set_in_fetchExpression_PlPgSql43647);
				NextToken(CHECK_ARRAY_2369);
				errorRecovery = false; failed = false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
			
			// Token 879 closes the clause, and EndIndent follows only after it matches.
			Match(input,879,FOLLOW_879_in_fetchExpression_PlPgSql43655, PHRASE_FOLLOW_879_in_fetchExpression_PlPgSql43655);
			if (failed)
				return ;
			if (backtracking == 0)
			{
			   
			   	EndIndent("Select_Fetch_IndentFetchClause");
			   
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "fetchExpression"
	
	// $ANTLR start "lockingClause"
	public void lockingClause_PlPgSql()
	{
		// Do is called with code 131075u, the Columns code context and TE(1) before any token is
		// matched, and with 131077u after the optional parts, so the two calls bracket the
		// clause's tokens.
		Do(131075u, CodeContexts.Columns, TE(1));
		NL("Select_ForClause_LineBreakBeforeFor");
		BeginIndent("Select_ForClause_IndentForKeyword");
		try
		{
			// The required order is 507, then lockStrength, then optional lockedTables (entered
			// only on 871), then optional lockOptions (entered on 853 or 1185).
			Match(input,507,FOLLOW_507_in_lockingClause_PlPgSql43684, PHRASE_FOLLOW_507_in_lockingClause_PlPgSql43684);
			if (failed)
				return ;
			PushFollow(FOLLOW_lockStrength_in_lockingClause_PlPgSql43686);
			lockStrength();
			EmanateFollowTokens(-1, FOLLOW_lockStrength_in_lockingClause_PlPgSql43686, PHRASE_FOLLOW_lockStrength_in_lockingClause_PlPgSql43686);
			followingStackPointer_--;
			if (failed)
				return ;
			int alt286 = 2;
			int LA286_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2370, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_856);
			// lockedTables is entered only when 871 is next; the callee matches that token itself,
			// so it is only peeked here.
			if ((LA286_1 == 871))
			{
				alt286 = 1;
			}
			else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			switch (alt286) 
			{
			   	case 1 :
			   		PushFollow(FOLLOW_lockedTables_in_lockingClause_PlPgSql43688);
			   		lockedTables();
			   		EmanateFollowTokens(-1, FOLLOW_lockedTables_in_lockingClause_PlPgSql43688, PHRASE_FOLLOW_lockedTables_in_lockingClause_PlPgSql43688);
			   		followingStackPointer_--;
			   		if (failed)
			   			return ;
			   		break;
			
			}
			
			int alt287 = 2;
			int LA287_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2371, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_857);
			// 853 and 1185 are the same two leading tokens that lockOptions_PlPgSql below
			// distinguishes; any other token skips the options.
			if (((LA287_1 == 853) || (LA287_1 == 1185)))
			{
				alt287 = 1;
			}
			else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			switch (alt287) 
			{
			   	case 1 :
			   		PushFollow(FOLLOW_lockOptions_in_lockingClause_PlPgSql43691);
			   		lockOptions();
			   		EmanateFollowTokens(-1, FOLLOW_lockOptions_in_lockingClause_PlPgSql43691, PHRASE_FOLLOW_lockOptions_in_lockingClause_PlPgSql43691);
			   		followingStackPointer_--;
			   		if (failed)
			   			return ;
			   		break;
			
			}
			
			// This second Do call runs whether or not the optional parts were present, but it is
			// skipped by any early return on failure.
			Do(131077u
			   																	 );
			if (backtracking == 0)
			{
			   
			   	EndIndent("Select_ForClause_IndentForKeyword");
			   
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "lockingClause"
	
	// $ANTLR start "lockStrength"
	public void lockStrength_PlPgSql()
	{
		try
		{
			// There are four alternatives, chosen by the first token: 1363 alone, 827 735 1363,
			// 1179 alone, or 735 1179. One token of lookahead is enough because each alternative
			// starts differently; for example, a leading 735 always commits to the two-token 735
			// 1179 form.
			int alt288 = 4;
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2372, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_858);
			switch (input.LA(1)) 
			{
			case 1363:
				{
					alt288 = 1;
				}
				break;
			case 827:
				{
					alt288 = 2;
				}
				break;
			case 1179:
				{
					alt288 = 3;
				}
				break;
			case 735:
				{
					alt288 = 4;
				}
				break;
				
			// Any other first token yields a no-viable-alternative error for decision 1580 and
			// returns with nothing consumed.
			default:
				NoViableAltException nvae_d288s0 =
					new NoViableAltException("", 1580, 0, input);
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae_d288s0);
				    return ;
			}
			
			switch (alt288) 
			{
			   	case 1 :
			   		Match(input,1363,FOLLOW_1363_in_lockStrength_PlPgSql43703, PHRASE_FOLLOW_1363_in_lockStrength_PlPgSql43703);
			   		if (failed)
			   			return ;
			   		break;
			   	case 2 :
			   		Match(input,827,FOLLOW_827_in_lockStrength_PlPgSql43708, PHRASE_FOLLOW_827_in_lockStrength_PlPgSql43708);
			   		if (failed)
			   			return ;
			   		Match(input,735,FOLLOW_735_in_lockStrength_PlPgSql43710, PHRASE_FOLLOW_735_in_lockStrength_PlPgSql43710);
			   		if (failed)
			   			return ;
			   		Match(input,1363,FOLLOW_1363_in_lockStrength_PlPgSql43712, PHRASE_FOLLOW_1363_in_lockStrength_PlPgSql43712);
			   		if (failed)
			   			return ;
			   		break;
			   	case 3 :
			   		Match(input,1179,FOLLOW_1179_in_lockStrength_PlPgSql43717, PHRASE_FOLLOW_1179_in_lockStrength_PlPgSql43717);
			   		if (failed)
			   			return ;
			   		break;
			   	case 4 :
			   		Match(input,735,FOLLOW_735_in_lockStrength_PlPgSql43722, PHRASE_FOLLOW_735_in_lockStrength_PlPgSql43722);
			   		if (failed)
			   			return ;
			   		Match(input,1179,FOLLOW_1179_in_lockStrength_PlPgSql43724, PHRASE_FOLLOW_1179_in_lockStrength_PlPgSql43724);
			   		if (failed)
			   			return ;
			   		break;
			
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "lockStrength"
	
	// $ANTLR start "lockedTables"
	public void lockedTables_PlPgSql()
	{
		try
		{
			// This matches 871 and then a list of compositeName items separated by token 77; at
			// least one name is required.
			Match(input,871,FOLLOW_871_in_lockedTables_PlPgSql43735, PHRASE_FOLLOW_871_in_lockedTables_PlPgSql43735);
			if (failed)
				return ;
			PushFollow(FOLLOW_compositeName_in_lockedTables_PlPgSql43737);
			compositeName();
			EmanateFollowTokens(-1, FOLLOW_compositeName_in_lockedTables_PlPgSql43737, PHRASE_FOLLOW_compositeName_in_lockedTables_PlPgSql43737);
			followingStackPointer_--;
			if (failed)
				return ;
			// Each pass peeks one token: 77 means another compositeName follows, and anything else
			// ends the list. For example, 871 a 77 b 77 c makes two passes and exits on the token
			// after c.
			do 
			{
				int alt289 = 2;
				int LA289_1 = input.LA(1);
				
				EmanateFollowTokens(-1, 
					suppressEmanateTokens ? null : CHECK_ARRAY_2373, 
					true, 
					suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA289_1 == 77))
				{
					alt289 = 1;
				}
				else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
				{
					ConfirmLookAheadTokens(-1, true);
				}
				
				// Leaving through break rather than an error keeps the list open-ended; once 77 is
				// seen, the loop is committed to another compositeName call.
				if (alt289 != 1)
					break;
				
				Match(input,77,FOLLOW_77_in_lockedTables_PlPgSql43740, PHRASE_FOLLOW_77_in_lockedTables_PlPgSql43740);
				if (failed)
					return ;
				PushFollow(FOLLOW_compositeName_in_lockedTables_PlPgSql43742);
				compositeName();
				EmanateFollowTokens(-1, FOLLOW_compositeName_in_lockedTables_PlPgSql43742, PHRASE_FOLLOW_compositeName_in_lockedTables_PlPgSql43742);
				followingStackPointer_--;
				if (failed)
					return ;
			} while (true);
			
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "lockedTables"
	
	// $ANTLR start "lockOptions"
	public void lockOptions_PlPgSql()
	{
		try
		{
			// There are two forms: 853 optionally followed by 1185 764, or 1185 764 optionally
			// followed by 853. So 853, 853 1185 764, 1185 764 and 1185 764 853 are all accepted.
			int alt291 = 2;
			int LA291_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2374, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_859);
			if ((LA291_1 == 853))
			{
				alt291 = 1;
			}
			else if ((LA291_1 == 1185))
			{
				alt291 = 2;
			}
			else 
			{
				// Decision 1584 fails when neither 853 nor 1185 is next, and the rule returns
				// after reporting it.
				NoViableAltException nvae_d291s1 =
					new NoViableAltException("", 1584, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d291s1);
				return ;
			}
			switch (alt291) 
			{
			   	case 1 :
			   		Match(input,853,FOLLOW_853_in_lockOptions_PlPgSql43755, PHRASE_FOLLOW_853_in_lockOptions_PlPgSql43755);
			   		if (failed)
			   			return ;
			   		int alt290 = 2;
			   		int LA290_1 = input.LA(1);
			   		
			   		EmanateFollowTokens(-1, 
			   			suppressEmanateTokens ? null : CHECK_ARRAY_2375, 
			   			true, 
			   			suppressEmanateTokens ? null : PHRASE_ARRAY_860);
			   		// Within the 853 form, the 1185 764 pair is optional and is entered only on
			   		// 1185; once 1185 matches, 764 must follow.
			   		if ((LA290_1 == 1185))
			   		{
			   			alt290 = 1;
			   		}
			   		else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			   		{
			   			ConfirmLookAheadTokens(-1, true);
			   		}
			   		
			   		switch (alt290) 
			   		{
			   		   	case 1 :
			   		   		Match(input,1185,FOLLOW_1185_in_lockOptions_PlPgSql43758, PHRASE_FOLLOW_1185_in_lockOptions_PlPgSql43758);
			   		   		if (failed)
			   		   			return ;
			   		   		Match(input,764,FOLLOW_764_in_lockOptions_PlPgSql43760, PHRASE_FOLLOW_764_in_lockOptions_PlPgSql43760);
			   		   		if (failed)
			   		   			return ;
			   		   		break;
			   		
			   		}
			   		
			   		break;
			   	case 2 :
			   		Match(input,1185,FOLLOW_1185_in_lockOptions_PlPgSql43767, PHRASE_FOLLOW_1185_in_lockOptions_PlPgSql43767);
			   		if (failed)
			   			return ;
			   		Match(input,764,FOLLOW_764_in_lockOptions_PlPgSql43769, PHRASE_FOLLOW_764_in_lockOptions_PlPgSql43769);
			   		if (failed)
			   			return ;
			   		int alt292 = 2;
			   		int LA292_1 = input.LA(1);
			   		
			   		EmanateFollowTokens(-1, 
			   			suppressEmanateTokens ? null : CHECK_ARRAY_2376, 
			   			true, 
			   			suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			   		// Within the 1185 764 form, a trailing 853 is optional; any other token ends
			   		// the rule without error.
			   		if ((LA292_1 == 853))
			   		{
			   			alt292 = 1;
			   		}
			   		else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			   		{
			   			ConfirmLookAheadTokens(-1, true);
			   		}
			   		
			   		switch (alt292) 
			   		{
			   		   	case 1 :
			   		   		Match(input,853,FOLLOW_853_in_lockOptions_PlPgSql43771, PHRASE_FOLLOW_853_in_lockOptions_PlPgSql43771);
			   		   		if (failed)
			   		   			return ;
			   		   		break;
			   		
			   		}
			   		
			   		break;
			
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}
		}
		return ;
	}
	// $ANTLR end "lockOptions"
	
	// $ANTLR start "setStatement"
	public void setStatement_PlPgSql()
	{
		// EditionLimits is switched off and CreateNode(2, ...) opens a node before matching.
		// CloseNode in the finally block closes it on every exit, including early returns on
		// failure, so node nesting stays balanced.
		this.EditionLimits = false;
		
		this.CreateNode(2, false, VisibilityState.Normal, new int[0]);
		try
		{
			Match(input,1167,FOLLOW_1167_in_setStatement_PlPgSql43789, PHRASE_FOLLOW_1167_in_setStatement_PlPgSql43789);
			if (failed)
				return ;
			int alt293 = 2;
			int LA293_1 = input.LA(1);
			
			EmanateFollowTokens(-1, 
				suppressEmanateTokens ? null : CHECK_ARRAY_2377, 
				true, 
				suppressEmanateTokens ? null : PHRASE_ARRAY_861);
			// An optional 758 or 1165 may sit between 1167 and the parameter; for example, both
			// 1167 758 p and 1167 p reach configurationParameter.
			if (((LA293_1 == 758) || (LA293_1 == 1165)))
			{
				alt293 = 1;
			}
			else if ((recoveryMode == SyntaxErrorRecoveryMode.Lookahead))
			{
				ConfirmLookAheadTokens(-1, true);
			}
			
			switch (alt293) 
			{
			   	case 1 :
			   		if (((input.LA(1) == 758) || (input.LA(1) == 1165)))
			   		{
			   			EmanateFollowTokens(1, FOLLOW_set_in_setStatement_PlPgSql43791, PHRASE_FOLLOW_set_in_setStatement_PlPgSql43791);
			   			NextToken(CHECK_ARRAY_2378);
			   			errorRecovery = false; failed = false;
			   		}
			   		else
			   		{
			   			MismatchedSetException mse = new MismatchedSetException(null,input);
			   			ProcessSyntaxError(mse);
			   			return ;
			   		}
			   		
			   		break;
			
			}
			
			// configurationParameter is required on every path, whether or not the optional token
			// was consumed.
			PushFollow(FOLLOW_configurationParameter_in_setStatement_PlPgSql43800);
			configurationParameter();
			EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_setStatement_PlPgSql43800, PHRASE_FOLLOW_configurationParameter_in_setStatement_PlPgSql43800);
			followingStackPointer_--;
			if (failed)
				return ;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// Unlike the synpredHelper clearing, CloseNode is outside the backtracking check, so
			// it runs at every backtracking depth to match the unconditional CreateNode call.
			if (backtracking == 0)
			{
				if (recoveryMode == SyntaxErrorRecoveryMode.Lookahead)
				{
			   		synpredHelper.Clear(backtracking);
				}
			}this.CloseNode(false);
			
		}
		return ;
	}
	// $ANTLR end "setStatement"
}
