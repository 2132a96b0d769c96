/*
 * Parses a create-sequence statement and its option clauses by recursive descent over the token
 * stream, while emitting formatting actions and hints about which tokens may come next.
 * createSequenceStatement_PlPgSql matches an optional temporary part, token 1157, an optional
 * if-not-exists part and a schema object name. It records that name as a sequence declaration,
 * then loops over zero or more option clauses. sequenceDefinition_PlPgSql picks one clause kind
 * from one or two tokens of lookahead, and the other methods each match one clause shape inside a
 * line break and an indent. All methods share the parser's failed, backtracking and recoveryMode
 * state: a set failed flag makes each caller return at once, side effects run only when
 * backtracking is zero, and recognition errors are reported and recovered from locally rather than
 * thrown.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.LanguageService.PgSql
{
public partial class RedShiftPlParser : PgSqlParserBase
{
	// $ANTLR start "createSequenceStatement_PlPgSql"
	public void createSequenceStatement_PlPgSql() // throws RecognitionException [1]
	{   
		// Holds the name returned by schemaObjectName so it can be recorded as a sequence
		// declaration; it stays null if parsing stops before the name is reached.
		string objectName = null;
		// Opens a format point that the finally block closes with EndFormatPoint. That keeps them
		// balanced on every exit path, including early returns on failed and caught recognition
		// errors.
		StartFormatPoint(OraRemark);
		try 
		{
			{
				// alt21 defaults to 2, which skips the optional temporary part; only a lookahead
				// of token 1259 or 1261 switches it to 1.
				int alt21=2;
				int LA21_0 = input.LA(1);
				// Publishes the tokens acceptable at this position as hints; when
				// suppressEmanateTokens is set, null arrays are passed instead of the check and
				// phrase arrays.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1847, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if ( (LA21_0 == 1259 || LA21_0 == 1261) )
				{
					alt21 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Safe )
				{
					// When the optional part is absent, Safe recovery mode confirms the current
					// lookahead before parsing continues; other modes skip this call.
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt21) 
				{
					case 1 :
						{
							// PushFollow before a sub-rule and the decrement of
							// followingStackPointer_ after it bracket every sub-rule call, keeping
							// the follow-set stack balanced for error recovery.
							PushFollow(FOLLOW_temporaryObject_in_createSequenceStatement_PlPgSql34809);
							temporaryObject();
							EmanateFollowTokens(-1, FOLLOW_temporaryObject_in_createSequenceStatement_PlPgSql34809, PHRASE_FOLLOW_temporaryObject_in_createSequenceStatement_PlPgSql34809);
							followingStackPointer_--;
							
							// Sub-rules signal failure through the shared failed flag instead of
							// throwing, so every call is followed by an immediate return; the
							// finally block still runs.
							if (failed)
								return ;
							
						}
						break;
				
				}
				
				// Token 1157 is required here; a mismatch sets failed and ends the statement
				// before the name is parsed.
				Match(input,1157,FOLLOW_1157_in_createSequenceStatement_PlPgSql34812, PHRASE_FOLLOW_1157_in_createSequenceStatement_PlPgSql34812); if (failed) return ;
				int alt22=2;
				int LA22_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1848, true, suppressEmanateTokens ? null : PHRASE_ARRAY_667);
				
				// Only token 569 starts the optional if-not-exists part; any other lookahead goes
				// straight on to the object name.
				if ( (LA22_0 == 569) )
				{
					alt22 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Safe )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt22) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_ifNotExists_in_createSequenceStatement_PlPgSql34814);
							ifNotExists();
							EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createSequenceStatement_PlPgSql34814, PHRASE_FOLLOW_ifNotExists_in_createSequenceStatement_PlPgSql34814);
							followingStackPointer_--;
							
							if (failed)
								return ;
							
						}
						break;
				
				}
				
				PushFollow(FOLLOW_schemaObjectName_in_createSequenceStatement_PlPgSql34821);
				objectName = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createSequenceStatement_PlPgSql34821, PHRASE_FOLLOW_schemaObjectName_in_createSequenceStatement_PlPgSql34821);
				followingStackPointer_--;
				if (failed)
					return ;
				// Declarations are recorded only when backtracking is zero, so speculative parses
				// leave no trace. The call passes a fixed code, the parsed name and
				// DeclarationType.Sequence.
				if (backtracking == 0)
				{
					Do(0x70009u, objectName, DeclarationType.Sequence);
				}
				// Zero or more option clauses follow the name. The loop runs while the lookahead
				// is one of nine tokens, the same nine that sequenceDefinition_PlPgSql accepts as
				// clause starts. It exits on anything else.
				do 
				{
					int alt24=2;
					int LA24_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1849, true, suppressEmanateTokens ? null : PHRASE_ARRAY_668);
					
					if ( (LA24_0 == 166 || LA24_0 == 229 || LA24_0 == 337 || LA24_0 == 580 || LA24_0 == 785 || LA24_0 == 800 || LA24_0 == 827 || LA24_0 == 900 || LA24_0 == 1211) )
					{
						alt24 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.Safe )
					{
						ConfirmLookAheadTokens(-1, true);
					}
					
					// Example: after the name, a lookahead of token 229 sets alt24 to 1 and one
					// clause is parsed. A lookahead outside the set leaves alt24 at 2, and the
					// loop ends without any error.
					if (alt24 != 1)
						break;
					
					PushFollow(FOLLOW_sequenceDefinition_in_createSequenceStatement_PlPgSql34829);
					// Each iteration parses exactly one clause; a failure inside it stops the
					// whole statement instead of trying the next token.
					sequenceDefinition();
					EmanateFollowTokens(-1, FOLLOW_sequenceDefinition_in_createSequenceStatement_PlPgSql34829, PHRASE_FOLLOW_sequenceDefinition_in_createSequenceStatement_PlPgSql34829);
					followingStackPointer_--;
					
					if (failed)
						return ;
				} while (true);
				
			}
			
		}
		
		catch (RecognitionException re)
		{
			// Recognition errors are reported and recovered from here, so the method returns
			// normally instead of propagating the exception to its caller.
			ReportError(re);
			Recover(input,re);
		}
		
		finally 
		{
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				// Clears synpredHelper for the current backtracking level, but only at the
				// outermost level and in Safe recovery mode.
				synpredHelper.Clear(backtracking);
			}
			// do for sure before leaving
			EndFormatPoint();
		}
		return ;
	}
	// $ANTLR end "createSequenceStatement_PlPgSql"
	
	// $ANTLR start "sequenceDefinition_PlPgSql"
	public void sequenceDefinition_PlPgSql() // throws RecognitionException [1]
	{   
		try 
		{
			// The switch below sets alt25 to one of eight clause kinds. Token 827 needs a second
			// token of lookahead because it can begin three different clauses.
			int alt25=8;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1850, true, suppressEmanateTokens ? null : PHRASE_ARRAY_669);
			int LA25 = input.LA(1);
			switch ( LA25 ) 
			{
				case 166:
				{
					alt25 = 1;
				}
				break;
				case 580:
				{
					alt25 = 2;
				}
				break;
				case 800:
				{
					alt25 = 3;
				}
				break;
				// Example: tokens 827 785 give alt 4 and the max-value clause, 827 337 give alt 7
				// and the cycle clause, and 827 800 give alt 3 and the min-value clause. Any other
				// second token is a syntax error.
				case 827:
				{
					// Hints are emitted for offset 1, the token after 827, before that token is
					// examined.
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1851, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					int LA25_4 = input.LA(2);
					
					
					switch ( LA25_4 ) 
					{
						case 785:
						{
							alt25 = 4;
						}
						break;
						case 337:
						{
							alt25 = 7;
						}
						break;
						case 800:
						{
							alt25 = 3;
						}
						break;
						default:
							// The error is built for decision 1208 at state 4 and passed to
							// ProcessSyntaxError without consuming a token; the method then
							// returns without matching any clause.
							NoViableAltException nvae =
								new NoViableAltException("", 1208, 4, input);
						
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae);					return ;
					}
					
				}
				break;
				case 785:
				{
					alt25 = 4;
				}
				break;
				case 1211:
				{
					alt25 = 5;
				}
				break;
				case 229:
				{
					alt25 = 6;
				}
				break;
				case 337:
				{
					alt25 = 7;
				}
				break;
				case 900:
				{
					alt25 = 8;
				}
				break;
				// A first token outside the eight handled values is reported the same way, at
				// state 0 and with lookahead confirmed at offset -1.
				default:
					NoViableAltException nvae =
									new NoViableAltException("", 1208, 0, input);
				
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);			return ;   
			}
			
			// Each case runs exactly one clause rule. There is no fallback because every path that
			// reaches here has set alt25 to a value from 1 to 8.
			switch (alt25) 
			{
				case 1 :
				{
					PushFollow(FOLLOW_sequenceTypeClause_in_sequenceDefinition_PlPgSql34846);
					sequenceTypeClause();
					EmanateFollowTokens(-1, FOLLOW_sequenceTypeClause_in_sequenceDefinition_PlPgSql34846, PHRASE_FOLLOW_sequenceTypeClause_in_sequenceDefinition_PlPgSql34846);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 2 :
				{
					PushFollow(FOLLOW_sequenceIncrement_in_sequenceDefinition_PlPgSql34851);
					sequenceIncrement();
					EmanateFollowTokens(-1, FOLLOW_sequenceIncrement_in_sequenceDefinition_PlPgSql34851, PHRASE_FOLLOW_sequenceIncrement_in_sequenceDefinition_PlPgSql34851);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 3 :
				{
					PushFollow(FOLLOW_sequenceMinValue_in_sequenceDefinition_PlPgSql34856);
					sequenceMinValue();
					EmanateFollowTokens(-1, FOLLOW_sequenceMinValue_in_sequenceDefinition_PlPgSql34856, PHRASE_FOLLOW_sequenceMinValue_in_sequenceDefinition_PlPgSql34856);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 4 :
				{
					PushFollow(FOLLOW_sequenceMaxValue_in_sequenceDefinition_PlPgSql34861);
					sequenceMaxValue();
					EmanateFollowTokens(-1, FOLLOW_sequenceMaxValue_in_sequenceDefinition_PlPgSql34861, PHRASE_FOLLOW_sequenceMaxValue_in_sequenceDefinition_PlPgSql34861);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 5 :
				{
					PushFollow(FOLLOW_sequenceStart_in_sequenceDefinition_PlPgSql34866);
					sequenceStart();
					EmanateFollowTokens(-1, FOLLOW_sequenceStart_in_sequenceDefinition_PlPgSql34866, PHRASE_FOLLOW_sequenceStart_in_sequenceDefinition_PlPgSql34866);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 6 :
				{
					PushFollow(FOLLOW_sequenceCache_in_sequenceDefinition_PlPgSql34871);
					sequenceCache();
					EmanateFollowTokens(-1, FOLLOW_sequenceCache_in_sequenceDefinition_PlPgSql34871, PHRASE_FOLLOW_sequenceCache_in_sequenceDefinition_PlPgSql34871);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 7 :
				{
					PushFollow(FOLLOW_sequenceCycle_in_sequenceDefinition_PlPgSql34876);
					sequenceCycle();
					EmanateFollowTokens(-1, FOLLOW_sequenceCycle_in_sequenceDefinition_PlPgSql34876, PHRASE_FOLLOW_sequenceCycle_in_sequenceDefinition_PlPgSql34876);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 8 :
				{
					PushFollow(FOLLOW_sequenceOwner_in_sequenceDefinition_PlPgSql34881);
					sequenceOwner();
					EmanateFollowTokens(-1, FOLLOW_sequenceOwner_in_sequenceDefinition_PlPgSql34881, PHRASE_FOLLOW_sequenceOwner_in_sequenceDefinition_PlPgSql34881);
					followingStackPointer_--;
					if (failed) return ;
					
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceDefinition_PlPgSql"
	
	// $ANTLR start "sequenceTypeClause_PlPgSql"
	public void sequenceTypeClause_PlPgSql() // throws RecognitionException [1]
	{   
		// Requests a line break with LineBreak priority and opens a named indent before the
		// clause; the indent is closed only after the clause has fully matched.
		NL("Sequence_Type_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Type_Indent");
		try 
		{
			{
				// Token 166 introduces the clause and must be followed by a sequence type.
				Match(input,166,FOLLOW_166_in_sequenceTypeClause_PlPgSql34904, PHRASE_FOLLOW_166_in_sequenceTypeClause_PlPgSql34904); if (failed) return ;
				PushFollow(FOLLOW_sequenceType_in_sequenceTypeClause_PlPgSql34906);
				sequenceType();
				EmanateFollowTokens(-1, FOLLOW_sequenceType_in_sequenceTypeClause_PlPgSql34906, PHRASE_FOLLOW_sequenceType_in_sequenceTypeClause_PlPgSql34906);
				followingStackPointer_--;
				if (failed) return ;
				// EndIndent runs only when backtracking is zero, and only once the type has
				// matched.
				if (backtracking == 0)
				{
					
					EndIndent("Sequence_Type_Indent");
					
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceTypeClause_PlPgSql"
	
	// $ANTLR start "sequenceType_PlPgSql"
	public void sequenceType_PlPgSql() // throws RecognitionException [1]
	{   
		try 
		{
			{
				// The type is a single token from a fixed set: 202, 609 through 610, 612, 614, 616
				// or 1187. Example: a lookahead of 610 passes the range test, while 611 or 613
				// fall through to the mismatch branch.
				if ( input.LA(1) == 202 || (input.LA(1) >= 609 && input.LA(1) <= 610) || input.LA(1) == 612 || input.LA(1) == 614 || input.LA(1) == 616 || input.LA(1) == 1187 ) 
				{
					EmanateFollowTokens(1, FOLLOW_set_in_sequenceType_PlPgSql0, PHRASE_FOLLOW_set_in_sequenceType_PlPgSql0);
					// Consumes the matched token and clears errorRecovery and failed, so a
					// successful set match ends any recovery in progress.
					NextToken(CHECK_ARRAY_1852);
					errorRecovery = false;failed = false;
				}
				else 
				{
					// A token outside the set is reported as a mismatched set without being
					// consumed, and the rule returns at once.
					MismatchedSetException mse = new MismatchedSetException(null,input);
					ProcessSyntaxError(mse);				return ;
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceType_PlPgSql"
	
	// $ANTLR start "sequenceIncrement_PlPgSql"
	public void sequenceIncrement_PlPgSql() // throws RecognitionException [1]
	{   
		NL("Sequence_Increment_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Increment_Indent");
		try 
		{
			{
				// Token 580 starts the increment clause, and an optional token 224 may stand
				// between it and the value.
				Match(input,580,FOLLOW_580_in_sequenceIncrement_PlPgSql34970, PHRASE_FOLLOW_580_in_sequenceIncrement_PlPgSql34970); if (failed) return ;
				int alt26=2;
				int LA26_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1853, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if ( (LA26_0 == 224) )
				{
					alt26 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Safe )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt26) 
				{
					case 1 :
						{
							Match(input,224,FOLLOW_224_in_sequenceIncrement_PlPgSql34972, PHRASE_FOLLOW_224_in_sequenceIncrement_PlPgSql34972); if (failed) return ;
							
						}
						break;
				
				}
				
				// The value is parsed by integerValue, the same rule used by the min-value,
				// max-value and start clauses.
				PushFollow(FOLLOW_integerValue_in_sequenceIncrement_PlPgSql34975);
				integerValue();
				EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceIncrement_PlPgSql34975, PHRASE_FOLLOW_integerValue_in_sequenceIncrement_PlPgSql34975);
				followingStackPointer_--;
				if (failed) return ;
				if (backtracking == 0)
				{
					
					EndIndent("Sequence_Increment_Indent");
					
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceIncrement_PlPgSql"
	
	// $ANTLR start "sequenceMinValue_PlPgSql"
	public void sequenceMinValue_PlPgSql() // throws RecognitionException [1]
	{   
		NL("Sequence_Minvalue_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Minvalue_Indent");
		try 
		{
			// There are two forms: token 800 followed by an integer value, or the pair 827 800
			// with no value. The first token alone decides between them.
			int alt27=2;
			int LA27 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1854, true, suppressEmanateTokens ? null : PHRASE_ARRAY_670);
			switch ( LA27 ) 
			{
				case 800:
				{
					alt27 = 1;
				}
				break;
				case 827:
				{
					alt27 = 2;
				}
				break;
				// Any other first token is a syntax error for decision 1210, and the rule returns
				// without matching either form.
				default:
					NoViableAltException nvae =
									new NoViableAltException("", 1210, 0, input);
				
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);			return ;   
			}
			
			switch (alt27) 
			{
				case 1 :
				{
					Match(input,800,FOLLOW_800_in_sequenceMinValue_PlPgSql34998, PHRASE_FOLLOW_800_in_sequenceMinValue_PlPgSql34998); if (failed) return ;
					PushFollow(FOLLOW_integerValue_in_sequenceMinValue_PlPgSql35000);
					integerValue();
					EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceMinValue_PlPgSql35000, PHRASE_FOLLOW_integerValue_in_sequenceMinValue_PlPgSql35000);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 2 :
				{
					Match(input,827,FOLLOW_827_in_sequenceMinValue_PlPgSql35005, PHRASE_FOLLOW_827_in_sequenceMinValue_PlPgSql35005); if (failed) return ;
					Match(input,800,FOLLOW_800_in_sequenceMinValue_PlPgSql35007, PHRASE_FOLLOW_800_in_sequenceMinValue_PlPgSql35007); if (failed) return ;
					
				}
				break;
			
			}
			
			// The indent is closed after the switch rather than inside each case, so both forms
			// close it the same way.
			if (backtracking == 0)
			{
				EndIndent("Sequence_Minvalue_Indent");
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceMinValue_PlPgSql"
	
	// $ANTLR start "sequenceMaxValue_PlPgSql"
	public void sequenceMaxValue_PlPgSql() // throws RecognitionException [1]
	{   
		NL("Sequence_Maxvalue_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Maxvalue_Indent");
		try 
		{
			// Mirrors the min-value rule with token 785 in place of 800 and decision 1211 for
			// errors.
			int alt28=2;
			int LA28 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1855, true, suppressEmanateTokens ? null : PHRASE_ARRAY_671);
			switch ( LA28 ) 
			{
				case 785:
				{
					alt28 = 1;
				}
				break;
				case 827:
				{
					alt28 = 2;
				}
				break;
				default:
					NoViableAltException nvae =
									new NoViableAltException("", 1211, 0, input);
				
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);			return ;   
			}
			
			switch (alt28) 
			{
				case 1 :
				{
					Match(input,785,FOLLOW_785_in_sequenceMaxValue_PlPgSql35030, PHRASE_FOLLOW_785_in_sequenceMaxValue_PlPgSql35030); if (failed) return ;
					PushFollow(FOLLOW_integerValue_in_sequenceMaxValue_PlPgSql35032);
					integerValue();
					EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceMaxValue_PlPgSql35032, PHRASE_FOLLOW_integerValue_in_sequenceMaxValue_PlPgSql35032);
					followingStackPointer_--;
					if (failed) return ;
					
				}
				break;
				case 2 :
				{
					// Example: tokens 827 785 take case 2 and consume both tokens, and no integer
					// value follows in this form.
					Match(input,827,FOLLOW_827_in_sequenceMaxValue_PlPgSql35037, PHRASE_FOLLOW_827_in_sequenceMaxValue_PlPgSql35037); if (failed) return ;
					Match(input,785,FOLLOW_785_in_sequenceMaxValue_PlPgSql35039, PHRASE_FOLLOW_785_in_sequenceMaxValue_PlPgSql35039); if (failed) return ;
					
				}
				break;
			
			}
			
			if (backtracking == 0)
			{
				EndIndent("Sequence_Maxvalue_Indent");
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceMaxValue_PlPgSql"
	
	// $ANTLR start "sequenceStart_PlPgSql"
	public void sequenceStart_PlPgSql() // throws RecognitionException [1]
	{   
		NL("Sequence_Start_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Start_Indent");
		try 
		{
			{
				// Token 1211 starts the clause, optionally followed by token 1403 before the
				// integer value.
				Match(input,1211,FOLLOW_1211_in_sequenceStart_PlPgSql35062, PHRASE_FOLLOW_1211_in_sequenceStart_PlPgSql35062); if (failed) return ;
				int alt29=2;
				int LA29_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1856, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if ( (LA29_0 == 1403) )
				{
					alt29 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Safe )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt29) 
				{
					case 1 :
						{
							Match(input,1403,FOLLOW_1403_in_sequenceStart_PlPgSql35064, PHRASE_FOLLOW_1403_in_sequenceStart_PlPgSql35064); if (failed) return ;
							
						}
						break;
				
				}
				
				PushFollow(FOLLOW_integerValue_in_sequenceStart_PlPgSql35067);
				integerValue();
				EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceStart_PlPgSql35067, PHRASE_FOLLOW_integerValue_in_sequenceStart_PlPgSql35067);
				followingStackPointer_--;
				if (failed) return ;
				if (backtracking == 0)
				{
					
					EndIndent("Sequence_Start_Indent");
					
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceStart_PlPgSql"
	
	// $ANTLR start "sequenceCache_PlPgSql"
	public void sequenceCache_PlPgSql() // throws RecognitionException [1]
	{   
		NL("Sequence_Cache_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Cache_Indent");
		try 
		{
			{
				// Token 229 must be followed directly by a token of type 9. Unlike the other value
				// clauses, this rule matches that token itself instead of calling integerValue.
				Match(input,229,FOLLOW_229_in_sequenceCache_PlPgSql35090, PHRASE_FOLLOW_229_in_sequenceCache_PlPgSql35090); if (failed) return ;
				Match(input,9,FOLLOW_IntegerDecimalNumber_in_sequenceCache_PlPgSql35092, PHRASE_FOLLOW_IntegerDecimalNumber_in_sequenceCache_PlPgSql35092); if (failed) return ;
				if (backtracking == 0)
				{
					
					EndIndent("Sequence_Cache_Indent");
					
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceCache_PlPgSql"
	
	// $ANTLR start "sequenceCycle_PlPgSql"
	public void sequenceCycle_PlPgSql() // throws RecognitionException [1]
	{   
		NL("Sequence_Cycle_LineBreak", FormatActionPriority.LineBreak);
		BeginIndent("Sequence_Cycle_Indent");
		try 
		{
			{
				// Token 827 before 337 is optional, so both 827 337 and 337 alone form a complete
				// cycle clause.
				int alt30=2;
				int LA30_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1857, true, suppressEmanateTokens ? null : PHRASE_ARRAY_672);
				
				if ( (LA30_0 == 827) )
				{
					alt30 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Safe )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt30) 
				{
					case 1 :
						{
							Match(input,827,FOLLOW_827_in_sequenceCycle_PlPgSql35115, PHRASE_FOLLOW_827_in_sequenceCycle_PlPgSql35115); if (failed) return ;
							
						}
						break;
				
				}
				
				// Token 337 is required, and the indent is closed only after it has matched
				// outside backtracking.
				Match(input,337,FOLLOW_337_in_sequenceCycle_PlPgSql35118, PHRASE_FOLLOW_337_in_sequenceCycle_PlPgSql35118); if (failed) return ;
				if (backtracking == 0)
				{
					
					EndIndent("Sequence_Cycle_Indent");
					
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
			// do for sure before leaving
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Safe)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	// $ANTLR end "sequenceCycle_PlPgSql"
}
}
