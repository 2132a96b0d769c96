/*
 * Recognizes PostgreSQL data-type spellings in a PL/pgSQL token stream. It handles TIME or
 * TIMESTAMP with an optional precision and time-zone clause, INTERVAL with an optional field
 * qualifier, and single-keyword geometric, networking, full-text-search, pseudo and range types.
 * Each rule peeks at input.LA to choose a branch, consumes tokens with Match or NextToken, and
 * passes the candidate next tokens to EmanateFollowTokens using the static CHECK, PHRASE and
 * FOLLOW tables declared at the top. Rules that return text build it only when backtracking is 0,
 * and return null after a mismatch handed to ProcessSyntaxError. They share the parser's failed,
 * errorRecovery, follow-stack and suppressEmanateTokens state.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Stack;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.Resources;
using Devart.DbForge.Resources.PostgreSql;

public partial class PlPgSqlParser : PgSqlParserBase {
    #region Array of lookahead / follow constants
    
    // elements for arrays
    
    public static readonly int[] CHECK_ARRAY_1318;
    /// <summary>
    /// Token-type lists handed to NextToken when a set member is consumed, or to
    /// EmanateFollowTokens at an optional-branch decision. When suppressEmanateTokens is set, the
    /// decision sites pass null instead of the array.
    /// </summary>
    public static readonly int[] CHECK_ARRAY_1319;
    public static readonly int[] CHECK_ARRAY_1320;
    public static readonly int[] CHECK_ARRAY_1321;
    public static readonly int[] CHECK_ARRAY_1322;
    public static readonly int[] CHECK_ARRAY_1323;
    public static readonly int[] CHECK_ARRAY_1324;
    public static readonly int[] CHECK_ARRAY_1325;
    public static readonly int[] CHECK_ARRAY_1326;
    public static readonly int[] CHECK_ARRAY_1327;
    public static readonly int[] CHECK_ARRAY_1328;
    public static readonly int[] CHECK_ARRAY_1329;
    public static readonly int[] CHECK_ARRAY_1330;
    public static readonly int[] CHECK_ARRAY_1331;
    public static readonly int[] CHECK_ARRAY_1332;
    public static readonly int[] CHECK_ARRAY_1333;
    public static readonly int[] CHECK_ARRAY_1334;
    public static readonly int[] CHECK_ARRAY_1335;
    
    /// <summary>
    /// Phrase lists paired with the CHECK arrays at decision points. PHRASE_ARRAY_EMPTY is used at
    /// the decisions in interval and intervalType, where no specific phrase list is supplied.
    /// </summary>
    public static readonly int[][] PHRASE_ARRAY_EMPTY;
    public static readonly int[][] PHRASE_ARRAY_464;
    public static readonly int[][] PHRASE_ARRAY_465;
    public static readonly int[][] PHRASE_ARRAY_466;
    public static readonly int[][] PHRASE_ARRAY_467;
    public static readonly int[][] PHRASE_ARRAY_468;
    public static readonly int[][] PHRASE_ARRAY_469;
    public static readonly int[][] PHRASE_ARRAY_470;
    
    /// <summary>
    /// Each FOLLOW BitSet is paired with a PHRASE_FOLLOW array of the same suffix. The BitSet goes
    /// to Match, PushFollow or EmanateFollowTokens, and the array always travels beside it. The
    /// name ends with the rule in which that element appears.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_typeWithTimeZone23589;
    public static readonly int[][] PHRASE_FOLLOW_set_in_typeWithTimeZone23589;
    public static readonly BitSet FOLLOW_typePrecision_in_typeWithTimeZone23597;
    public static readonly int[][] PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone23597;
    public static readonly BitSet FOLLOW_set_in_typeWithTimeZone23605;
    public static readonly int[][] PHRASE_FOLLOW_set_in_typeWithTimeZone23605;
    public static readonly BitSet FOLLOW_1268_in_typeWithTimeZone23617;
    public static readonly int[][] PHRASE_FOLLOW_1268_in_typeWithTimeZone23617;
    public static readonly BitSet FOLLOW_1434_in_typeWithTimeZone23623;
    public static readonly int[][] PHRASE_FOLLOW_1434_in_typeWithTimeZone23623;
    
    /// <summary>
    /// Follow data for the interval and intervalType rules. The suffix numbers only keep the names
    /// distinct: for example, the TO element has a different field for each of its three uses in
    /// intervalType.
    /// </summary>
    public static readonly BitSet FOLLOW_623_in_interval23652;
    public static readonly int[][] PHRASE_FOLLOW_623_in_interval23652;
    public static readonly BitSet FOLLOW_intervalType_in_interval23654;
    public static readonly int[][] PHRASE_FOLLOW_intervalType_in_interval23654;
    public static readonly BitSet FOLLOW_1430_in_intervalType23666;
    public static readonly int[][] PHRASE_FOLLOW_1430_in_intervalType23666;
    public static readonly BitSet FOLLOW_1278_in_intervalType23669;
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType23669;
    public static readonly BitSet FOLLOW_806_in_intervalType23671;
    public static readonly int[][] PHRASE_FOLLOW_806_in_intervalType23671;
    public static readonly BitSet FOLLOW_806_in_intervalType23678;
    public static readonly int[][] PHRASE_FOLLOW_806_in_intervalType23678;
    public static readonly BitSet FOLLOW_353_in_intervalType23683;
    public static readonly int[][] PHRASE_FOLLOW_353_in_intervalType23683;
    public static readonly BitSet FOLLOW_1278_in_intervalType23686;
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType23686;
    public static readonly BitSet FOLLOW_set_in_intervalType23688;
    public static readonly int[][] PHRASE_FOLLOW_set_in_intervalType23688;
    public static readonly BitSet FOLLOW_565_in_intervalType23705;
    public static readonly int[][] PHRASE_FOLLOW_565_in_intervalType23705;
    public static readonly BitSet FOLLOW_1278_in_intervalType23708;
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType23708;
    public static readonly BitSet FOLLOW_set_in_intervalType23710;
    public static readonly int[][] PHRASE_FOLLOW_set_in_intervalType23710;
    public static readonly BitSet FOLLOW_799_in_intervalType23723;
    public static readonly int[][] PHRASE_FOLLOW_799_in_intervalType23723;
    public static readonly BitSet FOLLOW_1278_in_intervalType23726;
    public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType23726;
    public static readonly BitSet FOLLOW_1152_in_intervalType23728;
    public static readonly int[][] PHRASE_FOLLOW_1152_in_intervalType23728;
    public static readonly BitSet FOLLOW_1152_in_intervalType23735;
    public static readonly int[][] PHRASE_FOLLOW_1152_in_intervalType23735;
    /// <summary>
    /// The set_in_...0 fields serve the five single-keyword rules below, each of which consumes
    /// exactly one token from a fixed set.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_geometricTypes0;
    public static readonly int[][] PHRASE_FOLLOW_set_in_geometricTypes0;
    public static readonly BitSet FOLLOW_set_in_networkingTypes0;
    public static readonly int[][] PHRASE_FOLLOW_set_in_networkingTypes0;
    public static readonly BitSet FOLLOW_set_in_fullTextSearchTypes0;
    public static readonly int[][] PHRASE_FOLLOW_set_in_fullTextSearchTypes0;
    public static readonly BitSet FOLLOW_set_in_pseudoTypes0;
    public static readonly int[][] PHRASE_FOLLOW_set_in_pseudoTypes0;
    public static readonly BitSet FOLLOW_set_in_rangeTypes0;
    public static readonly int[][] PHRASE_FOLLOW_set_in_rangeTypes0;
    #endregion

    #region Rules
    // $ANTLR start "typeWithTimeZone"
    // PlPgSql.g:1113:1: typeWithTimeZone returns [string recognized] : ( TIMESTAMP | TIME ) typePrecision? ( ( WITH | WITHOUT ) 'time' 'zone' )? ;
    public string typeWithTimeZone()
    {
        // Stays null on every early return, so a caller sees null when the leading keyword or any
        // later required token does not match.
        string recognized = null;

        // Four tokens are captured for the final Join. The three zone tokens stay null when the
        // WITH/WITHOUT clause is absent, and they are still passed to Join in that case.
        IToken token = null;
        IToken zoneToken1 = null;
        IToken zoneToken2 = null;
        IToken zoneToken3 = null;

         // Text-case customization starts before any token is matched. It is cancelled in the
         // backtracking == 0 block after the whole rule has been parsed.
         CustomizeTextCase("TextCase_DataType");
 	

        try 
        {
        	// PlPgSql.g:1118:2: ( ( TIMESTAMP | TIME ) typePrecision? ( ( WITH | WITHOUT ) 'time' 'zone' )? )
        	// PlPgSql.g:1119:2: ( TIMESTAMP | TIME ) typePrecision? ( ( WITH | WITHOUT ) 'time' 'zone' )?
        	{
        		// The token is captured before it is consumed, so token holds the TIME or
        		// TIMESTAMP keyword itself.
        		token = (IToken)input.LT(1);
        		if ( input.LA(1) == TIME || input.LA(1) == TIMESTAMP ) 
        		{
        			// Follow candidates are announced before NextToken advances. Resetting
        			// errorRecovery and failed afterwards marks this set match as successful.
        			EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone23589, PHRASE_FOLLOW_set_in_typeWithTimeZone23589);
        			NextToken(CHECK_ARRAY_1318);
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			// The mismatch is passed to ProcessSyntaxError instead of being thrown, so the
        			// catch block below is not involved and the method returns null at once.
        			MismatchedSetException mse = new MismatchedSetException(null,input);
        			ProcessSyntaxError(mse);
        			return recognized;}

        		// A default of 2 means the optional part is skipped. Only an opening parenthesis
        		// selects typePrecision: for "timestamp(3)", LA(1) is L_PAREN and alt214 becomes
        		// 1.
        		int alt214 = 2;
        		int LA214_0 = input.LA(1);

        		// Candidates are offered before the decision is taken, so an offer happens whether
        		// or not the optional precision follows.
        		EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1319, true, suppressEmanateTokens? null : PHRASE_ARRAY_464);
        		if ( (LA214_0 == L_PAREN) )
        		{
        			alt214 = 1;
        		}
        		else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        		{
        			// Only in Tree recovery mode, and only when the optional part is not taken,
        			// are the lookahead tokens confirmed here.
        			ConfirmLookAheadTokens(-1, true);
        		}
        		if (alt214 == 1) 
        		{
        			// PlPgSql.g:0:0: typePrecision
        			{
        				// PushFollow before the call and followingStackPointer_-- after it keep
        				// the follow stack balanced around the nested rule. The failed check then
        				// abandons this rule if typePrecision did not match.
        				PushFollow(FOLLOW_typePrecision_in_typeWithTimeZone23597);
        				typePrecision();
        					EmanateFollowTokens(-1, FOLLOW_typePrecision_in_typeWithTimeZone23597, PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone23597);
        				followingStackPointer_--;
        				if (failed) return recognized;

        			}
        		}

        		// The time-zone clause needs up to two tokens of lookahead. WITHOUT commits on one
        		// token, but WITH commits only when LA(2) is TIME. For "timestamp with time zone",
        		// LA(1) is WITH and LA(2) is TIME, so alt215 is 1. For "timestamp with x", alt215
        		// stays 2 and WITH is left for the caller.
        		int alt215 = 2;
        		int LA215_0 = input.LA(1);

        		EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1320, true, suppressEmanateTokens? null : PHRASE_ARRAY_465);
        		if ( (LA215_0 == WITH) )
        		{
        			int LA215_1 = input.LA(2);

        			// The first argument is 1 here rather than -1, matching the second-token
        			// lookahead being examined.
        			EmanateFollowTokens(1, suppressEmanateTokens? null : CHECK_ARRAY_1321, true, suppressEmanateTokens? null : PHRASE_ARRAY_466);
        			if ( (LA215_1 == TIME) )
        			{
        				alt215 = 1;
        			}
        			else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        			{
        				ConfirmLookAheadTokens(1, true);
        			}
        		}
        		else if ( (LA215_0 == WITHOUT) )
        		{
        			alt215 = 1;
        		}
        		else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        		{
        			ConfirmLookAheadTokens(-1, true);
        		}
        		if (alt215 == 1) 
        		{
        			// PlPgSql.g:0:0: ( WITH | WITHOUT ) 'time' 'zone'
        			{
        				// zoneToken1 captures WITH or WITHOUT before it is consumed.
        				zoneToken1 = (IToken)input.LT(1);
        				if ( input.LA(1) == WITH || input.LA(1) == WITHOUT ) 
        				{
        					EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone23605, PHRASE_FOLLOW_set_in_typeWithTimeZone23605);
        					NextToken(CHECK_ARRAY_1322);
        					errorRecovery = false;failed = false;
        				}
        				else 
        				{
        					MismatchedSetException mse = new MismatchedSetException(null,input);
        					ProcessSyntaxError(mse);
        					return recognized;}

        				// TIME and ZONE are then required in order. For "with time" followed by
        				// anything other than ZONE, the second Match sets failed and the method
        				// returns null.
        				zoneToken2 = (IToken)input.LT(1);
        				Match(input,TIME,FOLLOW_1268_in_typeWithTimeZone23617, PHRASE_FOLLOW_1268_in_typeWithTimeZone23617); if (failed) return recognized;

        				zoneToken3 = (IToken)input.LT(1);
        				Match(input,ZONE,FOLLOW_1434_in_typeWithTimeZone23623, PHRASE_FOLLOW_1434_in_typeWithTimeZone23623); if (failed) return recognized;
        			}
        		}

        	}
        	// The text is built only outside backtracking, so speculative parses produce no result
        	// and leave the text-case customization in place. The precision tokens are not among
        	// the tokens passed to Join: for "timestamp(3) with time zone" it receives timestamp,
        	// with, time and zone.
        	if ( backtracking == 0 ) 
        	{
        	   recognized = SqlParser.Join(" ", token, zoneToken1, zoneToken2, zoneToken3); CancelTextCaseCustomization(); 
        	}
        }
        catch (RecognitionException re) 
        {
        	// A RecognitionException raised inside Match or a nested rule is reported and
        	// recovered here. Execution then falls through to return whatever recognized holds,
        	// which is null unless the backtracking block already ran.
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           // The finally block runs on every exit, including the early returns. It clears the
           // synpredHelper state only at backtracking level 0 in Tree recovery mode.
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "typeWithTimeZone"

    // $ANTLR start "interval"
    // PlPgSql.g:1125:1: interval returns [string recognized] : INTERVAL intervalType? ;
    public string interval()
    {
        string recognized = null;

        // Token tracking starts before INTERVAL is matched, so the tracked text covers the keyword
        // and any qualifier consumed by intervalType. This differs from typeWithTimeZone, which
        // joins selected tokens.
        StartTrackTokens();

        try 
        {
        	// PlPgSql.g:1128:16: ( INTERVAL intervalType? )
        	// PlPgSql.g:1129:2: INTERVAL intervalType?
        	{
        		// INTERVAL is mandatory. If it is not next, failed is set and the method returns
        		// null.
        		Match(input,INTERVAL,FOLLOW_623_in_interval23652, PHRASE_FOLLOW_623_in_interval23652); if (failed) return recognized;

        		// The qualifier is optional and is chosen on one token. Its six allowed leading
        		// keywords are exactly the ones intervalType switches on. For "interval day to
        		// second", LA(1) is DAY, so intervalType is entered.
        		int alt215 = 2;
        		int LA215_0 = input.LA(1);

        		EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1323, true, suppressEmanateTokens? null : PHRASE_ARRAY_EMPTY);
        		if ( (LA215_0 == DAY || LA215_0 == HOUR_P || LA215_0 == MINUTE || LA215_0 == MONTH || LA215_0 == SECOND || LA215_0 == YEAR) )
        		{
        			alt215 = 1;
        		}
        		else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        		{
        			// In Tree recovery mode, the lookahead is confirmed when no qualifier follows
        			// INTERVAL.
        			ConfirmLookAheadTokens(-1, true);
        		}
        		if (alt215 == 1) 
        		{
        			// PlPgSql.g:0:0: intervalType
        			{
        				// The follow set is pushed around the nested call and popped afterwards,
        				// the same pattern as the typePrecision call in typeWithTimeZone.
        				PushFollow(FOLLOW_intervalType_in_interval23654);
        				intervalType();
        					EmanateFollowTokens(-1, FOLLOW_intervalType_in_interval23654, PHRASE_FOLLOW_intervalType_in_interval23654);
        				followingStackPointer_--;
        				if (failed) return recognized;

        			}
        		}

        	}
        	if ( backtracking == 0 ) 
        	{
        	   // Tracking ends and the result is the tracked text, only when not backtracking. For
        	   // "interval hour to minute", the result spans all four tokens.
        	   EndTrackTokens(); recognized = GetTrackedText(true, true); 
        	}
        }
        catch (RecognitionException re) 
        {
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "interval"

    // $ANTLR start "intervalType"
    // PlPgSql.g:1132:1: intervalType : ( YEAR ( TO MONTH )? | MONTH | DAY ( TO ( HOUR_P | MINUTE | SECOND ) )? | HOUR_P ( TO ( MINUTE | SECOND ) )? | MINUTE ( TO SECOND )? | SECOND );
    public void intervalType()
    {
        // Returns no value. The caller obtains any text through its own token tracking.
        try 
        {
        	// PlPgSql.g:1133:2: ( YEAR ( TO MONTH )? | MONTH | DAY ( TO ( HOUR_P | MINUTE | SECOND ) )? | HOUR_P ( TO ( MINUTE | SECOND ) )? | MINUTE ( TO SECOND )? | SECOND )
        	int alt219 = 6;
        	{
        		// One token decides among six alternatives, each led by a distinct keyword. The
        		// optional TO tails are decided inside each case.
        		int LA219_0 = input.LA(1);

        		EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1324, true, suppressEmanateTokens? null : PHRASE_ARRAY_EMPTY);
        		if ( (LA219_0 == YEAR) )
        		{
        			alt219 = 1;
        		}
        		else if ( (LA219_0 == MONTH) )
        		{
        			alt219 = 2;
        		}
        		else if ( (LA219_0 == DAY) )
        		{
        			alt219 = 3;
        		}
        		else if ( (LA219_0 == HOUR_P) )
        		{
        			alt219 = 4;
        		}
        		else if ( (LA219_0 == MINUTE) )
        		{
        			alt219 = 5;
        		}
        		else if ( (LA219_0 == SECOND) )
        		{
        			alt219 = 6;
        		}
        		else 
        		{
        			// None of the six keywords is present. The lookahead is confirmed with false,
        			// and the error goes to ProcessSyntaxError before the method returns.
        			NoViableAltException nvae = new NoViableAltException("", 871, 0, input);
        			ConfirmLookAheadTokens(-1, false);
        			ProcessSyntaxError(nvae);
        			return ;}
        	}
        	// Each case matches its leading keyword and then an optional TO tail with a fixed set
        	// of allowed ends: YEAR TO MONTH; DAY TO HOUR, MINUTE or SECOND; HOUR TO MINUTE or
        	// SECOND; MINUTE TO SECOND. MONTH and SECOND take no tail.
        	switch (alt219) 
        	{
        	    case 1 :
        	        // PlPgSql.g:1134:17: YEAR ( TO MONTH )?
        	        {
        	        	Match(input,YEAR,FOLLOW_1430_in_intervalType23666, PHRASE_FOLLOW_1430_in_intervalType23666); if (failed) return ;

        	        	int alt216 = 2;
        	        	int LA216_0 = input.LA(1);

        	        	EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1325, true, suppressEmanateTokens? null : PHRASE_ARRAY_467);
        	        	// TO alone commits to the tail, so "year to day" enters it and then fails
        	        	// at the MONTH match rather than leaving TO for the caller.
        	        	if ( (LA216_0 == TO) )
        	        	{
        	        		alt216 = 1;
        	        	}
        	        	else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        	        	{
        	        		ConfirmLookAheadTokens(-1, true);
        	        	}
        	        	if (alt216 == 1) 
        	        	{
        	        		// PlPgSql.g:0:0: TO MONTH
        	        		{
        	        			Match(input,TO,FOLLOW_1278_in_intervalType23669, PHRASE_FOLLOW_1278_in_intervalType23669); if (failed) return ;
        	        			Match(input,MONTH,FOLLOW_806_in_intervalType23671, PHRASE_FOLLOW_806_in_intervalType23671); if (failed) return ;
        	        		}
        	        	}

        	        }
        	        break;
        	    case 2 :
        	        // PlPgSql.g:1135:17: MONTH
        	        {
        	        	Match(input,MONTH,FOLLOW_806_in_intervalType23678, PHRASE_FOLLOW_806_in_intervalType23678); if (failed) return ;

        	        }
        	        break;
        	    case 3 :
        	        // PlPgSql.g:1136:17: DAY ( TO ( HOUR_P | MINUTE | SECOND ) )?
        	        {
        	        	Match(input,DAY,FOLLOW_353_in_intervalType23683, PHRASE_FOLLOW_353_in_intervalType23683); if (failed) return ;

        	        	int alt217 = 2;
        	        	int LA217_0 = input.LA(1);

        	        	// The candidate list for the position after DAY is offered before the TO
        	        	// decision.
        	        	EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1326, true, suppressEmanateTokens? null : PHRASE_ARRAY_468);
        	        	if ( (LA217_0 == TO) )
        	        	{
        	        		alt217 = 1;
        	        	}
        	        	else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        	        	{
        	        		ConfirmLookAheadTokens(-1, true);
        	        	}
        	        	if (alt217 == 1) 
        	        	{
        	        		// PlPgSql.g:0:0: TO ( HOUR_P | MINUTE | SECOND )
        	        		{
        	        			Match(input,TO,FOLLOW_1278_in_intervalType23686, PHRASE_FOLLOW_1278_in_intervalType23686); if (failed) return ;
        	        			// After DAY TO, the end must be HOUR, MINUTE or SECOND. For "day
        	        			// to month", the set check fails and a MismatchedSetException is
        	        			// processed.
        	        			if ( input.LA(1) == HOUR_P || input.LA(1) == MINUTE || input.LA(1) == SECOND ) 
        	        			{
        	        				EmanateFollowTokens(1, FOLLOW_set_in_intervalType23688, PHRASE_FOLLOW_set_in_intervalType23688);
        	        				// The chosen end token is consumed as a set member, not by
        	        				// Match, so a single CHECK array covers all three choices.
        	        				NextToken(CHECK_ARRAY_1327);
        	        				errorRecovery = false;failed = false;
        	        			}
        	        			else 
        	        			{
        	        				MismatchedSetException mse = new MismatchedSetException(null,input);
        	        				ProcessSyntaxError(mse);
        	        				return ;}

        	        		}
        	        	}

        	        }
        	        break;
        	    case 4 :
        	        // PlPgSql.g:1137:17: HOUR_P ( TO ( MINUTE | SECOND ) )?
        	        {
        	        	Match(input,HOUR_P,FOLLOW_565_in_intervalType23705, PHRASE_FOLLOW_565_in_intervalType23705); if (failed) return ;

        	        	int alt218 = 2;
        	        	int LA218_0 = input.LA(1);

        	        	EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1328, true, suppressEmanateTokens? null : PHRASE_ARRAY_469);
        	        	if ( (LA218_0 == TO) )
        	        	{
        	        		alt218 = 1;
        	        	}
        	        	else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        	        	{
        	        		ConfirmLookAheadTokens(-1, true);
        	        	}
        	        	if (alt218 == 1) 
        	        	{
        	        		// PlPgSql.g:0:0: TO ( MINUTE | SECOND )
        	        		{
        	        			Match(input,TO,FOLLOW_1278_in_intervalType23708, PHRASE_FOLLOW_1278_in_intervalType23708); if (failed) return ;
        	        			// After HOUR TO, only MINUTE or SECOND may follow. HOUR itself is
        	        			// excluded, so "hour to hour" is rejected.
        	        			if ( input.LA(1) == MINUTE || input.LA(1) == SECOND ) 
        	        			{
        	        				EmanateFollowTokens(1, FOLLOW_set_in_intervalType23710, PHRASE_FOLLOW_set_in_intervalType23710);
        	        				NextToken(CHECK_ARRAY_1329);
        	        				errorRecovery = false;failed = false;
        	        			}
        	        			else 
        	        			{
        	        				MismatchedSetException mse = new MismatchedSetException(null,input);
        	        				ProcessSyntaxError(mse);
        	        				return ;}

        	        		}
        	        	}

        	        }
        	        break;
        	    case 5 :
        	        // PlPgSql.g:1138:17: MINUTE ( TO SECOND )?
        	        {
        	        	Match(input,MINUTE,FOLLOW_799_in_intervalType23723, PHRASE_FOLLOW_799_in_intervalType23723); if (failed) return ;

        	        	int alt220 = 2;
        	        	int LA220_0 = input.LA(1);

        	        	EmanateFollowTokens(-1, suppressEmanateTokens? null : CHECK_ARRAY_1330, true, suppressEmanateTokens? null : PHRASE_ARRAY_470);
        	        	// As in the YEAR case, TO commits the tail and SECOND is then required by
        	        	// Match. For "minute to second", both Match calls succeed.
        	        	if ( (LA220_0 == TO) )
        	        	{
        	        		alt220 = 1;
        	        	}
        	        	else if (recoveryMode == SyntaxErrorRecoveryMode.Tree) 
        	        	{
        	        		ConfirmLookAheadTokens(-1, true);
        	        	}
        	        	if (alt220 == 1) 
        	        	{
        	        		// PlPgSql.g:0:0: TO SECOND
        	        		{
        	        			Match(input,TO,FOLLOW_1278_in_intervalType23726, PHRASE_FOLLOW_1278_in_intervalType23726); if (failed) return ;
        	        			Match(input,SECOND,FOLLOW_1152_in_intervalType23728, PHRASE_FOLLOW_1152_in_intervalType23728); if (failed) return ;
        	        		}
        	        	}

        	        }
        	        break;
        	    case 6 :
        	        // PlPgSql.g:1139:17: SECOND
        	        {
        	        	// A bare SECOND has no tail. Any following TO is left to the caller.
        	        	Match(input,SECOND,FOLLOW_1152_in_intervalType23735, PHRASE_FOLLOW_1152_in_intervalType23735); if (failed) return ;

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
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return ;
    }
    // $ANTLR end "intervalType"

    // $ANTLR start "geometricTypes"
    // PlPgSql.g:1144:1: geometricTypes returns [string recognized] : ( BOX | CIRCLE | LINE | LSEG | PATH_P | POINT | POLYGON );
    public string geometricTypes()
    {
        string recognized = null;

        try 
        {
        	// PlPgSql.g:1145:2: ( BOX | CIRCLE | LINE | LSEG | PATH_P | POINT | POLYGON )
        	{
        		// One-token rule: the lookahead must be one of the seven geometric keywords, or
        		// the rule returns null after ProcessSyntaxError.
        		if ( input.LA(1) == BOX || input.LA(1) == CIRCLE || input.LA(1) == LINE || input.LA(1) == LSEG || input.LA(1) == PATH_P || input.LA(1) == POINT || input.LA(1) == POLYGON ) 
        		{
        			EmanateFollowTokens(1, FOLLOW_set_in_geometricTypes0, PHRASE_FOLLOW_set_in_geometricTypes0);
        			NextToken(CHECK_ARRAY_1331);
        			// Clearing the error flags marks the set match as successful, the same reset
        			// used in the other set matches.
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			MismatchedSetException mse = new MismatchedSetException(null,input);
        			ProcessSyntaxError(mse);
        			return recognized;}

        	}
        	// The result comes from TT(-1), read after the token has been consumed, and only
        	// outside backtracking.
        	if ( backtracking == 0 ) 
        	{
        	   recognized = TT(-1); 
        	}
        }
        catch (RecognitionException re) 
        {
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "geometricTypes"

    // $ANTLR start "networkingTypes"
    // PlPgSql.g:1147:1: networkingTypes returns [string recognized] : ( CIDR | MACADDR | MACADDR8 | INET );
    public string networkingTypes()
    {
        string recognized = null;

        try 
        {
        	// PlPgSql.g:1148:2: ( CIDR | MACADDR | MACADDR8 | INET )
        	{
        		// MACADDR and MACADDR8 are accepted by a range test on token-type numbers. Any
        		// token type whose number lies between them would pass the test as well.
        		if ( input.LA(1) == CIDR || input.LA(1) == INET || (input.LA(1) >= MACADDR && input.LA(1) <= MACADDR8) ) 
        		{
        			EmanateFollowTokens(1, FOLLOW_set_in_networkingTypes0, PHRASE_FOLLOW_set_in_networkingTypes0);
        			NextToken(CHECK_ARRAY_1332);
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			MismatchedSetException mse = new MismatchedSetException(null,input);
        			ProcessSyntaxError(mse);
        			return recognized;}

        	}
        	if ( backtracking == 0 ) 
        	{
        	   // As in geometricTypes, the result is taken only when not backtracking.
        	   recognized = TT(-1); 
        	}
        }
        catch (RecognitionException re) 
        {
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "networkingTypes"

    // $ANTLR start "fullTextSearchTypes"
    // PlPgSql.g:1150:1: fullTextSearchTypes returns [string recognized] : ( TSQUERY | TSVECTOR | GTSVECTOR );
    public string fullTextSearchTypes()
    {
        string recognized = null;

        try 
        {
        	// PlPgSql.g:1151:2: ( TSQUERY | TSVECTOR | GTSVECTOR )
        	{
        		// Accepts exactly one of three full-text-search keywords and consumes it.
        		if ( input.LA(1) == GTSVECTOR || input.LA(1) == TSQUERY || input.LA(1) == TSVECTOR ) 
        		{
        			EmanateFollowTokens(1, FOLLOW_set_in_fullTextSearchTypes0, PHRASE_FOLLOW_set_in_fullTextSearchTypes0);
        			NextToken(CHECK_ARRAY_1333);
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			MismatchedSetException mse = new MismatchedSetException(null,input);
        			ProcessSyntaxError(mse);
        			return recognized;}

        	}
        	if ( backtracking == 0 ) 
        	{
        	   recognized = TT(-1); 
        	}
        }
        catch (RecognitionException re) 
        {
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "fullTextSearchTypes"

    // $ANTLR start "pseudoTypes"
    // PlPgSql.g:1153:1: pseudoTypes returns [string recognized] : ( ANYARRAY | ANYELEMENT | ANYENUM | ANYNONARRAY | ANYRANGE | CSTRING | EVENT_TRIGGER | FDW_HANDLER | INDEX_AM_HANDLER | LANGUAGE_HANDLER | OPAQUE | RECORD | TSM_HANDLER | VOID_P );
    public string pseudoTypes()
    {
        string recognized = null;

        try 
        {
        	// PlPgSql.g:1154:2: ( ANYARRAY | ANYELEMENT | ANYENUM | ANYNONARRAY | ANYRANGE | CSTRING | EVENT_TRIGGER | FDW_HANDLER | INDEX_AM_HANDLER | LANGUAGE_HANDLER | OPAQUE | RECORD | TSM_HANDLER | VOID_P )
        	{
        		// The ANYARRAY..ANYRANGE range test covers ANYARRAY, ANYELEMENT, ANYENUM,
        		// ANYNONARRAY and ANYRANGE only if their token numbers are contiguous. The other
        		// nine pseudo types are tested one by one.
        		if ( (input.LA(1) >= ANYARRAY && input.LA(1) <= ANYRANGE) || input.LA(1) == CSTRING || input.LA(1) == EVENT_TRIGGER || input.LA(1) == FDW_HANDLER || input.LA(1) == INDEX_AM_HANDLER || input.LA(1) == LANGUAGE_HANDLER || input.LA(1) == OPAQUE || input.LA(1) == RECORD || input.LA(1) == TSM_HANDLER || input.LA(1) == VOID_P ) 
        		{
        			EmanateFollowTokens(1, FOLLOW_set_in_pseudoTypes0, PHRASE_FOLLOW_set_in_pseudoTypes0);
        			NextToken(CHECK_ARRAY_1334);
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			MismatchedSetException mse = new MismatchedSetException(null,input);
        			ProcessSyntaxError(mse);
        			return recognized;}

        	}
        	if ( backtracking == 0 ) 
        	{
        	   // Each single-keyword rule returns the same way: TT(-1) after consumption, null on
        	   // mismatch or while backtracking.
        	   recognized = TT(-1); 
        	}
        }
        catch (RecognitionException re) 
        {
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "pseudoTypes"

    // $ANTLR start "rangeTypes"
    // PlPgSql.g:1194:1: rangeTypes returns [string recognized] : ( INT4RANGE | INT8RANGE | NUMRANGE | TSRANGE | TSTZRANGE | DATERANGE );
    public string rangeTypes()
    {
        string recognized = null;

        try 
        {
        	// PlPgSql.g:1195:2: ( INT4RANGE | INT8RANGE | NUMRANGE | TSRANGE | TSTZRANGE | DATERANGE )
        	{
        		// Accepts one of the six range-type keywords. The order of the comparisons does
        		// not affect the result.
        		if ( input.LA(1) == DATERANGE || input.LA(1) == INT4RANGE || input.LA(1) == INT8RANGE || input.LA(1) == NUMRANGE || input.LA(1) == TSRANGE || input.LA(1) == TSTZRANGE ) 
        		{
        			EmanateFollowTokens(1, FOLLOW_set_in_rangeTypes0, PHRASE_FOLLOW_set_in_rangeTypes0);
        			NextToken(CHECK_ARRAY_1335);
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			MismatchedSetException mse = new MismatchedSetException(null,input);
        			ProcessSyntaxError(mse);
        			return recognized;}

        	}
        	if ( backtracking == 0 ) 
        	{
        	   // This result is also produced only at backtracking level 0, so speculative parses
        	   // return null here.
        	   recognized = TT(-1); 
        	}
        }
        catch (RecognitionException re) 
        {
        	ReportError(re);
        	Recover(input,re);
        } 
        finally
        {
           // The synpredHelper state is cleared the same way as in every other rule here, whether
           // the rule succeeded or failed.
           if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Tree)
           {
               synpredHelper.Clear(backtracking);
               		    		
           }

        }
        return recognized;
    }
    // $ANTLR end "rangeTypes"

    #endregion

    #region Syntactic predicate rules
    #endregion
}
