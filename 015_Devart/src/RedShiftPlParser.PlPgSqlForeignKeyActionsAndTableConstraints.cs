/*
 * Recursive-descent parser rules that recognise table-constraint clauses: a constraint with an
 * optional name, its definition (five kinds, including a parenthesised exclusion list), optional
 * deferral properties, and the actions used after a key constraint. Each rule chooses a branch by
 * looking at the next token type with input.LA(1). It then matches tokens, calls sub-rules, and
 * returns as soon as the shared failed flag is set, so a failure travels back up through every
 * caller. All rules share the base parser's state: the token stream, the failed and errorRecovery
 * flags, the backtracking depth, the recovery mode, the follow-set stack and synpredHelper.
 * Sub-rules are always called through their unsuffixed names, such as foreignKeyAction and
 * excludeElement, and never through the _PlPgSql methods directly.
 */
using System.Text.RegularExpressions;

using Antlr.Runtime;
using ANTLR_ITokenStream = Antlr.Runtime.ITokenStream;

using Devart;
using Devart.DbForge;

using SubParser = Devart.DbForge.LanguageService.PgSql.PgSqlParserBase; using Devart.DbForge.LanguageService;
public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase{
    /// <summary>
    /// Matches token type 878, then 1363, then leaves the rest of the clause to foreignKeyAction.
    /// Like every rule here it returns void, so a caller learns of a failure only by testing failed
    /// afterwards.
    /// </summary>
    public void onUpdateAction_PlPgSql()

    {
        try {
            // Each Match is followed by a failed check. Once a token does not fit, no further
            // tokens are consumed, and the flag is left set for the caller to see.
            Match( input, 878, FOLLOW_878_in_onUpdateAction_PlPgSql36342, PHRASE_FOLLOW_878_in_onUpdateAction_PlPgSql36342  );
            if (failed)
            return ;
            Match( input, 1363, FOLLOW_1363_in_onUpdateAction_PlPgSql36344, PHRASE_FOLLOW_1363_in_onUpdateAction_PlPgSql36344  );
            if (failed)
            return ;
            // The follow set is pushed so that error recovery inside the sub-rule knows which
            // tokens may come next. The pointer is decremented straight after the call, before
            // failed is tested, so the stack stays balanced even when the rule then returns early.
            PushFollow(FOLLOW_foreignKeyAction_in_onUpdateAction_PlPgSql36346 );
            foreignKeyAction();
            // EmanateFollowTokens receives the same follow and phrase sets that were just pushed,
            // with -1 as its first argument, as at every sub-rule return in this file.
            EmanateFollowTokens(-1, FOLLOW_foreignKeyAction_in_onUpdateAction_PlPgSql36346, PHRASE_FOLLOW_foreignKeyAction_in_onUpdateAction_PlPgSql36346);
            followingStackPointer_--;
            if (failed)
            return ;
        }
                catch (RecognitionException e) {
            // Only exceptions thrown out of Match or a sub-rule arrive here. The error is reported
            // first, then Recover resynchronises the input. The no-viable-alternative paths in the
            // rules below hand their exception to ProcessSyntaxError and return instead of
            // throwing, so they never reach a catch block.
            ReportError(e);
            Recover(input, e);
        }
        finally {
            // Runs on every exit, including the early returns after failed. synpredHelper is
            // cleared only at the outermost level (backtracking 0) and only in SyntaxDiagram
            // recovery mode; inside a syntactic predicate it is left untouched.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// Picks one of three forms from a single lookahead token: 827 followed by 124; a dropOption,
    /// which starts with 237 or 1113; or 1167 followed by either 370 or 857.
    /// </summary>
    public void foreignKeyAction_PlPgSql()
    
    {
        try {
            // The initial 3 has no effect on which branch runs. Every case of the switch below
            // overwrites it, and the default case returns.
            int alt1274 = 3;
            // This is called before the decision. When suppressEmanateTokens is set, both arrays
            // are passed as null instead of the check and phrase arrays for this decision point.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1943, true, suppressEmanateTokens ? null : PHRASE_ARRAY_712);
            switch ( input.LA(1) ) 
            {
            case 827:
                {
                alt1274 = 1;
                }
                break;
            case 237:
            case 1113:
                {
                alt1274 = 2;
                }
                break;
            case 1167:
                {
                alt1274 = 3;
                }
                break;
            // On any other token the exception is built with decision 1274 and state 0 but is not
            // thrown. The lookahead is confirmed, the error is processed, and the method returns
            // without consuming anything.
            default:
                {
                NoViableAltException nvae_d1274s0 =
                    new NoViableAltException("", 1274, 0, input);
    
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d1274s0);
                return ;
                }
            }
            
            // The branch chosen above now drives the actual matching, so the lookahead switch and
            // this switch must keep the same numbering.
            switch (alt1274) 
            {
                case 1 :
                    {
                                    Match( input, 827, FOLLOW_827_in_foreignKeyAction_PlPgSql36357, PHRASE_FOLLOW_827_in_foreignKeyAction_PlPgSql36357  );
                    if (failed)
                        return ;
                    Match( input, 124, FOLLOW_124_in_foreignKeyAction_PlPgSql36359, PHRASE_FOLLOW_124_in_foreignKeyAction_PlPgSql36359  );
                    if (failed)
                        return ;
                    }
                    break;
                case 2 :
                    // RedShiftPlParser_PlPgSql.g:2046:28: dropOption
                    {
                                    // Example: a lookahead of 237 or 1113 lands here. This rule
                                    // consumes nothing itself in that case; dropOption is
                                    // responsible for the starting token.
                                    PushFollow(FOLLOW_dropOption_in_foreignKeyAction_PlPgSql36364 );
                    dropOption();
                    EmanateFollowTokens(-1, FOLLOW_dropOption_in_foreignKeyAction_PlPgSql36364, PHRASE_FOLLOW_dropOption_in_foreignKeyAction_PlPgSql36364);
                    followingStackPointer_--;
                    if (failed)
                        return ;
    
                    }
                    break;
                case 3 :
                    // RedShiftPlParser_PlPgSql.g:2047:5: NO ( ACTION | REVOKE )
                    {
                                    Match( input, 1167, FOLLOW_1167_in_foreignKeyAction_PlPgSql36369, PHRASE_FOLLOW_1167_in_foreignKeyAction_PlPgSql36369  );
                    if (failed)
                        return ;
                    // After 1167, the next token must be 370 or 857. Either one is consumed by a
                    // single NextToken call, with nothing recording which of the two it was.
                    // Clearing errorRecovery and failed marks the set match as successful.
                    if ( input.LA(1) == 370 || input.LA(1) == 857 )
                    {
                        EmanateFollowTokens(1, FOLLOW_set_in_foreignKeyAction_PlPgSql36371, PHRASE_FOLLOW_set_in_foreignKeyAction_PlPgSql36371);
                        NextToken(CHECK_ARRAY_1944);
                        errorRecovery = false;
                        failed = false;
                    }
                    else {
                        // If the token is neither of the two, the exception is built with a null
                        // set and processed rather than thrown. The 1167 token that was already
                        // matched stays consumed.
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        ProcessSyntaxError(mse);
                        return ;
                    }
    
                    }
                    break;
    
            }
        }
                catch (RecognitionException e) {
            // Same handling as in every rule here: report first, then resynchronise.
            ReportError(e);
            Recover(input, e);
        }
        finally {
            // Cleared under the same condition as in every rule of this file.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// Parses a deferral clause in one of three forms, chosen by its first token: 845 then 372; 372
    /// with an optional constraintInitially; or constraintInitially alone, which starts with 600.
    /// Formatting calls bracket the parse, opening before the try block and closing the indent once
    /// a branch completes.
    /// </summary>
    public void constraintProperties_PlPgSql()
    
    {
        // This call sits outside the try block and is not guarded by backtracking, so it runs on
        // speculative parses too. The EndIndent near the end is reached only when no branch
        // returned early.
        StartFormatDeferrableClause();
        try {
            int alt1276 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1945, true, suppressEmanateTokens ? null : PHRASE_ARRAY_713);
            // The three case labels 845, 372 and 600 form the complete set of starting tokens for
            // this rule. tableConstraint_PlPgSql tests the same set before it calls
            // constraintProperties.
            switch ( input.LA(1) ) 
            {
            case 845:
                {
                alt1276 = 1;
                }
                break;
            case 372:
                {
                alt1276 = 2;
                }
                break;
            case 600:
                {
                alt1276 = 3;
                }
                break;
            default:
                {
                // Any other first token ends the rule here, with decision 1276 reported through
                // ProcessSyntaxError and nothing consumed.
                NoViableAltException nvae_d1276s0 =
                    new NoViableAltException("", 1276, 0, input);
    
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d1276s0);
                return ;
                }
            }
            
            switch (alt1276) 
            {
                case 1 :
                    // RedShiftPlParser_PlPgSql.g:2057:5: NOT DEFERRABLE
                    {
                                    Match( input, 845, FOLLOW_845_in_constraintProperties_PlPgSql36400, PHRASE_FOLLOW_845_in_constraintProperties_PlPgSql36400  );
                    if (failed)
                        return ;
                    Match( input, 372, FOLLOW_372_in_constraintProperties_PlPgSql36402, PHRASE_FOLLOW_372_in_constraintProperties_PlPgSql36402  );
                    if (failed)
                        return ;
                    }
                    break;
                case 2 :
                    // RedShiftPlParser_PlPgSql.g:2058:5: DEFERRABLE ( constraintInitially )?
                    {
                                    Match( input, 372, FOLLOW_372_in_constraintProperties_PlPgSql36407, PHRASE_FOLLOW_372_in_constraintProperties_PlPgSql36407  );
                    if (failed)
                        return ;
                    // alt1275 starts at 2, meaning the optional part is skipped. It becomes 1 only
                    // when the lookahead is 600, the token that constraintInitially_PlPgSql
                    // matches first. Example: for 372 600 373, the rule matches 372, sees 600, and
                    // parses the initially clause. If 372 is followed by anything else, the rule
                    // finishes after one token.
                    int alt1275 = 2;
                    int LA1275_0 = input.LA(1);
                    
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1946, true, suppressEmanateTokens ? null : PHRASE_ARRAY_714);
                    if ( (LA1275_0 == 600) )
                    {
                        alt1275 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                        // When the optional part is skipped, the lookahead is confirmed only in
                        // SyntaxDiagram recovery mode; in other modes nothing is called.
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1275) 
                    {
                        case 1 :
                            // RedShiftPlParser_PlPgSql.g:2058:21: constraintInitially
                            {
                                                PushFollow(FOLLOW_constraintInitially_in_constraintProperties_PlPgSql36409 );
                            constraintInitially();
                            EmanateFollowTokens(-1, FOLLOW_constraintInitially_in_constraintProperties_PlPgSql36409, PHRASE_FOLLOW_constraintInitially_in_constraintProperties_PlPgSql36409);
                            followingStackPointer_--;
                            if (failed)
                                return ;
    
                            }
                            break;
    
                    }    
                    
                    }
                    break;
                case 3 :
                    // RedShiftPlParser_PlPgSql.g:2059:5: constraintInitially
                    {
                                    // This is branch 3, where 600 was seen first, so there is no
                                    // leading token to match before the sub-rule.
                                    PushFollow(FOLLOW_constraintInitially_in_constraintProperties_PlPgSql36415 );
                    constraintInitially();
                    EmanateFollowTokens(-1, FOLLOW_constraintInitially_in_constraintProperties_PlPgSql36415, PHRASE_FOLLOW_constraintInitially_in_constraintProperties_PlPgSql36415);
                    followingStackPointer_--;
                    if (failed)
                        return ;
    
                    }
                    break;
    
            }
            // The indent is closed only at the outermost level, so speculative parses never end
            // it. The name is passed as a string literal.
            if ( backtracking == 0 ) 
            {
               EndIndent("Trigger_Deferrable_Indent");
            }
        }
                catch (RecognitionException e) {
            // Same error handling as the other rules. The indent closing above is skipped when an
            // exception arrives.
            ReportError(e);
            Recover(input, e);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// Accepts exactly two tokens: 600, then one of 373 or 571. Any other second token is a set
    /// mismatch.
    /// </summary>
    public void constraintInitially_PlPgSql()
    
    {
        try {
            Match( input, 600, FOLLOW_600_in_constraintInitially_PlPgSql36426, PHRASE_FOLLOW_600_in_constraintInitially_PlPgSql36426  );
            if (failed)
            return ;
            // This follows the same set-match pattern as foreignKeyAction_PlPgSql: one NextToken
            // call with CHECK_ARRAY_1947, then both flags are cleared.
            if ( input.LA(1) == 373 || input.LA(1) == 571 )
            {
                EmanateFollowTokens(1, FOLLOW_set_in_constraintInitially_PlPgSql36428, PHRASE_FOLLOW_set_in_constraintInitially_PlPgSql36428);
                NextToken(CHECK_ARRAY_1947);
                errorRecovery = false;
                failed = false;
            }
            else {
                // The error is processed without throwing, and the rule returns with the 600 token
                // already consumed.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                ProcessSyntaxError(mse);
                return ;
            }
    
        }
                catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
        }
        finally {
            // As in every rule, synpredHelper is cleared only when not backtracking and in
            // SyntaxDiagram mode.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// A table constraint is an optional constraintName, a required tableConstraintDefinition, and
    /// optional constraintProperties, always parsed in that order.
    /// </summary>
    public void tableConstraint_PlPgSql()
    
    {
        try {
            int alt1278 = 2;
            int LA1278_0 = input.LA(1);
            
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1948, true, suppressEmanateTokens ? null : PHRASE_ARRAY_715);
            // Only lookahead 293 brings in constraintName. Any other token is left for
            // tableConstraintDefinition, which must then see one of its five starting tokens or
            // report no viable alternative.
            if ( (LA1278_0 == 293) )
            {
                alt1278 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt1278) 
            {
                case 1 :
                    // RedShiftPlParser_PlPgSql.g:2067:5: constraintName
                    {
                                    PushFollow(FOLLOW_constraintName_in_tableConstraint_PlPgSql36445 );
                    constraintName();
                    EmanateFollowTokens(-1, FOLLOW_constraintName_in_tableConstraint_PlPgSql36445, PHRASE_FOLLOW_constraintName_in_tableConstraint_PlPgSql36445);
                    followingStackPointer_--;
                    if (failed)
                        return ;
    
                    }
                    break;
    
            }
            PushFollow(FOLLOW_tableConstraintDefinition_in_tableConstraint_PlPgSql36448 );
            tableConstraintDefinition();
            EmanateFollowTokens(-1, FOLLOW_tableConstraintDefinition_in_tableConstraint_PlPgSql36448, PHRASE_FOLLOW_tableConstraintDefinition_in_tableConstraint_PlPgSql36448);
            followingStackPointer_--;
            // The rule stops here if the definition failed, so constraintProperties is never
            // attempted after a broken definition.
            if (failed)
            return ;
            int alt1279 = 2;
            int LA1279_0 = input.LA(1);
            
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1949, true, suppressEmanateTokens ? null : PHRASE_ARRAY_716);
            // These are the same three token types that constraintProperties_PlPgSql switches on
            // (845, 372, 600). If that switch gains or loses a case, this test must change with
            // it, or a valid clause will be skipped and left unconsumed. Example: 845 or 600
            // enters the clause; a comma or closing token ends the constraint.
            if ( (LA1279_0 == 845 || LA1279_0 == 372 || LA1279_0 == 600) )
            {
                alt1279 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt1279) 
            {
                case 1 :
                    // RedShiftPlParser_PlPgSql.g:2068:5: constraintProperties
                    {
                        PushFollow(FOLLOW_constraintProperties_in_tableConstraint_PlPgSql36450 );
                    constraintProperties();
                    EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_tableConstraint_PlPgSql36450, PHRASE_FOLLOW_constraintProperties_in_tableConstraint_PlPgSql36450);
                    followingStackPointer_--;
                    if (failed)
                        return ;
    
                    }
                    break;
    
            }
        }
                catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// Chooses among five definition forms by the first token. 255 calls checkConstraint. 1352 is
    /// followed by a column list. 1031 and 510 each match 735 before their column list. 448 starts
    /// an exclusion constraint. Only the 510 form ends with foreignKey; the 1352, 1031 and 448
    /// forms accept optional index parameters.
    /// </summary>
    public void tableConstraintDefinition_PlPgSql()
    
    {
        try {
            int alt1284 = 5;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1950, true, suppressEmanateTokens ? null : PHRASE_ARRAY_717);
            switch ( input.LA(1) ) 
            {
            case 255:
                {
                alt1284 = 1;
                }
                break;
            case 1352:
                {
                alt1284 = 2;
                }
                break;
            case 1031:
                {
                alt1284 = 3;
                }
                break;
            case 448:
                {
                alt1284 = 4;
                }
                break;
            case 510:
                {
                alt1284 = 5;
                }
                break;
            default:
                {
                // Any other first token reports decision 1284 and returns without consuming, so
                // tableConstraint_PlPgSql sees failed or a processed error and stops there.
                NoViableAltException nvae_d1284s0 =
                    new NoViableAltException("", 1284, 0, input);
    
                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d1284s0);
                return ;
                }
            }
            
            switch (alt1284) 
            {
                case 1 :
                    // RedShiftPlParser_PlPgSql.g:2069:5: checkConstraint
                    {
                                    PushFollow(FOLLOW_checkConstraint_in_tableConstraintDefinition_PlPgSql36462 );
                    checkConstraint();
                    EmanateFollowTokens(-1, FOLLOW_checkConstraint_in_tableConstraintDefinition_PlPgSql36462, PHRASE_FOLLOW_checkConstraint_in_tableConstraintDefinition_PlPgSql36462);
                    followingStackPointer_--;
                    if (failed)
                        return ;
    
                    }
                    break;
                case 2 :
                    // RedShiftPlParser_PlPgSql.g:2070:5: PRIMARY KEY columnList ( indexParameters )?
                    {
                                    Match( input, 1352, FOLLOW_1352_in_tableConstraintDefinition_PlPgSql36467, PHRASE_FOLLOW_1352_in_tableConstraintDefinition_PlPgSql36467  );
                    if (failed)
                        return ;
                    PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36469 );
                    columnList();
                    EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36469, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36469);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    int alt1280 = 2;
                    int LA1280_0 = input.LA(1);
                    
                    // At this and every other optional point inside this rule, PHRASE_ARRAY_EMPTY
                    // is passed instead of a numbered phrase array.
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1951, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // indexParameters is optional and is entered only on 1403 or 578. The same
                    // pair guards it in the 1031 and 448 branches, so a change to what starts
                    // indexParameters means updating all three tests.
                    if ( (LA1280_0 == 1403 || LA1280_0 == 578) )
                    {
                        alt1280 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1280) 
                    {
                        case 1 :
                            // RedShiftPlParser_PlPgSql.g:2070:29: indexParameters
                            {
                                                PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36471 );
                            indexParameters();
                            EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36471, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36471);
                            followingStackPointer_--;
                            if (failed)
                                return ;
    
                            }
                            break;
    
                    }
                    
                    }
                    break;
                case 3 :
                    // RedShiftPlParser_PlPgSql.g:2071:5: UNIQUE KEY columnList ( indexParameters )?
                    {
                                    Match( input, 1031, FOLLOW_1031_in_tableConstraintDefinition_PlPgSql36477, PHRASE_FOLLOW_1031_in_tableConstraintDefinition_PlPgSql36477  );
                    if (failed)
                        return ;
                    // Token 735 must follow 1031 directly. A column list that begins without it
                    // fails here.
                    Match( input, 735, FOLLOW_735_in_tableConstraintDefinition_PlPgSql36479, PHRASE_FOLLOW_735_in_tableConstraintDefinition_PlPgSql36479  );
                    if (failed)
                        return ;
                    PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36481 );
                    columnList();
                    EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36481, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36481);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    int alt1281 = 2;
                    int LA1281_0 = input.LA(1);
                    
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1952, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ( (LA1281_0 == 1403 || LA1281_0 == 578) )
                    {
                        alt1281 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1281) 
                    {
                        case 1 :
                            // RedShiftPlParser_PlPgSql.g:2071:40: indexParameters
                            {
                                                PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36483 );
                            indexParameters();
                            EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36483, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36483);
                            followingStackPointer_--;
                            if (failed)
                                return ;
    
                            }
                            break;
    
                    }
                    
                    }
                    break;
                case 4 :
                    // RedShiftPlParser_PlPgSql.g:2072:5: EXCLUDE ( indexAccessMethod )? excludeElements ( indexParameters )? ( WHERE LPAREN expression RPAREN )?
                    {
                                    Match( input, 448, FOLLOW_448_in_tableConstraintDefinition_PlPgSql36489, PHRASE_FOLLOW_448_in_tableConstraintDefinition_PlPgSql36489  );
                    if (failed)
                        return ;
                    int alt1282 = 2;
                    int LA1282_0 = input.LA(1);
                    
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1953, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // indexAccessMethod is entered only on 1373. Otherwise parsing goes straight
                    // to excludeElements, which requires token 73 next.
                    if ( (LA1282_0 == 1373) )
                    {
                        alt1282 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1282) 
                    {
                        case 1 :
                            // RedShiftPlParser_PlPgSql.g:2072:22: indexAccessMethod
                            {
                                                PushFollow(FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PlPgSql36491 );
                            indexAccessMethod();
                            EmanateFollowTokens(-1, FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PlPgSql36491, PHRASE_FOLLOW_indexAccessMethod_in_tableConstraintDefinition_PlPgSql36491);
                            followingStackPointer_--;
                            if (failed)
                                return ;
    
                            }
                            break;
    
                    }
                    // Example: 448 1373 … 73 e 74 1396 73 x 74 parses, in order, the access
                    // method, a one-element list, no index parameters (1396 is neither 1403 nor
                    // 578), and the where part.
                    PushFollow(FOLLOW_excludeElements_in_tableConstraintDefinition_PlPgSql36494 );
                    excludeElements();
                    EmanateFollowTokens(-1, FOLLOW_excludeElements_in_tableConstraintDefinition_PlPgSql36494, PHRASE_FOLLOW_excludeElements_in_tableConstraintDefinition_PlPgSql36494);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    int alt1283 = 2;
                    int LA1283_0 = input.LA(1);
                    
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1954, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ( (LA1283_0 == 1403 || LA1283_0 == 578) )
                    {
                        alt1283 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1283) 
                    {
                        case 1 :
                            // RedShiftPlParser_PlPgSql.g:2072:53: indexParameters
                            {
                                                PushFollow(FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36496 );
                            indexParameters();
                            EmanateFollowTokens(-1, FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36496, PHRASE_FOLLOW_indexParameters_in_tableConstraintDefinition_PlPgSql36496);
                            followingStackPointer_--;
                            if (failed)
                                return ;
    
                            }
                            break;
    
                    }
                    int alt1285 = 2;
                    int LA1285_0 = input.LA(1);
                    
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1955, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // Once 1396 is seen, the tokens 73, an expression and 74 are all mandatory. A
                    // mismatch after that point is an error, not a skipped option.
                    if ( (LA1285_0 == 1396) )
                    {
                        alt1285 = 1;
                    }
                    else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt1285) 
                    {
                        case 1 :
                            // RedShiftPlParser_PlPgSql.g:2072:70: WHERE LPAREN expression RPAREN
                            {
                                            Match( input, 1396, FOLLOW_1396_in_tableConstraintDefinition_PlPgSql36500, PHRASE_FOLLOW_1396_in_tableConstraintDefinition_PlPgSql36500  );
                            if (failed)
                                return ;
                            Match( input, 73, FOLLOW_73_in_tableConstraintDefinition_PlPgSql36502, PHRASE_FOLLOW_73_in_tableConstraintDefinition_PlPgSql36502  );
                            if (failed)
                                return ;
                            PushFollow(FOLLOW_expression_in_tableConstraintDefinition_PlPgSql36504 );
                            expression();
                            EmanateFollowTokens(-1, FOLLOW_expression_in_tableConstraintDefinition_PlPgSql36504, PHRASE_FOLLOW_expression_in_tableConstraintDefinition_PlPgSql36504);
                            followingStackPointer_--;
                            if (failed)
                                return ;
                            Match( input, 74, FOLLOW_74_in_tableConstraintDefinition_PlPgSql36506, PHRASE_FOLLOW_74_in_tableConstraintDefinition_PlPgSql36506  );
                            if (failed)
                                return ;
    
                            }
                            break;
    
                    }
                    
                    }
                    break;
                case 5 :
                    // RedShiftPlParser_PlPgSql.g:2074:5: FOREIGN KEY columnList foreignKey
                    {
                                    // The foreign-key form has no optional parts: 510, 735, the
                                    // column list, then foreignKey, each of which must succeed.
                                    Match( input, 510, FOLLOW_510_in_tableConstraintDefinition_PlPgSql36513, PHRASE_FOLLOW_510_in_tableConstraintDefinition_PlPgSql36513  );
                    if (failed)
                        return ;
                    Match( input, 735, FOLLOW_735_in_tableConstraintDefinition_PlPgSql36515, PHRASE_FOLLOW_735_in_tableConstraintDefinition_PlPgSql36515  );
                    if (failed)
                        return ;
                    PushFollow(FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36517 );
                    columnList();
                    EmanateFollowTokens(-1, FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36517, PHRASE_FOLLOW_columnList_in_tableConstraintDefinition_PlPgSql36517);
                    followingStackPointer_--;
                    if (failed)
                        return ;
                    PushFollow(FOLLOW_foreignKey_in_tableConstraintDefinition_PlPgSql36519 );
                    foreignKey();
                    EmanateFollowTokens(-1, FOLLOW_foreignKey_in_tableConstraintDefinition_PlPgSql36519, PHRASE_FOLLOW_foreignKey_in_tableConstraintDefinition_PlPgSql36519);
                    followingStackPointer_--;
                    if (failed)
                        return ;
    
                    }
                    break;
    
            }
        }
                catch (RecognitionException e) {
            // Errors thrown from any of the five branches land here, after whatever tokens that
            // branch had already consumed.
            ReportError(e);
            Recover(input, e);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// Parses a parenthesised list: 73, then one or more excludeElement entries separated by 77,
    /// then 74. An empty list (73 directly followed by 74) fails, because excludeElement is always
    /// called once before the loop.
    /// </summary>
    public void excludeElements_PlPgSql()
    
    {
        try {
            Match( input, 73, FOLLOW_73_in_excludeElements_PlPgSql36530, PHRASE_FOLLOW_73_in_excludeElements_PlPgSql36530  );
            if (failed)
            return ;
            PushFollow(FOLLOW_excludeElement_in_excludeElements_PlPgSql36532 );
            excludeElement();
            EmanateFollowTokens(-1, FOLLOW_excludeElement_in_excludeElements_PlPgSql36532, PHRASE_FOLLOW_excludeElement_in_excludeElements_PlPgSql36532);
            followingStackPointer_--;
            if (failed)
            return ;
            // Each pass of the loop looks at one token: 77 means another element follows, and
            // anything else ends the loop. Example: for 73 e 77 e 77 e 74, the first two passes
            // each see 77 and parse an element, and the third pass sees 74 and stops.
            bool more1286 = true;
        // RedShiftPlParser_PlPgSql.g:2077:16: ( COMMA excludeElement )*
                do 
            {
                int alt1286 = 2;
                int LA1286_0 = input.LA(1);
                
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1956, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ( (LA1286_0 == 77) )
                {
                    alt1286 = 1;
                }
                else if (recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram) {
                    // As with the optional parts, ending the loop confirms the lookahead only in
                    // SyntaxDiagram recovery mode.
                    ConfirmLookAheadTokens(-1, true);
                }
    
                switch (alt1286) 
            	{
            		case 1 :
            		    // RedShiftPlParser_PlPgSql.g:2077:18: COMMA excludeElement
            		    {
            		                    Match( input, 77, FOLLOW_77_in_excludeElements_PlPgSql36535, PHRASE_FOLLOW_77_in_excludeElements_PlPgSql36535  );
            		    if (failed)
            		        return ;
            		    PushFollow(FOLLOW_excludeElement_in_excludeElements_PlPgSql36537 );
            		    excludeElement();
            		    EmanateFollowTokens(-1, FOLLOW_excludeElement_in_excludeElements_PlPgSql36537, PHRASE_FOLLOW_excludeElement_in_excludeElements_PlPgSql36537);
            		    followingStackPointer_--;
            		    if (failed)
            		        return ;
            		    
            		    }
            		    break;
            	
            		default:
            		    // The loop ends without consuming the token. The closing Match below then
            		    // decides whether it is the expected 74.
            		    more1286 = false;
            		    break;
                }
    
            } while (more1286);
            
            // A token left over that is neither 77 nor 74, such as a second expression with no
            // separator, fails this match.
            Match( input, 74, FOLLOW_74_in_excludeElements_PlPgSql36541, PHRASE_FOLLOW_74_in_excludeElements_PlPgSql36541  );
            if (failed)
            return ;
    
        }
                catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

    /// <summary>
    /// An element is an expression, then indexColumnOptions, then token 1403, then
    /// excludeElementOperator, all mandatory and in that order. The rule returns at the first
    /// failure.
    /// </summary>
    public void excludeElement_PlPgSql()
    
    {
        try {
            PushFollow(FOLLOW_expression_in_excludeElement_PlPgSql36552 );
            expression();
            EmanateFollowTokens(-1, FOLLOW_expression_in_excludeElement_PlPgSql36552, PHRASE_FOLLOW_expression_in_excludeElement_PlPgSql36552);
            followingStackPointer_--;
            if (failed)
            return ;
            PushFollow(FOLLOW_indexColumnOptions_in_excludeElement_PlPgSql36554 );
            indexColumnOptions();
            EmanateFollowTokens(-1, FOLLOW_indexColumnOptions_in_excludeElement_PlPgSql36554, PHRASE_FOLLOW_indexColumnOptions_in_excludeElement_PlPgSql36554);
            followingStackPointer_--;
            if (failed)
            return ;
            // Because each element consumes its own 1403 here, only a 1403 that appears after the
            // list's closing 74 reaches the optional indexParameters test in
            // tableConstraintDefinition_PlPgSql.
            Match( input, 1403, FOLLOW_1403_in_excludeElement_PlPgSql36556, PHRASE_FOLLOW_1403_in_excludeElement_PlPgSql36556  );
            if (failed)
            return ;
            PushFollow(FOLLOW_excludeElementOperator_in_excludeElement_PlPgSql36558 );
            excludeElementOperator();
            EmanateFollowTokens(-1, FOLLOW_excludeElementOperator_in_excludeElement_PlPgSql36558, PHRASE_FOLLOW_excludeElementOperator_in_excludeElement_PlPgSql36558);
            followingStackPointer_--;
            if (failed)
            return ;
    
        }
                catch (RecognitionException e) {
            // A failure inside any element ends up here, or returns early through failed, and
            // excludeElements_PlPgSql then stops without looking for further elements.
            ReportError(e);
            Recover(input, e);
        }
        finally {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SyntaxDiagram)
                synpredHelper.Clear(backtracking);
        }
        
        return ;
    }    

}
