/*
 * Parses the range part of a PL/pgSQL FOR loop, the query forms such a loop can iterate over, the
 * arguments of a cursor loop, and the FOREACH loop header, all as recursive-descent rule methods
 * that share the parser's input stream, flags and follow stack. forLoopRange looks at the first
 * token and, for ambiguous tokens, at syntactic predicates, then hands off to forLoopStep,
 * cursorArguments or forLoopQuery. forLoopQuery and foreachExpression wrap their parse in
 * formatting start/end hooks that close only outside backtracking. Every sub-rule call pushes a
 * follow set, pops it afterwards, and returns at once once failed is set. While backtracking,
 * errors only set failed; otherwise they are reported and recovered from.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

	public partial class PlPgSqlParser : PgSqlParserBase{
		/// <summary>
		/// Chooses one of four forms: alt 1 is token 1121 followed by a range, alt 2 is a plain
		/// range with optional step, alt 3 is a cursor name with arguments, and alt 4 is a query.
		/// Most first tokens decide the form directly; tokens 15 and 73 need syntactic predicates.
		/// </summary>
		public void forLoopRange()
		{   
			try
			{
				// The initial 4 is always overwritten, because every branch of the switch below
				// either assigns alt31 or returns.
				int alt31=4;
				// Emits the expected tokens for this decision point; while suppressEmanateTokens
				// is set, null is passed instead of both arrays.
				EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_21 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_5 ) );
				// The switch value comes from CheckIdentifier applied to the first lookahead
				// token, not from input.LA(1) directly.
				int LA31_0 = CheckIdentifier( 1, CHECK_ARRAY_22, CHECK_ARRAY_23 );switch ( LA31_0 ){
					// Token 1121 selects alt 1: that token is matched first and then the same
					// range as in alt 2 is parsed.
					case 1121:
						{
							alt31 = 1;
						}
						break;
					// Token 15 can start either a range or a cursor call, so predicates are tried
					// in order and the range wins when both would match.
					case 15:
						{
							input.LA(2);
							if ( synpred37() )
							{
								alt31 = 2;
							}
							else if ( synpred38() )
							{
								alt31 = 3;
							}
							else 
							{
								// Inside a predicate, failure is only flagged so that the
								// enclosing attempt can move on to its next alternative.
								if ( backtracking > 0 ) { failed = true; return ; }
								NoViableAltException nvae_d31s6 =
									new NoViableAltException("", SingleQuotedString, 2, input);
								if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
								{
									// In single-token-insertion recovery, the actions of the
									// predicates that got furthest one nesting level deeper are
									// run before the error is reported.
									ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
								}
								ProcessSyntaxError( nvae_d31s6 ); return ;
							}
							break;
					}
					// Each token listed here leads straight to the range alternative, with no
					// predicate.
					case 6:
					case 7:
					case 8:
					case 9:
					case 17:
					case 19:
					case 27:
					case 47:
					case 57:
					case 61:
					case 76:
					case 78:
					case 84:
					case 105:
					case 107:
					case 109:
					case 110:
					case 112:
					case 152:
					case 153:
					case 192:
					case 202:
					case 206:
					case 207:
					case 209:
					case 211:
					case 212:
					case 213:
					case 239:
					case 241:
					case 249:
					case 251:
					case 265:
					case 269:
					case 304:
					case 309:
					case 310:
					case 311:
					case 320:
					case 322:
					case 324:
					case 326:
					case 327:
					case 330:
					case 331:
					case 332:
					case 367:
					case 380:
					case 445:
					case 461:
					case 462:
					case 500:
					case 501:
					case 515:
					case 538:
					case 609:
					case 616:
					case 623:
					case 736:
					case 741:
					case 746:
					case 749:
					case 750:
					case 759:
					case 760:
					case 784:
					case 796:
					case 819:
					case 821:
					case 845:
					case 855:
					case 856:
					case 857:
					case 861:
					case 863:
					case 883:
					case 898:
					case 914:
					case 1022:
					case 1060:
					case 1065:
					case 1086:
					case 1087:
					case 1088:
					case 1089:
					case 1090:
					case 1091:
					case 1092:
					case 1093:
					case 1094:
					case 1123:
					case 1130:
					case 1132:
					case 1166:
					case 1187:
					case 1217:
					case 1218:
					case 1219:
					case 1223:
					case 1232:
					case 1238:
					case 1268:
					case 1270:
					case 1307:
					case 1309:
					case 1371:
					case 1380:
					case 1381:
					case 1383:
					case 1386:
					case 1416:
					case 1419:
					case 1420:
					case 1421:
					case 1422:
					case 1423:
					case 1424:
					case 1425:
					case 1426:
					case 1438:
					case 1441:
					case 1442:
						{
							alt31 = 2;
						}
						break;
					// Token 73, the '(' of cursorArguments, may open a parenthesized scalar or a
					// parenthesized query. The range predicate is tried first. The query is chosen
					// without running synpred39 whenever suppressEmanateTokens is set.
					case 73:
						{
							input.LA(2);
							if ( synpred37() )
							{
								alt31 = 2;
							}
							else if ( ( suppressEmanateTokens ) || ( synpred39() ) )
							{
								alt31 = 4;
							}
							else 
							{
								// Same handling as for token 15: flag the failure while
								// backtracking, otherwise report a no-viable-alternative error.
								if ( backtracking > 0 ) { failed = true; return ; }
								NoViableAltException nvae_d31s71 =
									new NoViableAltException("", SingleQuotedString, 71, input);
								if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
								{
									ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
								}
								ProcessSyntaxError( nvae_d31s71 ); return ;
							}
							break;
					}
					// These are the same first tokens that forLoopQuery dispatches on, except '('
					// which is handled above.
					case 376:
					case 451:
					case 455:
					case 605:
					case 1155:
					case 1249:
					case 1363:
					case 1379:
					case 1403:
						{
							alt31 = 4;
						}
						break;
				default:
					// No alternative fits the first token. Lookahead is confirmed with false here,
					// unlike the true passed where an optional part is skipped.
					if ( backtracking > 0 ) { failed = true; return ; }
					NoViableAltException nvae_d31s0 =
						new NoViableAltException("", SingleQuotedString, 0, input);
					ConfirmLookAheadTokens( -1, false );
					
					ProcessSyntaxError( nvae_d31s0 ); return ;
				}
				
				// Runs the chosen alternative.
				switch (alt31) 
				{
				    case 1 :
				        {
				        	// Example: token 1121, then a, '..', b with no 'step' after b; this
				        	// parses both bounds and skips forLoopStep.
				        	Match(input,1121,FOLLOW_1121_in_forLoopRange830,PHRASE_FOLLOW_1121_in_forLoopRange830); if ( failed ) return ;
				        	// Each sub-rule call follows one pattern: push its follow set, call
				        	// it, emit the follow tokens, pop the follow stack, and return if the
				        	// call set failed.
				        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange832);
				        	expressionScalar();
				        	EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_forLoopRange832, PHRASE_FOLLOW_expressionScalar_in_forLoopRange832 );
				        	followingStackPointer_--;if (failed) return ;
				        	Match(input,82,FOLLOW_82_in_forLoopRange834,PHRASE_FOLLOW_82_in_forLoopRange834); if ( failed ) return ;
				        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange836);
				        	expressionScalar();
				        	EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_forLoopRange836, PHRASE_FOLLOW_expressionScalar_in_forLoopRange836 );
				        	followingStackPointer_--;if (failed) return ;
				        	// alt28 stays 2, meaning no step clause, unless the next token is 224,
				        	// the 'step' keyword matched by forLoopStep.
				        	int alt28 = 2;
				        	int LA28_1 = input.LA(1);
				        	
				        	// The step check looks at the token right after the upper bound.
				        	EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_24 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_EMPTY ) );if ( (LA28_1 == 224) )
				        	{
				        	    alt28 = 1;
				        	}
				        	else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
				        	{
				        		ConfirmLookAheadTokens( -1, true );
				        	}
				        	switch (alt28) 
				        	{
				        	    case 1 :
				        	        // DevartPlPgSqlParser.g:919:7: forLoopStep
				        	        {
				        	        	PushFollow(FOLLOW_forLoopStep_in_forLoopRange838);
				        	        	forLoopStep();
				        	        	EmanateFollowTokens( -1, FOLLOW_forLoopStep_in_forLoopRange838, PHRASE_FOLLOW_forLoopStep_in_forLoopRange838 );
				        	        	followingStackPointer_--;if (failed) return ;
				        	        
				        	        }
				        	        break;
				        	
				        	}
				        
				        }
				        break;
				    case 2 :
				        // DevartPlPgSqlParser.g:921:9: expressionScalar '..' expressionScalar ( forLoopStep )?
				        {
				        	// Example: 1 .. 10 step 2 parses 1, matches '..', parses 10, sees 224
				        	// and calls forLoopStep for 2.
				        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange844);
				        	expressionScalar();
				        	EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_forLoopRange844, PHRASE_FOLLOW_expressionScalar_in_forLoopRange844 );
				        	followingStackPointer_--;if (failed) return ;
				        	Match(input,82,FOLLOW_82_in_forLoopRange846,PHRASE_FOLLOW_82_in_forLoopRange846); if ( failed ) return ;
				        	PushFollow(FOLLOW_expressionScalar_in_forLoopRange848);
				        	expressionScalar();
				        	EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_forLoopRange848, PHRASE_FOLLOW_expressionScalar_in_forLoopRange848 );
				        	followingStackPointer_--;if (failed) return ;
				        	// This is the same optional step decision as in alt 1, using its own
				        	// check array.
				        	int alt29 = 2;
				        	int LA29_1 = input.LA(1);
				        	
				        	EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_25 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_EMPTY ) );if ( (LA29_1 == 224) )
				        	{
				        	    alt29 = 1;
				        	}
				        	else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
				        	{
				        		ConfirmLookAheadTokens( -1, true );
				        	}
				        	switch (alt29) 
				        	{
				        	    case 1 :
				        	        // DevartPlPgSqlParser.g:922:7: forLoopStep
				        	        {
				        	        	PushFollow(FOLLOW_forLoopStep_in_forLoopRange850);
				        	        	forLoopStep();
				        	        	EmanateFollowTokens( -1, FOLLOW_forLoopStep_in_forLoopRange850, PHRASE_FOLLOW_forLoopStep_in_forLoopRange850 );
				        	        	followingStackPointer_--;if (failed) return ;
				        	        
				        	        }
				        	        break;
				        	
				        	}
				        
				        }
				        break;
				    case 3 :
				        // DevartPlPgSqlParser.g:924:5: compositeName cursorArguments
				        {
				        	// A cursor loop needs its argument list; cursorArguments begins by
				        	// matching the '(' token.
				        	PushFollow(FOLLOW_compositeName_in_forLoopRange856);
				        	compositeName();
				        	EmanateFollowTokens( -1, FOLLOW_compositeName_in_forLoopRange856, PHRASE_FOLLOW_compositeName_in_forLoopRange856 );
				        	followingStackPointer_--;if (failed) return ;
				        	PushFollow(FOLLOW_cursorArguments_in_forLoopRange858);
				        	cursorArguments();
				        	EmanateFollowTokens( -1, FOLLOW_cursorArguments_in_forLoopRange858, PHRASE_FOLLOW_cursorArguments_in_forLoopRange858 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 4 :
				        // DevartPlPgSqlParser.g:926:9: forLoopQuery
				        {
				        	// forLoopQuery dispatches again on the first token; that token was
				        	// already known to be valid here, or was checked by synpred39.
				        	PushFollow(FOLLOW_forLoopQuery_in_forLoopRange863);
				        	forLoopQuery();
				        	EmanateFollowTokens( -1, FOLLOW_forLoopQuery_in_forLoopRange863, PHRASE_FOLLOW_forLoopQuery_in_forLoopRange863 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				
				}
			
			}
			catch (RecognitionException re) 
			{
				// A recognition error is reported, and then the parser recovers by skipping input
				// so the caller can continue.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				// The predicate bookkeeping is cleared only at the outermost level, so nested
				// attempts keep the results that the recovery above relies on.
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
		/// <summary>
		/// Parses 'step' and its scalar expression. The range alternatives call it only after
		/// seeing token 224.
		/// </summary>
		public void forLoopStep()
		{   
			try
			{
				// DevartPlPgSqlParser.g:937:5: 'step' expressionScalar
				{
					Match(input,224,FOLLOW_224_in_forLoopStep874,PHRASE_FOLLOW_224_in_forLoopStep874); if ( failed ) return ;
					PushFollow(FOLLOW_expressionScalar_in_forLoopStep876);
					expressionScalar();
					EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_forLoopStep876, PHRASE_FOLLOW_expressionScalar_in_forLoopStep876 );
					followingStackPointer_--;if (failed) return ;
				
				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
		/// <summary>
		/// Parses '(' cursorArgument (',' cursorArgument)* ')', so the list holds at least one
		/// argument. For example, (a, b := 2) reads one argument, loops once for the comma, and
		/// then matches ')'.
		/// </summary>
		public void cursorArguments()
		{   
			try
			{
				// DevartPlPgSqlParser.g:943:9: '(' cursorArgument ( ',' cursorArgument )* ')'
				{
					Match(input,73,FOLLOW_73_in_cursorArguments887,PHRASE_FOLLOW_73_in_cursorArguments887); if ( failed ) return ;
					PushFollow(FOLLOW_cursorArgument_in_cursorArguments889);
					cursorArgument();
					EmanateFollowTokens( -1, FOLLOW_cursorArgument_in_cursorArguments889, PHRASE_FOLLOW_cursorArgument_in_cursorArguments889 );
					followingStackPointer_--;if (failed) return ;
					// DevartPlPgSqlParser.g:944:15: ( ',' cursorArgument )*
					do 
					{
						// Each pass continues only while the next token is ','. Any other token
						// ends the loop, and ')' must then follow.
						int alt30 = 2;
						int LA30_1 = input.LA(1);
						
						EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_26 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_EMPTY ) );if ( (LA30_1 == 77) )
						{
						    alt30 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
						{
							ConfirmLookAheadTokens( -1, true );
						}
						if ( alt30 != 1 ) 
						{
						    break;
						}
						// DevartPlPgSqlParser.g:944:17: ',' cursorArgument
						Match(input,77,FOLLOW_77_in_cursorArguments892,PHRASE_FOLLOW_77_in_cursorArguments892); if ( failed ) return ;
						PushFollow(FOLLOW_cursorArgument_in_cursorArguments894);
						cursorArgument();
						EmanateFollowTokens( -1, FOLLOW_cursorArgument_in_cursorArguments894, PHRASE_FOLLOW_cursorArgument_in_cursorArguments894 );
						followingStackPointer_--;if (failed) return ;
					} while (true);
					
					// A missing ')' is reported through Match and sets failed while backtracking.
					Match(input,74,FOLLOW_74_in_cursorArguments898,PHRASE_FOLLOW_74_in_cursorArguments898); if ( failed ) return ;
				
				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
		/// <summary>
		/// Parses one cursor argument, either named as identifier ':=' expression or as a bare
		/// expression. For example, x := 5 takes alt 1, and 5 takes alt 2.
		/// </summary>
		public void cursorArgument()
		{   
			try
			{
				// The default of 2 means no name prefix, so only the expression is parsed.
				int alt32 = 2;
				int LA32_0 = input.LA(1);
				EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_27 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_6 ) );
				// The first token must match the identifier check, and then the second token
				// decides. Both conditions are needed to pick the named form.
				if ( LA32_0 == MetaIdentifier(1, CHECK_ARRAY_28) )
				{
				    int LA32_1 = input.LA(2);
				    
				    // This uses offset 1, unlike the other calls, because this check concerns the
				    // second lookahead token.
				    EmanateFollowTokens( 1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_29 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_EMPTY ) );if ( (LA32_1 == 86) )
				    {
				        alt32 = 1;
				    }
				    else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
				    {
				    	ConfirmLookAheadTokens( 1, true );
				    }
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
				{
					ConfirmLookAheadTokens( -1, true );
				}
				switch (alt32) 
				{
				    case 1 :
				        // DevartPlPgSqlParser.g:946:17: variableName ':='
				        {
				        	// The named form consumes the identifier and ':=' before the shared
				        	// expression.
				        	Match(input,Identifier,FOLLOW_Identifier_in_cursorArgument910,PHRASE_FOLLOW_Identifier_in_cursorArgument910); if ( failed ) return ;
				        	Match(input,86,FOLLOW_86_in_cursorArgument912,PHRASE_FOLLOW_86_in_cursorArgument912); if ( failed ) return ;
				        
				        }
				        break;
				
				}
				// The expression is parsed in both forms.
				PushFollow(FOLLOW_expression_in_cursorArgument916);
				expression();
				EmanateFollowTokens( -1, FOLLOW_expression_in_cursorArgument916, PHRASE_FOLLOW_expression_in_cursorArgument916 );
				followingStackPointer_--;if (failed) return ;
			
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
		/// <summary>
		/// Parses the query a FOR loop iterates over by dispatching on the first token to one of
		/// seven statement rules. The formatting hook opened at entry is closed only when the parse
		/// succeeds outside backtracking.
		/// </summary>
		public void forLoopQuery()
		{   
			// StartFormatLoopQuery runs before the try block and even during backtracking. Its
			// result is kept so the matching end call receives it.
			bool isFormatLoopQuery = StartFormatLoopQuery();
			
			try
			{
				// The initial 7 is always overwritten or followed by a return.
				int alt33 = 7;
				EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_30 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_7 ) );
				switch ( input.LA(1) ) 
				{
				case 1403:
					{
						alt33 = 1;
					}
					break;
				case 376:
				case 605:
				case 1363:
					{
						alt33 = 2;
					}
					break;
				case 451:
					{
						alt33 = 3;
					}
					break;
				case 455:
					{
						alt33 = 4;
					}
					break;
				// A leading '(' is treated as a select statement, as is token 1155.
				case 73:
				case 1155:
					{
						alt33 = 5;
					}
					break;
				case 1249:
					{
						alt33 = 6;
					}
					break;
				case 1379:
					{
						alt33 = 7;
					}
					break;
				default:
					// An unknown first token gives a no-viable-alternative error, or just sets
					// failed while backtracking.
					if ( backtracking > 0 ) { failed = true; return ; }
					NoViableAltException nvae_d33s0 =
						new NoViableAltException("", AtIdentifier, 0, input);
					ConfirmLookAheadTokens( -1, false );
					
					ProcessSyntaxError( nvae_d33s0 ); return ;
				}
				
				switch (alt33) 
				{
				    case 1 :
				        // DevartPlPgSqlParser.g:958:5: cteQuery
				        {
				        	PushFollow(FOLLOW_cteQuery_in_forLoopQuery939);
				        	cteQuery();
				        	EmanateFollowTokens( -1, FOLLOW_cteQuery_in_forLoopQuery939, PHRASE_FOLLOW_cteQuery_in_forLoopQuery939 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 2 :
				        // DevartPlPgSqlParser.g:959:5: dmlStatement
				        {
				        	PushFollow(FOLLOW_dmlStatement_in_forLoopQuery944);
				        	dmlStatement();
				        	EmanateFollowTokens( -1, FOLLOW_dmlStatement_in_forLoopQuery944, PHRASE_FOLLOW_dmlStatement_in_forLoopQuery944 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 3 :
				        // DevartPlPgSqlParser.g:960:5: executeStatement
				        {
				        	PushFollow(FOLLOW_executeStatement_in_forLoopQuery949);
				        	executeStatement();
				        	EmanateFollowTokens( -1, FOLLOW_executeStatement_in_forLoopQuery949, PHRASE_FOLLOW_executeStatement_in_forLoopQuery949 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 4 :
				        // DevartPlPgSqlParser.g:961:5: explainStatement
				        {
				        	PushFollow(FOLLOW_explainStatement_in_forLoopQuery954);
				        	explainStatement();
				        	EmanateFollowTokens( -1, FOLLOW_explainStatement_in_forLoopQuery954, PHRASE_FOLLOW_explainStatement_in_forLoopQuery954 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 5 :
				        // DevartPlPgSqlParser.g:962:5: selectStatement
				        {
				        	PushFollow(FOLLOW_selectStatement_in_forLoopQuery959);
				        	selectStatement();
				        	EmanateFollowTokens( -1, FOLLOW_selectStatement_in_forLoopQuery959, PHRASE_FOLLOW_selectStatement_in_forLoopQuery959 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 6 :
				        // DevartPlPgSqlParser.g:963:5: tableStatement
				        {
				        	PushFollow(FOLLOW_tableStatement_in_forLoopQuery964);
				        	tableStatement();
				        	EmanateFollowTokens( -1, FOLLOW_tableStatement_in_forLoopQuery964, PHRASE_FOLLOW_tableStatement_in_forLoopQuery964 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				    case 7 :
				        // DevartPlPgSqlParser.g:964:5: valuesStatement
				        {
				        	PushFollow(FOLLOW_valuesStatement_in_forLoopQuery969);
				        	valuesStatement();
				        	EmanateFollowTokens( -1, FOLLOW_valuesStatement_in_forLoopQuery969, PHRASE_FOLLOW_valuesStatement_in_forLoopQuery969 );
				        	followingStackPointer_--;if (failed) return ;
				        
				        }
				        break;
				
				}
				// Early returns on failure skip this, so EndFormatLoopQuery runs only after a
				// statement parsed fully at the top level.
				if ( backtracking == 0 )
				{
					EndFormatLoopQuery(isFormatLoopQuery, forLoopQuery);
				}
			
			}
			catch (RecognitionException re) 
			{
				// Errors are reported and recovered from here; EndFormatLoopQuery is not reached
				// on this path.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
		/// <summary>
		/// Parses a FOREACH loop: token 509 ('foreach'), the loop header in foreachExpression, the
		/// body in loopBlock, and the closing part in loopEnd, in that order. The first failed part
		/// stops the method.
		/// </summary>
		public void foreachBlock()
		{   
			try
			{
				// DevartPlPgSqlParser.g:1121:5: 'foreach' foreachExpression loopBlock loopEnd
				{
					Match(input,509,FOLLOW_509_in_foreachBlock980,PHRASE_FOLLOW_509_in_foreachBlock980); if ( failed ) return ;
					PushFollow(FOLLOW_foreachExpression_in_foreachBlock982);
					foreachExpression();
					EmanateFollowTokens( -1, FOLLOW_foreachExpression_in_foreachBlock982, PHRASE_FOLLOW_foreachExpression_in_foreachBlock982 );
					followingStackPointer_--;if (failed) return ;
					PushFollow(FOLLOW_loopBlock_in_foreachBlock984);
					loopBlock();
					EmanateFollowTokens( -1, FOLLOW_loopBlock_in_foreachBlock984, PHRASE_FOLLOW_loopBlock_in_foreachBlock984 );
					followingStackPointer_--;if (failed) return ;
					PushFollow(FOLLOW_loopEnd_in_foreachBlock986);
					loopEnd();
					EmanateFollowTokens( -1, FOLLOW_loopEnd_in_foreachBlock986, PHRASE_FOLLOW_loopEnd_in_foreachBlock986 );
					followingStackPointer_--;if (failed) return ;
				
				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
		/// <summary>
		/// Parses the FOREACH header: one or more comma-separated target names, an optional 'slice'
		/// with an integer, the fixed tokens 574 and 152, and then a scalar expression. For
		/// example, a, b slice 1 reads two names and a slice of 1 before the fixed tokens.
		/// </summary>
		public void foreachExpression()
		{   
			// The formatting scope opens before parsing, even during backtracking. It is closed
			// below only on success at the top level.
			StartFormatLoopExpression();
			
			try
			{
				{
					PushFollow(FOLLOW_compositeName_in_foreachExpression1009);
					compositeName();
					EmanateFollowTokens( -1, FOLLOW_compositeName_in_foreachExpression1009, PHRASE_FOLLOW_compositeName_in_foreachExpression1009 );
					followingStackPointer_--;if (failed) return ;
					// DevartPlPgSqlParser.g:1129:4: ( ',' compositeName )*
					do 
					{
						// The loop repeats while a ',' follows, reading one more name each time.
						// At least one name is required.
						int alt34 = 2;
						int LA34_1 = input.LA(1);
						
						EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_31 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_8 ) );if ( (LA34_1 == 77) )
						{
						    alt34 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
						{
							ConfirmLookAheadTokens( -1, true );
						}
						if ( alt34 != 1 ) 
						{
						    break;
						}
						// DevartPlPgSqlParser.g:1129:6: ',' compositeName
						Match(input,77,FOLLOW_77_in_foreachExpression1012,PHRASE_FOLLOW_77_in_foreachExpression1012); if ( failed ) return ;
						PushFollow(FOLLOW_compositeName_in_foreachExpression1014);
						compositeName();
						EmanateFollowTokens( -1, FOLLOW_compositeName_in_foreachExpression1014, PHRASE_FOLLOW_compositeName_in_foreachExpression1014 );
						followingStackPointer_--;if (failed) return ;
					} while (true);
					
					// The slice clause is taken only when the next token is 1186. Otherwise alt35
					// stays 2 and parsing goes straight to token 574.
					int alt35 = 2;
					int LA35_0 = input.LA(1);
					EmanateFollowTokens( -1, ( (suppressEmanateTokens)? null : CHECK_ARRAY_32 ), true, ( (suppressEmanateTokens)? null : PHRASE_ARRAY_9 ) );
					
					if ( (LA35_0 == 1186) )
					{
					    alt35 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion)
					{
						ConfirmLookAheadTokens( -1, true );
					}
					switch (alt35) 
					{
					    case 1 :
					        // DevartPlPgSqlParser.g:1134:4: 'slice' IntegerDecimalNumber
					        {
					        	Match(input,1186,FOLLOW_1186_in_foreachExpression1019,PHRASE_FOLLOW_1186_in_foreachExpression1019); if ( failed ) return ;
					        	// The slice value must be a single IntegerDecimalNumber token, not
					        	// an expression.
					        	Match(input,9,FOLLOW_IntegerDecimalNumber_in_foreachExpression1021,PHRASE_FOLLOW_IntegerDecimalNumber_in_foreachExpression1021); if ( failed ) return ;
					        
					        }
					        break;
					
					}
					// These two tokens are required in this order; if either is missing, Match
					// reports the error.
					Match(input,574,FOLLOW_574_in_foreachExpression1025,PHRASE_FOLLOW_574_in_foreachExpression1025); if ( failed ) return ;
					Match(input,152,FOLLOW_152_in_foreachExpression1027,PHRASE_FOLLOW_152_in_foreachExpression1027); if ( failed ) return ;
					PushFollow(FOLLOW_expressionScalar_in_foreachExpression1029);
					expressionScalar();
					EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_foreachExpression1029, PHRASE_FOLLOW_expressionScalar_in_foreachExpression1029 );
					followingStackPointer_--;if (failed) return ;
				}
				
				// Early returns on failure skip this, so EndFormatLoopExpression runs only after
				// the whole header parsed outside backtracking.
				if (backtracking == 0)
				{EndFormatLoopExpression();}
			
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{ 
				// At the top level in insertion recovery mode, the predicate results are cleared,
				// as in the other rules.
				if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SingleTokenInsertion) { synpredHelper.Clear(backtracking); } 
			}
			return ;
		}
 	}
