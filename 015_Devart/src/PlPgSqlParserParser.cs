/*
 * Recognizes table-source syntax with the Antlr.Runtime recognizer: a subquery item with its
 * alias, a table alias, column alias lists (plain, or with optional data types), and chains of
 * joins with their join keywords. Each rule reads tokens from the shared input stream and calls
 * the next rule down. Before each call it pushes a follow set with PushFollow, and it pops that
 * set by decrementing followingStackPointer_ afterwards. Failures come back through the shared
 * failed flag, which makes every caller return at once. Side effects run only when backtracking is
 * zero, so speculative parses leave no trace: Do calls register names and scopes, and Start/End
 * calls drive formatting.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;

public partial class PlPgSqlParser : PgSqlParserBase
{
    #region fromItemSubquery

    /// <summary>
    /// Parses an optional token 743, then an enclosed subquery, a required alias, and an optional
    /// column alias list. The scope returned by the subquery is tied to the alias name. The finally
    /// block calls Do(262155u) if alias() returned anything outside backtracking. That happens even
    /// when the column alias part returns early or throws.
    /// </summary>
    public void fromItemSubquery()
    {   
        // Holds the scope returned by enclosedSubQuery. It is passed to both Do calls that
        // register the alias.
        IScope alias6 = null;

        // Stays null until alias() returns. The finally block checks it to decide whether to emit
        // Do(262155u). An early return before alias() therefore skips that call.
        PlPgSqlParser.alias_return span = null;

        try 
        {
            // The decision starts at 2, which has no case below, so the optional token is skipped
            // unless the look-ahead is exactly 743.
            int alt318 = 2;
            int LA318_1 = input.LA(1);
            // Announces the tokens allowed at this point for the caller's use before the decision
            // is made. Passing null arrays when suppressEmanateTokens is set turns this off
            // without changing the parse.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_989, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA318_1 == 743) )
            {
                alt318 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                ConfirmLookAheadTokens(-1, true);
            switch ( alt318 ) 
            {
                case 1 :
                    {
                        Match(input, 743, FOLLOW_743_in_fromItemSubquery18161, PHRASE_FOLLOW_743_in_fromItemSubquery18161);    if (failed) return ;
                    }
                    break;

            }

            // Each PushFollow here is paired with the followingStackPointer_-- after the call. If
            // a return comes between them, the follow stack is left one entry too deep. This is
            // why the failed check comes only after the pop.
            PushFollow(FOLLOW_enclosedSubQuery_in_fromItemSubquery18168);
            // ProgramDelimiter is passed through to the subquery rule. Its returned scope is what
            // the alias is bound to.
            alias6 = enclosedSubQuery(ProgramDelimiter);
            EmanateFollowTokens(-1, FOLLOW_enclosedSubQuery_in_fromItemSubquery18168, PHRASE_FOLLOW_enclosedSubQuery_in_fromItemSubquery18168);

            followingStackPointer_--;
            if (failed) return ;
            PushFollow(FOLLOW_alias_in_fromItemSubquery18175);
            span = alias();
            EmanateFollowTokens(-1, FOLLOW_alias_in_fromItemSubquery18175, PHRASE_FOLLOW_alias_in_fromItemSubquery18175);

            followingStackPointer_--;
            if (failed) return ;
            // The null check covers an alias() that returned nothing. The backtracking check keeps
            // speculative parses from registering declarations.
            if ( backtracking == 0 && span != null ) 
            {
                // Two Do calls register the alias. The first passes the name with
                // DeclarationType.Alias and the subquery scope. The second passes the name with
                // TableSourceTypes and the same scope, with the span and scope arguments in a
                // different order.
                Do(262154u, span.name, DeclarationType.Alias, alias6, span.span);
                Do(262192u, span.name, TableSourceTypes, span.span, alias6);
            }

            int alt319 = 2;
            int LA319_1 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_990, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // Token 73 is the only token that opens columnAliases (its first Match expects 73), so
            // one token of look-ahead is enough here.
            if ( (LA319_1 == 73) )
            {
                alt319 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                ConfirmLookAheadTokens(-1, true);
            switch ( alt319 ) 
            {
                case 1 :
                    {
                        PushFollow(FOLLOW_columnAliases_in_fromItemSubquery18183);
                        columnAliases();
                        EmanateFollowTokens(-1, FOLLOW_columnAliases_in_fromItemSubquery18183, PHRASE_FOLLOW_columnAliases_in_fromItemSubquery18183);

                        followingStackPointer_--;
                        if (failed) return ;

                    }
                    break;

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            // The helper is cleared and the closing Do is emitted only at backtracking level zero.
            // This matches the level at which the opening Do calls were made.
            if (backtracking == 0)
            {
                if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                    synpredHelper.Clear(backtracking);

                if (span != null) 
                    Do(262155u);
            }
        }

        return ;
    }

    #endregion // fromItemSubquery        

    #region tableAlias

    /// <summary>
    /// Parses an alias name followed by an optional parenthesized column alias list. It returns the
    /// alias name and span in a return object that also records the first and last tokens covered.
    /// </summary>
    public PlPgSqlParser.tableAlias_return tableAlias()
    {   
        PlPgSqlParser.tableAlias_return retval = new PlPgSqlParser.tableAlias_return();
        // The start token is taken before anything is consumed, so it is the alias token itself.
        retval.start = input.LT(1);

        PlPgSqlParser.alias_return aliasName = null;


        try 
        {
            {
                PushFollow(FOLLOW_alias_in_tableAlias18214);
                aliasName = alias();
                EmanateFollowTokens(-1, FOLLOW_alias_in_tableAlias18214, PHRASE_FOLLOW_alias_in_tableAlias18214);

                followingStackPointer_--;
                // On failure the half-filled retval is returned with stop, name and span still
                // unset.
                if (failed) return retval;
                int alt320 = 2;
                int LA320_1 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_991, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ( (LA320_1 == 73) )
                {
                    alt320 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                    ConfirmLookAheadTokens(-1, true);
                switch ( alt320 ) 
                {
                    case 1 :
                        {
                            PushFollow(FOLLOW_columnAliases_in_tableAlias18216);
                            columnAliases();
                            EmanateFollowTokens(-1, FOLLOW_columnAliases_in_tableAlias18216, PHRASE_FOLLOW_columnAliases_in_tableAlias18216);

                            followingStackPointer_--;
                            if (failed) return retval;

                        }
                        break;

                }

                // LT(-1) is the last token consumed, so stop covers the column alias list when one
                // was present, and only the alias otherwise.
                retval.stop = input.LT(-1);

                if ( backtracking == 0 ) 
                {

                  	// Both fields fall back to null when alias() gave no result. Callers must
                  	// therefore accept a null name and a null span.
                  	retval.name =  (aliasName != null) ? aliasName.name : null;
                  	retval.span =  (aliasName != null) ? aliasName.span : null;

                }

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return retval;
    }

    #endregion // tableAlias
    
    #region columnAliases

    /// <summary>
    /// Matches token 73, a comma-separated list of column names, and token 74.
    /// StartIndentViewColumnList is called before parsing begins.
    /// </summary>
    public void columnAliases()
    {   
        // This runs before the try block and even during backtracking. The matching
        // EndIndentViewColumnList runs only when token 74 is matched at backtracking level zero,
        // so early returns and recovered errors skip it.
        StartIndentViewColumnList();
        
        try 
        {
            {
                Match(input, 73, FOLLOW_73_in_columnAliases18240, PHRASE_FOLLOW_73_in_columnAliases18240);    if (failed) return ;
                PushFollow(FOLLOW_columnAliasesList_in_columnAliases18242);
                columnAliasesList();
                EmanateFollowTokens(-1, FOLLOW_columnAliasesList_in_columnAliases18242, PHRASE_FOLLOW_columnAliasesList_in_columnAliases18242);

                followingStackPointer_--;
                if (failed) return ;
                Match(input, 74, FOLLOW_74_in_columnAliases18244, PHRASE_FOLLOW_74_in_columnAliases18244);    if (failed) return ;
                if ( backtracking == 0 ) 
                {
                	EndIndentViewColumnList();
                }

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return ;
    }

    #endregion // columnAliases

    #region columnAliasesList

    /// <summary>
    /// Parses one or more column aliases separated by token 77. Example: for a, b, c the first
    /// columnAlias takes a, then the loop runs twice for b and c, and stops when the next token is
    /// not 77.
    /// </summary>
    public void columnAliasesList()
    {   
        // Records whether formatting actually started. That flag is handed to EndFormatViewColumns
        // in the finally block, so the end call always runs, including after early returns and
        // exceptions.
        bool columnAliasesListStarted = StartFormatViewColumns();
        
        try 
        {
            {
                PushFollow(FOLLOW_columnAlias_in_columnAliasesList18261);
                columnAlias();
                EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList18261, PHRASE_FOLLOW_columnAlias_in_columnAliasesList18261);

                followingStackPointer_--;
                if (failed) return ;
                // The loop exits either when the look-ahead is not token 77 or when a nested rule
                // has set failed. This keeps it from spinning on a failed match.
                bool continueLoop321 = true;
                do 
                {
                    int alt321 = 2;
                    int LA321_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_992, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ( (LA321_1 == 77) )
                    {
                        alt321 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                        ConfirmLookAheadTokens(-1, true);

                    switch ( alt321 ) 
                    {
                	    case 1 :
                	        {
                	            // AddStackItem is called once per separator before the separator
                	            // is consumed. In the a, b, c example it runs twice, and never for
                	            // the first alias.
                	            if ( backtracking == 0 ) 
                	            {

                	                AddStackItem();

                	            }
                	            Match(input, 77, FOLLOW_77_in_columnAliasesList18266, PHRASE_FOLLOW_77_in_columnAliasesList18266);    if (failed) return ;
                	            PushFollow(FOLLOW_columnAlias_in_columnAliasesList18268);
                	            columnAlias();
                	            EmanateFollowTokens(-1, FOLLOW_columnAlias_in_columnAliasesList18268, PHRASE_FOLLOW_columnAlias_in_columnAliasesList18268);

                	            followingStackPointer_--;
                	            if (failed) return ;

                	        }
                	        break;

                	    default:
                	        continueLoop321 = false;
                	        break;
                    }
                } while (continueLoop321 && !failed);

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        	
        	// The rule method itself is passed as the second argument, together with the flag
        	// recorded at entry.
        	EndFormatViewColumns(columnAliasesListStarted, columnAliasesList);
        }

        return ;
    }

    #endregion // columnAliasesList

    #region columnAlias

    /// <summary>
    /// Matches a single Declaration token and registers it as a column declaration with no scope.
    /// </summary>
    public void columnAlias()
    {   
        try 
        {
            {
                Match(input, Declaration, FOLLOW_Declaration_in_columnAlias18292, PHRASE_FOLLOW_Declaration_in_columnAlias18292);    if (failed) return ;
                if ( backtracking == 0 ) 
                {

                  	// Both the name and the span are read at offset -1. This works only because
                  	// Match has just consumed the Declaration token, so the call must stay after
                  	// the match.
                  	Do(262153u, base.TT(-1), DeclarationType.Column, null, DeclarationType.Column, 
                  		GetTokenSpan(-1));

                }

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return ;
    }

    #endregion // columnAlias

    #region columnAliasesFunction

    /// <summary>
    /// Parses a list of column definitions between token 73 and token 74, separated by token 77.
    /// Each definition may carry a data type. StartDataTypeContext is called first.
    /// </summary>
    public void columnAliasesFunction()
    {   
        StartDataTypeContext();
        
        try 
        {
            {
                Match(input, 73, FOLLOW_73_in_columnAliasesFunction18315, PHRASE_FOLLOW_73_in_columnAliasesFunction18315);    if (failed) return ;
                PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction18317);
                columnAliasFunction();
                EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction18317, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction18317);

                followingStackPointer_--;
                if (failed) return ;
                bool continueLoop322 = true;
                // The same separator loop as columnAliasesList, but without AddStackItem. It stops
                // on any look-ahead other than token 77 or when failed is set.
                do 
                {
                    int alt322 = 2;
                    int LA322_1 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_993, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ( (LA322_1 == 77) )
                    {
                        alt322 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                        ConfirmLookAheadTokens(-1, true);

                    switch ( alt322 ) 
                    {
                	    case 1 :
                	        {
                	            Match(input, 77, FOLLOW_77_in_columnAliasesFunction18320, PHRASE_FOLLOW_77_in_columnAliasesFunction18320);    if (failed) return ;
                	            PushFollow(FOLLOW_columnAliasFunction_in_columnAliasesFunction18322);
                	            columnAliasFunction();
                	            EmanateFollowTokens(-1, FOLLOW_columnAliasFunction_in_columnAliasesFunction18322, PHRASE_FOLLOW_columnAliasFunction_in_columnAliasesFunction18322);

                	            followingStackPointer_--;
                	            if (failed) return ;

                	        }
                	        break;

                	    default:
                	        continueLoop322 = false;
                	        break;
                    }
                } while (continueLoop322 && !failed);

                Match(input, 74, FOLLOW_74_in_columnAliasesFunction18326, PHRASE_FOLLOW_74_in_columnAliasesFunction18326);    if (failed) return ;

                // Do(131077u) is reached only after token 74 matches. Any early return or
                // recovered exception skips it, leaving the context opened at entry unclosed by
                // this rule. Unlike the other side effects in this file, it is not guarded by
                // backtracking.
                Do(131077u);

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return ;
    }

    #endregion // columnAliasesFunction

    #region columnAliasFunction

    /// <summary>
    /// Parses a column name (a Declaration token) followed by an optional data type. It then
    /// registers the name as a column declaration.
    /// </summary>
    public void columnAliasFunction()
    {   
        IToken ident = null;

        try 
        {
            {
                // The name token is captured before Match consumes it. The registration below
                // cannot use offset -1 because dataType may consume further tokens after the name.
                ident = input.LT(1);
                Match(input, Declaration, FOLLOW_Declaration_in_columnAliasFunction18347, PHRASE_FOLLOW_Declaration_in_columnAliasFunction18347);    if (failed) return ;
                int alt323 = 2;
                int LA323_1 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_994, true, suppressEmanateTokens ? null : PHRASE_ARRAY_363);
                // The data type is parsed only when the look-ahead is one of a fixed set of token
                // types. That set includes Parameter and whatever MetaIdentifier returns for
                // CHECK_ARRAY_995. Any other token means the column has no type.
                if ( (LA323_1 == MetaIdentifier(1, CHECK_ARRAY_995) || LA323_1 == Parameter || LA323_1 == 120 || LA323_1 == 122 || (LA323_1 >= 146 && LA323_1 <= 150) || (LA323_1 >= 202 && LA323_1 <= 203) || LA323_1 == 206 || LA323_1 == 210 || LA323_1 == 213 || (LA323_1 >= 215 && LA323_1 <= 216) || LA323_1 == 226 || LA323_1 == 249 || LA323_1 == 251 || (LA323_1 >= 259 && LA323_1 <= 260) || LA323_1 == 318 || LA323_1 == 348 || LA323_1 == 351 || LA323_1 == 367 || LA323_1 == 404 || LA323_1 == 443 || LA323_1 == 470 || (LA323_1 >= 501 && LA323_1 <= 503) || LA323_1 == 542 || LA323_1 == 584 || LA323_1 == 588 || (LA323_1 >= 609 && LA323_1 <= 616) || LA323_1 == 623 || LA323_1 == 696 || LA323_1 == 713 || LA323_1 == 738 || LA323_1 == 755 || LA323_1 == 775 || (LA323_1 >= 778 && LA323_1 <= 779) || LA323_1 == 805 || LA323_1 == 817 || LA323_1 == 819 || LA323_1 == 821 || LA323_1 == 863 || LA323_1 == 866 || LA323_1 == 874 || LA323_1 == 876 || LA323_1 == 880 || LA323_1 == 912 || LA323_1 == 965 || LA323_1 == 1018 || LA323_1 == 1020 || LA323_1 == 1065 || LA323_1 == 1067 || LA323_1 == 1070 || (LA323_1 >= 1074 && LA323_1 <= 1076) || (LA323_1 >= 1081 && LA323_1 <= 1085) || (LA323_1 >= 1096 && LA323_1 <= 1097) || LA323_1 == 1100 || LA323_1 == 1160 || (LA323_1 >= 1187 && LA323_1 <= 1189) || LA323_1 == 1263 || (LA323_1 >= 1267 && LA323_1 <= 1268) || (LA323_1 >= 1270 && LA323_1 <= 1272) || LA323_1 == 1277 || (LA323_1 >= 1322 && LA323_1 <= 1326) || LA323_1 == 1331 || LA323_1 == 1374 || (LA323_1 >= 1382 && LA323_1 <= 1383) || LA323_1 == 1391 || LA323_1 == 1410 || LA323_1 == 1414) )
                {
                    alt323 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                    ConfirmLookAheadTokens(-1, true);
                switch ( alt323 ) 
                {
                    case 1 :
                        {
                            PushFollow(FOLLOW_dataType_in_columnAliasFunction18349);
                            dataType();
                            EmanateFollowTokens(-1, FOLLOW_dataType_in_columnAliasFunction18349, PHRASE_FOLLOW_dataType_in_columnAliasFunction18349);

                            followingStackPointer_--;
                            if (failed) return ;

                        }
                        break;

                }
                if ( backtracking == 0 ) 
                {

                  	// When ident is null, a null name is passed. The span is built from the
                  	// captured token rather than from the current position.
                  	Do(262153u, ident != null ? ident.Text : null, DeclarationType.Column, null, DeclarationType.Column, 
                  		GetTokenSpan(ident));

                }

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return ;
    }

    #endregion // columnAliasFunction
    
    #region join

    /// <summary>
    /// Parses one join clause and, in the first form, further joins by recursion. It chooses among
    /// three forms using one or two tokens of look-ahead. StartFormatJoin and EndFormatJoin bracket
    /// the clause for formatting.
    /// </summary>
    public void join()
    {   
        // This is called before the try block and even while backtracking. EndFormatJoin runs only
        // when the chosen form completes at backtracking level zero, so early returns leave the
        // start unmatched.
        StartFormatJoin();
        
        try 
        {
            // The initial value 3 never decides anything on its own. Every branch below either
            // overwrites it or returns.
            int alt330_summary = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_996, true, suppressEmanateTokens ? null : PHRASE_ARRAY_364);
            // Any of the five tokens 520, 601, 695, 750 or 1123 selects form 1. Token 317 selects
            // form 3. Token 820 needs the second token to decide. Anything else is a syntax error
            // reported with decision 674, state 0.
            switch (input.LA(1))
            {
					case 520:
					case 601:
					case 695:
					case 750:
					case 1123:
					{
						alt330_summary = 1;
					}
					break;
					case 820:
					{
						// After token 820, one of the five join-type tokens selects form 2, and
						// token 317 selects form 3. Example: 820 followed by 317 gives form 3,
						// which then matches its optional 820 because LA(1) is still 820.
						int LA330_2 = input.LA(2);
						EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_997, true, suppressEmanateTokens ? null : PHRASE_ARRAY_365);
						switch (LA330_2)
						{
								case 520:
								case 601:
								case 695:
								case 750:
								case 1123:
								{
									alt330_summary = 2;
								}
								break;
								case 317:
								{
									alt330_summary = 3;
								}
								break;
								default:
								{
									// Errors found during the decision are handed to
									// ProcessSyntaxError, and the rule returns rather than
									// throwing. The catch block below therefore does not see them.
									NoViableAltException nvaeMark = 
										new NoViableAltException("", 674, 2, input);
									ConfirmLookAheadTokens(1, false);
									ProcessSyntaxError(nvaeMark);
									return ;
								}

						}

					}
					break;
					case 317:
					{
						alt330_summary = 3;
					}
					break;
					default:
					{
						NoViableAltException nvae = 
							new NoViableAltException("", 674, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
						return ;
					}

            }

            switch (alt330_summary) 
            {
                case 1 :
                    {
                        // Form 1 is a join type, a table item, and a join condition. The table
                        // part is bracketed by StartFormatTableAfterJoin and
                        // EndFormatTableAfterJoin.
                        PushFollow(FOLLOW_joinType_in_join18373);
                        joinType();
                        EmanateFollowTokens(-1, FOLLOW_joinType_in_join18373, PHRASE_FOLLOW_joinType_in_join18373);

                        followingStackPointer_--;
                        if (failed) return ;
                        if ( backtracking == 0 ) 
                        {

                          	StartFormatTableAfterJoin();

                        }
                        PushFollow(FOLLOW_fromListItemOption_in_join18377);
                        fromListItemOption();
                        EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_join18377, PHRASE_FOLLOW_fromListItemOption_in_join18377);

                        followingStackPointer_--;
                        if (failed) return ;
                        PushFollow(FOLLOW_joinCondition_in_join18379);
                        joinCondition();
                        EmanateFollowTokens(-1, FOLLOW_joinCondition_in_join18379, PHRASE_FOLLOW_joinCondition_in_join18379);

                        followingStackPointer_--;
                        if (failed) return ;
                        if ( backtracking == 0 ) 
                        {

                          	EndFormatTableAfterJoin();

                        }
                        int alt325 = 2;
                        int LA325_1 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_998, true, suppressEmanateTokens ? null : PHRASE_ARRAY_366);
                        // Another join follows when the next token can start one: 317, 820, or one
                        // of the five join-type tokens. A chain of N joins therefore nests N calls
                        // deep. Each inner call's EndFormatJoin runs before the outer one's.
                        if ( (LA325_1 == 317 || LA325_1 == 520 || LA325_1 == 601 || LA325_1 == 695 || LA325_1 == 750 || LA325_1 == 820 || LA325_1 == 1123) )
                        {
                            alt325 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                            ConfirmLookAheadTokens(-1, true);
                        switch ( alt325 ) 
                        {
                            case 1 :
                                {
                                    PushFollow(FOLLOW_join_in_join18383);
                                    join();
                                    EmanateFollowTokens(-1, FOLLOW_join_in_join18383, PHRASE_FOLLOW_join_in_join18383);

                                    followingStackPointer_--;
                                    if (failed) return ;

                                }
                                break;

                        }

                    }
                    break;
                case 2 :
                    {
                        // Form 2 is token 820, a join type, and a plain fromListItem. It has no
                        // join condition and no recursive follow-on join.
                        Match(input, 820, FOLLOW_820_in_join18389, PHRASE_FOLLOW_820_in_join18389);    if (failed) return ;
                        PushFollow(FOLLOW_joinType_in_join18391);
                        joinType();
                        EmanateFollowTokens(-1, FOLLOW_joinType_in_join18391, PHRASE_FOLLOW_joinType_in_join18391);

                        followingStackPointer_--;
                        if (failed) return ;
                        if ( backtracking == 0 ) 
                        {

                          	StartFormatTableAfterJoin();

                        }
                        PushFollow(FOLLOW_fromListItem_in_join18395);
                        fromListItem();
                        EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join18395, PHRASE_FOLLOW_fromListItem_in_join18395);

                        followingStackPointer_--;
                        if (failed) return ;
                        if ( backtracking == 0 ) 
                        {

                          	EndFormatTableAfterJoin();

                        }

                    }
                    break;
                case 3 :
                    {
                        // Form 3 is an optional 820, then tokens 317 and 695, then a fromListItem.
                        // It does not go through joinType, so FormatJoinKeyword is called here
                        // directly, after 695 is matched.
                        int alt329 = 2;
                        int LA329_1 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_999, true, suppressEmanateTokens ? null : PHRASE_ARRAY_367);
                        if ( (LA329_1 == 820) )
                        {
                            alt329 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                            ConfirmLookAheadTokens(-1, true);
                        switch ( alt329 ) 
                        {
                            case 1 :
                                {
                                    Match(input, 820, FOLLOW_820_in_join18402, PHRASE_FOLLOW_820_in_join18402);    if (failed) return ;

                                }
                                break;

                        }

                        Match(input, 317, FOLLOW_317_in_join18405, PHRASE_FOLLOW_317_in_join18405);    if (failed) return ;
                        Match(input, 695, FOLLOW_695_in_join18407, PHRASE_FOLLOW_695_in_join18407);    if (failed) return ;
                        if ( backtracking == 0 ) 
                        {

                          	FormatJoinKeyword();
                          	StartFormatTableAfterJoin();

                        }
                        PushFollow(FOLLOW_fromListItem_in_join18415);
                        fromListItem();
                        EmanateFollowTokens(-1, FOLLOW_fromListItem_in_join18415, PHRASE_FOLLOW_fromListItem_in_join18415);

                        followingStackPointer_--;
                        if (failed) return ;
                        if ( backtracking == 0 ) 
                        {

                          	EndFormatTableAfterJoin();

                        }

                    }
                    break;

            }
            if ( backtracking == 0 ) 
            {

            	EndFormatJoin();

            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return ;
    }

    #endregion // join
    
    #region joinType

    /// <summary>
    /// Parses the join keyword sequence. Form 1 is an optional 601 then 695. Form 2 is one of 520,
    /// 750 or 1123, then an optional 894, then 695. Both forms end on token 695 and then report the
    /// keyword through Do and FormatJoinKeyword.
    /// </summary>
    public void joinType()
    {   
        try 
        {
            int alt335 = 2;
            int LA335_1 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1000, true, suppressEmanateTokens ? null : PHRASE_ARRAY_368);
            // Example: 601 695 and a bare 695 both choose form 1. 750 894 695 chooses form 2. A
            // token outside these six types is reported as decision 677 and the rule returns.
            if ( (LA335_1 == 601 || LA335_1 == 695) )
            {
                alt335 = 1;
            }
            else if ( (LA335_1 == 520 || LA335_1 == 750 || LA335_1 == 1123) )
            {
                alt335 = 2;
            }
            else 
            {
                NoViableAltException nvae = 
                    new NoViableAltException("", 677, 0, input);
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae);
                return ;
            }
           	switch (alt335) 
            {
                case 1 :
                    {
                        int alt333 = 2;
                        int LA333_1 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1001, true, suppressEmanateTokens ? null : PHRASE_ARRAY_369);
                        if ( (LA333_1 == 601) )
                        {
                            alt333 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                            ConfirmLookAheadTokens(-1, true);
                        switch ( alt333 ) 
                        {
                            case 1 :
                                {
                                    Match(input, 601, FOLLOW_601_in_joinType18434, PHRASE_FOLLOW_601_in_joinType18434);    if (failed) return ;

                                }
                                break;

                        }

                        Match(input, 695, FOLLOW_695_in_joinType18437, PHRASE_FOLLOW_695_in_joinType18437);    if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                        // This set test repeats the one made in the decision above. It still
                        // guards the consume: if it fails, a MismatchedSetException goes to
                        // ProcessSyntaxError instead of being thrown.
                        if ( input.LA(1) == 520 || input.LA(1) == 750 || input.LA(1) == 1123 ) 
                        {
                            EmanateFollowTokens(1, FOLLOW_set_in_joinType18442, PHRASE_FOLLOW_set_in_joinType18442);
                            // One token from the set is consumed directly rather than through
                            // Match. failed and errorRecovery are then reset by hand, because no
                            // Match call does it here.
                            NextToken(CHECK_ARRAY_1002);
                            errorRecovery = false;failed = false;
                        }
                        else 
                        {
                            MismatchedSetException mse = new MismatchedSetException(null,input);
                            ProcessSyntaxError(mse);
                            return ;
                        }

                        int alt334 = 2;
                        int LA334_1 = input.LA(1);
                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1003, true, suppressEmanateTokens ? null : PHRASE_ARRAY_370);
                        if ( (LA334_1 == 894) )
                        {
                            alt334 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                            ConfirmLookAheadTokens(-1, true);
                        switch ( alt334 ) 
                        {
                            case 1 :
                                {
                                    Match(input, 894, FOLLOW_894_in_joinType18454, PHRASE_FOLLOW_894_in_joinType18454);    if (failed) return ;

                                }
                                break;

                        }

                        Match(input, 695, FOLLOW_695_in_joinType18457, PHRASE_FOLLOW_695_in_joinType18457);    if (failed) return ;

                    }
                    break;

            }
            // Both calls run after the final 695 is matched and only outside backtracking. An
            // early return in either form skips Do(131078u, true) and the keyword formatting.
            if ( backtracking == 0 ) 
            {

              	Do(131078u, true);
            	FormatJoinKeyword();
            	
            }

        }
        catch ( RecognitionException error ) 
        {
            ReportError(error);
            Recover(input,error);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.CheckLookAheadTokens)
                synpredHelper.Clear(backtracking);
        
        }

        return ;
    }

    #endregion // joinType
}
