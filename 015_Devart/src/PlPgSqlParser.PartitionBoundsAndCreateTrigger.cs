/*
 * Parses partition bound specifications and CREATE TRIGGER statements for the PL/pgSQL grammar by
 * recursive descent over the token stream held in input. Each rule method picks an alternative
 * from the next token, via input.LA(1) or CheckIdentifier, and then matches tokens and calls
 * subrules in a fixed order. Around each subrule call, PushFollow pushes a follow set and the
 * caller pops it by decrementing followingStackPointer_, and EmanateFollowTokens reports the
 * tokens that may come next before each decision and after each subrule. Failure is passed back
 * through the shared failed flag, which is checked right after each Match or subrule call, while a
 * RecognitionException is reported and recovered inside the rule that caught it. Side effects such
 * as declaring the trigger name through Do or marking event list items run only when backtracking
 * is zero, so a speculative parse leaves no record.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase {
    #region Rule methods
    /// <summary>
    /// Chooses one of three forms from the first token. Token 574 leads to a parenthesized
    /// expressionList. Token 517 leads to two parenthesized partitionBoundList groups separated by
    /// token 1278. Token 1403 leads to a parenthesized pair of integer literals. Any other first
    /// token ends the rule with a syntax error and consumes nothing.
    /// </summary>
    public void partitionBoundsSpec()
    {
        
        try {
            int alt452 = 3;
            
            // Reports the tokens that may start this rule before the lookahead is read. When
            // suppressEmanateTokens is set, nulls are passed in place of CHECK_ARRAY_687 and the
            // empty phrase array.
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_687, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            // A single token of lookahead decides the alternative, because each of the three forms
            // starts with its own distinct token.
            switch ( input.LA( 1 ) ) 
            {
            case 574:
                {
                alt452 = 1;
                }
                break;
            case 517:
                {
                alt452 = 2;
                }
                break;
            case 1403:
                {
                alt452 = 3;
                }
                break;
            default:
                
                // The exception is built but not thrown, so the catch block below does not run for
                // it. It goes to ProcessSyntaxError and the method returns at once. Lookahead is
                // confirmed with false here, whereas the optional decisions in this file pass
                // true.
                NoViableAltException nvae_d452s0 =
                    new NoViableAltException("", 453, 0, input);
                
                ConfirmLookAheadTokens( -1, false );
                ProcessSyntaxError( nvae_d452s0 );
                return ;
            }
            
            switch (alt452) 
            {
                case 1 :
                    {
                    
                    // Token 73 opens and token 74 closes each parenthesized group in all three
                    // alternatives.
                    Match(input, 574, FOLLOW_574_in_partitionBoundsSpec13198, PHRASE_FOLLOW_574_in_partitionBoundsSpec13198); if (failed) return ;
                    Match(input, 73, FOLLOW_73_in_partitionBoundsSpec13200, PHRASE_FOLLOW_73_in_partitionBoundsSpec13200); if (failed) return ;
                    // The follow set pushed here tells error recovery inside expressionList what
                    // may follow it. The pointer decrement after the call pops it, and it runs
                    // before the failed check, so the stack stays balanced even when the subrule
                    // fails.
                    PushFollow(FOLLOW_expressionList_in_partitionBoundsSpec13202);
                    expressionList();
                    // After the subrule returns, the tokens that may follow it at this point are
                    // reported again.
                    EmanateFollowTokens(-1, FOLLOW_expressionList_in_partitionBoundsSpec13202, PHRASE_FOLLOW_expressionList_in_partitionBoundsSpec13202);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_partitionBoundsSpec13204, PHRASE_FOLLOW_74_in_partitionBoundsSpec13204); if (failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    
                    // Both bound lists are parsed by the same partitionBoundList rule. Each one
                    // has its own follow set, because one is followed by token 1278 and the other
                    // ends the statement fragment.
                    Match(input, 517, FOLLOW_517_in_partitionBoundsSpec13209, PHRASE_FOLLOW_517_in_partitionBoundsSpec13209); if (failed) return ;
                    Match(input, 73, FOLLOW_73_in_partitionBoundsSpec13211, PHRASE_FOLLOW_73_in_partitionBoundsSpec13211); if (failed) return ;
                    PushFollow(FOLLOW_partitionBoundList_in_partitionBoundsSpec13213);
                    partitionBoundList();
                    EmanateFollowTokens(-1, FOLLOW_partitionBoundList_in_partitionBoundsSpec13213, PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec13213);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_partitionBoundsSpec13215, PHRASE_FOLLOW_74_in_partitionBoundsSpec13215); if (failed) return ;
                    Match(input, 1278, FOLLOW_1278_in_partitionBoundsSpec13217, PHRASE_FOLLOW_1278_in_partitionBoundsSpec13217); if (failed) return ;
                    Match(input, 73, FOLLOW_73_in_partitionBoundsSpec13219, PHRASE_FOLLOW_73_in_partitionBoundsSpec13219); if (failed) return ;
                    PushFollow(FOLLOW_partitionBoundList_in_partitionBoundsSpec13221);
                    partitionBoundList();
                    EmanateFollowTokens(-1, FOLLOW_partitionBoundList_in_partitionBoundsSpec13221, PHRASE_FOLLOW_partitionBoundList_in_partitionBoundsSpec13221);
                    followingStackPointer_--;
                    if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_partitionBoundsSpec13223, PHRASE_FOLLOW_74_in_partitionBoundsSpec13223); if (failed) return ;
                    
                    }
                    break;
                case 3 :
                    {
                    
                    Match(input, 1403, FOLLOW_1403_in_partitionBoundsSpec13228, PHRASE_FOLLOW_1403_in_partitionBoundsSpec13228); if (failed) return ;
                    Match(input, 73, FOLLOW_73_in_partitionBoundsSpec13230, PHRASE_FOLLOW_73_in_partitionBoundsSpec13230); if (failed) return ;
                    Match(input, 804, FOLLOW_804_in_partitionBoundsSpec13232, PHRASE_FOLLOW_804_in_partitionBoundsSpec13232); if (failed) return ;
                    // Each integer literal is preceded by its own keyword token, 804 or 1101. The
                    // two pairs are separated by token 77, the same separator that
                    // partitionBoundList uses between bounds.
                    Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec13234, PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec13234); if (failed) return ;
                    Match(input, 77, FOLLOW_77_in_partitionBoundsSpec13236, PHRASE_FOLLOW_77_in_partitionBoundsSpec13236); if (failed) return ;
                    Match(input, 1101, FOLLOW_1101_in_partitionBoundsSpec13238, PHRASE_FOLLOW_1101_in_partitionBoundsSpec13238); if (failed) return ;
                    Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec13240, PHRASE_FOLLOW_IntegerDecimalNumber_in_partitionBoundsSpec13240); if (failed) return ;
                    Match(input, 74, FOLLOW_74_in_partitionBoundsSpec13242, PHRASE_FOLLOW_74_in_partitionBoundsSpec13242); if (failed) return ;
                    
                    }
                    break;
            
            }
        }
        
        catch (RecognitionException re)
        {
            // The exception does not propagate. The error is reported, Recover resynchronizes the
            // input, and the method returns normally, so the caller goes on with whatever tokens
            // Recover left in place.
            ReportError( re );
            Recover( input, re );
        }
        finally 
        {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                // This runs on every exit, including the early returns on failed. It acts only for
                // a non-speculative parse in keyword recovery mode, and it clears what
                // synpredHelper holds for backtracking level zero before control leaves the rule.
                synpredHelper.Clear(backtracking); 
            }
        }
    	
        return ;
    }

    /// <summary>
    /// Matches one partitionBound and then any number of pairs made of token 77 and another
    /// partitionBound. For the input bound 77 bound 77 bound, partitionBound is called three times,
    /// and the loop ends on the first token after the last bound that is not 77.
    /// </summary>
    public void partitionBoundList()
    {
        
        try {
            {
            
            PushFollow(FOLLOW_partitionBound_in_partitionBoundList13253);
            partitionBound();
            EmanateFollowTokens(-1, FOLLOW_partitionBound_in_partitionBoundList13253, PHRASE_FOLLOW_partitionBound_in_partitionBoundList13253);
            followingStackPointer_--;
            if (failed) return ;
            
            // The loop has no counter. Its only exits are the break when the next token is not 77
            // and the return on a failed match or subrule.
            do 
            {
                int alt453 = 2;
                int LA453_2 = input.LA( 1 );
                
                // The possible follow tokens are reported again on each pass, since every bound
                // can be followed either by another separator or by the end of the list.
                EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_688, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
                if ( ( LA453_2 == 77 ) )
                {
                	// Only token 77 continues the list. Any other token falls through to the break
                	// and leaves that token unconsumed for the caller.
                	alt453 = 1;
                }
                else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
                {
                        // When the loop is about to stop and the parser is in keyword recovery
                        // mode, the lookahead is confirmed with true. Every optional decision in
                        // this file follows the same pattern.
                        ConfirmLookAheadTokens( -1, true );
                }
                
                if ( alt453 != 1 )
                {
                    break;
                }
                
                Match(input, 77, FOLLOW_77_in_partitionBoundList13256, PHRASE_FOLLOW_77_in_partitionBoundList13256); if (failed) return ;
                PushFollow(FOLLOW_partitionBound_in_partitionBoundList13258);
                partitionBound();
                EmanateFollowTokens(-1, FOLLOW_partitionBound_in_partitionBoundList13258, PHRASE_FOLLOW_partitionBound_in_partitionBoundList13258);
                followingStackPointer_--;
                if (failed) return ;
            } while ( true );
            
            }
            
            
            }
            
            catch (RecognitionException re)
            {
                ReportError( re );
                Recover( input, re );
            }
            finally 
            {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
            }
            
            return ;
        }

    /// <summary>
    /// A single bound is either a full expression or one of two single tokens, 800 or 785. Neither
    /// of those two tokens appears among the expression starters, so the three alternatives never
    /// overlap.
    /// </summary>
    public void partitionBound()
    {
        
        
        try {
            int alt454 = 3;
            
            // Unlike the other rules in this file, this one reports a non-empty phrase array,
            // PHRASE_ARRAY_271, along with the start set.
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_689, true, suppressEmanateTokens ? null : PHRASE_ARRAY_271 );
            // The choice is made on the value CheckIdentifier returns for lookahead position 1
            // with the two check arrays, not on the raw token type as in partitionBoundsSpec.
            switch ( CheckIdentifier( 1, CHECK_ARRAY_690, CHECK_ARRAY_691 ) ) 
            {
            // Each value in this list leads to the expression alternative. It includes token 73,
            // which opens a parenthesized group elsewhere in this file. A token that can begin an
            // expression but is missing from this list ends in a no viable alternative error.
            case 6:
            case 7:
            case 8:
            case 9:
            case 15:
            case 17:
            case 19:
            case 27:
            case 47:
            case 57:
            case 61:
            case 73:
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
            case 452:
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
                alt454 = 1;
                }
                break;
            case 800:
            	{
                alt454 = 2;
                }
                break;
            case 785:
            	{
                alt454 = 3;
                }
                break;
            default:
                
                NoViableAltException nvae_d454s0 =
                    new NoViableAltException("", 455, 0, input);
                
                ConfirmLookAheadTokens( -1, false );
                ProcessSyntaxError( nvae_d454s0 );
                return ;
            }
            
            switch (alt454) 
            {
                case 1 :
                    {
                    
                    // This alternative delegates entirely to the expression rule, and the result
                    // is only checked through failed.
                    PushFollow(FOLLOW_expression_in_partitionBound13271);
                    expression();
                    EmanateFollowTokens(-1, FOLLOW_expression_in_partitionBound13271, PHRASE_FOLLOW_expression_in_partitionBound13271);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    
                    Match(input, 800, FOLLOW_800_in_partitionBound13276, PHRASE_FOLLOW_800_in_partitionBound13276); if (failed) return ;
                    
                    }
                    break;
                case 3 :
                    {
                    
                    Match(input, 785, FOLLOW_785_in_partitionBound13281, PHRASE_FOLLOW_785_in_partitionBound13281); if (failed) return ;
                    
                    }
                    break;
            
            }
        }
        
        catch (RecognitionException re)
        {
            ReportError( re );
            Recover( input, re );
        }
        finally 
        {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
        }
    	
        return ;
    }


    /// <summary>
    /// Parses a trigger definition as an optional token 293, the required token 1303, and the
    /// trigger name, followed by triggerEvents and triggerTarget. Five optional clauses come next,
    /// each one entered only when its own start token is next: triggerRefTable,
    /// constraintProperties, triggerRefererencing, forEachClause and whenCondition. The rule ends
    /// with the required triggerProcedure. The optional clauses are accepted only in this order.
    /// </summary>
    public void createTriggerStatement()
    {
        
        // This holds the token matched as the trigger name, so that its text can be handed to Do
        // after the match.
        IToken objectName = default(IToken);

        
        try {
            {
            
            // The default of 2 means the optional token is skipped. Only a lookahead of 293
            // switches the decision to matching it.
            int alt455 = 2;
            int LA455_2 = input.LA( 1 );
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_692, true, suppressEmanateTokens ? null : PHRASE_ARRAY_272 );
            if ( ( LA455_2 == 293 ) )
            {
            	alt455 = 1;
            }
            else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
            {
                    ConfirmLookAheadTokens( -1, true );
            }
            switch (alt455) 
            {
                case 1 :
                    {
                    
                    Match(input, 293, FOLLOW_293_in_createTriggerStatement13292, PHRASE_FOLLOW_293_in_createTriggerStatement13292); if (failed) return ;
                    
                    }
                    break;
            
            }
            
            // Token 1303 is required. If it is missing, the rule returns before a name is read or
            // declared.
            Match(input, 1303, FOLLOW_1303_in_createTriggerStatement13295, PHRASE_FOLLOW_1303_in_createTriggerStatement13295); if (failed) return ;
            // LT(1) is read before Match because Match consumes the token. The token captured here
            // is therefore the one then matched as Declaration.
            objectName = input.LT(1);
            	Match(input, Declaration, FOLLOW_Declaration_in_createTriggerStatement13301, PHRASE_FOLLOW_Declaration_in_createTriggerStatement13301); if (failed) return ;
            if ( backtracking == 0 )
            {
               
              	// This passes the name text, or null when no token was captured, together with
              	// DeclarationType.Trigger, and only for a non-speculative parse. A failed
              	// Declaration match returns earlier, so this call is reached only after a name
              	// token has been matched.
              	Do(458761u, new Object[]{((objectName != null) ? objectName.Text : null), DeclarationType.Trigger});
              
            }
            // triggerEvents and triggerTarget are required and are parsed in this order, with each
            // follow set pushed and popped around its call.
            PushFollow(FOLLOW_triggerEvents_in_createTriggerStatement13309);
            triggerEvents();
            EmanateFollowTokens(-1, FOLLOW_triggerEvents_in_createTriggerStatement13309, PHRASE_FOLLOW_triggerEvents_in_createTriggerStatement13309);
            followingStackPointer_--;
            if (failed) return ;
            PushFollow(FOLLOW_triggerTarget_in_createTriggerStatement13311);
            triggerTarget();
            EmanateFollowTokens(-1, FOLLOW_triggerTarget_in_createTriggerStatement13311, PHRASE_FOLLOW_triggerTarget_in_createTriggerStatement13311);
            followingStackPointer_--;
            if (failed) return ;
            
            int alt456 = 2;
            int LA456_2 = input.LA( 1 );
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_693, true, suppressEmanateTokens ? null : PHRASE_ARRAY_273 );
            // Only token 517 starts the optional triggerRefTable clause. For any other token the
            // clause is skipped and the same token is tested by the next decision.
            if ( ( LA456_2 == 517 ) )
            {
            	alt456 = 1;
            }
            else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
            {
                    ConfirmLookAheadTokens( -1, true );
            }
            switch (alt456) 
            {
                case 1 :
                    {
                    
                    PushFollow(FOLLOW_triggerRefTable_in_createTriggerStatement13313);
                    triggerRefTable();
                    EmanateFollowTokens(-1, FOLLOW_triggerRefTable_in_createTriggerStatement13313, PHRASE_FOLLOW_triggerRefTable_in_createTriggerStatement13313);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
            
            }
            
            int alt457 = 2;
            int LA457_2 = input.LA( 1 );
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_694, true, suppressEmanateTokens ? null : PHRASE_ARRAY_274 );
            // Any of three tokens, 372, 600 or 845, starts the optional constraintProperties
            // clause. This is the one optional decision in this rule that needs a switch instead
            // of a single comparison.
            switch ( LA457_2 ) 
            {
                case 372:
                case 600:
                case 845:
                	{
                    alt457 = 1;
                    }
                    break;
                default:
                    if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
                    {
                            ConfirmLookAheadTokens( -1, true );
                    }
                    break;
            }
            
            switch (alt457) 
            {
                case 1 :
                    {
                    
                    PushFollow(FOLLOW_constraintProperties_in_createTriggerStatement13316);
                    constraintProperties();
                    EmanateFollowTokens(-1, FOLLOW_constraintProperties_in_createTriggerStatement13316, PHRASE_FOLLOW_constraintProperties_in_createTriggerStatement13316);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
            
            }
            
            int alt458 = 2;
            int LA458_2 = input.LA( 1 );
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_695, true, suppressEmanateTokens ? null : PHRASE_ARRAY_275 );
            // Token 1072 starts the optional triggerRefererencing clause. The rule name is used
            // exactly as declared.
            if ( ( LA458_2 == 1072 ) )
            {
            	alt458 = 1;
            }
            else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
            {
                    ConfirmLookAheadTokens( -1, true );
            }
            switch (alt458) 
            {
                case 1 :
                    {
                    
                    PushFollow(FOLLOW_triggerRefererencing_in_createTriggerStatement13321);
                    triggerRefererencing();
                    EmanateFollowTokens(-1, FOLLOW_triggerRefererencing_in_createTriggerStatement13321, PHRASE_FOLLOW_triggerRefererencing_in_createTriggerStatement13321);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
            
            }
            
            int alt459 = 2;
            int LA459_2 = input.LA( 1 );
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_696, true, suppressEmanateTokens ? null : PHRASE_ARRAY_276 );
            // Token 507 starts the optional forEachClause.
            if ( ( LA459_2 == 507 ) )
            {
            	alt459 = 1;
            }
            else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
            {
                    ConfirmLookAheadTokens( -1, true );
            }
            switch (alt459) 
            {
                case 1 :
                    {
                    
                    PushFollow(FOLLOW_forEachClause_in_createTriggerStatement13324);
                    forEachClause();
                    EmanateFollowTokens(-1, FOLLOW_forEachClause_in_createTriggerStatement13324, PHRASE_FOLLOW_forEachClause_in_createTriggerStatement13324);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
            
            }
            
            int alt460 = 2;
            int LA460_2 = input.LA( 1 );
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_697, true, suppressEmanateTokens ? null : PHRASE_ARRAY_277 );
            // Token 1395 starts the optional whenCondition. This is the last optional clause
            // before the required procedure part.
            if ( ( LA460_2 == 1395 ) )
            {
            	alt460 = 1;
            }
            else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
            {
                    ConfirmLookAheadTokens( -1, true );
            }
            switch (alt460) 
            {
                case 1 :
                    {
                    
                    PushFollow(FOLLOW_whenCondition_in_createTriggerStatement13327);
                    whenCondition();
                    EmanateFollowTokens(-1, FOLLOW_whenCondition_in_createTriggerStatement13327, PHRASE_FOLLOW_whenCondition_in_createTriggerStatement13327);
                    followingStackPointer_--;
                    if (failed) return ;
                    
                    }
                    break;
            
            }
            
            // triggerProcedure is required. When all the optional clauses have been skipped, it is
            // parsed right after triggerTarget.
            PushFollow(FOLLOW_triggerProcedure_in_createTriggerStatement13330);
            triggerProcedure();
            EmanateFollowTokens(-1, FOLLOW_triggerProcedure_in_createTriggerStatement13330, PHRASE_FOLLOW_triggerProcedure_in_createTriggerStatement13330);
            followingStackPointer_--;
            if (failed) return ;
            
            }
            
            
            }
            
            catch (RecognitionException re)
            {
                ReportError( re );
                Recover( input, re );
            }
            finally 
            {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
            }
            
            return ;
        }

    /// <summary>
    /// Wraps the event type and the event list in a pair of formatting calls.
    /// StartFormatTriggerEvents runs before the try block, whatever the backtracking level.
    /// </summary>
    public void triggerEvents()
    {
        
        StartFormatTriggerEvents();
        
        try {
            {
            
            PushFollow(FOLLOW_triggerEventType_in_triggerEvents13353);
            triggerEventType();
            EmanateFollowTokens(-1, FOLLOW_triggerEventType_in_triggerEvents13353, PHRASE_FOLLOW_triggerEventType_in_triggerEvents13353);
            followingStackPointer_--;
            if (failed) return ;
            PushFollow(FOLLOW_triggerEventList_in_triggerEvents13355);
            triggerEventList();
            EmanateFollowTokens(-1, FOLLOW_triggerEventList_in_triggerEvents13355, PHRASE_FOLLOW_triggerEventList_in_triggerEvents13355);
            followingStackPointer_--;
            if (failed) return ;
            // The closing call runs only after both subrules succeed outside backtracking. It sits
            // outside the finally block, so an early return on failed or a caught exception skips
            // it.
            if ( backtracking == 0 )
            {
                EndFormatTriggerEvents();
            }
            
            }
            
            
            }
            
            catch (RecognitionException re)
            {
                ReportError( re );
                Recover( input, re );
            }
            finally 
            {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
            }
            
            return ;
        }

    /// <summary>
    /// Matches one of three event types: token 199 alone, token 129 alone, or token 606 followed by
    /// token 871. Any other token ends the rule with a syntax error and consumes nothing.
    /// </summary>
    public void triggerEventType()
    {
        
        
        try {
            int alt461 = 3;
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_698, true, suppressEmanateTokens ? null : PHRASE_ARRAY_278 );
            switch ( input.LA( 1 ) ) 
            {
            case 199:
            	{
                alt461 = 1;
                }
                break;
            case 129:
            	{
                alt461 = 2;
                }
                break;
            case 606:
            	{
                alt461 = 3;
                }
                break;
            default:
                
                NoViableAltException nvae_d461s0 =
                    new NoViableAltException("", 462, 0, input);
                
                ConfirmLookAheadTokens( -1, false );
                ProcessSyntaxError( nvae_d461s0 );
                return ;
            }
            
            switch (alt461) 
            {
                case 1 :
                    {
                    
                    Match(input, 199, FOLLOW_199_in_triggerEventType13366, PHRASE_FOLLOW_199_in_triggerEventType13366); if (failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    
                    Match(input, 129, FOLLOW_129_in_triggerEventType13371, PHRASE_FOLLOW_129_in_triggerEventType13371); if (failed) return ;
                    
                    }
                    break;
                case 3 :
                    {
                    
                    // This is the only alternative of two tokens. Token 871 after it is required
                    // here, while in triggerEvent it is optional.
                    Match(input, 606, FOLLOW_606_in_triggerEventType13376, PHRASE_FOLLOW_606_in_triggerEventType13376); if (failed) return ;
                    Match(input, 871, FOLLOW_871_in_triggerEventType13378, PHRASE_FOLLOW_871_in_triggerEventType13378); if (failed) return ;
                    
                    }
                    break;
            
            }
        }
        
        catch (RecognitionException re)
        {
            ReportError( re );
            Recover( input, re );
        }
        finally 
        {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
        }
    	
        return ;
    }

    /// <summary>
    /// Matches one triggerEvent and then any number of pairs made of token 887 and another
    /// triggerEvent. The flag returned by StartFormatEventList is kept so that the finally block
    /// can pass it back to EndFormatEventList.
    /// </summary>
    public void triggerEventList()
    {
        
        bool triggerEventList_StartFormating = StartFormatEventList();
        
        try {
            {
            
            PushFollow(FOLLOW_triggerEvent_in_triggerEventList13395);
            triggerEvent();
            EmanateFollowTokens(-1, FOLLOW_triggerEvent_in_triggerEventList13395, PHRASE_FOLLOW_triggerEvent_in_triggerEventList13395);
            followingStackPointer_--;
            if (failed) return ;
            
            // The loop ends on the first token after an event that is not 887, or returns when a
            // match or subrule sets failed.
            do 
            {
                int alt462 = 2;
                int LA462_2 = input.LA( 1 );
                
                EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_699, true, suppressEmanateTokens ? null : PHRASE_ARRAY_279 );
                if ( ( LA462_2 == 887 ) )
                {
                	alt462 = 1;
                }
                else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
                {
                        ConfirmLookAheadTokens( -1, true );
                }
                
                if ( alt462 != 1 )
                {
                    break;
                }
                
                // AddStackItem is called once per separator and only outside backtracking. For
                // three events joined by two 887 tokens it runs twice, each time before its
                // separator is matched.
                if ( backtracking == 0 )
                {
                   
                  	AddStackItem();
                  
                }
                Match(input, 887, FOLLOW_887_in_triggerEventList13400, PHRASE_FOLLOW_887_in_triggerEventList13400); if (failed) return ;
                PushFollow(FOLLOW_triggerEvent_in_triggerEventList13402);
                triggerEvent();
                EmanateFollowTokens(-1, FOLLOW_triggerEvent_in_triggerEventList13402, PHRASE_FOLLOW_triggerEvent_in_triggerEventList13402);
                followingStackPointer_--;
                if (failed) return ;
            } while ( true );
            
            }
            
            
            }
            
            catch (RecognitionException re)
            {
                ReportError( re );
                Recover( input, re );
            }
            finally 
            {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
            // Unlike EndFormatTriggerEvents, this closing call sits in the finally block, so it
            // runs on every exit, including failures and caught exceptions. It receives the start
            // flag and a delegate that calls this rule again.
            EndFormatEventList( triggerEventList_StartFormating, () => triggerEventList() );
            }
            
            return ;
        }

    /// <summary>
    /// Matches one of four event tokens. Only the fourth, token 1363, can be followed by an
    /// optional token 871 and an identifierList.
    /// </summary>
    public void triggerEvent()
    {
        
        
        try {
            int alt463 = 4;
            
            EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_700, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            // Each of the four alternatives is chosen by its own distinct first token, so a single
            // token of lookahead is enough.
            switch ( input.LA( 1 ) ) 
            {
            case 376:
            	{
                alt463 = 1;
                }
                break;
            case 605:
            	{
                alt463 = 2;
                }
                break;
            case 1311:
            	{
                alt463 = 3;
                }
                break;
            case 1363:
            	{
                alt463 = 4;
                }
                break;
            default:
                
                NoViableAltException nvae_d463s0 =
                    new NoViableAltException("", 465, 0, input);
                
                ConfirmLookAheadTokens( -1, false );
                ProcessSyntaxError( nvae_d463s0 );
                return ;
            }
            
            switch (alt463) 
            {
                case 1 :
                    {
                    
                    Match(input, 376, FOLLOW_376_in_triggerEvent13420, PHRASE_FOLLOW_376_in_triggerEvent13420); if (failed) return ;
                    
                    }
                    break;
                case 2 :
                    {
                    
                    Match(input, 605, FOLLOW_605_in_triggerEvent13425, PHRASE_FOLLOW_605_in_triggerEvent13425); if (failed) return ;
                    
                    }
                    break;
                case 3 :
                    {
                    
                    Match(input, 1311, FOLLOW_1311_in_triggerEvent13430, PHRASE_FOLLOW_1311_in_triggerEvent13430); if (failed) return ;
                    
                    }
                    break;
                case 4 :
                    {
                    
                    Match(input, 1363, FOLLOW_1363_in_triggerEvent13435, PHRASE_FOLLOW_1363_in_triggerEvent13435); if (failed) return ;
                    // A second decision, nested inside the fourth alternative, decides whether the
                    // optional column part follows. It defaults to skipping it.
                    int alt464 = 2;
                    int LA464_2 = input.LA( 1 );
                    
                    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_701, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
                    if ( ( LA464_2 == 871 ) )
                    {
                    	alt464 = 1;
                    }
                    else if ( this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) 
                    {
                            ConfirmLookAheadTokens( -1, true );
                    }
                    switch (alt464) 
                    {
                        case 1 :
                            {
                            
                            // Once token 871 is seen, identifierList is required. A failure there
                            // returns from the whole rule through failed.
                            Match(input, 871, FOLLOW_871_in_triggerEvent13438, PHRASE_FOLLOW_871_in_triggerEvent13438); if (failed) return ;
                            PushFollow(FOLLOW_identifierList_in_triggerEvent13440);
                            identifierList();
                            EmanateFollowTokens(-1, FOLLOW_identifierList_in_triggerEvent13440, PHRASE_FOLLOW_identifierList_in_triggerEvent13440);
                            followingStackPointer_--;
                            if (failed) return ;
                            
                            }
                            break;
                    
                    }
                    
                    
                    }
                    break;
            
            }
        }
        
        catch (RecognitionException re)
        {
            ReportError( re );
            Recover( input, re );
        }
        finally 
        {
            // do for sure before leaving
            if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.AgainstKeywords ) {
                synpredHelper.Clear(backtracking); 
            }
        }
    	
        return ;
    }

    #endregion
}
