/*
 * Recursive-descent rule methods of the PlPgSqlParser partial class recognise three things: a
 * bracketed identifier list, an index-parameter tail (optional include group, storage-parameter
 * group, tablespace clause) and a foreign-key reference with optional parts. Each rule picks an
 * alternative from one token of lookahead read through input.LA(1). It matches fixed token types
 * with Match and enters a sub-rule between PushFollow and a decrement of followingStackPointer_.
 * All rules share the failed flag: after each Match or sub-rule call they return at once when it
 * is set, so the caller sees the same flag and stops too. Formatting hooks such as
 * StartFormatIncludeClause are called around the matched tokens, most of them only when
 * backtracking is zero. Every finally block clears synpredHelper at backtracking depth zero in
 * Default recovery mode.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Token = Antlr.Runtime.IToken;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack = Antlr.Runtime.Collections.StackList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using TLabel= Devart.DbForge.LanguageService.PgSql.ParseTreeNode;

using System.Collections;using Devart.DbForge.LanguageService.PgSqlForatting;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

/* This file is auto generated */

public partial  class PlPgSqlParser: PgSqlParserBase
{

	// $ANTLR start columnList
	public void columnList(  )
	{
		try 
		{
			// Token 73, one identifierList, then token 74 are required in that order; the failed
			// check after each step stops the rule at the first mismatch, so later Match calls
			// never run against a stream that is out of step.
			Match(input,73,FOLLOW_73_in_columnList11735, PHRASE_FOLLOW_73_in_columnList11735); if (failed) return ;
			PushFollow(FOLLOW_identifierList_in_columnList11737);
			identifierList(  );
			EmanateFollowTokens(-1, FOLLOW_identifierList_in_columnList11737, PHRASE_FOLLOW_identifierList_in_columnList11737);
			// The follow stack is popped before failed is tested, so the early return below still
			// leaves PushFollow and the decrement paired.
			followingStackPointer_--;
			if (failed) return ;
			Match(input,74,FOLLOW_74_in_columnList11739, PHRASE_FOLLOW_74_in_columnList11739); if (failed) return ;
		}
		catch (RecognitionException e) 
		{
			// A RecognitionException thrown by Match or a sub-rule is reported and handed to
			// Recover with the input, so the rule returns normally and its caller goes on with its
			// next step.
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			// synpredHelper is cleared only at the outermost level and only in Default recovery
			// mode, so speculative passes at deeper backtracking levels keep their state.
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end columnList

	// $ANTLR start indexParameters
	public void indexParameters(  )
	{
		try 
		{
			// The choice rests on a single token: 578 selects the first alternative and 1403 the
			// second; the initial value 2 is always overwritten or the rule returns before the
			// switch.
			int alt395 = 2;
			int LA395_0 = input.LA(1);
			// The expected-token data for this decision is passed before the test, or null for
			// both arrays when suppressEmanateTokens is set.
			EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_605,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
			if ( (LA395_0 == 578) )
			{
				alt395 = 1;
			}
			else if ( (LA395_0 == 1403) )
			{
				alt395 = 2;
			}
			else 
			{
				// Any other lookahead is turned into a NoViableAltException for decision 395,
				// state 0, and processed through ProcessSyntaxError; the rule returns without
				// consuming a token.
				NoViableAltException nvae = new NoViableAltException("", 395, 0, input);
				ConfirmLookAheadTokens(-1,false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt395) 
			{
			case 1 :
				{
					PushFollow(FOLLOW_indexIncludeColumns_in_indexParameters11750);
					indexIncludeColumns();
					EmanateFollowTokens(-1, FOLLOW_indexIncludeColumns_in_indexParameters11750, PHRASE_FOLLOW_indexIncludeColumns_in_indexParameters11750);
					followingStackPointer_--;
					if (failed) return ;

					// Optional part: alt392 keeps its default 2 unless the lookahead is 1403, in
					// which case the switch runs no case and control falls through to the
					// tablespace test. Example: tokens 578 … then 1373 run indexIncludeColumns,
					// skip withIndexStorageParameters and then parse indexTablespace.
					int alt392 = 2;
					int LA392_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_606,true,suppressEmanateTokens?null: PHRASE_ARRAY_241);
					if ( (LA392_0 == 1403) )
					{
						alt392 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
						ConfirmLookAheadTokens(-1,true);
					switch (alt392) 
					{
					case 1 :
						{
							PushFollow(FOLLOW_withIndexStorageParameters_in_indexParameters11752);
							withIndexStorageParameters();
							EmanateFollowTokens(-1, FOLLOW_withIndexStorageParameters_in_indexParameters11752, PHRASE_FOLLOW_withIndexStorageParameters_in_indexParameters11752);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
					}

					// The tablespace part is optional in the same way and is only tried after the
					// storage part, so 1373 before 1403 ends this rule and leaves 1403 to the
					// caller.
					int alt393 = 2;
					int LA393_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_607,true,suppressEmanateTokens?null: PHRASE_ARRAY_242);
					if ( (LA393_0 == 1373) )
					{
						alt393 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
						ConfirmLookAheadTokens(-1,true);
					switch (alt393) 
					{
					case 1 :
						{
							PushFollow(FOLLOW_indexTablespace_in_indexParameters11755);
							indexTablespace();
							EmanateFollowTokens(-1, FOLLOW_indexTablespace_in_indexParameters11755, PHRASE_FOLLOW_indexTablespace_in_indexParameters11755);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
					}
				}
				break;
			// Starting with 1403 the storage parameters are required and only the tablespace stays
			// optional; no include group can follow in this branch.
			case 2 :
				{
					PushFollow(FOLLOW_withIndexStorageParameters_in_indexParameters11761);
					withIndexStorageParameters();
					EmanateFollowTokens(-1, FOLLOW_withIndexStorageParameters_in_indexParameters11761, PHRASE_FOLLOW_withIndexStorageParameters_in_indexParameters11761);
					followingStackPointer_--;
					if (failed) return ;

					int alt394 = 2;
					int LA394_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_608,true,suppressEmanateTokens?null: PHRASE_ARRAY_243);
					if ( (LA394_0 == 1373) )
					{
						alt394 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
						ConfirmLookAheadTokens(-1,true);
					switch (alt394) 
					{
					case 1 :
						{
							PushFollow(FOLLOW_indexTablespace_in_indexParameters11763);
							indexTablespace();
							EmanateFollowTokens(-1, FOLLOW_indexTablespace_in_indexParameters11763, PHRASE_FOLLOW_indexTablespace_in_indexParameters11763);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
					}
				}
				break;
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end indexParameters

	// $ANTLR start indexIncludeColumns
	public void indexIncludeColumns(  )
	{
		// StartFormatIncludeClause(true) runs before any token is consumed, even while
		// backtracking; it is called again with false once token 578 has matched, only outside
		// backtracking.
		StartFormatIncludeClause(true);
		try 
		{
			{
				Match(input,578,FOLLOW_578_in_indexIncludeColumns11787, PHRASE_FOLLOW_578_in_indexIncludeColumns11787); if (failed) return ;
				if ( backtracking == 0 )
				{
				   StartFormatIncludeClause(false); 
				}
				Match(input,73,FOLLOW_73_in_indexIncludeColumns11791, PHRASE_FOLLOW_73_in_indexIncludeColumns11791); if (failed) return ;
				PushFollow(FOLLOW_indexIncludeColumnList_in_indexIncludeColumns11793);
				indexIncludeColumnList();
				EmanateFollowTokens(-1, FOLLOW_indexIncludeColumnList_in_indexIncludeColumns11793, PHRASE_FOLLOW_indexIncludeColumnList_in_indexIncludeColumns11793);
				followingStackPointer_--;
				if (failed) return ;
				Match(input,74,FOLLOW_74_in_indexIncludeColumns11795, PHRASE_FOLLOW_74_in_indexIncludeColumns11795); if (failed) return ;
				// EndFormatIncludeClause is reached only after token 74 matched; any early return
				// on failure skips it.
				if ( backtracking == 0 )
				{
				  EndFormatIncludeClause(); 
				}
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end indexIncludeColumns

	// $ANTLR start indexIncludeColumnList
	public void indexIncludeColumnList(  )
	{
		// The value from StartFormatIncludedColumns is held so the finally block can pass it back
		// to EndFormatIncludedColumns, which therefore runs on every exit, including early returns
		// and recovered exceptions.
		bool startedFormatingPrivateItems = StartFormatIncludedColumns();
		try 
		{
			{
				// One Identifier is required, then the loop accepts zero or more pairs of token 77
				// and Identifier, leaving as soon as the lookahead is not 77. Example: three
				// identifiers joined by two 77 tokens give two passes and two AddStackItem calls.
				Match(input,Identifier,FOLLOW_Identifier_in_indexIncludeColumnList11812, PHRASE_FOLLOW_Identifier_in_indexIncludeColumnList11812); if (failed) return ;
				do 
				{
					int alt396 = 2;
					int LA396_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_609,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
					if ( (LA396_0 == 77) )
					{
						alt396 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
						ConfirmLookAheadTokens(-1,true);

					if (alt396 != 1)
						break;

					if ( backtracking == 0 )
					{
					  // AddStackItem is called before the separator is matched and only outside
					  // backtracking, once per extra item.
					  AddStackItem(); 
					}
					Match(input,77,FOLLOW_77_in_indexIncludeColumnList11817, PHRASE_FOLLOW_77_in_indexIncludeColumnList11817); if (failed) return ;
					// No failed check follows this Match; the loop condition ends the loop when it
					// fails.
					Match(input,Identifier,FOLLOW_Identifier_in_indexIncludeColumnList11819, PHRASE_FOLLOW_Identifier_in_indexIncludeColumnList11819);
				} while (!failed);
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
	    	// The rule's own method is passed along with the flag to EndFormatIncludedColumns.
	    	EndFormatIncludedColumns(startedFormatingPrivateItems, indexIncludeColumnList);
		}
		return ;
	}
	// $ANTLR end indexIncludeColumnList

	// $ANTLR start withIndexStorageParameters
	public void withIndexStorageParameters(  )
	{
		// Same bracketing as the include clause: the start hook runs with true before token 1403
		// and with false after it when not backtracking, and the end hook only after token 74
		// matched.
		StartFormatStorageParametersClause(true);
		try 
		{
			{
				Match(input,1403,FOLLOW_1403_in_withIndexStorageParameters11849, PHRASE_FOLLOW_1403_in_withIndexStorageParameters11849); if (failed) return ;
				if ( backtracking == 0 )
				{
				   StartFormatStorageParametersClause(false); 
				}
				Match(input,73,FOLLOW_73_in_withIndexStorageParameters11853, PHRASE_FOLLOW_73_in_withIndexStorageParameters11853); if (failed) return ;
				PushFollow(FOLLOW_indexStorageParameters_in_withIndexStorageParameters11855);
				indexStorageParameters();
				EmanateFollowTokens(-1, FOLLOW_indexStorageParameters_in_withIndexStorageParameters11855, PHRASE_FOLLOW_indexStorageParameters_in_withIndexStorageParameters11855);
				followingStackPointer_--;
				if (failed) return ;
				Match(input,74,FOLLOW_74_in_withIndexStorageParameters11857, PHRASE_FOLLOW_74_in_withIndexStorageParameters11857); if (failed) return ;
				if ( backtracking == 0 )
				{
				  EndFormatStorageParametersClause(); 
				}
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end withIndexStorageParameters

	// $ANTLR start indexStorageParameters
	public void indexStorageParameters(  )
	{
		// The flag from StartFormatStorageParameters reaches EndFormatStorageParameters in the
		// finally block on every exit path.
		bool startedFormatingPrivateItems = StartFormatStorageParameters();
		try 
		{
			{
				// One indexStorageParameter is required, then each further one must be preceded by
				// token 77.
				PushFollow(FOLLOW_indexStorageParameter_in_indexStorageParameters11874);
				indexStorageParameter();
				EmanateFollowTokens(-1, FOLLOW_indexStorageParameter_in_indexStorageParameters11874, PHRASE_FOLLOW_indexStorageParameter_in_indexStorageParameters11874);
				followingStackPointer_--;
				if (failed) return ;
				do 
				{
					int alt397 = 2;
					int LA397_0 = input.LA(1);
					EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_610,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
					if ( (LA397_0 == 77) )
					{
						alt397 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
						ConfirmLookAheadTokens(-1,true);

					if (alt397 != 1)
						break;

					if ( backtracking == 0 )
					{
					  // AddStackItem is recorded before the separator, only outside backtracking.
					  AddStackItem(); 
					}
					Match(input,77,FOLLOW_77_in_indexStorageParameters11879, PHRASE_FOLLOW_77_in_indexStorageParameters11879); if (failed) return ;
					PushFollow(FOLLOW_indexStorageParameter_in_indexStorageParameters11881);
					indexStorageParameter();
					EmanateFollowTokens(-1, FOLLOW_indexStorageParameter_in_indexStorageParameters11881, PHRASE_FOLLOW_indexStorageParameter_in_indexStorageParameters11881);
					// The follow stack is popped here with no failed test; the while condition
					// ends the loop if the parameter failed.
					followingStackPointer_--;
				} while (!failed);
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
	    	EndFormatStorageParameters(startedFormatingPrivateItems, indexStorageParameters);
		}
		return ;
	}
	// $ANTLR end indexStorageParameters

	// $ANTLR start indexStorageParameter
	public void indexStorageParameter(  )
	{
		try 
		{
			// Three-way choice on one token: 496, 534 and 902 go to indexStorageParameterInt, 222
			// to the second branch and 464 to the third; any other token becomes a
			// NoViableAltException for decision 401 and the rule returns.
			int alt401 = 3;
			EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_611,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
			switch ( input.LA(1) ) 
			{
			case 496:
			case 534:
			case 902:
				{
					alt401 = 1;
				}
			  	break;
			case 222:
				{
					alt401 = 2;
				}
			  	break;
			case 464:
				{
					alt401 = 3;
				}
			  	break;
				default:
					{
						NoViableAltException nvae = new NoViableAltException("", 401, 0, input);
						ConfirmLookAheadTokens(-1,false);
						ProcessSyntaxError(nvae);
						return ;
					}
			}
	
			switch (alt401) 
			{
				case 1 :
			   		{
						PushFollow(FOLLOW_indexStorageParameterInt_in_indexStorageParameter11899);
						indexStorageParameterInt();
						EmanateFollowTokens(-1, FOLLOW_indexStorageParameterInt_in_indexStorageParameter11899, PHRASE_FOLLOW_indexStorageParameterInt_in_indexStorageParameter11899);
						followingStackPointer_--;
						if (failed) return ;
						
						// After the leading part, token 96 and a value are optional; without 96
						// the branch ends after the name.
						int alt398 = 2;
						int LA398_0 = input.LA(1);
						EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_612,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
						if ( (LA398_0 == 96) )
						{
							alt398 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
							ConfirmLookAheadTokens(-1,true);
						switch (alt398) 
						{
						case 1 :
							{
								if ( backtracking == 0 )
								{
								  // AddStackColumn runs before token 96 is consumed and only
								  // outside backtracking, in all three branches.
								  AddStackColumn(); 
								}
								Match(input,96,FOLLOW_96_in_indexStorageParameter11904, PHRASE_FOLLOW_96_in_indexStorageParameter11904); if (failed) return ;
								// The value after 96 in this branch must be token type 9.
								Match(input,9,FOLLOW_IntegerDecimalNumber_in_indexStorageParameter11906, PHRASE_FOLLOW_IntegerDecimalNumber_in_indexStorageParameter11906); if (failed) return ;
						      	}
						      	break;
						}
				   	}
				   	break;
				case 2 :
			   		{
						Match(input,222,FOLLOW_222_in_indexStorageParameter11913, PHRASE_FOLLOW_222_in_indexStorageParameter11913); if (failed) return ;
						int alt399 = 2;
						int LA399_0 = input.LA(1);
						EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_613,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
						if ( (LA399_0 == 96) )
						{
							alt399 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
							ConfirmLookAheadTokens(-1,true);
						switch (alt399) 
						{
						case 1 :
							{
								if ( backtracking == 0 )
								{
								  AddStackColumn(); 
								}
								Match(input,96,FOLLOW_96_in_indexStorageParameter11918, PHRASE_FOLLOW_96_in_indexStorageParameter11918); if (failed) return ;
								// The value must be token 178, 872 or 878; it is consumed with
								// NextToken rather than Match, and errorRecovery and failed are
								// reset afterwards. Any other token produces a
								// MismatchedSetException that is processed and ends the rule.
								if ( input.LA(1) == 178 || input.LA(1) == 872 || input.LA(1) == 878 ) 
								{
									EmanateFollowTokens(1, FOLLOW_set_in_indexStorageParameter11920, PHRASE_FOLLOW_set_in_indexStorageParameter11920);
									NextToken(CHECK_ARRAY_614);
									errorRecovery = false;failed = false;
								}
								else 
								{
								    MismatchedSetException mse = new MismatchedSetException(null,input);
								    ProcessSyntaxError((RecognitionException)mse);
								    return ;
								}
						      	}
						      	break;
						}
				   	}
				   	break;
				case 3 :
			   		{
						Match(input,464,FOLLOW_464_in_indexStorageParameter11937, PHRASE_FOLLOW_464_in_indexStorageParameter11937); if (failed) return ;
						int alt400 = 2;
						int LA400_0 = input.LA(1);
						EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_615,true,suppressEmanateTokens?null: PHRASE_ARRAY_EMPTY);
						if ( (LA400_0 == 96) )
						{
							alt400 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
							ConfirmLookAheadTokens(-1,true);
						switch (alt400) 
						{
						case 1 :
							{
								if ( backtracking == 0 )
								{
								  AddStackColumn(); 
								}
								Match(input,96,FOLLOW_96_in_indexStorageParameter11942, PHRASE_FOLLOW_96_in_indexStorageParameter11942); if (failed) return ;
								// In the third branch the value after 96 is parsed by boolValue.
								PushFollow(FOLLOW_boolValue_in_indexStorageParameter11944);
								boolValue();
								EmanateFollowTokens(-1, FOLLOW_boolValue_in_indexStorageParameter11944, PHRASE_FOLLOW_boolValue_in_indexStorageParameter11944);
								followingStackPointer_--;
								if (failed) return ;
						      	}
						      	break;
						}
				   	}
				   	break;
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end indexStorageParameter

	// $ANTLR start indexStorageParameterInt
	public void indexStorageParameterInt(  )
	{
		try 
		{
			// Accepts the same three tokens that route to the first branch of decision 401,
			// consuming one of them through NextToken with CHECK_ARRAY_616; anything else is
			// processed as a MismatchedSetException without consuming.
			if ( input.LA(1) == 496 || input.LA(1) == 534 || input.LA(1) == 902 ) 
			{
				EmanateFollowTokens(1, FOLLOW_set_in_indexStorageParameterInt0, PHRASE_FOLLOW_set_in_indexStorageParameterInt0);
				NextToken(CHECK_ARRAY_616);
				errorRecovery = false;failed = false;
			}
			else 
			{
			    MismatchedSetException mse = new MismatchedSetException(null,input);
			    ProcessSyntaxError((RecognitionException)mse);
			    return ;
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end indexStorageParameterInt

	// $ANTLR start indexTablespace
	public void indexTablespace(  )
	{
		try 
		{
			{
				// Tokens 1373 and 583 are both required before tablespace. indexParameters enters
				// this rule only when the lookahead is 1373, so there a failure can only come from
				// the second token or later.
				Match(input,1373,FOLLOW_1373_in_indexTablespace11978, PHRASE_FOLLOW_1373_in_indexTablespace11978); if (failed) return ;
				Match(input,583,FOLLOW_583_in_indexTablespace11980, PHRASE_FOLLOW_583_in_indexTablespace11980); if (failed) return ;
				PushFollow(FOLLOW_tablespace_in_indexTablespace11982);
				tablespace();
				EmanateFollowTokens(-1, FOLLOW_tablespace_in_indexTablespace11982, PHRASE_FOLLOW_tablespace_in_indexTablespace11982);
				followingStackPointer_--;
				if (failed) return ;
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end indexTablespace

	// $ANTLR start tablespace
	public void tablespace(  )
	{
		// The start hook runs with true before token 1257 and with false after it;
		// EndFormatTablespace runs only once the Identifier has matched and backtracking is zero.
		StartFormatTablespace(true);
		try 
		{
			{
				Match(input,1257,FOLLOW_1257_in_tablespace12005, PHRASE_FOLLOW_1257_in_tablespace12005); if (failed) return ;
				if ( backtracking == 0 )
				{
				   StartFormatTablespace(false); 
				}
				Match(input,Identifier,FOLLOW_Identifier_in_tablespace12009, PHRASE_FOLLOW_Identifier_in_tablespace12009); if (failed) return ;
				if ( backtracking == 0 )
				{
				  EndFormatTablespace(); 
				}
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end tablespace

	// $ANTLR start foreignKey
	public void foreignKey(  )
	{
		try 
		{
			{
				// Token 1071 and a schemaObjectName are required; the three optional parts after
				// them are tested in fixed order: columnList on 73, foreignKeyMatchType on 782,
				// foreignKeyActions on 878.
				Match(input,1071,FOLLOW_1071_in_foreignKey12020, PHRASE_FOLLOW_1071_in_foreignKey12020); if (failed) return ;
				PushFollow(FOLLOW_schemaObjectName_in_foreignKey12022);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_foreignKey12022, PHRASE_FOLLOW_schemaObjectName_in_foreignKey12022);
				followingStackPointer_--;
				if (failed) return ;
				
				// Each optional test looks only at the current token, so the parts are accepted
				// only in this order. Example: 1071, a name, 782 with its value, then 73 stops
				// after the match type and leaves 73 to the caller.
				int alt402 = 2;
				int LA402_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_617,true,suppressEmanateTokens?null: PHRASE_ARRAY_244);
				if ( (LA402_0 == 73) )
				{
					alt402 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
					ConfirmLookAheadTokens(-1,true);
				switch (alt402) 
				{
					case 1 :
				   		{
							PushFollow(FOLLOW_columnList_in_foreignKey12024);
							columnList();
							EmanateFollowTokens(-1, FOLLOW_columnList_in_foreignKey12024, PHRASE_FOLLOW_columnList_in_foreignKey12024);
							followingStackPointer_--;
							if (failed) return ;
					   	}
					   	break;
				}
				
				int alt403 = 2;
				int LA403_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_618,true,suppressEmanateTokens?null: PHRASE_ARRAY_245);
				if ( (LA403_0 == 782) )
				{
					alt403 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
					ConfirmLookAheadTokens(-1,true);
				switch (alt403) 
				{
					case 1 :
				   		{
							PushFollow(FOLLOW_foreignKeyMatchType_in_foreignKey12027);
							foreignKeyMatchType();
							EmanateFollowTokens(-1, FOLLOW_foreignKeyMatchType_in_foreignKey12027, PHRASE_FOLLOW_foreignKeyMatchType_in_foreignKey12027);
							followingStackPointer_--;
							if (failed) return ;
					   	}
					   	break;
				}
				
				int alt404 = 2;
				int LA404_0 = input.LA(1);
				EmanateFollowTokens(-1,suppressEmanateTokens?null: CHECK_ARRAY_619,true,suppressEmanateTokens?null: PHRASE_ARRAY_246);
				if ( (LA404_0 == 878) )
				{
					alt404 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.Default)
					ConfirmLookAheadTokens(-1,true);
				switch (alt404) 
				{
					case 1 :
				   		{
							PushFollow(FOLLOW_foreignKeyActions_in_foreignKey12030);
							foreignKeyActions();
							EmanateFollowTokens(-1, FOLLOW_foreignKeyActions_in_foreignKey12030, PHRASE_FOLLOW_foreignKeyActions_in_foreignKey12030);
							followingStackPointer_--;
							if (failed) return ;
					   	}
					   	break;
				}
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end foreignKey

	// $ANTLR start foreignKeyMatchType
	public void foreignKeyMatchType(  )
	{
		try 
		{
			{
				// Token 782 must be followed by exactly one of 520, 907 or 1183, consumed with
				// NextToken; any other token is processed as a MismatchedSetException and the rule
				// returns after consuming only 782.
				Match(input,782,FOLLOW_782_in_foreignKeyMatchType12042, PHRASE_FOLLOW_782_in_foreignKeyMatchType12042); if (failed) return ;
				if ( input.LA(1) == 520 || input.LA(1) == 907 || input.LA(1) == 1183 ) 
				{
					EmanateFollowTokens(1, FOLLOW_set_in_foreignKeyMatchType12044, PHRASE_FOLLOW_set_in_foreignKeyMatchType12044);
					NextToken(CHECK_ARRAY_620);
					errorRecovery = false;failed = false;
				}
				else 
				{
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    ProcessSyntaxError((RecognitionException)mse);
				    return ;
				}
			}
		}
		catch (RecognitionException e) 
		{
			this.ReportError(e);
			Recover(input,e);
		}
		finally 
		{
			if (backtracking == 0) if (recoveryMode == SyntaxErrorRecoveryMode.Default) synpredHelper.Clear(backtracking);
		}
		return ;
	}
	// $ANTLR end foreignKeyMatchType
}
