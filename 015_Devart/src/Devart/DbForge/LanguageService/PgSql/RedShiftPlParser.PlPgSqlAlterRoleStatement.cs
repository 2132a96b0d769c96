/*
 * Recognizes the procedure-attribute and role-altering statement forms of a procedural SQL dialect
 * by reading token types from the shared `input` stream and choosing among alternatives with one
 * or two tokens of lookahead. Each method has the same shape: a prediction block picks an
 * alternative number, a finally block confirms lookahead when the recovery mode is
 * IgnoreRestOfRule and no backtracking is in progress, and a switch then matches tokens or
 * descends into sub-rules bracketed by PushFollow and a decrement of followingStackPointer_. The
 * shared `failed`, `backtracking` and `recoveryMode` fields steer control: after each match or
 * sub-rule the method returns at once if `failed` is set, and the Do action and the synpredHelper
 * cleanup run only when `backtracking` is zero. alterRoleStatement_PlPgSql is the one rule here
 * that reports a result, passing the captured name to Do once a statement form completes.
 */
using Antlr.Runtime;
using Token = Antlr.Runtime.IToken;
using RuleReturnScope = Antlr.Runtime.ParserRuleReturnScope;

using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql.Ast;
using Devart.DbForge.Resources.PostgreSql;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.LanguageService.PgSql
{
	#region Parser
	public partial class RedShiftPlParser
	{
	    
		/// <summary>
		/// Parses one of three attribute forms chosen by the first token. Types 458 or 1153 lead to
		/// an optional 458, then 1153, then 374 or 679. Type 1167 leads to a configuration
		/// parameter. Type 1111 leads to a parameter name or 134. Any other first token reports a
		/// no-viable-alternative error and returns without consuming input.
		/// </summary>
		public void alterProcedureAttributes_PlPgSql()
		{
			try
			{
				// Starts at 3, but every path through the switch below either overwrites it or
				// returns, so the initial value never chooses a branch by itself.
				int alt1116 = 3;
				try
				{
					// Offers the expected tokens for this position before deciding; when
					// suppressEmanateTokens is set, null arrays are passed instead of the check
					// and phrase tables.
					EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1564), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_559));
					switch ( input.LA(1) ) 
					{
					case 458:
					case 1153:
						{
							alt1116 = 1;
						}
						break;
					case 1167:
						{
							alt1116 = 2;
						}
						break;
					case 1111:
						{
							alt1116 = 3;
						}
						break;
					default:
						{
							NoViableAltException nvae =
								new NoViableAltException("", 1037, 0, input);
							
							// The return below still runs the finally block, so in
							// IgnoreRestOfRule mode without backtracking ConfirmLookAheadTokens is
							// called again, this time with true, after this call with false.
							ConfirmLookAheadTokens(-1, false);
							ProcessSyntaxError(nvae);
							
							
							return ;
						}
						
					}
					
				}
				finally
				{
					// Runs whether prediction picked an alternative or returned early, and is
					// skipped entirely while backtracking is nonzero.
					if (backtracking == 0)
					{
						if (recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule)
							ConfirmLookAheadTokens(-1, true);
					}
				}
				switch (alt1116) 
				{
				case 1 :
					{
						// Defaults to 2, which skips the optional token; only a 458 at LA(1)
						// selects matching it. Example: input 1153 then 374 leaves alt1112 at 2
						// and goes straight to matching 1153.
						int alt1112 = 2;
						try
						{
							// LA(1) is read before EmanateFollowTokens is called, so the decision
							// uses the token seen on entry to this block.
							int LA1112_6193 = input.LA(1);
							
							EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1565), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_560));
							if ( (LA1112_6193 == 458) )
							{
								alt1112 = 1;
							}
						}
						finally
						{
							if ( backtracking == 0 )
							{
								if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
									ConfirmLookAheadTokens(-1, true);
							}
						}
						switch (alt1112) 
						{
						case 1 :
							{
								Match(input, 458, FOLLOW_458_in_alterProcedureAttributes_PlPgSql30860, PHRASE_FOLLOW_458_in_alterProcedureAttributes_PlPgSql30860); if (failed) return ;
							}
							break;
						
						}
						
						Match(input, 1153, FOLLOW_1153_in_alterProcedureAttributes_PlPgSql30863, PHRASE_FOLLOW_1153_in_alterProcedureAttributes_PlPgSql30863); if (failed) return ;
						{
							// Accepts either 374 or 679 as a set match. The token is taken with
							// NextToken and the errorRecovery and failed flags are reset, so the
							// checks after it see a successful match. Any other token reports a
							// mismatched-set error and returns.
							if (input.LA(1) == 374 || input.LA(1) == 679)
							{
								EmanateFollowTokens(1, FOLLOW_set_in_alterProcedureAttributes_PlPgSql30865, PHRASE_FOLLOW_set_in_alterProcedureAttributes_PlPgSql30865);
								
								NextToken(CHECK_ARRAY_1566);
								errorRecovery = false;
								failed = false;
							}
							else 
							{
								MismatchedSetException mse =
									new MismatchedSetException(null,input);
								
								ProcessSyntaxError(mse);
								return ;
							}
							
						}
						
					}
					break;
				case 2 :
					{
						Match(input, 1167, FOLLOW_1167_in_alterProcedureAttributes_PlPgSql30876, PHRASE_FOLLOW_1167_in_alterProcedureAttributes_PlPgSql30876); if (failed) return ;
						// PushFollow before the sub-rule and the followingStackPointer_ decrement
						// after it form a pair; any new step placed between them must not return
						// early, or the follow stack is left unbalanced.
						PushFollow(FOLLOW_configurationParameter_in_alterProcedureAttributes_PlPgSql30878);
						configurationParameter();
						EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_alterProcedureAttributes_PlPgSql30878, PHRASE_FOLLOW_configurationParameter_in_alterProcedureAttributes_PlPgSql30878);
						followingStackPointer_--;
						// Checked only after the follow stack is popped, so a failing sub-rule
						// still leaves the stack balanced before the method returns.
						if (failed) return ;
					}
					break;
				case 3 :
					{
						Match(input, 1111, FOLLOW_1111_in_alterProcedureAttributes_PlPgSql30883, PHRASE_FOLLOW_1111_in_alterProcedureAttributes_PlPgSql30883); if (failed) return ;
						int alt1115 = 2;
						try
						{
							int LA1115_6216 = input.LA(1);
							
							EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1567), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_EMPTY));
							// Unlike the other tests, this compares LA(1) with the value returned
							// by MetaIdentifier for its check array, so the name alternative is
							// tested before the literal 134; anything else ends in a
							// no-viable-alternative error and a return.
							if ( (LA1115_6216 == MetaIdentifier(1, CHECK_ARRAY_1568)) )
							{
								alt1115 = 1;
							}
							else if ( (LA1115_6216 == 134) )
							{
								alt1115 = 2;
							}
							else 
							{
								NoViableAltException nvae =
									new NoViableAltException("", 1036, 0, input);
								
								ConfirmLookAheadTokens(-1, false);
								ProcessSyntaxError(nvae);
								
								
								return ;
							}
							
						}
						finally
						{
							if ( backtracking == 0 )
							{
								if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
									ConfirmLookAheadTokens(-1, true);
							}
						}
						switch (alt1115) 
						{
						case 1 :
							{
								PushFollow(FOLLOW_configurationParameterName_in_alterProcedureAttributes_PlPgSql30886);
								configurationParameterName();
								EmanateFollowTokens(-1, FOLLOW_configurationParameterName_in_alterProcedureAttributes_PlPgSql30886, PHRASE_FOLLOW_configurationParameterName_in_alterProcedureAttributes_PlPgSql30886);
								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 2 :
							{
								Match(input, 134, FOLLOW_134_in_alterProcedureAttributes_PlPgSql30890, PHRASE_FOLLOW_134_in_alterProcedureAttributes_PlPgSql30890); if (failed) return ;
							}
							break;
						
						}
						
					}
					break;
				
				}
			}
			catch (RecognitionException exc)
			{ 
				// A RecognitionException thrown by a Match or sub-rule is reported and passed to
				// Recover; the method then returns normally instead of propagating the exception
				// to its caller.
				ReportError(exc);
				Recover(input, exc);
				  
			}
			finally 
			{
				// In IgnoreRestOfRule mode, a non-backtracking exit clears synpredHelper for the
				// current backtracking level, which is always 0 at this point because of the check
				// above.
				if ( backtracking == 0 )
				{
					if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		/// <summary>
		/// Parses a statement that begins with token 1124 or 1371 and has four forms told apart by
		/// the second token, then reports the alter through Do with the name held in idfctx.
		/// </summary>
		public void alterRoleStatement_PlPgSql()
		{ 
			// Holds the token taken as the name; the form that matches 134 never sets it, so Do
			// receives a null name on that path.
			Token idfctx = null;
			try
			{
				int alt1118 = 4;
				try
				{
					int LA1118_6284 = input.LA(1);
					
					EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1569), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_EMPTY));
					// Both leading token types open every form, so the choice rests on the second
					// token through CheckIdentifier(2, ...): 15 selects form 1, 539 form 2, 332 or
					// 1166 form 3, and 134 form 4.
					if ( (LA1118_6284 == 1124 || LA1118_6284 == 1371) )
					{
						EmanateFollowTokens(1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1570), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_561));
						switch ( CheckIdentifier(2, CHECK_ARRAY_1571, CHECK_ARRAY_1572) )
						{
						case 539:
							{
								alt1118 = 2;
							}
							break;
						case 134:
							{
								alt1118 = 4;
							}
							break;
						case 15:
							{
								alt1118 = 1;
							}
							break;
						case 332:
						case 1166:
							{
								alt1118 = 3;
							}
							break;
						default:
							{
								// The second token is consumed only so the error can be positioned
								// at it; Mark and Rewind restore the stream, so the failed
								// prediction leaves the input where it was before the error is
								// returned from.
								int nvaeMark =
									input.Mark();
								try 
								{
									input.Consume();
									NoViableAltException nvae =
										new NoViableAltException("", 1039, 1, input);
									
									ConfirmLookAheadTokens(1, false);
									ProcessSyntaxError(nvae);
									
								}
								finally 
								{
									input.Rewind(nvaeMark);
								}
								
								return ;
							}
							
						}
						
					}
					else 
					{
						NoViableAltException nvae =
							new NoViableAltException("", 1039, 0, input);
						
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						
						
						return ;
					}
					
				}
				finally
				{
					if (backtracking == 0)
					{
						if (recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule)
							ConfirmLookAheadTokens(-1, true);
					}
				}
				switch (alt1118) 
				{
				case 1 :
					{
						// The leading token was already checked during prediction, but each form
						// tests it again and consumes it as a set match, each with its own check
						// array.
						if (input.LA(1) == 1124 || input.LA(1) == 1371)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PlPgSql30908, PHRASE_FOLLOW_set_in_alterRoleStatement_PlPgSql30908);
							
							NextToken(CHECK_ARRAY_1573);
							errorRecovery = false;
							failed = false;
						}
						else 
						{
							MismatchedSetException mse =
								new MismatchedSetException(null,input);
							
							ProcessSyntaxError(mse);
							return ;
						}
						
						// LT(1) is captured before Match advances the stream, so idfctx keeps the
						// identifier token itself.
						idfctx=(Token)input.LT(1);
						Match(input, Identifier, FOLLOW_Identifier_in_alterRoleStatement_PlPgSql30920, PHRASE_FOLLOW_Identifier_in_alterRoleStatement_PlPgSql30920); if (failed) return ;
						int alt1113 = 2;
						try
						{
							int LA1113_6325 = input.LA(1);
							
							EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1574), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_562));
							// Chooses the continuation after the name: the eleven listed token
							// types lead to alterRoleAction and 1104 leads to renameAction; any
							// other token reports an error and returns.
							if ( (LA1113_6325 == 288 || LA1113_6325 == 314 || LA1113_6325 == 316 || LA1113_6325 == 834 || LA1113_6325 == 836 || LA1113_6325 == 911 || LA1113_6325 == 1111 || LA1113_6325 == 1167 || LA1113_6325 == 1246 || LA1113_6325 == 1376 || LA1113_6325 == 1403) )
							{
								alt1113 = 1;
							}
							else if ( (LA1113_6325 == 1104) )
							{
								alt1113 = 2;
							}
							else 
							{
								NoViableAltException nvae =
									new NoViableAltException("", 1038, 0, input);
								
								ConfirmLookAheadTokens(-1, false);
								ProcessSyntaxError(nvae);
								
								
								return ;
							}
							
						}
						finally
						{
							if ( backtracking == 0 )
							{
								if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
									ConfirmLookAheadTokens(-1, true);
							}
						}
						switch (alt1113) 
						{
						case 1 :
							{
								PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30923);
								alterRoleAction();
								EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30923, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30923);
								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 2 :
							{
								PushFollow(FOLLOW_renameAction_in_alterRoleStatement_PlPgSql30927);
								renameAction();
								EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterRoleStatement_PlPgSql30927, PHRASE_FOLLOW_renameAction_in_alterRoleStatement_PlPgSql30927);
								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						
						}
						
					}
					break;
				case 2 :
					{
						if (input.LA(1) == 1124 || input.LA(1) == 1371)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PlPgSql30933, PHRASE_FOLLOW_set_in_alterRoleStatement_PlPgSql30933);
							
							NextToken(CHECK_ARRAY_1575);
							errorRecovery = false;
							failed = false;
						}
						else 
						{
							MismatchedSetException mse =
								new MismatchedSetException(null,input);
							
							ProcessSyntaxError(mse);
							return ;
						}
						
						// Form 2 requires 539 between the leading token and the identifier, and
						// always continues with alterRoleAction, with no rename alternative.
						Match(input, 539, FOLLOW_539_in_alterRoleStatement_PlPgSql30941, PHRASE_FOLLOW_539_in_alterRoleStatement_PlPgSql30941); if (failed) return ;
						idfctx=(Token)input.LT(1);
						Match(input, Identifier, FOLLOW_Identifier_in_alterRoleStatement_PlPgSql30947, PHRASE_FOLLOW_Identifier_in_alterRoleStatement_PlPgSql30947); if (failed) return ;
						PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30949);
						alterRoleAction();
						EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30949, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30949);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
				case 3 :
					{
						if (input.LA(1) == 1124 || input.LA(1) == 1371)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PlPgSql30954, PHRASE_FOLLOW_set_in_alterRoleStatement_PlPgSql30954);
							
							NextToken(CHECK_ARRAY_1576);
							errorRecovery = false;
							failed = false;
						}
						else 
						{
							MismatchedSetException mse =
								new MismatchedSetException(null,input);
							
							ProcessSyntaxError(mse);
							return ;
						}
						
						// Here idfctx captures the 332 or 1166 token, so that token's text, not an
						// identifier, becomes the name passed to Do.
						idfctx=(Token)input.LT(1);
						if (input.LA(1) == 332 || input.LA(1) == 1166)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PlPgSql30966, PHRASE_FOLLOW_set_in_alterRoleStatement_PlPgSql30966);
							
							NextToken(CHECK_ARRAY_1577);
							errorRecovery = false;
							failed = false;
						}
						else 
						{
							MismatchedSetException mse =
								new MismatchedSetException(null,input);
							
							ProcessSyntaxError(mse);
							return ;
						}
						
						PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30974);
						alterRoleAction();
						EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30974, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PlPgSql30974);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
				case 4 :
					{
						if (input.LA(1) == 1124 || input.LA(1) == 1371)
						{
							EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PlPgSql30979, PHRASE_FOLLOW_set_in_alterRoleStatement_PlPgSql30979);
							
							NextToken(CHECK_ARRAY_1578);
							errorRecovery = false;
							failed = false;
						}
						else 
						{
							MismatchedSetException mse =
								new MismatchedSetException(null,input);
							
							ProcessSyntaxError(mse);
							return ;
						}
						
						// Form 4 matches 134 and goes straight to alterRoleActionBase; idfctx
						// stays null on this path.
						Match(input, 134, FOLLOW_134_in_alterRoleStatement_PlPgSql30987, PHRASE_FOLLOW_134_in_alterRoleStatement_PlPgSql30987); if (failed) return ;
						PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleStatement_PlPgSql30989);
						alterRoleActionBase();
						EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleStatement_PlPgSql30989, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleStatement_PlPgSql30989);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
				
				}
				// Reached only after one of the four forms completes; any earlier return or a
				// caught exception skips it, so Do is not called for a statement that failed to
				// parse.
				if ( backtracking == 0 )
				{
					// Passes the name text (null when idfctx is null), DeclarationType.Role and
					// DdlAction.Alter as an object array to Do under the code 458761.
					Do(458761, new object[] {idfctx != null ? idfctx.Text : null, DeclarationType.Role, DdlAction.Alter});
				}
			}
			catch (RecognitionException exc)
			{ 
				ReportError(exc);
				Recover(input, exc);
				  
			}
			finally 
			{
				if ( backtracking == 0 )
				{
					if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		/// <summary>
		/// Chooses by the first token: 574, 1111 or 1167 lead to alterRoleActionBase, while the
		/// nine tokens in the second set lead to an optional 1403 followed by one or more role
		/// options; anything else reports an error.
		/// </summary>
		public void alterRoleAction_PlPgSql()
		{
			try
			{
				int alt1120 = 2;
				try
				{
					int LA1120_6377 = input.LA(1);
					
					EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1579), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_563));
					if ( (LA1120_6377 == 574 || LA1120_6377 == 1111 || LA1120_6377 == 1167) )
					{
						alt1120 = 1;
					}
					else if ( (LA1120_6377 == 1246 || LA1120_6377 == 288 || LA1120_6377 == 316 || LA1120_6377 == 314 || LA1120_6377 == 1403 || LA1120_6377 == 1376 || LA1120_6377 == 911 || LA1120_6377 == 836 || LA1120_6377 == 834) )
					{
						alt1120 = 2;
					}
					else 
					{
						NoViableAltException nvae =
							new NoViableAltException("", 1042, 0, input);
						
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						
						
						return ;
					}
					
				}
				finally
				{
					if ( backtracking == 0 )
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
							ConfirmLookAheadTokens(-1, true);
					}
				}
				switch (alt1120) 
				{
				case 1 :
					{
						PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleAction_PlPgSql31000);
						alterRoleActionBase();
						EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleAction_PlPgSql31000, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleAction_PlPgSql31000);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
				case 2 :
					{
						// Defaults to skipping 1403; only an actual 1403 at LA(1) selects matching
						// it.
						int alt1119 = 2;
						try
						{
							int LA1119_6409 = input.LA(1);
							
							EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1580), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_564));
							if ( (LA1119_6409 == 1403) )
							{
								alt1119 = 1;
							}
						}
						finally
						{
							if ( backtracking == 0 )
							{
								if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
									ConfirmLookAheadTokens(-1, true);
							}
						}
						switch (alt1119) 
						{
						case 1 :
							{
								Match(input, 1403, FOLLOW_1403_in_alterRoleAction_PlPgSql31005, PHRASE_FOLLOW_1403_in_alterRoleAction_PlPgSql31005); if (failed) return ;
							}
							break;
						
						}
						
						// Counts the role options parsed. Example: input 1403, 288, 314 and then a
						// token outside the option set parses two options, cnt1121 reaches 2, and
						// the loop breaks on the third pass.
						int cnt1121 = 0;
						do 
						{
							int alt1121 = 2;
							try
							{
								int LA1121_6431 = input.LA(1);
								
								EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1581), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_565));
								// The loop's option set is the outer set without 1403, so 1403 is
								// accepted only once, before the first option; a second 1403 ends
								// the loop.
								if ( (LA1121_6431 == 288 || LA1121_6431 == 314 || LA1121_6431 == 316 || LA1121_6431 == 834 || LA1121_6431 == 836 || LA1121_6431 == 911 || LA1121_6431 == 1246 || LA1121_6431 == 1376) )
								{
									alt1121 = 1;
								}
								
							}
							finally
							{
								if ( backtracking == 0 )
								{
									if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
										ConfirmLookAheadTokens(-1, true);
								}
							}
							if (alt1121 == 1) 
							{
								PushFollow(FOLLOW_roleOptionBase_in_alterRoleAction_PlPgSql31008);
								roleOptionBase();
								EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_alterRoleAction_PlPgSql31008, PHRASE_FOLLOW_roleOptionBase_in_alterRoleAction_PlPgSql31008);
								followingStackPointer_--;
								if (failed) return ;
							}
							else
							{
								// Leaving the loop is allowed only after at least one option has
								// been parsed.
								if ( cnt1121 >= 1 )
									break;
								
								// With no option at all, a backtracking pass only sets failed and
								// returns; otherwise an early-exit error is reported. Example:
								// 1403 followed directly by a non-option token reaches here with
								// cnt1121 at 0.
								if ( backtracking > 0 ) {failed = true; return ;}
								EarlyExitException eee =
									new EarlyExitException(1041, input);
								ProcessSyntaxError(eee);
								
								return ;
							}
							cnt1121++;
						} while (true);
						
					}
					break;
				
				}
			}
			catch (RecognitionException exc)
			{ 
				ReportError(exc);
				Recover(input, exc);
				  
			}
			finally 
			{
				if ( backtracking == 0 )
				{
					if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		/// <summary>
		/// Parses an optional prefix of 574, 341 and an identifier, then always parses
		/// alterRoleParametersAction.
		/// </summary>
		public void alterRoleActionBase_PlPgSql()
		{
			try
			{
				int alt1122 = 2;
				try
				{
					int LA1122_6453 = input.LA(1);
					
					EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1582), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_566));
					// Only 574 selects the prefix; any other token skips it without an error here,
					// leaving alterRoleParametersAction to accept or reject that token.
					if ( (LA1122_6453 == 574) )
					{
						alt1122 = 1;
					}
				}
				finally
				{
					if ( backtracking == 0 )
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
							ConfirmLookAheadTokens(-1, true);
					}
				}
				switch (alt1122) 
				{
				case 1 :
					{
						Match(input, 574, FOLLOW_574_in_alterRoleActionBase_PlPgSql31021, PHRASE_FOLLOW_574_in_alterRoleActionBase_PlPgSql31021); if (failed) return ;
						Match(input, 341, FOLLOW_341_in_alterRoleActionBase_PlPgSql31023, PHRASE_FOLLOW_341_in_alterRoleActionBase_PlPgSql31023); if (failed) return ;
						// The identifier matched here is not captured, unlike the name in
						// alterRoleStatement_PlPgSql.
						Match(input, Identifier, FOLLOW_Identifier_in_alterRoleActionBase_PlPgSql31025, PHRASE_FOLLOW_Identifier_in_alterRoleActionBase_PlPgSql31025); if (failed) return ;
					}
					break;
				
				}
				
				// Runs on both paths, so the prefix is never the whole action; parsing continues
				// with the parameters action whether or not 574 was seen.
				PushFollow(FOLLOW_alterRoleParametersAction_in_alterRoleActionBase_PlPgSql31029);
				alterRoleParametersAction();
				EmanateFollowTokens(-1, FOLLOW_alterRoleParametersAction_in_alterRoleActionBase_PlPgSql31029, PHRASE_FOLLOW_alterRoleParametersAction_in_alterRoleActionBase_PlPgSql31029);
				followingStackPointer_--;
				if (failed) return ;
			}
			catch (RecognitionException exc)
			{ 
				ReportError(exc);
				Recover(input, exc);
				  
			}
			finally 
			{
				if ( backtracking == 0 )
				{
					if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		/// <summary>
		/// Parses 1167 followed by a configuration parameter, or 1111 followed by a parameter name
		/// or 134, with its own follow tables; any other first token reports a
		/// no-viable-alternative error and returns.
		/// </summary>
		public void alterRoleParametersAction_PlPgSql()
		{
			try
			{
				int alt1125 = 2;
				try
				{
					int LA1125_6489 = input.LA(1);
					
					EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1583), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_EMPTY));
					if ( (LA1125_6489 == 1167) )
					{
						alt1125 = 1;
					}
					else if ( (LA1125_6489 == 1111) )
					{
						alt1125 = 2;
					}
					else 
					{
						NoViableAltException nvae =
							new NoViableAltException("", 1045, 0, input);
						
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						
						
						return ;
					}
					
				}
				finally
				{
					if ( backtracking == 0 )
					{
						if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
							ConfirmLookAheadTokens(-1, true);
					}
				}
				switch (alt1125) 
				{
				case 1 :
					{
						Match(input, 1167, FOLLOW_1167_in_alterRoleParametersAction_PlPgSql31040, PHRASE_FOLLOW_1167_in_alterRoleParametersAction_PlPgSql31040); if (failed) return ;
						PushFollow(FOLLOW_configurationParameter_in_alterRoleParametersAction_PlPgSql31042);
						configurationParameter();
						EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_alterRoleParametersAction_PlPgSql31042, PHRASE_FOLLOW_configurationParameter_in_alterRoleParametersAction_PlPgSql31042);
						followingStackPointer_--;
						if (failed) return ;
					}
					break;
				case 2 :
					{
						Match(input, 1111, FOLLOW_1111_in_alterRoleParametersAction_PlPgSql31047, PHRASE_FOLLOW_1111_in_alterRoleParametersAction_PlPgSql31047); if (failed) return ;
						int alt1124 = 2;
						try
						{
							int LA1124_6512 = input.LA(1);
							
							EmanateFollowTokens(-1, (suppressEmanateTokens ? (short[])null : CHECK_ARRAY_1584), true, (suppressEmanateTokens ? (Phrase[])null : PHRASE_ARRAY_EMPTY));
							// As in the 1111 form of alterProcedureAttributes_PlPgSql, the name
							// alternative is tested first against MetaIdentifier with its own
							// check array, and 134 only after it.
							if ( (LA1124_6512 == MetaIdentifier(1, CHECK_ARRAY_1585)) )
							{
								alt1124 = 1;
							}
							else if ( (LA1124_6512 == 134) )
							{
								alt1124 = 2;
							}
							else 
							{
								NoViableAltException nvae =
									new NoViableAltException("", 1044, 0, input);
								
								ConfirmLookAheadTokens(-1, false);
								ProcessSyntaxError(nvae);
								
								
								return ;
							}
							
						}
						finally
						{
							if ( backtracking == 0 )
							{
								if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
									ConfirmLookAheadTokens(-1, true);
							}
						}
						switch (alt1124) 
						{
						case 1 :
							{
								PushFollow(FOLLOW_configurationParameterName_in_alterRoleParametersAction_PlPgSql31050);
								configurationParameterName();
								EmanateFollowTokens(-1, FOLLOW_configurationParameterName_in_alterRoleParametersAction_PlPgSql31050, PHRASE_FOLLOW_configurationParameterName_in_alterRoleParametersAction_PlPgSql31050);
								followingStackPointer_--;
								if (failed) return ;
							}
							break;
						case 2 :
							{
								// Matches the literal alternative; no name token is parsed on this
								// path.
								Match(input, 134, FOLLOW_134_in_alterRoleParametersAction_PlPgSql31054, PHRASE_FOLLOW_134_in_alterRoleParametersAction_PlPgSql31054); if (failed) return ;
							}
							break;
						
						}
						
					}
					break;
				
				}
			}
			catch (RecognitionException exc)
			{ 
				ReportError(exc);
				Recover(input, exc);
				  
			}
			finally 
			{
				// Same cleanup as the other rules: synpredHelper is cleared for level 0 only in
				// IgnoreRestOfRule mode and only outside backtracking.
				if ( backtracking == 0 )
				{
					if ( recoveryMode == SyntaxErrorRecoveryMode.IgnoreRestOfRule )
						synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
	} 
	#endregion Parser
}
