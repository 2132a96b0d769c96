	#pragma warning disable 168, 219
	#pragma warning disable 162


	using System.Collections.Generic;
	using System.Linq;
	using Antlr.Runtime;using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using Stack 		= Antlr.Runtime.Collections.StackList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	using Devart.DbForge;
	using Devart.DbForge.DeclarationRepository;
	using Devart.DbForge.LanguageService;


	public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
	{
		// $ANTLR start "cteMainStatement_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:928:1: cteMainStatement_PlPgSql : ( dmlStatement | selectStatement | tableStatement ) ;
		public  void cteMainStatement_PlPgSql(               ) // throws RecognitionException [1]
		{
			
			// The RawText scope opened here is closed with EndRawText only after a successful,
			// non-backtracking parse. An early return leaves no close.
			if ( backtracking == 0 ) {Do(
			                                       (uint)UberStatementFlag.RawText,new object[]{
			                                       		(ScriptScopeType)Delimiter,
			                                       		true});}
			
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:933:3: ( dmlStatement | selectStatement | tableStatement )
				int alt967 = 3;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1464, true, suppressEmanateTokens ? null : PHRASE_ARRAY_515);
				// One token of lookahead picks the alternative. OPENP is taken as the start of a
				// parenthesized SELECT.
				switch (input.LA(1)) 
				{
				case DELETE:
				case INSERT:
				case UPDATE:
					{
					alt967 = 1;
					}
					break;
				case OPENP:
				case SELECT:
					{
					alt967 = 2;
					}
					break;
				case TABLE:
					{
					alt967 = 3;
					}
					break;
				// No alternative starts with this token, so a syntax error is reported and the
				// rule returns without consuming input.
				default:
					 	NoViableAltException nvae_d967s0 =
					 	    new NoViableAltException("", 967, 0, input);
					 	// The lookahead token is confirmed before the error is raised, so the
					 	// error position stays at that token.
					 	ConfirmLookAheadTokens(-1, false);
					 	ProcessSyntaxError(nvae_d967s0);
					 	return ;
				}
				switch (alt967) 
				{
				case 1 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:933:5: dmlStatement
					{
					PushFollow(FOLLOW_dmlStatement_in_cteMainStatement_PlPgSql29171);
					dmlStatement();
					EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_cteMainStatement_PlPgSql29171, PHRASE_FOLLOW_dmlStatement_in_cteMainStatement_PlPgSql29171);
					
					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 2 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:934:5: selectStatement
					{
					PushFollow(FOLLOW_selectStatement_in_cteMainStatement_PlPgSql29176);
					selectStatement();
					EmanateFollowTokens(-1, FOLLOW_selectStatement_in_cteMainStatement_PlPgSql29176, PHRASE_FOLLOW_selectStatement_in_cteMainStatement_PlPgSql29176);
					
					followingStackPointer_--;
					if (failed) return ;

					}
					break;
				case 3 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:935:5: tableStatement
					{
					PushFollow(FOLLOW_tableStatement_in_cteMainStatement_PlPgSql29181);
					tableStatement();
					EmanateFollowTokens(-1, FOLLOW_tableStatement_in_cteMainStatement_PlPgSql29181, PHRASE_FOLLOW_tableStatement_in_cteMainStatement_PlPgSql29181);
					
					followingStackPointer_--;
					if (failed) return ;

					}
					break;

				}
				if ( backtracking == 0 ) {Do(
				                                       (uint)UberStatementFlag.EndRawText,new object[]{
				                                       		(ScriptScopeType)Delimiter,
				                                       		true});}
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	// After a failed rule at the top level, cached speculative results for this
			    	// depth are discarded, because resyncing invalidates them.
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
				}
				return ;

		}
		// $ANTLR end "cteMainStatement_PlPgSql"
		
		// $ANTLR start "ctePrefixReadonly_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:938:1: ctePrefixReadonly_PlPgSql : WITH (recursive= RECURSIVE )? namedQueriesReadonly ;
		public  void ctePrefixReadonly_PlPgSql(               ) // throws RecognitionException [1]
		{
			// Stays null unless RECURSIVE is present. The null check decides whether the CTE-list
			// scope is opened and closed.
			IToken recursive = null;
			
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:939:2: ( WITH (recursive= RECURSIVE )? namedQueriesReadonly )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:939:4: WITH (recursive= RECURSIVE )? namedQueriesReadonly
				{
				Match(input,WITH,FOLLOW_WITH_in_ctePrefixReadonly_PlPgSql29198, PHRASE_FOLLOW_WITH_in_ctePrefixReadonly_PlPgSql29198);
				if (failed) return ;
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:940:3: (recursive= RECURSIVE )?
				int alt968 = 2;
				int LA968_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1465, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA968_1 == RECURSIVE) )
				{
				    alt968 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.TryToResync) 
				 {
				 	// some lookahead loops may try to read this token and would be blocked
				 	// hide the token from them - see DBFW-340
				 	ConfirmLookAheadTokens(-1, true);
				 }
				
				switch (alt968) 
				{
					case 1 :
						// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:940:5: recursive= RECURSIVE
						{
						recursive = input.LT(1);
						Match(input,RECURSIVE,FOLLOW_RECURSIVE_in_ctePrefixReadonly_PlPgSql29204, PHRASE_FOLLOW_RECURSIVE_in_ctePrefixReadonly_PlPgSql29204);
						if (failed) return ;
						
						}
						break;
				
				}
				
				// The CTE-list raw-text scope is opened only for WITH RECURSIVE. recursive stays
				// null otherwise, so the matching close in finally is skipped as well.
				if ( backtracking == 0 && (object)recursive != null) {Do(
				                                       (uint)UberStatementFlag.RawText,new object[]{
				                                       		ScriptScopeType.U_CommonTableExpreseeionList});}
				PushFollow(FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly_PlPgSql29213);
				namedQueriesReadonly();
				EmanateFollowTokens(-1, FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly_PlPgSql29213, PHRASE_FOLLOW_namedQueriesReadonly_in_ctePrefixReadonly_PlPgSql29213);
				
				followingStackPointer_--;
				if (failed) return ;
				if ( backtracking==0 )
				{NL();}
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
					    // Like the opening Do, this is skipped while backtracking. It pairs with
					    // the RawText scope that is opened only when RECURSIVE was matched, and
					    // finally makes it run on early returns too.
					    if ( backtracking == 0 && (object)recursive != null) {Do(
					                                       (uint)UberStatementFlag.EndRawText,new object[]{
					                                       		ScriptScopeType.U_CommonTableExpreseeionList});}
				}
				return ;

		}
		// $ANTLR end "ctePrefixReadonly_PlPgSql"
		
		// $ANTLR start "namedQueriesReadonly_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:951:1: namedQueriesReadonly_PlPgSql : FormatCommonTableExpressionList namedQueryReadonly ( ',' ( NL )? namedQueryReadonly )* ;
		public  void namedQueriesReadonly_PlPgSql(               ) // throws RecognitionException [1]
		{
			// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:952:2: ( FormatCommonTableExpressionList namedQueryReadonly ( ',' ( NL )? namedQueryReadonly )* )
			FormatCommonTableExpressionList();
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:953:4: namedQueryReadonly ( ',' ( NL )? namedQueryReadonly )*
				{
				PushFollow(FOLLOW_namedQueryReadonly_in_namedQueriesReadonly_PlPgSql29235);
				namedQueryReadonly();
				EmanateFollowTokens(-1, FOLLOW_namedQueryReadonly_in_namedQueriesReadonly_PlPgSql29235, PHRASE_FOLLOW_namedQueryReadonly_in_namedQueriesReadonly_PlPgSql29235);
				
				followingStackPointer_--;
				if (failed) return ;
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:954:3: ( ',' ( NL )? namedQueryReadonly )*
				do 
				{
				    int alt970 = 2;
				    int LA970_1 = input.LA(1);
				    
				    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1466, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    if ( (LA970_1 == COMMA) )
				    {
				        alt970 = 1;
				    }
				    else if (recoveryMode == SyntaxErrorRecoveryMode.TryToResync) 
					 {
					 	// some lookahead loops may try to read this token and would be blocked
					 	// hide the token from them - see DBFW-340
					 	ConfirmLookAheadTokens(-1, true);
					 }
					
				    switch (alt970) 
				    {
				
				    case 1 :
				        // D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:954:5: ',' ( NL )? namedQueryReadonly
				        {
				        // NoNL before the comma keeps it on the same line as the previous named
				        // query. NL after it starts the next query on a new line.
				        if (backtracking == 0)
				        {
				          	NoNL();
				        }
				        Match(input,COMMA,FOLLOW_COMMA_in_namedQueriesReadonly_PlPgSql29240, PHRASE_FOLLOW_COMMA_in_namedQueriesReadonly_PlPgSql29240);
				        if (failed) return ;
				        if ( backtracking == 0 ) {NL((string)null);}
				        				        	
				        PushFollow(FOLLOW_namedQueryReadonly_in_namedQueriesReadonly_PlPgSql29244);
				        namedQueryReadonly();
				        EmanateFollowTokens(-1, FOLLOW_namedQueryReadonly_in_namedQueriesReadonly_PlPgSql29244, PHRASE_FOLLOW_namedQueryReadonly_in_namedQueriesReadonly_PlPgSql29244);
				        
				        followingStackPointer_--;
				        if (failed) return ;
				        
				        }
				        break;
				
				    default:
				        // Any token other than a comma ends the list. The method returns straight
				        // from the loop.
				        return ;
				    }
				} while (true);
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
				}
				return ;

		}
		// $ANTLR end "namedQueriesReadonly_PlPgSql"
		
		// $ANTLR start "namedQueryReadonly_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:959:1: namedQueryReadonly_PlPgSql : Declaration ( namedQueryColumns )? FormatAsKeywordInCte[false] AS FormatAsKeywordInCte[true] enclosedSubQuery[ProgramLabel] ;
		public  void  namedQueryReadonly_PlPgSql() // throws RecognitionException [1]
		{
			IScope subQuery = default(IScope);
			   	// The scope is keyed on the upcoming token, the CTE name, before Declaration is
			   	// matched, because after the match LT(1) would be the next token.
			   	if ( backtracking == 0 ) {Do(
			                                       (uint)UberStatementFlag.Scope,new object[]{
			                                       		this.TT(1),
			                                       		this.GetTokenSpan(1)});}
				// Called outside the backtracking guard, before the try.
				// EndFormatCommonTableExpression runs only on a successful, non-backtracking
				// parse.
				StartFormatCommonTableExpression(); 
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:961:4: ( Declaration ( namedQueryColumns )? FormatAsKeywordInCte[false] AS FormatAsKeywordInCte[true] enclosedSubQuery[ProgramLabel] )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:962:4: Declaration ( namedQueryColumns )? FormatAsKeywordInCte[false] AS FormatAsKeywordInCte[true] enclosedSubQuery[ProgramLabel]
				{
				Match(input,Declaration,FOLLOW_Declaration_in_namedQueryReadonly_PlPgSql29269, PHRASE_FOLLOW_Declaration_in_namedQueryReadonly_PlPgSql29269);
				if (failed) return ;
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:963:3: ( namedQueryColumns )?
				int alt971 = 2;
				int LA971_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1467, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA971_1 == OPENP) )
				{
				    alt971 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.TryToResync) 
				 {
				 	// some lookahead loops may try to read this token and would be blocked
				 	// hide the token from them - see DBFW-340
				 	ConfirmLookAheadTokens(-1, true);
				 }
				
				switch (alt971) 
				{
					case 1 :
						// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:963:5: namedQueryColumns
						{
						PushFollow(FOLLOW_namedQueryColumns_in_namedQueryReadonly_PlPgSql29271);
						namedQueryColumns();
						EmanateFollowTokens(-1, FOLLOW_namedQueryColumns_in_namedQueryReadonly_PlPgSql29271, PHRASE_FOLLOW_namedQueryColumns_in_namedQueryReadonly_PlPgSql29271);
						
						followingStackPointer_--;
						if (failed) return ;
						
						}
						break;
				
				}
				
				if (backtracking == 0)
				{
				  	// AS is formatted with false before the keyword is matched and with true after
				  	// it, so the formatter can lay out both sides of the keyword.
				  	FormatAsKeywordInCte(false);
				}
				Match(input,AS,FOLLOW_AS_in_namedQueryReadonly_PlPgSql29276, PHRASE_FOLLOW_AS_in_namedQueryReadonly_PlPgSql29276);
				if (failed) return ;
				if (backtracking == 0)
				{
				  	FormatAsKeywordInCte(true);
				}
				PushFollow(FOLLOW_enclosedSubQuery_in_namedQueryReadonly_PlPgSql29286);
				// ProgramLabel is passed through so that the subquery's formatting is attributed
				// to the same label as the enclosing CTE.
				subQuery = enclosedSubQuery(ProgramLabel);
				EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_namedQueryReadonly_PlPgSql29286, PHRASE_FOLLOW_enclosedSubQuery_in_namedQueryReadonly_PlPgSql29286);
				
				followingStackPointer_--;
				if (failed) return ;
				if ( backtracking==0 )
				{EndFormatCommonTableExpression();}
				// The parsed subquery scope is emitted as the CTE's text, and only on a
				// non-backtracking parse.
				if ( backtracking == 0 ) {Do(
				                                       (uint)UberStatementFlag.EmitText,new object[]{
				                                       		subQuery});}
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
					   // The structure end is emitted from finally, so it matches the Scope opened
					   // before the try even if the rule fails partway.
					   if (backtracking == 0) {Do(
					                                       (uint)UberStatementFlag.EmitStructureEnd); }
				}
				return ;

		}
		// $ANTLR end "namedQueryReadonly_PlPgSql"
		
		// $ANTLR start "cteSubQueryFull_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:974:1: cteSubQueryFull_PlPgSql : OPENP ( subQueryFull ) CLOSEP ;
		public  void cteSubQueryFull_PlPgSql(               ) // throws RecognitionException [1]
		{
			
				IScope subQueryResult = default(IScope);
				// The flag returned here must be passed to EndFormatEnclosedSubquery in finally,
				// so that it releases exactly the indentation this call assigned.
				bool lFormatEnclosedSubqueryIndentAssigned = StartFormatEnclosedSubquery(ProgramLabel);
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:978:3: ( OPENP ( subQueryFull ) CLOSEP )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:978:5: OPENP ( subQueryFull ) CLOSEP
				{
				Match(input,OPENP,FOLLOW_OPENP_in_cteSubQueryFull_PlPgSql29315, PHRASE_FOLLOW_OPENP_in_cteSubQueryFull_PlPgSql29315);
				if (failed) return ;
				if (backtracking == 0)
				{
				  	StartFormatSubqueryStatement();
				}
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:980:4: ( subQueryFull )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:980:5: subQueryFull
				{
				PushFollow(FOLLOW_subQueryFull_in_cteSubQueryFull_PlPgSql29323);
				subQueryResult = subQueryFull();
				EmanateFollowTokens(-1, FOLLOW_subQueryFull_in_cteSubQueryFull_PlPgSql29323, PHRASE_FOLLOW_subQueryFull_in_cteSubQueryFull_PlPgSql29323);
				
				followingStackPointer_--;
				if (failed) return ;
				
				}
				
				// Subquery formatting is ended before CLOSEP is matched, so the closing
				// parenthesis is laid out at the outer level.
				if (backtracking == 0)
				{
				  	EndFormatSubqueryStatement();
				}
				Match(input,CLOSEP,FOLLOW_CLOSEP_in_cteSubQueryFull_PlPgSql29327, PHRASE_FOLLOW_CLOSEP_in_cteSubQueryFull_PlPgSql29327);
				if (failed) return ;
				if ( backtracking == 0 ) {Do(
				                                       (uint)UberStatementFlag.EmitText,new object[]{
				                                       		subQueryResult});}
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
					// Runs on every exit path so the enclosed-subquery formatting state is
					// unwound. The lambda gives the formatter a way to re-run cteSubQueryFull.
					EndFormatEnclosedSubquery(lFormatEnclosedSubqueryIndentAssigned, () => cteSubQueryFull(), ProgramLabel);}
				return ;

		}
		// $ANTLR end "cteSubQueryFull_PlPgSql"
		
		// $ANTLR start "subQueryFull_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:983:1: subQueryFull_PlPgSql returns [ IScope scope ] : ( dmlStatement | subQuery );
		public  IScope  subQueryFull_PlPgSql() // throws RecognitionException [1]
		{
			IScope scope = default(IScope);
			
			    IScope expression = null;
			
			
			if ( backtracking == 0 ) {Do(
			                                       (uint)UberStatementFlag.RawText,new object[]{
			                                       		(ScriptScopeType)Delimiter,
			                                       		true});}
			
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:987:5: ( dmlStatement | subQuery )
				int alt972 = 2;
				int LA972_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1468, true, suppressEmanateTokens ? null : PHRASE_ARRAY_516);
				// DML statements are also allowed inside a full subquery. Query-starting tokens,
				// including VALUES, go to subQuery.
				switch (LA972_1) 
				{
				case DELETE:
				case INSERT:
				case UPDATE:
					{
					alt972 = 1;
					}
					break;
				case WITH:
				case OPENP:
				case SELECT:
				case TABLE:
				case VALUES:
					{
					alt972 = 2;
					}
					break;
				default:
					 	NoViableAltException nvae_d972s0 =
					 	    new NoViableAltException("", 971, 0, input);
					 	ConfirmLookAheadTokens(-1, false);
					 	ProcessSyntaxError(nvae_d972s0);
					 	return scope;
				}
				switch (alt972) 
				{
				case 1 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:987:7: dmlStatement
					{
					PushFollow(FOLLOW_dmlStatement_in_subQueryFull_PlPgSql29363);
					expression = dmlStatement();
					EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_subQueryFull_PlPgSql29363, PHRASE_FOLLOW_dmlStatement_in_subQueryFull_PlPgSql29363);
					
					followingStackPointer_--;
					if (failed) return scope;
					
					}
					break;
				case 2 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:988:7: subQuery
					{
					PushFollow(FOLLOW_subQuery_in_subQueryFull_PlPgSql29372);
					expression = subQuery();
					EmanateFollowTokens(-1, FOLLOW_subQuery_in_subQueryFull_PlPgSql29372, PHRASE_FOLLOW_subQuery_in_subQueryFull_PlPgSql29372);
					
					followingStackPointer_--;
					if (failed) return scope;
					
					}
					break;

				}
				// The scope is assigned only when not backtracking, so speculative parses return
				// null.
				if ( backtracking == 0 ) {Do(
				                                       (uint)UberStatementFlag.EndRawText,new object[]{
				                                       		(ScriptScopeType)Delimiter,
				                                       		true}); scope = expression;}
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
				}
				return scope;

		}
		// $ANTLR end "subQueryFull_PlPgSql"
		
		// $ANTLR start "subQuery_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:991:1: subQuery_PlPgSql returns [ IScope scope ] : ( cteQueryReadonly | valuesStatement );
		public  IScope  subQuery_PlPgSql() // throws RecognitionException [1]
		{
			IScope scope = default(IScope);
			
			    IScope expression = null;
			
			
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:995:5: ( cteQueryReadonly | valuesStatement )
				int alt973 = 2;
				int LA973_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1469, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// WITH, OPENP, SELECT and TABLE begin a query with an optional CTE prefix. VALUES
				// begins a values list.
				switch (LA973_1) 
				{
				case WITH:
				case OPENP:
				case SELECT:
				case TABLE:
					{
					alt973 = 1;
					}
					break;
				case VALUES:
					{
					alt973 = 2;
					}
					break;
				default:
					 	NoViableAltException nvae_d973s0 =
					 	    new NoViableAltException("", 972, 0, input);
					 	ConfirmLookAheadTokens(-1, false);
					 	ProcessSyntaxError(nvae_d973s0);
					 	return scope;
				}
				switch (alt973) 
				{
				case 1 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:995:7: cteQueryReadonly
					{
					PushFollow(FOLLOW_cteQueryReadonly_in_subQuery_PlPgSql29397);
					expression = cteQueryReadonly();
					EmanateFollowTokens(-1, FOLLOW_cteQueryReadonly_in_subQuery_PlPgSql29397, PHRASE_FOLLOW_cteQueryReadonly_in_subQuery_PlPgSql29397);
					
					followingStackPointer_--;
					if (failed) return scope;
					
					}
					break;
				case 2 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:996:7: valuesStatement
					{
					PushFollow(FOLLOW_valuesStatement_in_subQuery_PlPgSql29406);
					expression = valuesStatement();
					EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_subQuery_PlPgSql29406, PHRASE_FOLLOW_valuesStatement_in_subQuery_PlPgSql29406);
					
					followingStackPointer_--;
					if (failed) return scope;
					
					}
					break;

				}
				// The scope is set only outside backtracking. During speculation the method
				// returns the default null.
				if ( backtracking == 0 ) {scope = expression;}
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
				}
				return scope;

		}
		// $ANTLR end "subQuery_PlPgSql"
		
		// $ANTLR start "cteQueryReadonly_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:999:1: cteQueryReadonly_PlPgSql returns [ IScope scope ] : ( ctePrefixReadonly )? ( selectStatement | tableStatement ) ;
		public  IScope  cteQueryReadonly_PlPgSql() // throws RecognitionException [1]
		{
			IScope scope = default(IScope);
			
			    IScope scopeSelect = null;
			
			    // Decided once, before any token is consumed. The same flag drives both opening
			    // the WITH node and closing it in finally, so the open and close always pair up.
			    // It is false while backtracking, so speculative parses create no nodes.
			    bool mustCloseWith = (backtracking == 0) && (((IIntStream)input).LA(1) == WITH);
			
			    if (mustCloseWith)
			    {
			        // The node is opened before the try block because the finally block closes it
			        // with CloseNode(true) whenever mustCloseWith is set.
			        this.CreateNode(2, false, VisibilityState.Visible);
			        this.Do((uint)UberStatementFlag.WithTable, this.TS(1), ScriptScopeType.U_CommonTableExpreseeion);
			    	    if (backtracking == 0)
			    	    {Do(
			    	                                       (uint)UberStatementFlag.RawText,new object[]{
			    	                                       		(ScriptScopeType)Delimiter,
			    	                                       		true});}
			    }
			
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1013:5: ( ( ctePrefixReadonly )? ( selectStatement | tableStatement ) )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1013:7: ( ctePrefixReadonly )? ( selectStatement | tableStatement )
				{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1013:7: ( ctePrefixReadonly )?
				int alt974 = 2;
				int LA974_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1470, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The CTE prefix is parsed only when the query starts with WITH, which is the same
				// test behind mustCloseWith.
				if ( (LA974_1 == WITH) )
				{
				    alt974 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.TryToResync) 
				 {
				 	// some lookahead loops may try to read this token and would be blocked
				 	// hide the token from them - see DBFW-340
				 	ConfirmLookAheadTokens(-1, true);
				 }
				
				switch (alt974) 
				{
					case 1 :
						// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1013:7: ctePrefixReadonly
						{
						PushFollow(FOLLOW_ctePrefixReadonly_in_cteQueryReadonly_PlPgSql29433);
						ctePrefixReadonly();
						EmanateFollowTokens(-1, FOLLOW_ctePrefixReadonly_in_cteQueryReadonly_PlPgSql29433, PHRASE_FOLLOW_ctePrefixReadonly_in_cteQueryReadonly_PlPgSql29433);
						
						followingStackPointer_--;
						if (failed) return scope;
						
						}
						break;
				
				}
				
				if (backtracking == 0)
				{
				    // After the CTE prefix its RawText scope is ended and a new one entered, so the
				    // main statement gets its own delimiter scope, which finally ends.
				    if (mustCloseWith)
				    {Do(
				                                       (uint)UberStatementFlag.EndRawText,new object[]{
				                                       		(ScriptScopeType)Delimiter,
				                                       		true});
				    Do(
				                                       (uint)UberStatementFlag.RawText,new object[]{
				                                       		(ScriptScopeType)Delimiter,
				                                       		true});}
				                                       
				}
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1017:4: ( selectStatement | tableStatement )
				int alt975 = 2;
				int LA975_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1471, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// After the optional prefix, the main query must be a SELECT, a parenthesized
				// SELECT, or TABLE.
				switch (LA975_1) 
				{
				case OPENP:
				case SELECT:
					{
					alt975 = 1;
					}
					break;
				case TABLE:
					{
					alt975 = 2;
					}
					break;
				default:
					 	NoViableAltException nvae_d975s0 =
					 	    new NoViableAltException("", 974, 0, input);
					 	ConfirmLookAheadTokens(-1, false);
					 	ProcessSyntaxError(nvae_d975s0);
					 	return scope;
				}
				switch (alt975) 
				{
				case 1 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1017:6: selectStatement
					{
					PushFollow(FOLLOW_selectStatement_in_cteQueryReadonly_PlPgSql29447);
					scopeSelect = selectStatement();
					EmanateFollowTokens(-1, FOLLOW_selectStatement_in_cteQueryReadonly_PlPgSql29447, PHRASE_FOLLOW_selectStatement_in_cteQueryReadonly_PlPgSql29447);
					
					followingStackPointer_--;
					if (failed) return scope;
					
					}
					break;
				case 2 :
					// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1018:6: tableStatement
					{
					PushFollow(FOLLOW_tableStatement_in_cteQueryReadonly_PlPgSql29455);
					scopeSelect = tableStatement();
					EmanateFollowTokens(-1, FOLLOW_tableStatement_in_cteQueryReadonly_PlPgSql29455, PHRASE_FOLLOW_tableStatement_in_cteQueryReadonly_PlPgSql29455);
					
					followingStackPointer_--;
					if (failed) return scope;
					
					}
					break;

				}
				// Returns the main statement's scope. The CTE prefix contributes no scope to the
				// result.
				if ( backtracking == 0 ) {scope = scopeSelect;}
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
					// The WITH node and raw-text scope opened before the try are closed here so
					// that they stay balanced even when the rule returns early on failure or a
					// recognition error is recovered.
					if (mustCloseWith)
					{
					    this.CloseNode(true);
					Do(
					                                       (uint)UberStatementFlag.EndRawText,new object[]{
					                                       		(ScriptScopeType)Delimiter,
					                                       		true});
					}
				}
				return scope;

		}
		// $ANTLR end "cteQueryReadonly_PlPgSql"
		
		// $ANTLR start "statementDelimiter_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1024:1: statementDelimiter_PlPgSql : StatementDelimiter ;
		public  void statementDelimiter_PlPgSql(               ) // throws RecognitionException [1]
		{
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1025:3: ( StatementDelimiter )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1025:5: StatementDelimiter
				{
				// The rule matches a single delimiter token and nothing more. Recovery is the same
				// as in other rules.
				Match(input,StatementDelimiter,FOLLOW_StatementDelimiter_in_statementDelimiter_PlPgSql29472, PHRASE_FOLLOW_StatementDelimiter_in_statementDelimiter_PlPgSql29472);
				if (failed) return ;
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
				}
				return ;

		}
		// $ANTLR end "statementDelimiter_PlPgSql"
		
		// $ANTLR start "deallocateStatement_PlPgSql"
		// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1033:1: deallocateStatement_PlPgSql : DEALLOCATE ( PREPARE )? ( Identifier | ALL ) ;
		public  void deallocateStatement_PlPgSql(               ) // throws RecognitionException [1]
		{
			
			// The node opened here is closed in the finally block with CloseNode(false), so it is
			// closed on every exit, including the early returns on a failed match or a mismatched
			// set.
			this.CreateNode(2, false, VisibilityState.Visible);
			
			try 
			{
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1036:3: ( DEALLOCATE ( PREPARE )? ( Identifier | ALL ) )
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1036:5: DEALLOCATE ( PREPARE )? ( Identifier | ALL )
				{
				Match(input,DEALLOCATE,FOLLOW_DEALLOCATE_in_deallocateStatement_PlPgSql29489, PHRASE_FOLLOW_DEALLOCATE_in_deallocateStatement_PlPgSql29489);
				if (failed) return ;
				// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1037:5: ( PREPARE )?
				int alt976 = 2;
				int LA976_1 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1472, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA976_1 == PREPARE) )
				{
				    alt976 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.TryToResync) 
				 {
				 	// some lookahead loops may try to read this token and would be blocked
				 	// hide the token from them - see DBFW-340
				 	ConfirmLookAheadTokens(-1, true);
				 }
				
				switch (alt976) 
				{
					case 1 :
						// D:\\Antlr3\\DB.ForgeParser\\Src\\Parse\\PostgreSql\\RedshiftPl\\RedshiftPlParser.g:1037:7: PREPARE
						{
						Match(input,PREPARE,FOLLOW_PREPARE_in_deallocateStatement_PlPgSql29491, PHRASE_FOLLOW_PREPARE_in_deallocateStatement_PlPgSql29491);
						if (failed) return ;
						
						}
						break;
				
				}
				
				// The identifier alternative is resolved through MetaIdentifier, so the set of
				// tokens accepted as a name comes from CHECK_ARRAY_1473 rather than from a single
				// token type.
				if ( input.LA(1) == MetaIdentifier(1, CHECK_ARRAY_1473) || input.LA(1) == ALL ) {
					EmanateFollowTokens(1, FOLLOW_set_in_deallocateStatement_PlPgSql29494, PHRASE_FOLLOW_set_in_deallocateStatement_PlPgSql29494);
			    NextToken(CHECK_ARRAY_1474);
			    // The set match consumed a token directly, so the error-recovery and failure flags
			    // are reset by hand here.
			    errorRecovery = false;failed = false;
			    }
			    else 
			    {
			        // Neither a name nor ALL follows, so a syntax error is reported and the rule
			        // returns without consuming the token. CloseNode in finally still runs.
			        MismatchedSetException mse = new MismatchedSetException(null,input);
			        ProcessSyntaxError(mse);
			        return ;
			    }
				
				}
				
			}
				catch (RecognitionException e)
				// Antlr correctly recognizes #line pragma and renumbers code roughly 
				// according to the lines set by #line
				 
				{
			        ReportError(e);
			        Recover(input,e);
			    }
				finally 
				{
			    	if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.TryToResync) 
					{
						// This rule has errors, backtracking does not make sense
						synpredHelper.Clear(backtracking);
					}			
					this.CloseNode(false);
				}
				return ;

		}
		// $ANTLR end "deallocateStatement_PlPgSql"
	}
