/*
 * Recognizes ALTER ROLE and ALTER SEQUENCE style statements from a token stream, as part of a
 * recursive-descent parser class. Each method reads the next token types with input.LA, picks one
 * alternative from fixed sets of token numbers, then consumes tokens with Match or NextToken or
 * descends into sub-rules. Descents are bracketed by PushFollow and a later followingStackPointer_
 * decrement, and EmanateFollowTokens is called with CHECK and PHRASE arrays around each decision.
 * Parsing state shared through the base class includes failed, backtracking, errorRecovery,
 * recoveryMode, suppressEmanateTokens and synpredHelper. The two statement methods report the
 * parsed name through Do, and only when backtracking is zero.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;
using DeclarationType = Devart.DbForge.DeclarationRepository.DeclarationType;
 
public partial class RedShiftSqlParser : PgSqlParserBase {
    // $ANTLR start "alterRoleStatement_PgSqlBase"
    public void alterRoleStatement_PgSqlBase()
    {   
        // Holds the token whose text is passed to Do at the end. Alternatives 1 to 3 assign it,
        // but alternative 4 never does, so in that path Do receives null as the name.
        IToken identifier = null;

        try
        {
            // Starts at 4, but every path through the decision below either assigns a value or
            // returns, so the switch never relies on this initial value.
            int alt121 = 4;
            int LA121_0 = input.LA(1);

            // Passes -1 before any token is consumed. When suppressEmanateTokens is set, null
            // arrays go in place of the check and phrase arrays.
            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_172, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // The statement can only begin with token 1124 or 1371. Any other first token is
            // reported as NoViableAltException at decision state 0, and the method returns without
            // calling Do.
            if ( (LA121_0 == 1124 || LA121_0 == 1371) )
            {
                this.EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_173, true, suppressEmanateTokens ? null : PHRASE_ARRAY_79);
                // The alternative is chosen by the token at position 2, through CheckIdentifier
                // rather than a plain LA read. For example, 1124 followed by 539 selects
                // alternative 2, and 1371 followed by 1166 selects alternative 3.
                int LA121_1 = CheckIdentifier(2, CHECK_ARRAY_174, CHECK_ARRAY_175);
                if ( (LA121_1 == 15) )
                {
                    
                    {
                    alt121 = 1;
                    }
                }
                else if ( (LA121_1 == 539) )
                {
                    
                    {
                    alt121 = 2;
                    }
                }
                else if ( (LA121_1 == 332 || LA121_1 == 1166) )
                {
                    
                    {
                    alt121 = 3;
                    }
                }
                else if ( (LA121_1 == 134) )
                {
                    
                    {
                    alt121 = 4;
                    }
                }
                else 
                {
                    // Position 1 has already matched, so this error state passes 1 to
                    // ConfirmLookAheadTokens, where the state-0 error passes -1.
                    NoViableAltException nvae_d121s1 =
                        new NoViableAltException("", 121, 1, input);
                    this.ConfirmLookAheadTokens(1, false);
                    ProcessSyntaxError(nvae_d121s1);
                    return ;
                }
                
            }
            else 
            {
                NoViableAltException nvae_d121s0 =
                    new NoViableAltException("", 121, 0, input);
                this.ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d121s0);
                return ;
            }
            switch (alt121) 
            {
                case 1 :
                    {
                    // The first token is tested again here because it is one of a two-token set.
                    // It is consumed with NextToken instead of Match.
                    if ( (input.LA(1) == 1124 || input.LA(1) == 1371) ) 
                    {
                        this.EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3711, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3711);
                        this.NextToken(CHECK_ARRAY_176);
                        // After a good set match, the recovery and failure flags are cleared so
                        // that later Match calls in this rule start clean.
                        errorRecovery=false;failed = false;
                    }
                    else 
                    {
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        ProcessSyntaxError(mse);
                        return ;
                    }

                    // The token is captured before Match consumes it, so identifier points at the
                    // role name and not at the token that follows it.
                    identifier = input.LT(1);
                    Match(input,Identifier,FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3723, PHRASE_FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3723); if ( failed ) return ;
                    int alt120 = 2;
                    int LA120_0 = input.LA(1);

                    this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_177, true, suppressEmanateTokens ? null : PHRASE_ARRAY_80);
                    // The token after the name decides what follows. 1104 leads to renameAction,
                    // and the listed set leads to alterRoleAction. These are exactly the tokens
                    // that alterRoleAction's own decision accepts, apart from 574 and with 1104
                    // removed.
                    if ( (LA120_0 == 288 || LA120_0 == 314 || LA120_0 == 316 || LA120_0 == 834 || LA120_0 == 836 || LA120_0 == 911 || LA120_0 == 1111 || LA120_0 == 1167 || LA120_0 == 1246 || LA120_0 == 1376 || LA120_0 == 1403) )
                    {
                        
                        {
                        alt120 = 1;
                        }
                    }
                    else if ( (LA120_0 == 1104) )
                    {
                        
                        {
                        alt120 = 2;
                        }
                    }
                    else 
                    {
                        NoViableAltException nvae_d120s0 =
                            new NoViableAltException("", 120, 0, input);
                        this.ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae_d120s0);
                        return ;
                    }
                    switch (alt120) 
                    {
                        case 1 :
                            {
                            // PushFollow and the decrement after the call must stay paired. The
                            // decrement runs before the failed check, so the follow stack stays
                            // balanced even when the sub-rule fails.
                            PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3726);
                            this.alterRoleAction();
                            this.EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3726, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3726);

                            followingStackPointer_--;
                            // A failed sub-rule returns at once. Do is then skipped because it
                            // sits after the switch.
                            if (failed) return ;

                            }
                            break;
                        case 2 :
                            {
                            PushFollow(FOLLOW_renameAction_in_alterRoleStatement_PgSqlBase3730);
                            this.renameAction();
                            this.EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterRoleStatement_PgSqlBase3730, PHRASE_FOLLOW_renameAction_in_alterRoleStatement_PgSqlBase3730);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }
                    break;
                case 2 :
                    {
                    // Alternative 2 reads the two-token prefix, then keyword 539, then the name,
                    // then a mandatory alterRoleAction. Here the name is the Identifier that
                    // follows 539.
                    if ( (input.LA(1) == 1124 || input.LA(1) == 1371) ) 
                    {
                        this.EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3736, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3736);
                        this.NextToken(CHECK_ARRAY_178);
                        errorRecovery=false;failed = false;
                    }
                    else 
                    {
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        ProcessSyntaxError(mse);
                        return ;
                    }

                    Match(input,539,FOLLOW_539_in_alterRoleStatement_PgSqlBase3744, PHRASE_FOLLOW_539_in_alterRoleStatement_PgSqlBase3744); if ( failed ) return ;
                    // The identifier is captured just after 539 has been matched, so Do receives
                    // the name that follows 539.
                    identifier = input.LT(1);
                    Match(input,Identifier,FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3750, PHRASE_FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3750); if ( failed ) return ;
                    PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3752);
                    this.alterRoleAction();
                    this.EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3752, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3752);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 3 :
                    {
                    if ( (input.LA(1) == 1124 || input.LA(1) == 1371) ) 
                    {
                        this.EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3757, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3757);
                        this.NextToken(CHECK_ARRAY_179);
                        errorRecovery=false;failed = false;
                    }
                    else 
                    {
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        ProcessSyntaxError(mse);
                        return ;
                    }

                    // LT(1) is read before the 332 or 1166 token is consumed. identifier therefore
                    // holds that keyword token, and Do receives its text. For input 1124 332 ...,
                    // identifier.Text is the text of the 332 token.
                    identifier = input.LT(1);
                    if ( input.LA(1) == 332 || input.LA(1) == 1166 ) 
                    {
                        this.EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3769, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3769);
                        this.NextToken(CHECK_ARRAY_180);
                        errorRecovery=false;failed = false;
                    }
                    else 
                    {
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        ProcessSyntaxError(mse);
                        return ;
                    }

                    PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3777);
                    this.alterRoleAction();
                    this.EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3777, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3777);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                // Alternative 4 matches the prefix, then 134, then alterRoleActionBase. It takes
                // no name, so identifier is still null when Do runs.
                case 4 :
                    {
                    if ( (input.LA(1) == 1124 || input.LA(1) == 1371) ) 
                    {
                        this.EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3782, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3782);
                        this.NextToken(CHECK_ARRAY_181);
                        errorRecovery=false;failed = false;
                    }
                    else 
                    {
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        ProcessSyntaxError(mse);
                        return ;
                    }

                    Match(input,134,FOLLOW_134_in_alterRoleStatement_PgSqlBase3790, PHRASE_FOLLOW_134_in_alterRoleStatement_PgSqlBase3790); if ( failed ) return ;
                    PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleStatement_PgSqlBase3792);
                    this.alterRoleActionBase();
                    this.EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleStatement_PgSqlBase3792, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleStatement_PgSqlBase3792);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            // The declaration is recorded only outside speculative parsing. With backtracking
            // above zero, the same input can be parsed more than once, and no record is made.
            if ( backtracking == 0 ) {
              	Do(458761u, identifier != null? identifier.Text:null, DeclarationType.Role,DdlAction.Alter);
            }

        }
        catch (RecognitionException re) 
    	{
    		// A RecognitionException thrown by a sub-rule or Match is reported and recovered from
    		// here. The method then returns normally and does not rethrow.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{ 

    	    // The finally block runs on every return, including the early ones. synpredHelper is
    	    // cleared for the current backtracking level only at the outermost level and in
    	    // StartRule recovery mode.
    	    if ( backtracking == 0 )
    	    {
    	      if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule )
    	        synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
    // $ANTLR end "alterRoleStatement_PgSqlBase"

    // $ANTLR start "alterRoleAction_PgSqlBase"
    public void alterRoleAction_PgSqlBase()
    {   
        try 
    	{
            // Tokens 574, 1111 and 1167 start the base role actions. The second set starts an
            // option list, which may be prefixed by 1403. Both sets are disjoint, so the first
            // token alone decides.
            int alt124 = 2;
            int LA124_0 = input.LA(1);

            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_182, true, suppressEmanateTokens ? null : PHRASE_ARRAY_81);
            if ( (LA124_0 == 574 || LA124_0 == 1111 || LA124_0 == 1167) )
            {
                
                {
                alt124 = 1;
                }
            }
            else if ( (LA124_0 == 288 || LA124_0 == 314 || LA124_0 == 316 || LA124_0 == 834 || LA124_0 == 836 || LA124_0 == 911 || LA124_0 == 1246 || LA124_0 == 1376 || LA124_0 == 1403) )
            {
                
                {
                alt124 = 2;
                }
            }
            else 
            {
                NoViableAltException nvae_d124s0 =
                    new NoViableAltException("", 124, 0, input);
                this.ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d124s0);
                return ;
            }
            switch (alt124) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleAction_PgSqlBase3803);
                    this.alterRoleActionBase();
                    this.EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleAction_PgSqlBase3803, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleAction_PgSqlBase3803);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                    int alt123 = 2;
                    int LA123_0 = input.LA(1);

                    this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_183, true, suppressEmanateTokens ? null : PHRASE_ARRAY_82);
                    // Token 1403 is an optional prefix before the option list. When it is absent
                    // in StartRule mode, the lookahead is confirmed with true, which marks the
                    // optional path as skipped.
                    if ( (LA123_0 == 1403) )
                    {
                        alt123 = 1;
                    }
                    else {
                        if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule ) {
                            this.ConfirmLookAheadTokens(-1, true);
                        }
                    }
                    if ( alt123 == 1 )
                    {
                        {
                        Match(input,1403,FOLLOW_1403_in_alterRoleAction_PgSqlBase3808, PHRASE_FOLLOW_1403_in_alterRoleAction_PgSqlBase3808); if ( failed ) return ;

                        }
                    }

                    // cnt122 counts the roleOptionBase items, and at least one is required. For
                    // input 1403 288 314 followed by any other token, two options are parsed and
                    // the loop ends with cnt122 at 2. For 1403 followed directly by a non-option
                    // token, it raises EarlyExitException.
                    int cnt122 = 0;
                    while (true)
                    {
                        int alt122 = 2;
                        int LA122_0 = input.LA(1);

                        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_184, true, suppressEmanateTokens ? null : PHRASE_ARRAY_83);
                        // This set leaves out 1403, so a second 1403 ends the loop instead of
                        // starting another option.
                        if ( (LA122_0 == 288 || LA122_0 == 314 || LA122_0 == 316 || LA122_0 == 834 || LA122_0 == 836 || LA122_0 == 911 || LA122_0 == 1246 || LA122_0 == 1376) )
                        {
                            alt122 = 1;
                        }
                        else {
                            if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule ) {
                                this.ConfirmLookAheadTokens(-1, true);
                            }
                        }


                        if ( alt122 == 1 )
                    	{
                    		PushFollow(FOLLOW_roleOptionBase_in_alterRoleAction_PgSqlBase3811);
                    		this.roleOptionBase();
                    		this.EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_alterRoleAction_PgSqlBase3811, PHRASE_FOLLOW_roleOptionBase_in_alterRoleAction_PgSqlBase3811);

                    		followingStackPointer_--;
                    		if (failed) return ;
                    	}
                    	else
                    	{
                    		// Once at least one option has been read, a token outside the set ends
                    		// the list quietly.
                    		if ( cnt122 >= 1 ) break;

                    		// During speculative parsing, the missing mandatory option only sets
                    		// failed and returns. This lets the caller try another path without an
                    		// error being reported.
                    		if ( backtracking > 0 ) {failed = true; return ;}
                    		EarlyExitException eee =
                    		    new EarlyExitException(123, input);

                    		ProcessSyntaxError(eee);
                    		return ;
                    	}
                    	cnt122++;
                    }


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

    	    if ( backtracking == 0 )
    	    {
    	      if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule )
    	        synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
    // $ANTLR end "alterRoleAction_PgSqlBase"

    // $ANTLR start "alterRoleActionBase"
    public void alterRoleActionBase()
    {   
        try 
    	{
            {
            // Here 574, 341 and an Identifier form an optional prefix that must appear as a whole.
            // After 574, missing 341 or a missing Identifier returns with failed.
            int alt125 = 2;
            int LA125_0 = input.LA(1);

            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_185, true, suppressEmanateTokens ? null : PHRASE_ARRAY_84);
            if ( (LA125_0 == 574) )
            {
                alt125 = 1;
            }
            else {
                if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule ) {
                    this.ConfirmLookAheadTokens(-1, true);
                }
            }
            if ( alt125 == 1 )
            {
                {
                Match(input,574,FOLLOW_574_in_alterRoleActionBase3824, PHRASE_FOLLOW_574_in_alterRoleActionBase3824); if ( failed ) return ;
                Match(input,341,FOLLOW_341_in_alterRoleActionBase3826, PHRASE_FOLLOW_341_in_alterRoleActionBase3826); if ( failed ) return ;
                Match(input,Identifier,FOLLOW_Identifier_in_alterRoleActionBase3828, PHRASE_FOLLOW_Identifier_in_alterRoleActionBase3828); if ( failed ) return ;

                }
            }

            // The parameters action is mandatory whether or not the prefix was present. Only 1167
            // or 1111 can follow here, or alterRoleParametersAction reports no viable alternative.
            PushFollow(FOLLOW_alterRoleParametersAction_in_alterRoleActionBase3832);
            this.alterRoleParametersAction();
            this.EmanateFollowTokens(-1, FOLLOW_alterRoleParametersAction_in_alterRoleActionBase3832, PHRASE_FOLLOW_alterRoleParametersAction_in_alterRoleActionBase3832);

            followingStackPointer_--;
            if (failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{ 

    	    if ( backtracking == 0 )
    	    {
    	      if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule )
    	        synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
    // $ANTLR end "alterRoleActionBase"

    // $ANTLR start "alterRoleParametersAction"
    public void alterRoleParametersAction()
    {   
        try 
    	{
            int alt127 = 2;
            int LA127_0 = input.LA(1);

            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_186, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            // 1167 leads to a full configurationParameter. 1111 leads to a parameter name or to
            // token 134.
            if ( (LA127_0 == 1167) )
            {
                alt127 = 1;
            }
            else if ( (LA127_0 == 1111) )
            {
                alt127 = 2;
            }
            else 
            {
                NoViableAltException nvae_d127s0 =
                    new NoViableAltException("", 127, 0, input);
                this.ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d127s0);
                return ;
            }
            switch (alt127) 
            {
                case 1 :
                    {
                    Match(input,1167,FOLLOW_1167_in_alterRoleParametersAction3843, PHRASE_FOLLOW_1167_in_alterRoleParametersAction3843); if ( failed ) return ;
                    PushFollow(FOLLOW_configurationParameter_in_alterRoleParametersAction3845);
                    this.configurationParameter();
                    this.EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_alterRoleParametersAction3845, PHRASE_FOLLOW_configurationParameter_in_alterRoleParametersAction3845);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                    Match(input,1111,FOLLOW_1111_in_alterRoleParametersAction3850, PHRASE_FOLLOW_1111_in_alterRoleParametersAction3850); if ( failed ) return ;
                    int alt126 = 2;
                    int LA126_0 = input.LA(1);

                    this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_187, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    // The first branch compares against a token type computed by MetaIdentifier
                    // instead of a constant. It is tested before 134, so if MetaIdentifier returns
                    // 134, alternative 1 wins.
                    if ( (LA126_0 == MetaIdentifier(1, CHECK_ARRAY_188)) )
                    {
                        alt126 = 1;
                    }
                    else if ( (LA126_0 == 134) )
                    {
                        alt126 = 2;
                    }
                    else 
                    {
                        NoViableAltException nvae_d126s0 =
                            new NoViableAltException("", 126, 0, input);
                        this.ConfirmLookAheadTokens(-1, false);
                        ProcessSyntaxError(nvae_d126s0);
                        return ;
                    }
                    switch (alt126) 
                    {
                        case 1 :
                            {
                            PushFollow(FOLLOW_configurationParameterName_in_alterRoleParametersAction3853);
                            this.configurationParameterName();
                            this.EmanateFollowTokens(-1, FOLLOW_configurationParameterName_in_alterRoleParametersAction3853, PHRASE_FOLLOW_configurationParameterName_in_alterRoleParametersAction3853);

                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;
                        case 2 :
                            {
                            Match(input,134,FOLLOW_134_in_alterRoleParametersAction3857, PHRASE_FOLLOW_134_in_alterRoleParametersAction3857); if ( failed ) return ;

                            }
                            break;

                    }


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

    	    if ( backtracking == 0 )
    	    {
    	      if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule )
    	        synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
    // $ANTLR end "alterRoleParametersAction"

    // $ANTLR start "alterSequenceStatement"
    public void alterSequenceStatement()
    {   
    	// Receives the string returned by schemaObjectName. It is passed to Do as the sequence
    	// name and stays null if that sub-rule is not reached.
    	string tableName = null;

        // The format point opened here is closed by EndFormatPoint in the finally block. The two
        // calls therefore stay paired on every exit, including the early returns after a failed
        // Match.
        base.StartFormatPoint(OraRemark);
        try 
    	{
            {
            // The statement must begin with token 1157. A mismatch here returns before Do, so
            // nothing is recorded.
            Match(input,1157,FOLLOW_1157_in_alterSequenceStatement3875, PHRASE_FOLLOW_1157_in_alterSequenceStatement3875); if ( failed ) return ;
            int alt129 = 2;
            int LA129_0 = input.LA(1);

            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_189, true, suppressEmanateTokens ? null : PHRASE_ARRAY_85);
            // ifExists is entered only when the next token is 569. Otherwise the rule goes
            // straight to the name.
            if ( (LA129_0 == 569) )
            {
                alt129 = 1;
            }
            else {
                if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule ) {
                    this.ConfirmLookAheadTokens(-1, true);
                }
            }
            if ( alt129 == 1 )
            {
                {
                PushFollow(FOLLOW_ifExists_in_alterSequenceStatement3877);
                this.ifExists();
                this.EmanateFollowTokens(-1, FOLLOW_ifExists_in_alterSequenceStatement3877, PHRASE_FOLLOW_ifExists_in_alterSequenceStatement3877);

                followingStackPointer_--;
                if (failed) return ;

                }
            }

            PushFollow(FOLLOW_schemaObjectName_in_alterSequenceStatement3884);
            tableName = this.schemaObjectName();
            this.EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSequenceStatement3884, PHRASE_FOLLOW_schemaObjectName_in_alterSequenceStatement3884);

            followingStackPointer_--;
            if (failed) return ;
            // Do runs right after the name is parsed and before alterSequenceAction. The sequence
            // is therefore recorded even when the action that follows fails to parse.
            if ( backtracking == 0 ) {
              	Do(458761u, tableName, DeclarationType.Sequence,DdlAction.Alter);
            }
            PushFollow(FOLLOW_alterSequenceAction_in_alterSequenceStatement3892);
            this.alterSequenceAction();
            this.EmanateFollowTokens(-1, FOLLOW_alterSequenceAction_in_alterSequenceStatement3892, PHRASE_FOLLOW_alterSequenceAction_in_alterSequenceStatement3892);

            followingStackPointer_--;
            if (failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{ 

    	    if ( backtracking == 0 )
    	    {
    	      if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule )
    	        synpredHelper.Clear(backtracking);
        	}
            base.EndFormatPoint();
        }
        return ;
    }
    // $ANTLR end "alterSequenceStatement"

    // $ANTLR start "alterSequenceAction"
    public void alterSequenceAction()
    {   
        try 
    	{
            int alt131 = 2;
            int LA131_0 = input.LA(1);

            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_190, true, suppressEmanateTokens ? null : PHRASE_ARRAY_86);
            // Tokens 901, 1104 and 1167 route to alterActionBase. The ten-token set routes to a
            // list of sequenceRedefinition items, and the same set is the loop's continuation test
            // below.
            if ( (LA131_0 == 901 || LA131_0 == 1104 || LA131_0 == 1167) )
            {
                alt131 = 1;
            }
            else if ( (LA131_0 == 166 || LA131_0 == 229 || LA131_0 == 337 || LA131_0 == 580 || LA131_0 == 785 || LA131_0 == 800 || LA131_0 == 827 || LA131_0 == 900 || LA131_0 == 1112 || LA131_0 == 1211) )
            {
                alt131 = 2;
            }
            else 
            {
                NoViableAltException nvae_d130s0 =
                    new NoViableAltException("", 130, 0, input);
                this.ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d130s0);
                return ;
            }
            switch (alt131) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_alterActionBase_in_alterSequenceAction3908);
                    this.alterActionBase();
                    this.EmanateFollowTokens(-1, FOLLOW_alterActionBase_in_alterSequenceAction3908, PHRASE_FOLLOW_alterActionBase_in_alterSequenceAction3908);

                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 2 :
                    {
                    // At least one sequenceRedefinition is required. For input 166 229 followed by
                    // 901, two items are parsed and the loop breaks with cnt130 at 2, because 901
                    // is not in the loop set.
                    int cnt130 = 0;
                    while (true)
                    {
                        int alt130 = 2;
                        int LA130_0 = input.LA(1);

                        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_191, true, suppressEmanateTokens ? null : PHRASE_ARRAY_87);
                        if ( (LA130_0 == 166 || LA130_0 == 229 || LA130_0 == 337 || LA130_0 == 580 || LA130_0 == 785 || LA130_0 == 800 || LA130_0 == 827 || LA130_0 == 900 || LA130_0 == 1112 || LA130_0 == 1211) )
                        {
                            alt130 = 1;
                        }
                        else {
                            if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule ) {
                                this.ConfirmLookAheadTokens(-1, true);
                            }
                        }


                        if ( alt130 == 1 )
                    	{
                    		PushFollow(FOLLOW_sequenceRedefinition_in_alterSequenceAction3913);
                    		this.sequenceRedefinition();
                    		this.EmanateFollowTokens(-1, FOLLOW_sequenceRedefinition_in_alterSequenceAction3913, PHRASE_FOLLOW_sequenceRedefinition_in_alterSequenceAction3913);

                    		followingStackPointer_--;
                    		if (failed) return ;
                    	}
                    	else
                    	{
                    		if ( cnt130 >= 1 ) break;

                    		// As in the role option loop, an empty list only sets failed while
                    		// backtracking. Outside backtracking, it goes through
                    		// ProcessSyntaxError.
                    		if ( backtracking > 0 ) {failed = true; return ;}
                    		EarlyExitException eee =
                    		    new EarlyExitException(129, input);

                    		ProcessSyntaxError(eee);
                    		return ;
                    	}
                    	cnt130++;
                    }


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

    	    // Like the other methods, this one clears the synpredHelper state only at backtracking
    	    // level zero in StartRule mode. This keeps speculative results for enclosing rules
    	    // that are still backtracking.
    	    if ( backtracking == 0 )
    	    {
    	      if ( recoveryMode == SyntaxErrorRecoveryMode.StartRule )
    	        synpredHelper.Clear(backtracking);
        	}
        }
        return ;
    }
    // $ANTLR end "alterSequenceAction"
}
