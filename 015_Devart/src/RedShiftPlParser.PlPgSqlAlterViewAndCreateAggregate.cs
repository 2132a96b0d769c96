/*
 * Recursive-descent parsing rules that read integer token types from the shared input stream,
 * choose an alternative by looking one to three tokens ahead with input.LA, then match tokens or
 * call other rule methods. Each rule call is bracketed by PushFollow and a decrement of
 * followingStackPointer_, and after every step the shared failed flag is checked so a failed
 * speculative parse stops at once. createStatements_PlPgSql dispatches on the leading tokens to a
 * statement rule, while createAggregateStatement_PlPgSql reads a name, records it, parses an
 * optional parenthesized parameter group through aggregateParameters and then options. Syntax
 * errors are passed to ProcessSyntaxError, and RecognitionException is reported and recovered
 * inside each method, so no exception reaches the caller.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase
{

    // $ANTLR start "alterViewColumnActions_PlPgSql"
    public  void alterViewColumnActions_PlPgSql()
    {   
        // The try wraps both the decision and the matching, so a RecognitionException raised by
        // Match or by expression() is handled by the catch below.
        try 
    	{
            // One token of lookahead decides: 1167 selects alternative 1 and 407 selects
            // alternative 2. Any other token is a syntax error and the method returns before the
            // switch.
            int alt274 = 2;
            int LA274_0 = input.LA(1);
            // Called before the decision with the arrays for this position. When
            // suppressEmanateTokens is set, null is passed for both arrays instead.
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1696, true, suppressEmanateTokens ? null : PHRASE_ARRAY_616);
    		
    		if ( ( LA274_0 == 1167) )
            {
                alt274 = 1;
            }
            else if ( ( LA274_0 == 407) )
            {
                alt274 = 2;
            }
            else 
            {
                // The exception carries decision 1106 and state 0. It is not thrown: it is handed
                // to ProcessSyntaxError, and the method then returns with no token consumed.
                NoViableAltException nvae_d274s0 =
                    new NoViableAltException("", 1106, 0, input);

            	// The depth argument matches how far the failed decision looked: -1 here, where
            	// only LA(1) was read. createStatements_PlPgSql passes 1 or 2 after it has also
            	// read LA(2) or LA(3).
            	ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError( nvae_d274s0 );
                return ;
            }
            switch (alt274) 
            {
                // Alternative 1 accepts 1167, then 370, then a full expression, e.g. the sequence
                // 1167 370 followed by expression tokens.
                case 1 :
                    {Match(input,1167,FOLLOW_1167_in_alterViewColumnActions_PlPgSql32260, PHRASE_FOLLOW_1167_in_alterViewColumnActions_PlPgSql32260); if (failed) return ;
                     
                    // Each Match is followed by a failed check. While backtracking, a mismatch
                    // sets failed instead of throwing, so the rule must return immediately rather
                    // than keep consuming.
                    Match(input,370,FOLLOW_370_in_alterViewColumnActions_PlPgSql32262,PHRASE_FOLLOW_370_in_alterViewColumnActions_PlPgSql32262); if (failed) return ;
                    // PushFollow records the follow set for error recovery during expression(). It
                    // is popped with followingStackPointer_-- before failed is tested, so the
                    // stack stays balanced even when the sub-rule failed.
                    PushFollow(FOLLOW_expression_in_alterViewColumnActions_PlPgSql32264);
                    expression();
                    EmanateFollowTokens( -1, FOLLOW_expression_in_alterViewColumnActions_PlPgSql32264, PHRASE_FOLLOW_expression_in_alterViewColumnActions_PlPgSql32264);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    
                    }
                    break;
                // Alternative 2 is just the two tokens 407 and 370, with no expression after them.
                case 2 :
                    {Match(input,407,FOLLOW_407_in_alterViewColumnActions_PlPgSql32269,PHRASE_FOLLOW_407_in_alterViewColumnActions_PlPgSql32269); if (failed) return ;
                    Match(input,370,FOLLOW_370_in_alterViewColumnActions_PlPgSql32271,PHRASE_FOLLOW_370_in_alterViewColumnActions_PlPgSql32271); if (failed) return ;
                    
                    }
                    break;
            
            }}
        catch (RecognitionException re) 
    	{
        	// The error is reported first, then Recover resynchronizes the input, so the caller
        	// continues normally after a malformed fragment.
        	ReportError(re);
        	Recover(input,re);
        }
        finally 
    	{
            		// Only at the top level (backtracking == 0) and in NonStackTrace recovery mode
            		// is the synpredHelper state for that level cleared; during speculative
            		// parsing it is kept.
            		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace) 
    				{
    				    synpredHelper.Clear(backtracking);
    				}
        }
        return ;
    }
    // $ANTLR end "alterViewColumnActions_PlPgSql"

    // $ANTLR start "viewOptionName_PlPgSql"
    public  void viewOptionName_PlPgSql()
    {   
        try 
    	{
            // A set match over one token: either 256 or 1154 is accepted, and anything else is a
            // mismatch.
            if ( input.LA(1) == 256 || input.LA(1) == 1154 ) 
            {EmanateFollowTokens( 1, FOLLOW_set_in_viewOptionName_PlPgSql0, PHRASE_FOLLOW_set_in_viewOptionName_PlPgSql0);
                // NextToken consumes the matched token. Clearing errorRecovery and failed
                // afterwards marks the set match as a clean success, which ends any recovery state
                // left by earlier errors.
                NextToken( CHECK_ARRAY_1697 );
                errorRecovery = false;failed = false;
            }
            else 
            {
                // The exception is built with a null expected set and reported through
                // ProcessSyntaxError rather than thrown, so the token is left unconsumed.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError( mse );
                return ;}
                                                            	
            
    	}
                					
    	catch (RecognitionException re) 
    	{
        	// Same handling as the other rules: report, resynchronize, and return normally.
        	ReportError(re);
        	Recover(input,re);
        }
        finally 
    	{
    	            		// Per-level synpredHelper state is cleared only outside backtracking
    	            		// and only in NonStackTrace mode.
    	            		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace) 
    					{
    					    synpredHelper.Clear(backtracking);
    					}
        }
        return ;
    }
    // $ANTLR end "viewOptionName_PlPgSql"

    // $ANTLR start "createStatements_PlPgSql"
    public  void createStatements_PlPgSql()
    {   
        // The stream index is taken before any lookahead. Lookahead does not move the index, so
        // this is the position of the statement's first token.
        statementStartPosition = input.Index();
        try 
    	{
            // The initial value never survives. Every case of the following switch either assigns
            // alt275 or returns, including case 883, which assigns the same constant again.
            int alt275 = SingleQuotedString;
            // The first switch maps the leading token type to an alternative number. Some cases
            // assign named constants such as Identifier or BlockComment, and their values select
            // the matching case of the second switch.
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1698, true, suppressEmanateTokens ? null : PHRASE_ARRAY_617);switch ( input.LA(1) ) 
            {
            case 131:
            	{
                alt275 = 1;
                }
            	break;
            case 341:
            	{
                alt275 = 2;
                }
            	break;
            case 442:
            	{
                alt275 = 3;
                }
            	break;
            // 887 alone cannot decide the statement. LA(2) must be 1107, and then LA(3) picks the
            // alternative; any other LA(2) is an error at depth 1.
            case 887:
            	{
            	int LA275_1 = input.LA(2);
            	EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1699, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	
            	if ( ( LA275_1 == 1107 ) )
                {
                    // LA(3) reuses the choice its token would make as a leading token. For
                    // example, 887 1107 521 picks alternative 4, just like input starting with
                    // 521. Since nothing is consumed during the decision, the chosen rule begins
                    // reading at 887.
                    EmanateFollowTokens( 2, suppressEmanateTokens ? null : CHECK_ARRAY_1700, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);int LA275_26 = input.LA(3);
                	
                	if ( ( LA275_26 == 1390 ) )
                    {
                        alt275 = Identifier;
                    }
                    else if ( ( LA275_26 == 1138 ) )
                    {
                        alt275 = 9;
                    }
                    else if ( ( LA275_26 == 1037 ) )
                    {
                        alt275 = 7;
                    }
                    else if ( ( LA275_26 == 521 ) )
                    {
                        alt275 = 4;
                    }
                    else 
                    {
                        // The third token after 887 1107 matched none of 1390, 1138, 1037 or 521,
                        // so the error is confirmed at depth 2.
                        NoViableAltException nvae_d275s26 =
                            new NoViableAltException("", 1107, AtIdentifier, input);

                    	ConfirmLookAheadTokens(2, false);
                        ProcessSyntaxError( nvae_d275s26 );
                        return ;
                    }
                }
                else 
                {
                    // 887 was not followed by 1107, so the error is confirmed at depth 1.
                    NoViableAltException nvae_d275s1 =
                        new NoViableAltException("", 1107, 4, input);

                	ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError( nvae_d275s1 );
                    return ;
                }
                }
            	break;
            case 521:
            	{
                alt275 = 4;
                }
            	break;
            // Two different leading tokens, 583 and 1352, lead to the same alternative 5.
            case 583:
            case 1352:
            	{
                alt275 = 5;
                }
            	break;
            case 783:
            	{
                alt275 = 6;
                }
            	break;
            case 1037:
            	{
                alt275 = 7;
                }
            	break;
            case 1371:
            	{
                alt275 = 8;
                }
            	break;
            case 1138:
            	{
                alt275 = 9;
                }
            	break;
            // 1259 and 1261 need a second token. When LA(2) is 1249 the choice equals a leading
            // 1249 (BlockComment), and when it is 1157 it equals a leading 1157 (MonetaryValue).
            // Any other LA(2) is an error.
            case 1259:
            case 1261:
            	{
            	int LA275_11 = input.LA(2);
            	EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1701, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            	
            	if ( ( LA275_11 == 1249 ) )
                {
                    alt275 = BlockComment;
                }
                else if ( ( LA275_11 == 1157 ) )
                {
                    alt275 = MonetaryValue;
                }
                else 
                {
                    NoViableAltException nvae_d275s11 =
                        new NoViableAltException("", 1107, Comment, input);

                	ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError( nvae_d275s11 );
                    return ;
                }
                }
            	break;
            case 1157:
            	{
                alt275 = MonetaryValue;
                }
            	break;
            case 1143:
            	{
                alt275 = Comment;
                }
            	break;
            case 758:
            case 1249:
            	{
                alt275 = BlockComment;
                }
            	break;
            case 293:
            case 1303:
            	{
                alt275 = Whitespace;
                }
            	break;
            case 1336:
            	{
                alt275 = NationalString;
                }
            	break;
            case 1390:
            	{
                alt275 = Identifier;
                }
            	break;
            case 539:
            	{
                alt275 = Delimiter;
                }
            	break;
            case 883:
            	{
                alt275 = SingleQuotedString;
                }
            	break;
            	default:
            	    // No listed token starts a statement here, so the error is reported at depth
            	    // -1 and nothing is parsed.
            	    NoViableAltException nvae_d275s0 =
            	        new NoViableAltException("", 1107, 0, input);

            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError( nvae_d275s0 );
            	    return ;
            }
            
            // The second switch runs the chosen rule. Each call follows the same pattern:
            // PushFollow, the call, EmanateFollowTokens with that call's follow arrays, a pop,
            // then the failed check.
            switch (alt275) 
            {
                case 1 :
                    {PushFollow(FOLLOW_createAggregateStatement_in_createStatements_PlPgSql32304);
                    createAggregateStatement();
                    EmanateFollowTokens( -1, FOLLOW_createAggregateStatement_in_createStatements_PlPgSql32304, PHRASE_FOLLOW_createAggregateStatement_in_createStatements_PlPgSql32304);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 2 :
                    {PushFollow(FOLLOW_createDatabaseStatement_in_createStatements_PlPgSql32309);
                    createDatabaseStatement();
                    EmanateFollowTokens( -1, FOLLOW_createDatabaseStatement_in_createStatements_PlPgSql32309, PHRASE_FOLLOW_createDatabaseStatement_in_createStatements_PlPgSql32309);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 3 :
                    {PushFollow(FOLLOW_createEventTriggerStatement_in_createStatements_PlPgSql32314);
                    createEventTriggerStatement();
                    EmanateFollowTokens( -1, FOLLOW_createEventTriggerStatement_in_createStatements_PlPgSql32314, PHRASE_FOLLOW_createEventTriggerStatement_in_createStatements_PlPgSql32314);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 4 :
                    {PushFollow(FOLLOW_createFunctionStatement_in_createStatements_PlPgSql32319);
                    createFunctionStatement();
                    EmanateFollowTokens( -1, FOLLOW_createFunctionStatement_in_createStatements_PlPgSql32319, PHRASE_FOLLOW_createFunctionStatement_in_createStatements_PlPgSql32319);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 5 :
                    {PushFollow(FOLLOW_createIndexStatement_in_createStatements_PlPgSql32324);
                    createIndexStatement();
                    EmanateFollowTokens( -1, FOLLOW_createIndexStatement_in_createStatements_PlPgSql32324, PHRASE_FOLLOW_createIndexStatement_in_createStatements_PlPgSql32324);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 6 :
                    {PushFollow(FOLLOW_createMaterializedView_in_createStatements_PlPgSql32329);
                    createMaterializedView();
                    EmanateFollowTokens( -1, FOLLOW_createMaterializedView_in_createStatements_PlPgSql32329, PHRASE_FOLLOW_createMaterializedView_in_createStatements_PlPgSql32329);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 7 :
                    {PushFollow(FOLLOW_createProcedureStatement_in_createStatements_PlPgSql32334);
                    createProcedureStatement();
                    EmanateFollowTokens( -1, FOLLOW_createProcedureStatement_in_createStatements_PlPgSql32334, PHRASE_FOLLOW_createProcedureStatement_in_createStatements_PlPgSql32334);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 8 :
                    {PushFollow(FOLLOW_createRoleStatement_in_createStatements_PlPgSql32339);
                    createRoleStatement();
                    EmanateFollowTokens( -1, FOLLOW_createRoleStatement_in_createStatements_PlPgSql32339, PHRASE_FOLLOW_createRoleStatement_in_createStatements_PlPgSql32339);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 9 :
                    {PushFollow(FOLLOW_createRuleStatement_in_createStatements_PlPgSql32344);
                    createRuleStatement();
                    EmanateFollowTokens( -1, FOLLOW_createRuleStatement_in_createStatements_PlPgSql32344, PHRASE_FOLLOW_createRuleStatement_in_createStatements_PlPgSql32344);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 10 :
                    {PushFollow(FOLLOW_createSequenceStatement_in_createStatements_PlPgSql32349);
                    createSequenceStatement();
                    EmanateFollowTokens( -1, FOLLOW_createSequenceStatement_in_createStatements_PlPgSql32349, PHRASE_FOLLOW_createSequenceStatement_in_createStatements_PlPgSql32349);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 11 :
                    {PushFollow(FOLLOW_createSchemaStatement_in_createStatements_PlPgSql32354);
                    createSchemaStatement();
                    EmanateFollowTokens( -1, FOLLOW_createSchemaStatement_in_createStatements_PlPgSql32354, PHRASE_FOLLOW_createSchemaStatement_in_createStatements_PlPgSql32354);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 12 :
                    {PushFollow(FOLLOW_createTableStatement_in_createStatements_PlPgSql32359);
                    createTableStatement();
                    EmanateFollowTokens( -1, FOLLOW_createTableStatement_in_createStatements_PlPgSql32359, PHRASE_FOLLOW_createTableStatement_in_createStatements_PlPgSql32359);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 13 :
                    {PushFollow(FOLLOW_createTriggerStatement_in_createStatements_PlPgSql32364);
                    createTriggerStatement();
                    EmanateFollowTokens( -1, FOLLOW_createTriggerStatement_in_createStatements_PlPgSql32364, PHRASE_FOLLOW_createTriggerStatement_in_createStatements_PlPgSql32364);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 14 :
                    {PushFollow(FOLLOW_createTypeStatement_in_createStatements_PlPgSql32369);
                    createTypeStatement();
                    EmanateFollowTokens( -1, FOLLOW_createTypeStatement_in_createStatements_PlPgSql32369, PHRASE_FOLLOW_createTypeStatement_in_createStatements_PlPgSql32369);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                case 15 :
                    {PushFollow(FOLLOW_createViewStatement_in_createStatements_PlPgSql32374);
                    createViewStatement();
                    EmanateFollowTokens( -1, FOLLOW_createViewStatement_in_createStatements_PlPgSql32374, PHRASE_FOLLOW_createViewStatement_in_createStatements_PlPgSql32374);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                // Alternative 16 consumes the leading 539 itself and hands the rest of the
                // statement to unsupportedStatement.
                case 16 :
                    {Match(input,539,FOLLOW_539_in_createStatements_PlPgSql32379,PHRASE_FOLLOW_539_in_createStatements_PlPgSql32379); if (failed) return ;
                    PushFollow(FOLLOW_unsupportedStatement_in_createStatements_PlPgSql32381);
                    unsupportedStatement();
                    EmanateFollowTokens( -1, FOLLOW_unsupportedStatement_in_createStatements_PlPgSql32381, PHRASE_FOLLOW_unsupportedStatement_in_createStatements_PlPgSql32381);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
                // Alternative 17 does the same for a leading 883: it consumes that token and
                // passes the remainder to unsupportedStatement.
                case 17 :
                    {Match(input,883,FOLLOW_883_in_createStatements_PlPgSql32386,PHRASE_FOLLOW_883_in_createStatements_PlPgSql32386); if (failed) return ;
                    PushFollow(FOLLOW_unsupportedStatement_in_createStatements_PlPgSql32388);
                    unsupportedStatement();
                    EmanateFollowTokens( -1, FOLLOW_unsupportedStatement_in_createStatements_PlPgSql32388, PHRASE_FOLLOW_unsupportedStatement_in_createStatements_PlPgSql32388);
                    followingStackPointer_--;
                    if (failed) return ;
                    }
                    break;
            
            }
        }
        catch (RecognitionException re) 
    	{
        	// Any recognition error from a statement rule that escapes is reported and recovered
        	// here, so createStatements_PlPgSql never throws it on.
        	ReportError(re);
        	Recover(input,re);
        }
        finally 
    	{
            		// Clearing of synpredHelper happens only at backtracking level 0 in
            		// NonStackTrace mode, the same as in the other rules.
            		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace) 
    				{
    				    synpredHelper.Clear(backtracking);
    				}
        }
        return ;
    }
    // $ANTLR end "createStatements_PlPgSql"

    // $ANTLR start "createAggregateStatement_PlPgSql"
    public  void createAggregateStatement_PlPgSql()
    {   
        // Holds the name returned by schemaObjectName. It stays null until that call succeeds.
        string schemaObjectName103 = null;
        try 
    	{
            {Match(input,131,FOLLOW_131_in_createAggregateStatement_PlPgSql32399,PHRASE_FOLLOW_131_in_createAggregateStatement_PlPgSql32399); if (failed) return ;
            // After token 131, the object name is parsed and its string is kept for the Do call
            // below.
            PushFollow(FOLLOW_schemaObjectName_in_createAggregateStatement_PlPgSql32405);
            schemaObjectName103 = schemaObjectName();
            EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_createAggregateStatement_PlPgSql32405, PHRASE_FOLLOW_schemaObjectName_in_createAggregateStatement_PlPgSql32405);
            followingStackPointer_--;
            if (failed) return ;
            // Do runs only outside backtracking, so speculative attempts record nothing. It
            // receives the parsed name together with DeclarationType.Function.
            if ( backtracking == 0 ) 
            {
              Do(458761u, new object[] { schemaObjectName103, DeclarationType.Function });
            }
            // Registers a fixed list of twenty token types as expected keywords at this point,
            // with the arguments 2 and true, before the optional group is examined.
            AddExpectedKeywords(2, true, new int[] { 1178, 1229, 1206, 497, 498, 273, 1161, 386, 597, 812, 801, 814, 813, 791, 792, 798, 1193, 904, 566, 198});
            // Only case 1 exists in the switch below, so leaving alt276 at 2 means the
            // parenthesized group is skipped.
            int alt276 = 2;
            int LA276_0 = input.LA(1);
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1702, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
    		
    		// The group is taken only when LA(1) is 73 and LA(2) can start it. For example, 73 888
    		// takes the group, while 73 followed by an unlisted token leaves 73 in the stream for
    		// aggregateOptions.
    		if ( ( LA276_0 == 73) )
            {
                int LA276_1 = input.LA(2);
                EmanateFollowTokens( 1, suppressEmanateTokens ? null : CHECK_ARRAY_1703, true, suppressEmanateTokens ? null : PHRASE_ARRAY_618);
            	
            	// The result of MetaIdentifier(2, CHECK_ARRAY_1704) is compared as one more
            	// accepted token type. The remaining types, including 75 and 888, are the ones
            	// aggregateParameters can start with.
            	if ( LA276_1 == MetaIdentifier( 2, CHECK_ARRAY_1704 ) || LA276_1 == 75 || LA276_1 == 120 || LA276_1 == 122
                 || ( LA276_1 >= 146 && LA276_1 <= 150 ) || ( LA276_1 >= 202 && LA276_1 <= 203 )
                 || LA276_1 == 206 || LA276_1 == 210 || LA276_1 == 213 || ( LA276_1 >= 215 && LA276_1 <= 216 )
                 || LA276_1 == 226 || LA276_1 == 249 || LA276_1 == 251 || ( LA276_1 >= 259 && LA276_1 <= 260 )
                 || LA276_1 == 318 || LA276_1 == 348 || LA276_1 == 351 || LA276_1 == 367 || LA276_1 == 404
                 || LA276_1 == 443 || LA276_1 == 470 || ( LA276_1 >= 501 && LA276_1 <= 503 )
                 || LA276_1 == 542 || LA276_1 == 574 || LA276_1 == 584 || LA276_1 == 588 || LA276_1 == 602
                 || ( LA276_1 >= 609 && LA276_1 <= 616 ) || LA276_1 == 623 || LA276_1 == 696 || LA276_1 == 713
                 || LA276_1 == 738 || LA276_1 == 755 || LA276_1 == 775 || ( LA276_1 >= 778 && LA276_1 <= 779 )
                 || LA276_1 == 805 || LA276_1 == 817 || LA276_1 == 819 || LA276_1 == 821 || LA276_1 == 863
                 || LA276_1 == 866 || LA276_1 == 874 || LA276_1 == 876 || LA276_1 == 880 || LA276_1 == 888
                 || LA276_1 == 892 || LA276_1 == 912 || LA276_1 == 965 || LA276_1 == 1018 || LA276_1 == 1020
                 || LA276_1 == 1065 || LA276_1 == 1067 || LA276_1 == 1070 || ( LA276_1 >= 1074 && LA276_1 <= 1076 )
                 || ( LA276_1 >= 1081 && LA276_1 <= 1085 ) || ( LA276_1 >= 1096 && LA276_1 <= 1097 )
                 || LA276_1 == 1100 || LA276_1 == 1160 || ( LA276_1 >= 1187 && LA276_1 <= 1189 ) || LA276_1 == 1263
                 || ( LA276_1 >= 1267 && LA276_1 <= 1268 ) || ( LA276_1 >= 1270 && LA276_1 <= 1272 ) || LA276_1 == 1277
                 || ( LA276_1 >= 1322 && LA276_1 <= 1326 ) || LA276_1 == 1331 || LA276_1 == 1374
                 || ( LA276_1 >= 1382 && LA276_1 <= 1383 ) || LA276_1 == 1385 || LA276_1 == 1391 || LA276_1 == 1410
                 || LA276_1 == 1414 )
                {
                    alt276 = 1;
                }
                else if ( recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace )
                {
                    // In NonStackTrace mode, skipping the group is confirmed at depth 1 because
                    // LA(2) was already read. When LA(1) was not 73, the depth is -1 instead.
                    ConfirmLookAheadTokens(1, true);
                }
            }
            else if ( recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt276) 
            {
                // Taking the group means 73, then the parameters parsed by aggregateParameters,
                // then a closing 74. Any mismatch stops the rule through failed.
                case 1 :
                    {Match(input,73,FOLLOW_73_in_createAggregateStatement_PlPgSql32418,PHRASE_FOLLOW_73_in_createAggregateStatement_PlPgSql32418); if (failed) return ;
                    PushFollow(FOLLOW_aggregateParameters_in_createAggregateStatement_PlPgSql32420);
                    aggregateParameters();
                    EmanateFollowTokens( -1, FOLLOW_aggregateParameters_in_createAggregateStatement_PlPgSql32420, PHRASE_FOLLOW_aggregateParameters_in_createAggregateStatement_PlPgSql32420);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input,74,FOLLOW_74_in_createAggregateStatement_PlPgSql32422,PHRASE_FOLLOW_74_in_createAggregateStatement_PlPgSql32422); if (failed) return ;
                    
                    }
                    break;
            
            }
            // aggregateOptions always runs, whether or not the parenthesized group was present.
            PushFollow(FOLLOW_aggregateOptions_in_createAggregateStatement_PlPgSql32426);
            aggregateOptions();
            EmanateFollowTokens( -1, FOLLOW_aggregateOptions_in_createAggregateStatement_PlPgSql32426, PHRASE_FOLLOW_aggregateOptions_in_createAggregateStatement_PlPgSql32426);
            followingStackPointer_--;
            if (failed) return ;}
        
    	}
                					
    	catch (RecognitionException re) 
    	{
        	// A recognition error anywhere in the statement is reported and recovered here, and
        	// the Do action may already have run before the error.
        	ReportError(re);
        	Recover(input,re);
        }
        finally 
    	{
    	            		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace) 
    					{
    					    synpredHelper.Clear(backtracking);
    					}
        }
        return ;
    }
    // $ANTLR end "createAggregateStatement_PlPgSql"

    // $ANTLR start "aggregateParameters_PlPgSql"
    public  void aggregateParameters_PlPgSql()
    {   
        try 
    	{
            // The initial value is replaced on every path, because each case of the switch below
            // assigns alt278 or returns.
            int alt278 = 3;
            // The decision switches on base.CheckIdentifier(1, CHECK_ARRAY_1706, CHECK_ARRAY_1707)
            // rather than on raw LA(1), so its returned token type picks the case.
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1705, true, suppressEmanateTokens ? null : PHRASE_ARRAY_619);switch ( base.CheckIdentifier(1, CHECK_ARRAY_1706, CHECK_ARRAY_1707) ) 
            {
            // This long run of token types, which can start a parameter, selects alternative 1: a
            // parameter list with an optional ordering part.
            case 52:
            case 120:
            case 122:
            case 146:
            case 147:
            case 148:
            case 149:
            case 150:
            case 202:
            case 203:
            case 206:
            case 210:
            case 213:
            case 215:
            case 216:
            case 226:
            case 249:
            case 251:
            case 259:
            case 260:
            case 318:
            case 348:
            case 351:
            case 367:
            case 404:
            case 443:
            case 470:
            case 501:
            case 502:
            case 503:
            case 542:
            case 574:
            case 584:
            case 588:
            case 602:
            case 609:
            case 610:
            case 611:
            case 612:
            case 613:
            case 614:
            case 615:
            case 616:
            case 623:
            case 696:
            case 713:
            case 738:
            case 755:
            case 775:
            case 778:
            case 779:
            case 805:
            case 817:
            case 819:
            case 821:
            case 863:
            case 866:
            case 874:
            case 876:
            case 880:
            case 892:
            case 912:
            case 965:
            case 1018:
            case 1020:
            case 1065:
            case 1067:
            case 1070:
            case 1074:
            case 1075:
            case 1076:
            case 1081:
            case 1082:
            case 1083:
            case 1084:
            case 1085:
            case 1096:
            case 1097:
            case 1100:
            case 1160:
            case 1187:
            case 1188:
            case 1189:
            case 1263:
            case 1267:
            case 1268:
            case 1270:
            case 1271:
            case 1272:
            case 1277:
            case 1322:
            case 1323:
            case 1324:
            case 1325:
            case 1326:
            case 1331:
            case 1374:
            case 1382:
            case 1383:
            case 1385:
            case 1391:
            case 1410:
            case 1414:
            	{
                alt278 = 1;
                }
            	break;
            // 888 without a preceding parameter list selects alternative 2: orderByParameters
            // alone.
            case 888:
            	{
                alt278 = 2;
                }
            	break;
            // 75 selects alternative 3, a single token with no parameters.
            case 75:
            	{
                alt278 = 3;
                }
            	break;
            	default:
            	    // A token outside all three sets is reported with decision 1110 and the method
            	    // returns before parsing anything.
            	    NoViableAltException nvae_d278s0 =
            	        new NoViableAltException("", 1110, 0, input);

            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError( nvae_d278s0 );
            	    return ;
            }
            
            switch (alt278) 
            {
                case 1 :
                    {PushFollow(FOLLOW_parameterList_in_aggregateParameters_PlPgSql32437);
                    parameterList();
                    EmanateFollowTokens( -1, FOLLOW_parameterList_in_aggregateParameters_PlPgSql32437, PHRASE_FOLLOW_parameterList_in_aggregateParameters_PlPgSql32437);
                    followingStackPointer_--;
                    if (failed) return ;
                    // After parameterList, orderByParameters follows only when the next token is
                    // 888. For example, a parameter followed by 888 parses both parts, while a
                    // parameter followed by 74 ends here.
                    int alt277 = 2;
                    int LA277_0 = input.LA(1);
                    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1708, true, suppressEmanateTokens ? null : PHRASE_ARRAY_620);
            		
            		if ( ( LA277_0 == 888) )
                    {
                        alt277 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace) 
                    {
                        // In NonStackTrace mode, the absence of the optional ordering part is
                        // confirmed at depth -1.
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt277) 
                    {
                        case 1 :
                            {PushFollow(FOLLOW_orderByParameters_in_aggregateParameters_PlPgSql32439);
                            orderByParameters();
                            EmanateFollowTokens( -1, FOLLOW_orderByParameters_in_aggregateParameters_PlPgSql32439, PHRASE_FOLLOW_orderByParameters_in_aggregateParameters_PlPgSql32439);
                            followingStackPointer_--;
                            if (failed) return ;}
                            break;
                    
                    }}
                    break;
                case 2 :
                    {PushFollow(FOLLOW_orderByParameters_in_aggregateParameters_PlPgSql32445);
                    orderByParameters();
                    EmanateFollowTokens( -1, FOLLOW_orderByParameters_in_aggregateParameters_PlPgSql32445, PHRASE_FOLLOW_orderByParameters_in_aggregateParameters_PlPgSql32445);
                    followingStackPointer_--;
                    if (failed) return ;}
                    break;
                // Alternative 3 consumes the 75 and nothing else.
                case 3 :
                    {Match(input,75,FOLLOW_75_in_aggregateParameters_PlPgSql32450,PHRASE_FOLLOW_75_in_aggregateParameters_PlPgSql32450); if (failed) return ;
                    }
                    break;
            
            }
        }
        catch (RecognitionException re) 
    	{
        	// Errors from parameterList or orderByParameters that escape them are reported and
        	// recovered here.
        	ReportError(re);
        	Recover(input,re);
        }
        finally 
    	{
            		// synpredHelper is cleared only at backtracking level 0 in NonStackTrace mode,
            		// as in the other rules.
            		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.NonStackTrace) 
    				{
    				    synpredHelper.Clear(backtracking);
    				}
        }
        return ;
    }
    // $ANTLR end "aggregateParameters_PlPgSql"

}
