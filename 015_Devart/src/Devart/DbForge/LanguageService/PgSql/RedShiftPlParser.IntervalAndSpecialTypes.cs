/*
 * Recognizes type names for the RedShiftPlParser: a time or timestamp type with optional precision
 * and an optional time-zone suffix, an interval keyword with an optional field qualifier, and
 * several one-token type families. Each method tests the lookahead token types against literal
 * sets, consumes tokens with NextToken or Match, and on a mismatch passes a MismatchedSetException
 * or NoViableAltException to ProcessSyntaxError and returns early. Before each decision,
 * EmanateFollowTokens receives a CHECK_ARRAY and a PHRASE_ARRAY; both are passed as null when
 * suppressEmanateTokens is set. Result text is built only when backtracking is 0, so speculative
 * runs return null. The methods share the inherited input, failed, errorRecovery, backtracking,
 * recoveryMode and synpredHelper state.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	using Antlr.Runtime;
	using Devart.DbForge.Resources.PostgreSql;
	
	public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
	{
		#region User Defined Methods
		/// <summary>
		/// Each CHECK_ARRAY is a token-type list ending in a -1 sentinel. Each one repeats the
		/// literal set that the code tests where the array is used. This one goes with the
		/// first-token test in typeWithTimeZone, so changing either side means changing the other.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1238 = {
			1268, 1270, -1, 
		};
		/// <summary>
		/// Holds the single token type that selects the optional typePrecision call in
		/// typeWithTimeZone.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1239 = {
			73, -1, 
		};
		/// <summary>
		/// Holds the two token types that can start the optional suffix in typeWithTimeZone. It has
		/// the same contents as CHECK_ARRAY_1242, which is passed to NextToken when that token is
		/// consumed.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1240 = {
			1403, 1405, -1, 
		};
		/// <summary>
		/// Holds the token type that must follow 1403 for the suffix to be taken. It goes with the
		/// LA(2) test, which is why it is passed with offset 1.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1241 = {
			1268, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1242 = {
			1403, 1405, -1, 
		};
		/// <summary>
		/// Holds the six token types that let interval enter intervalType. The same set is listed
		/// again in CHECK_ARRAY_1244 for the switch inside intervalType.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1243 = {
			353, 565, 799, 806, 1152, 1430, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1244 = {
			353, 565, 799, 806, 1152, 1430, -1, 
		};
		/// <summary>
		/// Holds token 1278, the optional continuation after 1430 in intervalType.
		/// CHECK_ARRAY_1246, 1248 and 1250 have the same contents for the other three optional
		/// continuations.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1245 = {
			1278, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1246 = {
			1278, -1, 
		};
		/// <summary>
		/// Holds the tokens that may follow 353 and 1278. The set narrows with each leading token:
		/// 353 allows three, 565 allows two (CHECK_ARRAY_1249), and 799 allows only 1152.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1247 = {
			565, 799, 1152, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1248 = {
			1278, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1249 = {
			799, 1152, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1250 = {
			1278, -1, 
		};
		/// <summary>
		/// Each of the last five CHECK_ARRAY fields lists the full accepted set of one single-token
		/// method: geometricTypes, networkingTypes, fullTextSearchTypes, pseudoTypes and
		/// rangeTypes, in that order.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1251 = {
			215, 260, 755, 775, 912, 1018, 1020, -1, 
		};
		/// <summary>
		/// Holds 778 and 779 as separate entries; networkingTypes tests the same two values as a
		/// range.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1252 = {
			259, 588, 778, 779, -1, 
		};
		public static readonly int[] CHECK_ARRAY_1253 = {
			542, 1323, 1326, -1, 
		};
		/// <summary>
		/// Holds 146 to 150 as five entries; pseudoTypes tests the same values as the range
		/// 146..150.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1254 = {
			146, 147, 148, 149, 150, 318, 443, 470, 584, 738, 880, 1067, 1322, 1391, -1, 
		};
		/// <summary>
		/// Holds 1324 and 1325 as entries; rangeTypes tests them as a range.
		/// </summary>
		public static readonly int[] CHECK_ARRAY_1255 = {
			351, 613, 615, 866, 1324, 1325, -1, 
		};
		
		/// <summary>
		/// Accepts token 1268 or 1270, then an optional typePrecision started by token 73, then an
		/// optional suffix of 1403 or 1405 followed by 1268 and 1434. It returns the four captured
		/// tokens joined with spaces, or null on an early exit or while backtracking.
		/// </summary>
		public string typeWithTimeZone()
		{
			// Stays null unless the method finishes at backtracking level 0.
			string sql = null;
			Antlr.Runtime.IToken timestampToken = null;
			Antlr.Runtime.IToken withToken = null;
			Antlr.Runtime.IToken timeToken = null;
			Antlr.Runtime.IToken zoneToken = null;
			
			// Starts a text-case customization for this rule; it is cancelled only where the
			// result string is built.
			CustomizeTextCase("TextCase_DataType");
			
			try
			{
				{
					// Reads the token with LT(1) before consuming it, so the variable holds the
					// consumed keyword once NextToken has run.
					timestampToken = input.LT(1);
					// A two-value set is tested inline instead of with Match. A success must
					// therefore clear errorRecovery and failed by hand.
					if (input.LA(1) == 1268 || input.LA(1) == 1270)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone20625, PHRASE_FOLLOW_set_in_typeWithTimeZone20625);
						NextToken(CHECK_ARRAY_1238);
						
						// Clears the recovery and failure flags after a successful set match, so
						// later failed checks in this method see success.
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						// On a mismatch nothing is consumed. The error goes to ProcessSyntaxError
						// and the method returns null without reaching the text-case cancellation.
						MismatchedSetException mse = 
							new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						
						return sql;
					}
					
					// alt258 starts at 2, which means skip. Only token 73 at LA(1) sets it to 1,
					// which makes the precision optional.
					int alt258 = 2;
					int LA258_0 = input.LA(1);
					// Publishes the acceptable token types for this decision before the decision
					// is made, unless suppressEmanateTokens is set.
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1239, true, suppressEmanateTokens ? null : PHRASE_ARRAY_442);
					
					// Any other token leaves the precision out. In look-ahead recovery mode,
					// ConfirmLookAheadTokens(-1, true) is also called.
					if ( (LA258_0 == 73) )
					{
						alt258 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt258) 
					{
					    case 1 :
					        {
					        	// PushFollow records the follow set for typePrecision before the
					        	// call. The matching pop follows the call.
					        	PushFollow(FOLLOW_typePrecision_in_typeWithTimeZone20633);
					        	typePrecision();
					        	EmanateFollowTokens(-1, FOLLOW_typePrecision_in_typeWithTimeZone20633, PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone20633);
					        	// Pops the entry pushed before typePrecision. It runs before the
					        	// failed check, so the stack stays balanced on both paths.
					        	followingStackPointer_--;
					        	if (failed) 
					        		return sql;
					        	
					        }
					        break;
					
					}
					
					
					// Chooses whether the time-zone suffix is present. alt260 stays 2, meaning no
					// suffix, unless a branch below sets it.
					int alt260 = 2;
					int LA260_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1240, true, suppressEmanateTokens ? null : PHRASE_ARRAY_443);
					
					// Token 1403 alone does not decide the suffix. The second token must be 1268.
					// With tokens 1403 1268 1434, alt260 becomes 1. With 1403 followed by anything
					// else, the suffix is skipped and 1403 is left for the caller.
					if ( (LA260_0 == 1403) )
					{
						int LA260_1 = input.LA(2);
						// Offset 1 and CHECK_ARRAY_1241 go with the LA(2) test below, not with the
						// current token.
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1241, true, suppressEmanateTokens ? null : PHRASE_ARRAY_444);
					
						if ( (LA260_1 == 1268) )
						{
							alt260 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
						{
							// Offset 1 matches the second-token position that failed the test.
							ConfirmLookAheadTokens(1, true);
						}
					}
					else if ( (LA260_0 == 1405) )
					{
						// Token 1405 selects the suffix with one token of lookahead. The set match
						// that follows then accepts either 1403 or 1405.
						alt260 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt260) 
					{
					    case 1 :
					        {
					        	// Captured before consumption, like timestampToken, so it refers
					        	// to the 1403 or 1405 that NextToken consumes.
					        	withToken = input.LT(1);
					        	if (input.LA(1) == 1403 || input.LA(1) == 1405)
					        	{
					        		EmanateFollowTokens(1, FOLLOW_set_in_typeWithTimeZone20641, PHRASE_FOLLOW_set_in_typeWithTimeZone20641);
					        		NextToken(CHECK_ARRAY_1242);
					        		
					        		errorRecovery = false;
					        		failed = false;
					        	}
					        	else 
					        	{
					        		MismatchedSetException mse = 
					        			new MismatchedSetException(null, input);
					        		ProcessSyntaxError(mse);
					        		
					        		return sql;
					        	}
					        	
					        	// After the set token, the suffix requires exactly 1268 then 1434.
					        	// Each Match is followed by a failed check that returns null.
					        	timeToken = input.LT(1);
					        	Match(input, 1268, FOLLOW_1268_in_typeWithTimeZone20653, PHRASE_FOLLOW_1268_in_typeWithTimeZone20653); if (failed) return sql;
					        	zoneToken = input.LT(1);
					        	Match(input, 1434, FOLLOW_1434_in_typeWithTimeZone20659, PHRASE_FOLLOW_1434_in_typeWithTimeZone20659); if (failed) return sql;
					        }
					        break;
					
					}
					
					
					// Text is built and the customization cancelled only at backtracking level 0.
					// In speculative runs, sql stays null and no tokens are joined.
					if ( backtracking == 0 )
					{
						// Joins only the four captured tokens. Tokens consumed inside
						// typePrecision are not captured here. When the suffix was skipped,
						// withToken, timeToken and zoneToken are still null.
						sql = SqlParser.Join(" ", timestampToken, withToken, timeToken, zoneToken);
						CancelTextCaseCustomization();
					}
				
				}
			
			}
			catch (RecognitionException re)
			{
			    // A RecognitionException is reported, and then Recover resynchronizes the input.
			    // sql keeps whatever value it had, normally null.
			    ReportError(re);
			    Recover(input, re);
			}
			finally 
			{
				// In look-ahead recovery mode, synpredHelper is cleared only when the method runs
				// at level 0. Because backtracking is 0 here, the clear covers level 0.
				if (backtracking == 0)
				{
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		
		// $ANTLR start "interval"
		public string interval()
		{   
			// Returns the source text from token 623 through an optional intervalType, collected
			// through token tracking. It returns null on an early exit or while backtracking.
			string sql = null;
			
			// Tracking starts before 623 is matched so that the keyword is inside the tracked
			// span.
			StartTrackTokens();
			
			try
			{
				{
					// The leading 623 is mandatory. If it fails, the method returns null before
					// any qualifier is examined.
					Match(input, 623, FOLLOW_623_in_interval20688, PHRASE_FOLLOW_623_in_interval20688); if (failed) return sql;
					int alt261 = 2;
					int LA261_0 = input.LA(1);
					// PHRASE_ARRAY_EMPTY supplies no phrases at this decision, only the
					// CHECK_ARRAY_1243 token list.
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1243, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					// The six tokens tested here are exactly the ones the switch in intervalType
					// accepts. Entering intervalType is decided by one token, and any other token
					// ends the interval after 623.
					if ( (LA261_0 == 353 || LA261_0 == 565 || LA261_0 == 799 || LA261_0 == 806 || LA261_0 == 1152 || LA261_0 == 1430) )
					{
						alt261 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					switch (alt261) 
					{
					    case 1 :
					        {
					        	// The follow entry pushed here is popped right after intervalType
					        	// returns, before the failed check.
					        	PushFollow(FOLLOW_intervalType_in_interval20690);
					        	intervalType();
					        	EmanateFollowTokens(-1, FOLLOW_intervalType_in_interval20690, PHRASE_FOLLOW_intervalType_in_interval20690);
					        	followingStackPointer_--;
					        	if (failed) 
					        		return sql;
					        	
					        }
					        break;
					
					}
					
					
					if ( backtracking == 0 )
					{
						// Tracking ends after intervalType has consumed its tokens. For tokens 623
						// 565 1278 799, the tracked text covers all four. GetTrackedText is called
						// with both flags true.
						EndTrackTokens();
						sql = GetTrackedText(true, true);
					}
				
				}
			
			}
			catch (RecognitionException re)
			{
			    // Errors are reported and recovered as in the other rules. sql stays null because
			    // the text was not built.
			    ReportError(re);
			    Recover(input, re);
			}
			finally 
			{
				if (backtracking == 0)
				{
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		// $ANTLR end "interval"
		
		// $ANTLR start "intervalType"
		public void intervalType()
		{   
			// Matches one interval qualifier and returns nothing; the caller reads the consumed
			// text through token tracking.
			try 
			{
				// alt269 is overwritten by every case of the switch below. Its initial value 6
				// matters only if the switch is changed.
				int alt269 = 6;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1244, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Dispatches on one token. 1430, 806, 353, 565, 799 and 1152 map to alternatives 1
				// to 6.
				switch (input.LA(1)) 
				{
				case 1430:
					{
					alt269 = 1;
					}
					break;
				case 806:
					{
					alt269 = 2;
					}
					break;
				case 353:
					{
					alt269 = 3;
					}
					break;
				case 565:
					{
					alt269 = 4;
					}
					break;
				case 799:
					{
					alt269 = 5;
					}
					break;
				case 1152:
					{
					alt269 = 6;
					}
					break;
					
				default: 
					// No alternative fits, so the NoViableAltException is built and processed
					// without being thrown, and nothing is consumed. ConfirmLookAheadTokens here
					// receives false, unlike the optional decisions, which pass true.
					NoViableAltException nvae = new NoViableAltException("", 819, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return;
				}
				
				// Alternatives 2 and 6 are one token. Alternatives 1, 3, 4 and 5 allow an optional
				// 1278 continuation, decided by LA(1) alone.
				switch (alt269) 
				{
				    case 1 :
				        {
				        	// After 1430, the continuation is fixed: 1278 must be followed by 806.
				        	Match(input, 1430, FOLLOW_1430_in_intervalType20702, PHRASE_FOLLOW_1430_in_intervalType20702); if (failed) return;
				        	int alt262 = 2;
				        	int LA262_0 = input.LA(1);
				        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1245, true, suppressEmanateTokens ? null : PHRASE_ARRAY_445);
				        	
				        	if ( (LA262_0 == 1278) )
				        	{
				        		alt262 = 1;
				        	}
				        	else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
				        	{
				        		ConfirmLookAheadTokens(-1, true);
				        	}
				        	switch (alt262) 
				        	{
				        	    case 1 :
				        	        {
				        	        	// Once 1278 is matched, the 806 is mandatory. For 1430
				        	        	// 1278 followed by a different token, the Match records
				        	        	// the failure and the method returns with two tokens
				        	        	// consumed.
				        	        	Match(input, 1278, FOLLOW_1278_in_intervalType20705, PHRASE_FOLLOW_1278_in_intervalType20705); if (failed) return;
				        	        	Match(input, 806, FOLLOW_806_in_intervalType20707, PHRASE_FOLLOW_806_in_intervalType20707); if (failed) return;
				        	        }
				        	        break;
				        	
				        	}
				        	
				        	
				        }
				        break;
				    case 2 :
				        {
				        	Match(input, 806, FOLLOW_806_in_intervalType20714, PHRASE_FOLLOW_806_in_intervalType20714); if (failed) return;
				        }
				        break;
				    case 3 :
				        {
				        	// After 353 and 1278, one of three tokens is accepted as a set, so it
				        	// is consumed with NextToken instead of Match.
				        	Match(input, 353, FOLLOW_353_in_intervalType20719, PHRASE_FOLLOW_353_in_intervalType20719); if (failed) return;
				        	int alt263 = 2;
				        	int LA263_0 = input.LA(1);
				        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1246, true, suppressEmanateTokens ? null : PHRASE_ARRAY_446);
				        	
				        	if ( (LA263_0 == 1278) )
				        	{
				        		alt263 = 1;
				        	}
				        	else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
				        	{
				        		ConfirmLookAheadTokens(-1, true);
				        	}
				        	switch (alt263) 
				        	{
				        	    case 1 :
				        	        {
				        	        	Match(input, 1278, FOLLOW_1278_in_intervalType20722, PHRASE_FOLLOW_1278_in_intervalType20722); if (failed) return;
				        	        	// Example: 353 1278 1152 is accepted. 353 1278 806 reaches
				        	        	// the mismatch branch and returns with 353 and 1278
				        	        	// already consumed.
				        	        	if (input.LA(1) == 565 || input.LA(1) == 799 || input.LA(1) == 1152)
				        	        	{
				        	        		EmanateFollowTokens(1, FOLLOW_set_in_intervalType20724, PHRASE_FOLLOW_set_in_intervalType20724);
				        	        		NextToken(CHECK_ARRAY_1247);
				        	        		
				        	        		errorRecovery = false;
				        	        		failed = false;
				        	        	}
				        	        	else 
				        	        	{
				        	        		MismatchedSetException mse = 
				        	        			new MismatchedSetException(null, input);
				        	        		ProcessSyntaxError(mse);
				        	        		
				        	        		return;
				        	        	}
				        	        	
				        	        }
				        	        break;
				        	
				        	}
				        	
				        	
				        }
				        break;
				    case 4 :
				        {
				        	// After 565 and 1278, the accepted set drops to 799 or 1152.
				        	Match(input, 565, FOLLOW_565_in_intervalType20741, PHRASE_FOLLOW_565_in_intervalType20741); if (failed) return;
				        	int alt264 = 2;
				        	int LA264_0 = input.LA(1);
				        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1248, true, suppressEmanateTokens ? null : PHRASE_ARRAY_447);
				        	
				        	if ( (LA264_0 == 1278) )
				        	{
				        		alt264 = 1;
				        	}
				        	else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
				        	{
				        		ConfirmLookAheadTokens(-1, true);
				        	}
				        	switch (alt264) 
				        	{
				        	    case 1 :
				        	        {
				        	        	Match(input, 1278, FOLLOW_1278_in_intervalType20744, PHRASE_FOLLOW_1278_in_intervalType20744); if (failed) return;
				        	        	// Example: 565 1278 799 consumes all three tokens. 565
				        	        	// 1278 353 fails here after consuming two.
				        	        	if (input.LA(1) == 799 || input.LA(1) == 1152)
				        	        	{
				        	        		EmanateFollowTokens(1, FOLLOW_set_in_intervalType20746, PHRASE_FOLLOW_set_in_intervalType20746);
				        	        		NextToken(CHECK_ARRAY_1249);
				        	        		
				        	        		errorRecovery = false;
				        	        		failed = false;
				        	        	}
				        	        	else 
				        	        	{
				        	        		MismatchedSetException mse = 
				        	        			new MismatchedSetException(null, input);
				        	        		ProcessSyntaxError(mse);
				        	        		
				        	        		return;
				        	        	}
				        	        	
				        	        }
				        	        break;
				        	
				        	}
				        	
				        	
				        }
				        break;
				    case 5 :
				        {
				        	// After 799 and 1278, only 1152 may follow, so a plain Match is
				        	// enough.
				        	Match(input, 799, FOLLOW_799_in_intervalType20759, PHRASE_FOLLOW_799_in_intervalType20759); if (failed) return;
				        	int alt265 = 2;
				        	int LA265_0 = input.LA(1);
				        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1250, true, suppressEmanateTokens ? null : PHRASE_ARRAY_448);
				        	
				        	if ( (LA265_0 == 1278) )
				        	{
				        		alt265 = 1;
				        	}
				        	else if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
				        	{
				        		ConfirmLookAheadTokens(-1, true);
				        	}
				        	switch (alt265) 
				        	{
				        	    case 1 :
				        	        {
				        	        	Match(input, 1278, FOLLOW_1278_in_intervalType20762, PHRASE_FOLLOW_1278_in_intervalType20762); if (failed) return;
				        	        	Match(input, 1152, FOLLOW_1152_in_intervalType20764, PHRASE_FOLLOW_1152_in_intervalType20764); if (failed) return;
				        	        }
				        	        break;
				        	
				        	}
				        	
				        	
				        }
				        break;
				    case 6 :
				        {
				        	// Token 1152 has no continuation in this alternative.
				        	Match(input, 1152, FOLLOW_1152_in_intervalType20771, PHRASE_FOLLOW_1152_in_intervalType20771); if (failed) return;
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
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return;
		}
		// $ANTLR end "intervalType"
		
		// $ANTLR start "geometricTypes"
		public string geometricTypes()
		{   
			// Accepts one token from a fixed set of seven types and returns TT(-1) at backtracking
			// level 0. It returns null on a mismatch or while backtracking.
			string sql = null;
			
			
			try 
			{
				{
					// The tested set must stay equal to CHECK_ARRAY_1251, which is passed to
					// NextToken on success.
					if (input.LA(1) == 215 || input.LA(1) == 260 || input.LA(1) == 755 || input.LA(1) == 775 || input.LA(1) == 912 || input.LA(1) == 1018 || input.LA(1) == 1020)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_geometricTypes0, PHRASE_FOLLOW_set_in_geometricTypes0);
						NextToken(CHECK_ARRAY_1251);
						
						// Clears recovery state after the inline set match, as in the other set
						// tests.
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse = 
							new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						
						return sql;
					}
					
					if ( backtracking == 0 ) 
					{
						// TT(-1) is read after NextToken has consumed the token.
						sql = TT(-1);
					}
				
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
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		// $ANTLR end "geometricTypes"
		
		// $ANTLR start "networkingTypes"
		public string networkingTypes()
		{   
			// Has the same structure as geometricTypes but a four-token set. It returns TT(-1)
			// after consumption, or null on a mismatch or while backtracking.
			string sql = null;
			
			
			try 
			{
				{
					// The range 778..779 covers exactly two token types, listed separately in
					// CHECK_ARRAY_1252.
					if (input.LA(1) == 259 || input.LA(1) == 588 || (input.LA(1) >= 778 && input.LA(1) <= 779))
					{
						EmanateFollowTokens(1, FOLLOW_set_in_networkingTypes0, PHRASE_FOLLOW_set_in_networkingTypes0);
						NextToken(CHECK_ARRAY_1252);
						
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse = 
							new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						
						return sql;
					}
					
					if ( backtracking == 0 ) 
					{
						sql = TT(-1);
					}
				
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
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		// $ANTLR end "networkingTypes"
		
		// $ANTLR start "fullTextSearchTypes"
		public string fullTextSearchTypes()
		{   
			// Has the same structure as geometricTypes, for three token types: 542, 1323 and 1326.
			string sql = null;
			
			
			try 
			{
				{
					// Must stay in step with CHECK_ARRAY_1253.
					if (input.LA(1) == 542 || input.LA(1) == 1323 || input.LA(1) == 1326)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_fullTextSearchTypes0, PHRASE_FOLLOW_set_in_fullTextSearchTypes0);
						NextToken(CHECK_ARRAY_1253);
						
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse = 
							new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						
						return sql;
					}
					
					if ( backtracking == 0 ) 
					{
						sql = TT(-1);
					}
				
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
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		// $ANTLR end "fullTextSearchTypes"
		
		// $ANTLR start "pseudoTypes"
		public string pseudoTypes()
		{   
			// Has the same structure as geometricTypes, for fourteen token types. The five values
			// 146 to 150 are tested as one range.
			string sql = null;
			
			
			try 
			{
				{
					// 146..150 plus nine single values gives the fourteen entries of
					// CHECK_ARRAY_1254.
					if ((input.LA(1) >= 146 && input.LA(1) <= 150) || input.LA(1) == 318 || input.LA(1) == 443 || input.LA(1) == 470 || input.LA(1) == 584 || input.LA(1) == 738 || input.LA(1) == 880 || input.LA(1) == 1067 || input.LA(1) == 1322 || input.LA(1) == 1391)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_pseudoTypes0, PHRASE_FOLLOW_set_in_pseudoTypes0);
						NextToken(CHECK_ARRAY_1254);
						
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse = 
							new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						
						return sql;
					}
					
					if ( backtracking == 0 ) 
					{
						sql = TT(-1);
					}
				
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
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		// $ANTLR end "pseudoTypes"
		
		// $ANTLR start "rangeTypes"
		public string rangeTypes()
		{   
			// Has the same structure as geometricTypes, for six token types. The two adjacent
			// values 1324 and 1325 are tested as a range.
			string sql = null;
			
			
			try 
			{
				{
					// Must stay in step with CHECK_ARRAY_1255, which lists 1324 and 1325
					// separately.
					if (input.LA(1) == 351 || input.LA(1) == 613 || input.LA(1) == 615 || input.LA(1) == 866 || (input.LA(1) >= 1324 && input.LA(1) <= 1325))
					{
						EmanateFollowTokens(1, FOLLOW_set_in_rangeTypes0, PHRASE_FOLLOW_set_in_rangeTypes0);
						NextToken(CHECK_ARRAY_1255);
						
						errorRecovery = false;
						failed = false;
					}
					else 
					{
						MismatchedSetException mse = 
							new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						
						return sql;
					}
					
					if ( backtracking == 0 ) 
					{
						sql = TT(-1);
					}
				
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
					// Clean up after backtracking
					if (recoveryMode == SyntaxErrorRecoveryMode.RecoverByLookAheadTokens)
					{
						synpredHelper.Clear(backtracking);
					}
				}
			}
			
			return sql;
		}
		// $ANTLR end "rangeTypes"
		
		
		#endregion User Defined Methods
		
		#region FOLLOW Phrases
		public static readonly int[][] PHRASE_ARRAY_EMPTY = {
			new int [] {-1},
		};
		
		/// <summary>
		/// Each PHRASE_ARRAY holds int arrays, and a final array containing only -1 ends the list.
		/// This one is passed alongside CHECK_ARRAY_1239 at the precision decision in
		/// typeWithTimeZone.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_442 = {
			new int [] { 2 |
				Token_LEFTPAREN		}, 
			new int [] {-1}, 
		};
		/// <summary>
		/// Used with CHECK_ARRAY_1240 at the suffix decision in typeWithTimeZone. It combines WITH
		/// and WITHOUT with the leading value.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_443 = {
			new int [] { 2 |
				WITH				|
				WITHOUT		}, 
			new int [] {-1}, 
		};
		/// <summary>
		/// Used with CHECK_ARRAY_1241 for the second-token check in the suffix decision.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_444 = {
			new int [] { 2 |
				TIME		}, 
			new int [] {-1}, 
		};
		/// <summary>
		/// PHRASE_ARRAY_445 to 448 go with the four optional 1278 decisions in intervalType, in the
		/// order 1430, 353, 565, 799. They differ only in the leading value combined with TO.
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_445 = {
			new int [] { 6 |
				TO		}, 
			new int [] {-1}, 
		};
		public static readonly int[][] PHRASE_ARRAY_446 = {
			new int [] { 10 |
				TO		}, 
			new int [] {-1}, 
		};
		public static readonly int[][] PHRASE_ARRAY_447 = {
			new int [] { 16 |
				TO		}, 
			new int [] {-1}, 
		};
		public static readonly int[][] PHRASE_ARRAY_448 = {
			new int [] { 22 |
				TO		}, 
			new int [] {-1}, 
		};
		/// <summary>
		/// Each FOLLOW BitSet is paired with the PHRASE_FOLLOW array of the same suffix and is
		/// passed with it to Match, PushFollow or EmanateFollowTokens at the site the name shows.
		/// This pair serves the first set match in typeWithTimeZone.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_typeWithTimeZone20625 = new BitSet(new ulong[]{0x0000002000000000UL, 0x0000000200000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		/// <summary>
		/// Each PHRASE_FOLLOW inner array lists token constants and ends with a -1 sentinel.
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_set_in_typeWithTimeZone20625 = {
			new int [] {    
				TIME, 
				TIMESTAMP, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Pushed before typePrecision and passed again to EmanateFollowTokens after it returns.
		/// </summary>
		public static readonly BitSet FOLLOW_typePrecision_in_typeWithTimeZone20633 = new BitSet(new ulong[]{0x0000000000000002UL, 0x000009E000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_typePrecision_in_typeWithTimeZone20633 = {
			new int [] {    
				WITH, 
				WITHOUT, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Has the same BitSet contents and the same phrase list as the first set match, but serves
		/// the suffix set match.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_typeWithTimeZone20641 = new BitSet(new ulong[]{0x0000002000000000UL, 0x0000000200000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_typeWithTimeZone20641 = {
			new int [] {    
				TIME, 
				TIMESTAMP, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Serves the Match of 1268 inside the suffix. The following pair serves the final 1434.
		/// </summary>
		public static readonly BitSet FOLLOW_1268_in_typeWithTimeZone20653 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000001000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1268_in_typeWithTimeZone20653 = {
			new int [] {    
				Token_LAST, 
				ZONE, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1434_in_typeWithTimeZone20659 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000008000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1434_in_typeWithTimeZone20659 = {
			new int [] {    
				Token_LAST, 
				Token_RIGHTPAREN, 
				Token_COMMA, 
				AS, 
				CHECK, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Serves the Match of the leading 623 in interval. Its phrase list is longer than the one
		/// used after intervalType.
		/// </summary>
		public static readonly BitSet FOLLOW_623_in_interval20688 = new BitSet(new ulong[]{0x0000409000080002UL, 0x0000000000002902UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_623_in_interval20688 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				DAY, 
				DAYS, 
				HOUR, 
				HOURS, 
				MICROSECOND, 
				MICROSECONDS, 
				MILLISECOND, 
				MILLISECONDS, 
				MINUTE, 
				MINUTES, 
				MONTH, 
				MONTHS, 
				SECOND, 
				SECONDS, 
				WEEK, 
				YEAR, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Passed to PushFollow before intervalType and to EmanateFollowTokens after it returns.
		/// </summary>
		public static readonly BitSet FOLLOW_intervalType_in_interval20690 = new BitSet(new ulong[]{0x0000400000080002UL, 0x0000000000002000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_intervalType_in_interval20690 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// The FOLLOW pairs from here to the end of intervalType each serve one Match or set match
		/// in intervalType. The numeric suffix identifies the site.
		/// </summary>
		public static readonly BitSet FOLLOW_1430_in_intervalType20702 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000008000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1430_in_intervalType20702 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1278_in_intervalType20705 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000200UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20705 = {
			new int [] {    
				Token_LAST, 
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_806_in_intervalType20707 = new BitSet(new ulong[]{0x0000400000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_806_in_intervalType20707 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_806_in_intervalType20714 = new BitSet(new ulong[]{0x0000400000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_806_in_intervalType20714 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_353_in_intervalType20719 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000200UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_353_in_intervalType20719 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1278_in_intervalType20722 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000080020UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20722 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_set_in_intervalType20724 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_intervalType20724 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_565_in_intervalType20741 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000200UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_565_in_intervalType20741 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1278_in_intervalType20744 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000080400UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20744 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_set_in_intervalType20746 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_intervalType20746 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_799_in_intervalType20759 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000000000000200UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_799_in_intervalType20759 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1278_in_intervalType20762 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0500000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1278_in_intervalType20762 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1152_in_intervalType20764 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0500000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1152_in_intervalType20764 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		public static readonly BitSet FOLLOW_1152_in_intervalType20771 = new BitSet(new ulong[]{0x0000400000000002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_1152_in_intervalType20771 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Serves the set match in geometricTypes. The next four pairs serve networkingTypes,
		/// fullTextSearchTypes, pseudoTypes and rangeTypes in the same way.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_geometricTypes0 = new BitSet(new ulong[]{0x8018000000020002UL, 0x0000400120000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_geometricTypes0 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				Token_COMMA, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				BOX, 
				CIRCLE, 
				LINE, 
				LSEG, 
				PATH, 
				POINT, 
				POLYGON, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Paired with the NextToken call in networkingTypes.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_networkingTypes0 = new BitSet(new ulong[]{0x8018000000020002UL, 0x0000000010000000UL, 0x0000001800000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_networkingTypes0 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				Token_COMMA, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				CIDR, 
				INET, 
				MACADDR, 
				MACADDR8, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Paired with the NextToken call in fullTextSearchTypes. Its phrase list is the shared
		/// tail plus three entries.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_fullTextSearchTypes0 = new BitSet(new ulong[]{0x8018000000020002UL, 0x0000000000000000UL, 0x0000000000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_fullTextSearchTypes0 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				Token_COMMA, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				TSQUERY, 
				TSVECTOR, 
				TXID_SNAPSHOT, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Paired with the NextToken call in pseudoTypes.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_pseudoTypes0 = new BitSet(new ulong[]{0x8018000000020002UL, 0x8000000214000000UL, 0x0000000000000016UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_pseudoTypes0 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				Token_COMMA, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				ANY_PSEUDO, 
				ANYARRAY, 
				ANYELEMENT, 
				ANYENUM, 
				ANYNONARRAY, 
				CSTRING, 
				INTERNAL, 
				LANGUAGE_HANDLER, 
				RECORD, 
				TEXT_PSEUDO, 
				TRIGGER, 
				OPAQUE, 
				VOID, 
				UNKNOWN, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		/// <summary>
		/// Paired with the NextToken call in rangeTypes. It is the last FOLLOW pair used in this
		/// part of the parser.
		/// </summary>
		public static readonly BitSet FOLLOW_set_in_rangeTypes0 = new BitSet(new ulong[]{0x8018000000020002UL, 0x0000108010000000UL, 0x0000002000000000UL, 0x0000000000000000UL});
		public static readonly int[][] PHRASE_FOLLOW_set_in_rangeTypes0 = {
			new int [] {    
				Token_SEMI, 
				Token_RIGHTPAREN, 
				Token_COMMA, 
				AS, 
				CONSTRAINT, 
				DEFAULT, 
				NOT, 
				NULL, 
				OPTION, 
				PRIMARY, 
				REFERENCES, 
				UNIQUE, 
				WITH, 
				DATERANGE, 
				INT4RANGE, 
				INT8RANGE, 
				INT8MULTIRANGE, 
				INT4MULTIRANGE, 
				NUMRANGE, 
				TSRANGE, 
				TSTZRANGE, 
				-1, /* End-of-FOLLOW Sentinel */}
		};
		#endregion FOLLOW Phrases
	}
}
