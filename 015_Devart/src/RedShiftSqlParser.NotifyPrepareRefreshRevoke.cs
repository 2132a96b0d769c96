/*
 * Parses the NOTIFY, PREPARE, REFRESH MATERIALIZED VIEW and REVOKE statements as recursive-descent
 * rule methods of the partial RedShiftSqlParser, each reading the shared input stream with LA
 * lookahead and Match. The statement rules open a tree node with CreateNode before their try and
 * close it in finally, while statementToPrepare, refreshMaterializedViewOptions and
 * revokeStatementBody open no node and run inside their caller's. Before each decision a rule
 * passes its expected-token set to EmanateFollowTokens, and around every subrule call it pushes a
 * follow set with PushFollow and pops it by decrementing followingStackPointer_. The shared failed
 * flag stops a rule at the first unmatched token, and a caught RecognitionException is reported
 * and recovered inside the rule, so it does not reach the caller.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService;

public partial class RedShiftSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Recognises NOTIFY, a Declaration token and an optional comma plus string constant, so a name
    /// followed by ", payload" takes the optional branch and a bare name skips it.
    /// </summary>
    public void notifyStatement()
    {
        // The node is created before the try so that the finally block's CloseNode always has a
        // node to close, including on the early returns taken when failed is set.
        CreateNode(2, false, VisibilityState.Visible);
        try {
            // RedShiftSql.g3:1249:3: ( 'NOTIFY' Declaration ( ',' stringConstant )? )
            // RedShiftSql.g3:1250:5: 'NOTIFY' Declaration ( ',' stringConstant )?
            {
            // Each Match consumes one expected token; when it leaves failed set the method returns
            // at once, and that return still runs the finally block.
            Match(input,850,FOLLOW_850_in_notifyStatement13752, PHRASE_FOLLOW_850_in_notifyStatement13752 ); if (failed) return ;
            Match(input,Declaration,FOLLOW_Declaration_in_notifyStatement13754, PHRASE_FOLLOW_Declaration_in_notifyStatement13754 ); if (failed) return ;
            // RedShiftSql.g3:1251:4: ( ',' stringConstant )?
            int alt141 = 2;
            // One token of lookahead decides the optional tail: alt141 stays 2, meaning skip,
            // unless that token is 77, the comma from the grammar comment.
            int LA141_0 = input.LA(1);

            // The candidate tokens for this point are emitted before the decision; when
            // suppressEmanateTokens is set, nulls are passed in place of both arrays.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_799, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA141_0==77) )
            {
                alt141=1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
            {
                // When the optional part is skipped in this recovery mode, the lookahead is
                // confirmed with true; every optional branch in these rules does the same, while a
                // required choice with no viable alternative passes false before reporting its
                // error.
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt141)
            {
            	case 1 :
            	    // RedShiftSql.g3:1252:7: ',' stringConstant
            	    {
            	    Match(input,77,FOLLOW_77_in_notifyStatement13757, PHRASE_FOLLOW_77_in_notifyStatement13757 ); if (failed) return ;
            	    // PushFollow records what may follow stringConstant, and the
            	    // followingStackPointer_ decrement after the call pops it; the two must stay
            	    // paired so later rules see their own follow entries.
            	    PushFollow(FOLLOW_stringConstant_in_notifyStatement13759);
            	    stringConstant();
            	    // The follow and phrase sets for this call site are emitted after the subrule
            	    // returns and before its follow entry is popped.
            	    EmanateFollowTokens(-1, FOLLOW_stringConstant_in_notifyStatement13759, PHRASE_FOLLOW_stringConstant_in_notifyStatement13759);
            	    followingStackPointer_--;
            	    if (failed) return ;

            	    }
            	    break;

            }

            }

        }
        catch (RecognitionException re) {
            // A RecognitionException thrown inside the rule is reported and then Recover is run on
            // the input, so the error stops here instead of propagating to the caller.
            ReportError(re); Recover(input,re);
        }
        finally {
            // The syntactic predicate helper is cleared only at the outermost level, where
            // backtracking is zero, and only in the BeforeAmbiguousBranchErrorsEmanation recovery
            // mode.
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
            // CloseNode pairs with CreateNode on every exit path: normal completion, early return
            // on failed, or a caught exception.
            CloseNode(false);
        }
    }

    // $ANTLR start "prepareStatement"
    // RedShiftSql.g3:1258:1: public prepareStatement : 'PREPARE' Declaration ( ( '(' dataType ( ',' dataType )* ')' ) )? 'AS' statementToPrepare ;
    public void prepareStatement() //throws RecognitionException
    {
        CreateNode(2, false, VisibilityState.Visible);
        try {
            // RedShiftSql.g3:1259:5: ( 'PREPARE' Declaration ( ( '(' dataType ( ',' dataType )* ')' ) )? 'AS' statementToPrepare )
            // RedShiftSql.g3:1260:7: 'PREPARE' Declaration ( ( '(' dataType ( ',' dataType )* ')' ) )? 'AS' statementToPrepare
            {
            // Token 1029 is PREPARE and the Declaration token that follows is the statement name,
            // as the grammar comment above shows.
            Match(input,1029,FOLLOW_1029_in_prepareStatement13783, PHRASE_FOLLOW_1029_in_prepareStatement13783 ); if (failed) return ;
            Match(input,Declaration,FOLLOW_Declaration_in_prepareStatement13785, PHRASE_FOLLOW_Declaration_in_prepareStatement13785 ); if (failed) return ;
            // RedShiftSql.g3:1261:4: ( ( '(' dataType ( ',' dataType )* ')' ) )?
            int alt143 = 2;
            int LA143_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_800, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The parenthesised type list is optional and is entered only when the next token is
            // 73, the opening parenthesis; any other token goes straight on to AS.
            if ( (LA143_0==73) )
            {
                alt143=1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt143)
            {
            	case 1 :
            	    // RedShiftSql.g3:1262:5: ( '(' dataType ( ',' dataType )* ')' )
            	    {
            	    // RedShiftSql.g3:1262:5: ( '(' dataType ( ',' dataType )* ')' )
            	    // RedShiftSql.g3:1263:7: '(' dataType ( ',' dataType )* ')'
            	    {
            	    Match(input,73,FOLLOW_73_in_prepareStatement13788, PHRASE_FOLLOW_73_in_prepareStatement13788 ); if (failed) return ;
            	    // At least one dataType is required inside the parentheses; the loop below
            	    // handles only the extra ones, each introduced by a comma.
            	    PushFollow(FOLLOW_dataType_in_prepareStatement13790);
            	    dataType();
            	    EmanateFollowTokens(-1, FOLLOW_dataType_in_prepareStatement13790, PHRASE_FOLLOW_dataType_in_prepareStatement13790);
            	    followingStackPointer_--;
            	    if (failed) return ;
            	    // RedShiftSql.g3:1264:6: ( ',' dataType )*
            	    bool loop142 = true;
            	    // Each pass looks at one token: a comma (77) consumes ", dataType" and loops
            	    // again, and any other token clears loop142 and ends the loop. For "(int,
            	    // text, date)" the body runs twice and exits on the closing parenthesis.
            	    do 
            	    {
            	        int alt142 = 2;
            	        int LA142_0 = input.LA(1);

            	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_801, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	        if ( (LA142_0==77) )
            	        {
            	            alt142=1;
            	        }
            	        else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
            	        {
            	            // Because this branch runs only on a pass that does not see a comma,
            	            // the confirmation happens once, on the final check before the loop
            	            // exits.
            	            ConfirmLookAheadTokens(-1, true);
            	        }

            	        switch (alt142) 
            		{
            			case 1 :
            			    // RedShiftSql.g3:1265:7: ',' dataType
            			    {
            			    Match(input,77,FOLLOW_77_in_prepareStatement13793, PHRASE_FOLLOW_77_in_prepareStatement13793 ); if (failed) return ;
            			    PushFollow(FOLLOW_dataType_in_prepareStatement13795);
            			    dataType();
            			    EmanateFollowTokens(-1, FOLLOW_dataType_in_prepareStatement13795, PHRASE_FOLLOW_dataType_in_prepareStatement13795);
            			    followingStackPointer_--;
            			    if (failed) return ;
            			    }
            			    break;

            			default:
            			    loop142 = false;
            			    break;
            	        }
            	    } while (loop142);

            	    // The closing parenthesis (74) is matched unconditionally after the loop, so
            	    // an opened list must be closed before AS.
            	    Match(input,74,FOLLOW_74_in_prepareStatement13799, PHRASE_FOLLOW_74_in_prepareStatement13799 ); if (failed) return ;

            	    }


            	    }
            	    break;

            }

            // Token 166 is AS; it is required whether or not the type list was present, and
            // statementToPrepare then parses the prepared body.
            Match(input,166,FOLLOW_166_in_prepareStatement13803, PHRASE_FOLLOW_166_in_prepareStatement13803 ); if (failed) return ;
            PushFollow(FOLLOW_statementToPrepare_in_prepareStatement13805);
            statementToPrepare();
            EmanateFollowTokens(-1, FOLLOW_statementToPrepare_in_prepareStatement13805, PHRASE_FOLLOW_statementToPrepare_in_prepareStatement13805);
            followingStackPointer_--;
            if (failed) return ;

            }

        }
        catch (RecognitionException re) {
            ReportError(re); Recover(input,re);
        }
        finally {
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
            CloseNode(false);
        }
        return ;
    }
    // $ANTLR end "prepareStatement"

    // $ANTLR start "statementToPrepare"
    // RedShiftSql.g3:1276:1: public statementToPrepare : ( dmlStatement | selectStatement | valuesStatement );
    public void statementToPrepare() //throws RecognitionException
    {    
        // No CreateNode or CloseNode here: the chosen statement is parsed while prepareStatement's
        // node is still open.
        try {
            // RedShiftSql.g3:1277:5: ( dmlStatement | selectStatement | valuesStatement )
            int alt144 = 3;

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_802, true, suppressEmanateTokens ? null : PHRASE_ARRAY_307);
            // One token picks the alternative: 376, 605 or 1363 lead to dmlStatement, 73 or 1155
            // to selectStatement, and 1379 to valuesStatement, so a body that opens with "(" is
            // parsed as a select.
            switch (input.LA(1)) 
            {
            case 376:
            case 605:
            case 1363:
            	{
                alt144 = 1;
                }
                break;
            case 73:
            case 1155:
            	{
                alt144 = 2;
                }
                break;
            case 1379:
            	{
                alt144 = 3;
                }
                break;
            	default:
            	    
            	    // For any other token the exception is built but not thrown: after the
            	    // lookahead is confirmed with false it goes to ProcessSyntaxError, and the
            	    // method returns without reaching the catch block.
            	    NoViableAltException nvae_d144s0 =
            	        new NoViableAltException("", 545, 0, input);
            	
            	    ConfirmLookAheadTokens(-1, false);

            	    ProcessSyntaxError(nvae_d144s0);
            	    return ;
            }
            
            // Each case calls exactly one statement rule; the PushFollow before and the decrement
            // after keep the follow stack at the same depth it had on entry.
            switch (alt144) 
            {
                case 1 :
                    // RedShiftSql.g3:1278:7: dmlStatement
                    {
                    PushFollow(FOLLOW_dmlStatement_in_statementToPrepare13821);
                    dmlStatement();
                    EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_statementToPrepare13821, PHRASE_FOLLOW_dmlStatement_in_statementToPrepare13821);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 2 :
                    // RedShiftSql.g3:1279:7: selectStatement
                    {
                    PushFollow(FOLLOW_selectStatement_in_statementToPrepare13826);
                    selectStatement();
                    EmanateFollowTokens(-1, FOLLOW_selectStatement_in_statementToPrepare13826, PHRASE_FOLLOW_selectStatement_in_statementToPrepare13826);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 3 :
                    // RedShiftSql.g3:1280:7: valuesStatement
                    {
                    PushFollow(FOLLOW_valuesStatement_in_statementToPrepare13831);
                    valuesStatement();
                    EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_statementToPrepare13831, PHRASE_FOLLOW_valuesStatement_in_statementToPrepare13831);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
            }
        }
        catch (RecognitionException re) {
            ReportError(re); Recover(input,re);
        } 
        finally {
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    // $ANTLR end "statementToPrepare"

    // $ANTLR start "refreshMaterializedViewStatement"
    // RedShiftSql.g3:1286:1: public refreshMaterializedViewStatement : 'REFRESH' 'MATERIALIZED' 'VIEW' refreshMaterializedViewOptions ;
    public void refreshMaterializedViewStatement() //throws RecognitionException
    {
        CreateNode(2, false, VisibilityState.Visible);
        try {
            // RedShiftSql.g3:1287:5: ( 'REFRESH' 'MATERIALIZED' 'VIEW' refreshMaterializedViewOptions )
            // RedShiftSql.g3:1288:7: 'REFRESH' 'MATERIALIZED' 'VIEW' refreshMaterializedViewOptions
            {
            // The three keywords REFRESH, MATERIALIZED and VIEW (1073, 783, 1390) must appear in
            // this order before the options rule runs.
            Match(input,1073,FOLLOW_1073_in_refreshMaterializedViewStatement13848, PHRASE_FOLLOW_1073_in_refreshMaterializedViewStatement13848 ); if (failed) return ;
            Match(input,783,FOLLOW_783_in_refreshMaterializedViewStatement13850, PHRASE_FOLLOW_783_in_refreshMaterializedViewStatement13850 ); if (failed) return ;
            Match(input,1390,FOLLOW_1390_in_refreshMaterializedViewStatement13852, PHRASE_FOLLOW_1390_in_refreshMaterializedViewStatement13852 ); if (failed) return ;
            PushFollow(FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement13854);
            refreshMaterializedViewOptions();
            EmanateFollowTokens(-1, FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement13854, PHRASE_FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement13854);
            followingStackPointer_--;
            if (failed) return ;

            }

        }
        catch (RecognitionException re) {
            ReportError(re); Recover(input,re);
        }
        finally {
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
            CloseNode(false);
        }
        return ;
    }
    // $ANTLR end "refreshMaterializedViewStatement"

    // $ANTLR start "refreshMaterializedViewOptions"
    public void refreshMaterializedViewOptions() //throws RecognitionException
    {
        // Do is called with 131075, the MaterializedView code context and TE(1) before any token
        // is read; it sits outside the try, so it runs even when the rule then stops on an error.
        Do(131075, new object[] { CodeContexts.MaterializedView, TE(1) });

        try {
            int alt149 = 2;
            int LA149_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_803, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The first alternative is tested against the token type returned by MetaIdentifier(1,
            // CHECK_ARRAY_804), and 282 is tried only if that does not match; a token matching
            // neither is a syntax error.
            if ( (LA149_0==MetaIdentifier(1, CHECK_ARRAY_804)) )
            {
                alt149=1;
            }
            else if ( (LA149_0==282) )
            {
                alt149=2;
            }
            else
            {
                // As in statementToPrepare, the exception for decision 549 is passed to
                // ProcessSyntaxError rather than thrown, and the rule returns early.
                NoViableAltException nvae_d149s0 =
                    new NoViableAltException("", 549, 0, input);

                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae_d149s0);
                return ;
            }
            
            switch (alt149) 
            {
                case 1 :
                    // RedShiftSql.g3:1296:7: schemaObjectName ( 'WITH' 'NO'? 'DATA' )?
                    {
                    // In this alternative the view name comes first with no leading keyword,
                    // followed by an optional WITH, NO, DATA tail.
                    PushFollow(FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13882);
                    schemaObjectName();
                    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13882, PHRASE_FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13882);
                    followingStackPointer_--;
                    if (failed) return ;
                    // RedShiftSql.g3:1297:6: ( 'WITH' 'NO'? 'DATA' )?
                    int alt146 = 2;
                    int LA146_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_805, true, suppressEmanateTokens ? null : PHRASE_ARRAY_308);
                    // Token 1403 is WITH; for "mv WITH NO DATA" the code matches 1403, sees 827
                    // (NO) and matches it, then requires 338 (DATA), while "mv WITH DATA" skips
                    // the NO step.
                    if ( (LA146_0==1403) )
                    {
                        alt146=1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt146)
                    {
                    	case 1 :
                    	    // RedShiftSql.g3:1298:7: 'WITH' 'NO'? 'DATA'
                    	    {
                    	    Match(input,1403,FOLLOW_1403_in_refreshMaterializedViewOptions13885, PHRASE_FOLLOW_1403_in_refreshMaterializedViewOptions13885 ); if (failed) return ;
                    	    // RedShiftSql.g3:1298:14: ( 'NO' )?
                    	    int alt145 = 2;
                    	    int LA145_0 = input.LA(1);

                    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_806, true, suppressEmanateTokens ? null : PHRASE_ARRAY_309);
                    	    if ( (LA145_0==827) )
                    	    {
                    	        alt145=1;
                    	    }
                    	    else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
                    	    {
                    	        ConfirmLookAheadTokens(-1, true);
                    	    }
                    	    switch (alt145)
                    	    {
                    	    	case 1 :
                    	    	    // RedShiftSql.g3:1298:15: 'NO'
                    	    	    {
                    	    	    Match(input,827,FOLLOW_827_in_refreshMaterializedViewOptions13887, PHRASE_FOLLOW_827_in_refreshMaterializedViewOptions13887 ); if (failed) return ;

                    	    	    }
                    	    	    break;

                    	    }

                    	    Match(input,338,FOLLOW_338_in_refreshMaterializedViewOptions13890, PHRASE_FOLLOW_338_in_refreshMaterializedViewOptions13890 ); if (failed) return ;

                    	    }
                    	    break;

                    }


                    }
                    break;
                case 2 :
                    {
                    // The second alternative starts with token 282 before the name and allows only
                    // WITH DATA afterwards, with no NO option.
                    Match(input,282,FOLLOW_282_in_refreshMaterializedViewOptions13897, PHRASE_FOLLOW_282_in_refreshMaterializedViewOptions13897 ); if (failed) return ;
                    PushFollow(FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13899);
                    schemaObjectName();
                    EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13899, PHRASE_FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13899);
                    followingStackPointer_--;
                    if (failed) return ;
                    // RedShiftSql.g3:1304:6: ( 'WITH' 'DATA' )?
                    int alt147 = 2;
                    int LA147_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_807, true, suppressEmanateTokens ? null : PHRASE_ARRAY_310);
                    if ( (LA147_0==1403) )
                    {
                        alt147=1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt147)
                    {
                    	case 1 :
                    	    // RedShiftSql.g3:1305:7: 'WITH' 'DATA'
                    	    {
                    	    Match(input,1403,FOLLOW_1403_in_refreshMaterializedViewOptions13902, PHRASE_FOLLOW_1403_in_refreshMaterializedViewOptions13902 ); if (failed) return ;
                    	    Match(input,338,FOLLOW_338_in_refreshMaterializedViewOptions13904, PHRASE_FOLLOW_338_in_refreshMaterializedViewOptions13904 ); if (failed) return ;

                    	    }
                    	    break;

                    }


                    }
                    break;

            }
            // Do(131077) is the last step of the try, so it runs only when parsing reaches the
            // end; any early return on failed, a reported syntax error or a caught exception skips
            // it.
            Do(131077);
        }
        catch (RecognitionException re) {
            ReportError(re); Recover(input,re);
        }
        finally {
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    // $ANTLR end "refreshMaterializedViewOptions"

    // $ANTLR start "revokeStatement"
    // RedShiftSql.g3:1312:1: public revokeStatement : 'REVOKE' revokeStatementBody ;
    public void revokeStatement() //throws RecognitionException
    {
        CreateNode(2, false, VisibilityState.Visible);
        try {
            // RedShiftSql.g3:1313:5: ( 'REVOKE' revokeStatementBody )
            // RedShiftSql.g3:1314:7: 'REVOKE' revokeStatementBody
            {
            // Token 1122 is REVOKE; everything after it is parsed by revokeStatementBody while
            // this node is open.
            Match(input,1122,FOLLOW_1122_in_revokeStatement13923, PHRASE_FOLLOW_1122_in_revokeStatement13923 ); if (failed) return ;
            PushFollow(FOLLOW_revokeStatementBody_in_revokeStatement13925);
            revokeStatementBody();
            EmanateFollowTokens(-1, FOLLOW_revokeStatementBody_in_revokeStatement13925, PHRASE_FOLLOW_revokeStatementBody_in_revokeStatement13925);
            followingStackPointer_--;
            if (failed) return ;

            }

        }
        catch (RecognitionException re) {
            ReportError(re); Recover(input,re);
        }
        finally {
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
            CloseNode(false);
        }
        return ;
    }
    // $ANTLR end "revokeStatement"

    // $ANTLR start "revokeStatementBody"
    public void revokeStatementBody() //throws RecognitionException
    {    
        try {
            int alt152 = 2;
            int LA152_0 = input.LA(1);

            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_808, true, suppressEmanateTokens ? null : PHRASE_ARRAY_311);
            // The first alternative is taken for any of the 15 token types listed, including 537
            // (FOR), so a leading FOR DECRYPT ON lands here; this set is tested first, so a token
            // that also matches the second test goes to the first alternative.
            if ( (LA152_0==134||LA152_0==287||LA152_0==313||LA152_0==376||LA152_0==451||LA152_0==537||LA152_0==605||LA152_0==1071||LA152_0==1155||LA152_0==1259||LA152_0==1261||LA152_0==1303||LA152_0==1311||LA152_0==1363||LA152_0==1368) )
            {
                alt152=1;
            }
            else if ( (LA152_0==MetaIdentifier(1, CHECK_ARRAY_809)||LA152_0==127) )
            {
                // The second alternative accepts the token type from MetaIdentifier(1,
                // CHECK_ARRAY_809) or 127; a leading 127 is then consumed as the start of this
                // alternative's optional prefix.
                alt152=2;
            }
            else
            {
                // Decision 553 follows the same pattern as the other required choices: confirm the
                // lookahead with false, report through ProcessSyntaxError and return.
                NoViableAltException nvae_d152s0 =
                    new NoViableAltException("", 553, 0, input);

                ConfirmLookAheadTokens(-1, false);

                ProcessSyntaxError(nvae_d152s0);
                return ;
            }
            switch (alt152) 
            {
                case 1 :
                    {
                    // RedShiftSql.g3:1336:7: ( 'FOR' 'DECRYPT' 'ON' )?
                    int alt150 = 2;
                    int LA150_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_810, true, suppressEmanateTokens ? null : PHRASE_ARRAY_312);
                    if ( (LA150_0==537) )
                    {
                        alt150=1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt150)
                    {
                    	case 1 :
                    	    // RedShiftSql.g3:1337:9: 'FOR' 'DECRYPT' 'ON'
                    	    {
                    	    // Once 537 is seen, the whole FOR DECRYPT ON prefix (537, 885, 507)
                    	    // must follow; after it, or without it, revokeGrantOption and then
                    	    // revokeFromClause are both required.
                    	    Match(input,537,FOLLOW_537_in_revokeStatementBody13942, PHRASE_FOLLOW_537_in_revokeStatementBody13942 ); if (failed) return ;
                    	    Match(input,885,FOLLOW_885_in_revokeStatementBody13944, PHRASE_FOLLOW_885_in_revokeStatementBody13944 ); if (failed) return ;
                    	    Match(input,507,FOLLOW_507_in_revokeStatementBody13946, PHRASE_FOLLOW_507_in_revokeStatementBody13946 ); if (failed) return ;

                    	    }
                    	    break;

                    }

                    PushFollow(FOLLOW_revokeGrantOption_in_revokeStatementBody13950);
                    revokeGrantOption();
                    EmanateFollowTokens(-1, FOLLOW_revokeGrantOption_in_revokeStatementBody13950, PHRASE_FOLLOW_revokeGrantOption_in_revokeStatementBody13950);
                    followingStackPointer_--;
                    if (failed) return ;
                    PushFollow(FOLLOW_revokeFromClause_in_revokeStatementBody13952);
                    revokeFromClause();
                    EmanateFollowTokens(-1, FOLLOW_revokeFromClause_in_revokeStatementBody13952, PHRASE_FOLLOW_revokeFromClause_in_revokeStatementBody13952);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                    int alt151 = 2;
                    int LA151_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_811, true, suppressEmanateTokens ? null : PHRASE_ARRAY_313);
                    // This prefix is 127 followed by the same 885 and 507 tokens used after FOR
                    // above, and it is taken only when the next token is 127.
                    if ( (LA151_0==127) )
                    {
                        alt151=1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt151)
                    {
                    	case 1 :
                    	    {
                    	    Match(input,127,FOLLOW_127_in_revokeStatementBody13958, PHRASE_FOLLOW_127_in_revokeStatementBody13958 ); if (failed) return ;
                    	    Match(input,885,FOLLOW_885_in_revokeStatementBody13960, PHRASE_FOLLOW_885_in_revokeStatementBody13960 ); if (failed) return ;
                    	    Match(input,507,FOLLOW_507_in_revokeStatementBody13962, PHRASE_FOLLOW_507_in_revokeStatementBody13962 ); if (failed) return ;

                    	    }
                    	    break;

                    }

                    // Two identifier lists are required with token 517 between them; for example
                    // one name, then 517, then a list of two names.
                    PushFollow(FOLLOW_identifierList_in_revokeStatementBody13966);
                    identifierList();
                    EmanateFollowTokens(-1, FOLLOW_identifierList_in_revokeStatementBody13966, PHRASE_FOLLOW_identifierList_in_revokeStatementBody13966);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input,517,FOLLOW_517_in_revokeStatementBody13968, PHRASE_FOLLOW_517_in_revokeStatementBody13968 ); if (failed) return ;
                    PushFollow(FOLLOW_identifierList_in_revokeStatementBody13970);
                    identifierList();
                    EmanateFollowTokens(-1, FOLLOW_identifierList_in_revokeStatementBody13970, PHRASE_FOLLOW_identifierList_in_revokeStatementBody13970);
                    followingStackPointer_--;
                    if (failed) return ;
                    // RedShiftSql.g3:1351:5: (dropOption)?
                    int alt153 = 2;
                    int LA153_0 = input.LA(1);

                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_812, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // The optional dropOption is tried only when the next token is 237 or 1113;
                    // any other token ends the rule after the second list.
                    if ( (LA153_0==237||LA153_0==1113) )
                    {
                        alt153=1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation)
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt153)
                    {
                    	case 1 :
                    	    // RedShiftSql.g3:1352:5: dropOption
                    	    {
                    	    PushFollow(FOLLOW_dropOption_in_revokeStatementBody13972);
                    	    dropOption();
                    	    EmanateFollowTokens(-1, FOLLOW_dropOption_in_revokeStatementBody13972, PHRASE_FOLLOW_dropOption_in_revokeStatementBody13972);
                    	    followingStackPointer_--;
                    	    if (failed) return ;

                    	    }
                    	    break;

                    }


                    }
                    break;

            }
        }
        catch (RecognitionException re) {
            ReportError(re); Recover(input,re);
        }
        finally {
            if( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.BeforeAmbiguousBranchErrorsEmanation) { synpredHelper.Clear(backtracking); }
        }
        return ;
    }
    // $ANTLR end "revokeStatementBody"
}
