/*
 * Recognizes two grammar rules, grantOption and grantTarget, from the parser's token stream. Each
 * method runs in two phases: a prediction phase peeks ahead with LA or CheckIdentifier and sets an
 * alternative number without consuming input, then a switch on that number consumes the chosen
 * form with Match and calls sub-rule methods such as columnList, privilege, schemaObjects and
 * identifierList. grantOption calls grantTarget for two of its forms, and grantTarget hands two
 * forms whole to grantTargetTable and grantTargetSequence. Both methods share the input stream,
 * the failed and backtracking flags, recoveryMode, the follow stack (each PushFollow paired with a
 * decrement of followingStackPointer_) and synpredHelper.
 */
using System.Runtime.InteropServices;
using System;
using Antlr.Runtime.Tree;
using Antlr.Runtime;
using IList       = System.Collections.IList;
using ArrayList   = System.Collections.ArrayList;
using Stack       = Antlr.Runtime.Collections.StackList;

using IDictionary = System.Collections.IDictionary;
using Hashtable   = System.Collections.Hashtable;


using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

[Guid("7A9915DD-F095-4355-930F-3AC5C1AE34A8")]
public partial class PlPgSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Parses one of five forms. Forms 1 and 2 start with token 134 and differ by whether 878 or 73
    /// follows, possibly after an optional 1035. Forms 3 and 4 are lists of columnPrivilege or
    /// privilege items separated by token 77. Form 5 starts with 451. There is no return value: the
    /// method returns early whenever prediction finds no viable form or a Match or sub-rule sets
    /// failed, and otherwise returns after consuming the whole form.
    /// </summary>
    public void grantOption()
    {   
        
        try 
        {
            // The starting value 5 never survives on its own: every prediction path that does not
            // return assigns alt85 explicitly, including the 451 case.
            int alt85 = 5;
            // The first argument of EmanateFollowTokens, and of ConfirmLookAheadTokens on error
            // paths, follows the prediction depth: -1 while the first token is examined, 1 at the
            // second, 2 at the third. This matches the LA offset used in each branch.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_838 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_318);
            // Prediction only peeks with LA and consumes nothing, so when no form fits, the stream
            // is still at the token where this rule began.
            switch (input.LA(1)) 
            {
            // Token 134 alone cannot choose between forms 1 and 2, so the second token decides. If
            // that second token is the optional 1035, the third token decides instead.
            case 134:
                {
                    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_839 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    switch ( input.LA(2) ) 
                    {
                    // Example: 134 followed by 878 selects form 1, which then matches 134, skips
                    // the absent 1035 and matches 878.
                    case 878:
                        {
                            alt85 = 1;
                        }
                        break;
                    // 134 followed by 73 selects form 2. 73 is also the token grantTarget uses to
                    // predict its columnList form, and form 2 parses a columnList right after 134.
                    case 73:
                        {
                            alt85 = 2;
                        }
                        break;
                    // The optional 1035 sits between 134 and the deciding token, so a third token
                    // is examined. 134 1035 878 gives form 1, 134 1035 73 gives form 2, and
                    // anything else is a syntax error reported at depth 2.
                    case 1035:
                        {
                            int LA85_21 = input.LA(3);
                            
                            EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_840 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if ( (LA85_21 == 878) )
                            {
                                alt85 = 1;
                            }
                            else if ( (LA85_21 == 73) )
                            {
                                alt85 = 2;
                            }
                            else 
                            {
                                // No viable form after 134 1035: the error goes to
                                // ProcessSyntaxError and the method returns early. The finally
                                // block still runs on this return.
                                NoViableAltException nvae_d85s21 =
                                    new NoViableAltException("", 579, 5, input);
                                ConfirmLookAheadTokens(2, false);
                                ProcessSyntaxError(nvae_d85s21);
                                return ;
                            }
                        }
                        break;
                    default:
                        {
                            // A second token other than 878, 73 or 1035 after 134 fits neither
                            // form 1 nor form 2.
                            NoViableAltException nvae_d85s1 =
                                new NoViableAltException("", 579, 1, input);
                            ConfirmLookAheadTokens(1, false);
                            ProcessSyntaxError(nvae_d85s1);
                            return ;
                        }
                    }
                }
                break;
            // These four leading tokens can start either a columnPrivilege list or a privilege
            // list, so the second token decides.
            case 605:
            case 1071:
            case 1155:
            case 1363:
                {
                    {
                        int LA85_3 = input.LA(2);
                        
                        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_841 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                        // 77 or 878 as second token means a single privilege or a privilege list,
                        // which is form 4. 73 means a columnPrivilege, which is form 3. Example:
                        // 605 followed by 77 gives form 4, and 605 followed by 73 gives form 3.
                        if ( (LA85_3 == 77 || LA85_3 == 878) )
                        {
                            alt85 = 4;
                        }
                        else if ( (LA85_3 == 73) )
                        {
                            alt85 = 3;
                        }
                        else 
                        {
                            // Any other second token after one of these four leaders is a syntax
                            // error reported at depth 1.
                            NoViableAltException nvae_d85s3 =
                                new NoViableAltException("", 579, 2, input);
                            ConfirmLookAheadTokens(1, false);
                            ProcessSyntaxError(nvae_d85s3);
                            return ;
                        }
                    }
                }
                break;
            // These leading tokens only ever begin a privilege list, so one token of lookahead is
            // enough to choose form 4.
            case 287:
            case 313:
            case 376:
            case 1259:
            case 1261:
            case 1303:
            case 1311:
            case 1368:
                {
                    alt85 = 4;
                }
                break;
            // 451 is the only token that starts form 5.
            case 451:
                {
                    alt85 = 5;
                }
                break;
            // The first token starts none of the five forms. Only LA(1) was examined, so the depth
            // passed is -1.
            default:
                {
                    NoViableAltException nvae_d85s0 =
                        new NoViableAltException("", 579, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d85s0);
                    return ;
                }
            }
            // Matching phase: each case consumes exactly the form chosen above. After every Match
            // or sub-rule call, a set failed flag makes the method return at once, leaving the
            // rest of the form unparsed.
            switch ( alt85 ) {
                case 1 :
                    {
                    	// Form 1: 134, optional 1035, then a required 878, then either grantTarget
                    	// or grantTargetFunction.
                    	Match( input, 134, FOLLOW_134_in_grantOption16220, PHRASE_FOLLOW_134_in_grantOption16220); if (failed) 
                    	  return ;
                    	// Optional-token pattern used throughout this file: the default 2 means
                    	// skip, and only the expected token at the next position sets 1. When the
                    	// token is absent and recoveryMode is Strict, ConfirmLookAheadTokens(-1,
                    	// true) is called before skipping. Other modes just skip.
                    	int alt86 = 2;
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_842 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_319);
                    	int LA86_0 = input.LA(1);
                    	
                    	if ( (LA86_0 == 1035) )
                    	{
                    	    alt86 = 1;
                    	}
                    	else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	{
                    	    ConfirmLookAheadTokens(-1, true);
                    	}
                    	switch (alt86) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match( input, 1035, FOLLOW_1035_in_grantOption16222, PHRASE_FOLLOW_1035_in_grantOption16222); if (failed) 
                    	        	  return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	// 878 is required here whether or not 1035 was present. Prediction already
                    	// saw 878 at this position, so this Match is expected to succeed.
                    	Match( input, 878, FOLLOW_878_in_grantOption16225, PHRASE_FOLLOW_878_in_grantOption16225); if (failed) 
                    	  return ;
                    	int alt87 = 2;
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_843 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_320);
                    	// This decision switches on CheckIdentifier's result for the first token
                    	// instead of on the raw LA value. The first group of tokens is exactly the
                    	// set grantTarget dispatches on, minus 134, so alt 1 hands over to
                    	// grantTarget. 521, 1037 and 1128 choose grantTargetFunction.
                    	switch ( CheckIdentifier(1, CHECK_ARRAY_844 , CHECK_ARRAY_845 ) ) 
                    	{
                    	    case 15:
                    	    case 73:
                    	    case 341:
                    	    case 403:
                    	    case 510:
                    	    case 737:
                    	    case 739:
                    	    case 1143:
                    	    case 1157:
                    	    case 1249:
                    	    case 1257:
                    	    case 1336:
                    	        {
                    	            alt87 = 1;
                    	        }
                    	        break;
                    	    // 134 can start either target, so the second token decides. 523, 1038
                    	    // or 1129 choose grantTargetFunction, while 1159 or 1255 choose
                    	    // grantTarget, where those same two tokens later select its sequence
                    	    // and table forms.
                    	    case 134:
                    	        {
                    	            int LA87_2 = input.LA(2);
                    	            EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_846 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_321);
                    	            switch ( LA87_2 ) 
                    	            {
                    	            case 523:
                    	            case 1038:
                    	            case 1129:
                    	                {
                    	                    alt87 = 2;
                    	                }
                    	                break;
                    	            case 1159:
                    	            case 1255:
                    	                {
                    	                    alt87 = 1;
                    	                }
                    	                break;
                    	            default:
                    	                {
                    	                    // After 134, any second token outside the five listed
                    	                    // is a syntax error reported at depth 1.
                    	                    NoViableAltException nvae_d87s2 =
                    	                        new NoViableAltException("", 573, 2, input);
                    	                    ConfirmLookAheadTokens(1, false);
                    	                    ProcessSyntaxError(nvae_d87s2);
                    	                    return ;
                    	                }
                    	            }
                    	        }
                    	        break;
                    	    case 521:
                    	    case 1037:
                    	    case 1128:
                    	        {
                    	            alt87 = 2;
                    	        }
                    	        break;
                    	    default:
                    	        {
                    	            // The first token starts neither target kind, so the error is
                    	            // reported after examining only that token.
                    	            NoViableAltException nvae_d87s0 =
                    	                new NoViableAltException("", 573, 0, input);
                    	            ConfirmLookAheadTokens(-1, false);
                    	            ProcessSyntaxError(nvae_d87s0);
                    	            return ;
                    	        }
                    	    
                    	
                    	}
                    	
                    	switch (alt87) 
                    	{
                    	    case 1 :
                    	        {
                    	        	// PushFollow before a sub-rule and followingStackPointer_--
                    	        	// after it must stay paired. The decrement comes before the
                    	        	// failed check, so a failing sub-rule does not leave an extra
                    	        	// entry on the follow stack.
                    	        	PushFollow(FOLLOW_grantTarget_in_grantOption16228);
                    	        	grantTarget();
                    	        	EmanateFollowTokens(-1, FOLLOW_grantTarget_in_grantOption16228, PHRASE_FOLLOW_grantTarget_in_grantOption16228);
                    	        	followingStackPointer_--;
                    	        	if (failed) return ;
                    	        
                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	// Same pairing as above, here around grantTargetFunction.
                    	        	PushFollow(FOLLOW_grantTargetFunction_in_grantOption16232);
                    	        	grantTargetFunction();
                    	        	EmanateFollowTokens(-1, FOLLOW_grantTargetFunction_in_grantOption16232, PHRASE_FOLLOW_grantTargetFunction_in_grantOption16232);
                    	        	followingStackPointer_--;
                    	        	if (failed) return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    
                    
                    }
                    break;
                case 2:
                    {
                    	// Form 2: 134, optional 1035, a columnList, 878, optional 1249, then
                    	// schemaObjects.
                    	Match( input, 134, FOLLOW_134_in_grantOption16238, PHRASE_FOLLOW_134_in_grantOption16238); if (failed) 
                    	  return ;
                    	int alt88 = 2;
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_847 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    	int LA88_0 = input.LA(1);
                    	
                    	if ( (LA88_0 == 1035) )
                    	{
                    	    alt88 = 1;
                    	}
                    	else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	{
                    	    ConfirmLookAheadTokens(-1, true);
                    	}
                    	switch (alt88) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match( input, 1035, FOLLOW_1035_in_grantOption16240, PHRASE_FOLLOW_1035_in_grantOption16240); if (failed) 
                    	        	  return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	// columnList starts at the token prediction saw as 73, which lies either
                    	// right after 134 or right after 1035.
                    	PushFollow(FOLLOW_columnList_in_grantOption16243);
                    	columnList();
                    	EmanateFollowTokens(-1, FOLLOW_columnList_in_grantOption16243, PHRASE_FOLLOW_columnList_in_grantOption16243);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    	// 878 must directly follow the column list. Prediction never looked this
                    	// far, so a wrong token is only detected here by Match.
                    	Match( input, 878, FOLLOW_878_in_grantOption16245, PHRASE_FOLLOW_878_in_grantOption16245); if (failed) 
                    	  return ;
                    	// The same optional-token pattern, here for 1249 before schemaObjects.
                    	int alt89 = 2;
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_848 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    	int LA89_0 = input.LA(1);
                    	
                    	if ( (LA89_0 == 1249) )
                    	{
                    	    alt89 = 1;
                    	}
                    	else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	{
                    	    ConfirmLookAheadTokens(-1, true);
                    	}
                    	switch (alt89) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match( input, 1249, FOLLOW_1249_in_grantOption16247, PHRASE_FOLLOW_1249_in_grantOption16247); if (failed) 
                    	        	  return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	// schemaObjects is parsed whether or not 1249 was present.
                    	PushFollow(FOLLOW_schemaObjects_in_grantOption16250);
                    	schemaObjects();
                    	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantOption16250, PHRASE_FOLLOW_schemaObjects_in_grantOption16250);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 3:
                    {
                    	// Form 3: one or more columnPrivilege items separated by 77, then 878,
                    	// optional 1249 and schemaObjects.
                    	PushFollow(FOLLOW_columnPrivilege_in_grantOption16255);
                    	columnPrivilege();
                    	EmanateFollowTokens(-1, FOLLOW_columnPrivilege_in_grantOption16255, PHRASE_FOLLOW_columnPrivilege_in_grantOption16255);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    	// The loop exits through break only when the next token is not 77. Each 77
                    	// consumed commits to parsing another columnPrivilege, so 77 is never
                    	// accepted as the last item. Example: item 77 item 878 runs the body once
                    	// and stops at 878.
                    	do 
                    	{
                    	    int alt91 = 2;
                    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_849 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    	    int LA91_0 = input.LA(1);
                    	    
                    	    if ( (LA91_0 == 77) )
                    	    {
                    	        alt91 = 1;
                    	    }
                    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	    {
                    	        ConfirmLookAheadTokens(-1, true);
                    	    }
                    	    if (alt91 != 1)
                    	    {
                    	        break;
                    	    }
                    	    // The separator is consumed before the next item so that the following
                    	    // columnPrivilege call starts on the item's first token.
                    	    Match( input, 77, FOLLOW_77_in_grantOption16258, PHRASE_FOLLOW_77_in_grantOption16258); if (failed) 
                    	      return ;
                    	    PushFollow(FOLLOW_columnPrivilege_in_grantOption16260);
                    	    columnPrivilege();
                    	    EmanateFollowTokens(-1, FOLLOW_columnPrivilege_in_grantOption16260, PHRASE_FOLLOW_columnPrivilege_in_grantOption16260);
                    	    followingStackPointer_--;
                    	    if (failed) return ;
                    	}
                    	while (true);
                    	
                    	// 878 is required after the list; the loop stopping on a non-77 token is
                    	// what puts 878 at the head of the stream here.
                    	Match( input, 878, FOLLOW_878_in_grantOption16264, PHRASE_FOLLOW_878_in_grantOption16264); if (failed) 
                    	  return ;
                    	// The same optional 1249 then schemaObjects tail as form 2.
                    	int alt92 = 2;
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_850 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    	int LA92_0 = input.LA(1);
                    	
                    	if ( (LA92_0 == 1249) )
                    	{
                    	    alt92 = 1;
                    	}
                    	else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	{
                    	    ConfirmLookAheadTokens(-1, true);
                    	}
                    	switch (alt92) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match( input, 1249, FOLLOW_1249_in_grantOption16266, PHRASE_FOLLOW_1249_in_grantOption16266); if (failed) 
                    	        	  return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	PushFollow(FOLLOW_schemaObjects_in_grantOption16269);
                    	schemaObjects();
                    	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantOption16269, PHRASE_FOLLOW_schemaObjects_in_grantOption16269);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 4:
                    {
                    	// Form 4: privilege items separated by 77, then 878 and grantTarget. No
                    	// optional 1249 is matched here; 1249 is instead one of the tokens
                    	// grantTarget itself dispatches on.
                    	PushFollow(FOLLOW_privilege_in_grantOption16274);
                    	privilege();
                    	EmanateFollowTokens(-1, FOLLOW_privilege_in_grantOption16274, PHRASE_FOLLOW_privilege_in_grantOption16274);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    	// The same separator loop as form 3. Example: privilege 77 privilege 77
                    	// privilege 878 runs the body twice and exits at 878.
                    	do 
                    	{
                    	    int alt94 = 2;
                    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_851 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    	    int LA94_0 = input.LA(1);
                    	    
                    	    if ( (LA94_0 == 77) )
                    	    {
                    	        alt94 = 1;
                    	    }
                    	    else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	    {
                    	        ConfirmLookAheadTokens(-1, true);
                    	    }
                    	    if (alt94 != 1)
                    	    {
                    	        break;
                    	    }
                    	    Match( input, 77, FOLLOW_77_in_grantOption16277, PHRASE_FOLLOW_77_in_grantOption16277); if (failed) 
                    	      return ;
                    	    PushFollow(FOLLOW_privilege_in_grantOption16279);
                    	    privilege();
                    	    EmanateFollowTokens(-1, FOLLOW_privilege_in_grantOption16279, PHRASE_FOLLOW_privilege_in_grantOption16279);
                    	    followingStackPointer_--;
                    	    if (failed) return ;
                    	}
                    	while (true);
                    	
                    	// After the list, 878 is required, and then the target is parsed by
                    	// grantTarget, which does its own prediction.
                    	Match( input, 878, FOLLOW_878_in_grantOption16283, PHRASE_FOLLOW_878_in_grantOption16283); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_grantTarget_in_grantOption16285);
                    	grantTarget();
                    	EmanateFollowTokens(-1, FOLLOW_grantTarget_in_grantOption16285, PHRASE_FOLLOW_grantTarget_in_grantOption16285);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 5:
                    {
                    	// Form 5: fixed tokens 451 and 878, then grantTargetFunction. The choice
                    	// of form rested on 451 alone, so a wrong second token is caught by this
                    	// Match.
                    	Match( input, 451, FOLLOW_451_in_grantOption16290, PHRASE_FOLLOW_451_in_grantOption16290); if (failed) 
                    	  return ;
                    	Match( input, 878, FOLLOW_878_in_grantOption16292, PHRASE_FOLLOW_878_in_grantOption16292); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_grantTargetFunction_in_grantOption16294);
                    	grantTargetFunction();
                    	EmanateFollowTokens(-1, FOLLOW_grantTargetFunction_in_grantOption16294, PHRASE_FOLLOW_grantTargetFunction_in_grantOption16294);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
            
            }
            
        }
        catch (RecognitionException ex)
            {
                // An exception thrown by Match or a sub-rule lands here. The error is reported,
                // then Recover is given the stream to move past the bad input, and the method
                // returns normally so its caller continues.
                this.ReportError(ex) ;
                this.Recover(input,ex) ;
                
        }
        finally 
        { 
                // This runs on every exit, including each early return above. synpredHelper is
                // cleared only when not backtracking and only in Strict mode.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict)
                {
                    synpredHelper.Clear( backtracking );
                }
        }
        // Reached after a complete parse or after recovery. The rule's only effect is the tokens
        // consumed and any errors reported.
        return ;
    
    }

    /// <summary>
    /// Parses the object part of a clause in one of twelve forms. Form 1 starts directly with a
    /// columnList. Forms 2 and 3 are handed whole to grantTargetTable and grantTargetSequence. The
    /// other forms each begin with one or two fixed tokens and end in identifierList or
    /// schemaObjects. Only the 134 and 510 leading tokens need a second token to choose a form.
    /// </summary>
    public void grantTarget()
    {   
        
        try 
        {
            // The starting value 12 is overwritten on every prediction path that does not return.
            int alt95 = 12;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_852 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_322);
            // This dispatches on CheckIdentifier's result for the first token, using the two check
            // arrays, rather than on LA(1) directly.
            switch ( CheckIdentifier(1, CHECK_ARRAY_853 , CHECK_ARRAY_854 ) ) 
            {
            // 73 starts form 1, whose first step is columnList.
            case 73:
                {
                    alt95 = 1;
                }
                break;
            // 15 and 1249 both start the table form. Nothing is consumed here, so grantTargetTable
            // sees these tokens itself.
            case 15:
            case 1249:
                {
                    alt95 = 2;
                }
                break;
            // After 134, 1255 selects the table form and 1159 the sequence form. Example: 134 1159
            // goes to grantTargetSequence. Any other second token is a syntax error at depth 1.
            case 134:
                {
                    {
                        int LA95_3 = input.LA(2);
                        
                        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_855 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_323);
                        if ( (LA95_3 == 1255) )
                        {
                            alt95 = 2;
                        }
                        else if ( (LA95_3 == 1159) )
                        {
                            alt95 = 3;
                        }
                        else 
                        {
                            NoViableAltException nvae_d95s3 =
                                new NoViableAltException("", 581, 3, input);
                            ConfirmLookAheadTokens(1, false);
                            ProcessSyntaxError(nvae_d95s3);
                            return ;
                        }
                    }
                }
                break;
            // 1157 leads to the sequence form on its own. 134 reaches that same form only when
            // 1159 follows it.
            case 1157:
            {
                    alt95 = 3;
                }
                break;
            // The single-token cases from here on map one leading token to one form each: 341,
            // 739, 1143, 1257, 403, 737 and 1336.
            case 341:
            {
                    alt95 = 4;
                }
                break;
            case 739:
            {
                    alt95 = 5;
                }
                break;
            case 1143:
            {
                    alt95 = 6;
                }
                break;
            case 1257:
            {
                    alt95 = 7;
                }
                break;
            case 403:
            {
                    alt95 = 8;
                }
                break;
            // 510 begins two forms. 510 followed by 338 is form 9, which also needs 1407 next. 510
            // followed by 1164 is form 10.
            case 510:
                {
                    {
                        int LA95_9 = input.LA(2);
                        
                        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_856 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_324);
                        if ( (LA95_9 == 338) )
                        {
                            alt95 = 9;
                        }
                        else if ( (LA95_9 == 1164) )
                        {
                            alt95 = 10;
                        }
                        else 
                        {
                            // After 510, a second token other than 338 or 1164 is reported at
                            // depth 1 and the method returns.
                            NoViableAltException nvae_d95s9 =
                                new NoViableAltException("", 581, 10, input);
                            ConfirmLookAheadTokens(1, false);
                            ProcessSyntaxError(nvae_d95s9);
                            return ;
                        }
                    }
                }
                break;
            case 737:
            {
                    alt95 = 11;
                }
                break;
            case 1336:
            {
                    alt95 = 12;
                }
                break;
            // The first token starts none of the twelve forms. Only one token was examined, so the
            // depth passed is -1.
            default:
                {
                    NoViableAltException nvae_d95s0 =
                        new NoViableAltException("", 581, 0, input);
                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d95s0);
                    return ;
                }
            }
            // Matching phase: each case consumes the form chosen above, returning at once if
            // failed is set after any step.
            switch ( alt95 ) {
                case 1 :
                    {
                    	// Form 1 has the same shape as grantOption's form 2 without the leading
                    	// 134 and optional 1035: columnList, 878, optional 1249, then
                    	// schemaObjects.
                    	PushFollow(FOLLOW_columnList_in_grantTarget16305);
                    	columnList();
                    	EmanateFollowTokens(-1, FOLLOW_columnList_in_grantTarget16305, PHRASE_FOLLOW_columnList_in_grantTarget16305);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    	Match( input, 878, FOLLOW_878_in_grantTarget16307, PHRASE_FOLLOW_878_in_grantTarget16307); if (failed) 
                    	  return ;
                    	// The same optional-token pattern as in grantOption, for 1249.
                    	int alt96 = 2;
                    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_857 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    	int LA96_0 = input.LA(1);
                    	
                    	if ( (LA96_0 == 1249) )
                    	{
                    	    alt96 = 1;
                    	}
                    	else if (recoveryMode == SyntaxErrorRecoveryMode.Strict)
                    	{
                    	    ConfirmLookAheadTokens(-1, true);
                    	}
                    	switch (alt96) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match( input, 1249, FOLLOW_1249_in_grantTarget16309, PHRASE_FOLLOW_1249_in_grantTarget16309); if (failed) 
                    	        	  return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	PushFollow(FOLLOW_schemaObjects_in_grantTarget16312);
                    	schemaObjects();
                    	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantTarget16312, PHRASE_FOLLOW_schemaObjects_in_grantTarget16312);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 2:
                    {
                    	// Forms 2 and 3 consume nothing here. Every leading token, including a 134
                    	// if present, is left for grantTargetTable or grantTargetSequence to
                    	// match.
                    	PushFollow(FOLLOW_grantTargetTable_in_grantTarget16317);
                    	grantTargetTable();
                    	EmanateFollowTokens(-1, FOLLOW_grantTargetTable_in_grantTarget16317, PHRASE_FOLLOW_grantTargetTable_in_grantTarget16317);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 3:
                    {
                    	PushFollow(FOLLOW_grantTargetSequence_in_grantTarget16322);
                    	grantTargetSequence();
                    	EmanateFollowTokens(-1, FOLLOW_grantTargetSequence_in_grantTarget16322, PHRASE_FOLLOW_grantTargetSequence_in_grantTarget16322);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 4:
                    {
                    	// Forms 4, 5, 6, 7, 9, 10 and 11 end in identifierList. Forms 8 and 12 end
                    	// in schemaObjects.
                    	Match( input, 341, FOLLOW_341_in_grantTarget16327, PHRASE_FOLLOW_341_in_grantTarget16327); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16329);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16329, PHRASE_FOLLOW_identifierList_in_grantTarget16329);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 5:
                    {
                    	// Form 5 requires 867 right after 739. Prediction checked only 739, so a
                    	// different second token fails here in Match rather than in prediction.
                    	Match( input, 739, FOLLOW_739_in_grantTarget16334, PHRASE_FOLLOW_739_in_grantTarget16334); if (failed) 
                    	  return ;
                    	Match( input, 867, FOLLOW_867_in_grantTarget16336, PHRASE_FOLLOW_867_in_grantTarget16336); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16338);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16338, PHRASE_FOLLOW_identifierList_in_grantTarget16338);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 6:
                    {
                    	// Form 6: 1143 then identifierList.
                    	Match( input, 1143, FOLLOW_1143_in_grantTarget16343, PHRASE_FOLLOW_1143_in_grantTarget16343); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16345);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16345, PHRASE_FOLLOW_identifierList_in_grantTarget16345);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 7:
                    {
                    	// Form 7: 1257 then identifierList.
                    	Match( input, 1257, FOLLOW_1257_in_grantTarget16350, PHRASE_FOLLOW_1257_in_grantTarget16350); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16352);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16352, PHRASE_FOLLOW_identifierList_in_grantTarget16352);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 8:
                    {
                    	// Form 8: 403 then schemaObjects instead of an identifier list.
                    	Match( input, 403, FOLLOW_403_in_grantTarget16357, PHRASE_FOLLOW_403_in_grantTarget16357); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_schemaObjects_in_grantTarget16359);
                    	schemaObjects();
                    	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantTarget16359, PHRASE_FOLLOW_schemaObjects_in_grantTarget16359);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 9:
                    {
                    	// Form 9: 510 338 1407, then identifierList. Prediction confirmed 338 but
                    	// not 1407, so a missing 1407 is caught by Match.
                    	Match( input, 510, FOLLOW_510_in_grantTarget16364, PHRASE_FOLLOW_510_in_grantTarget16364); if (failed) 
                    	  return ;
                    	Match( input, 338, FOLLOW_338_in_grantTarget16366, PHRASE_FOLLOW_338_in_grantTarget16366); if (failed) 
                    	  return ;
                    	Match( input, 1407, FOLLOW_1407_in_grantTarget16368, PHRASE_FOLLOW_1407_in_grantTarget16368); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16370);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16370, PHRASE_FOLLOW_identifierList_in_grantTarget16370);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 10:
                    {
                    	// Form 10: 510 1164, then identifierList. Both tokens were already
                    	// confirmed during prediction.
                    	Match( input, 510, FOLLOW_510_in_grantTarget16375, PHRASE_FOLLOW_510_in_grantTarget16375); if (failed) 
                    	  return ;
                    	Match( input, 1164, FOLLOW_1164_in_grantTarget16377, PHRASE_FOLLOW_1164_in_grantTarget16377); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16379);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16379, PHRASE_FOLLOW_identifierList_in_grantTarget16379);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 11:
                    {
                    	// Form 11: 737 then identifierList.
                    	Match( input, 737, FOLLOW_737_in_grantTarget16384, PHRASE_FOLLOW_737_in_grantTarget16384); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_identifierList_in_grantTarget16386);
                    	identifierList();
                    	EmanateFollowTokens(-1, FOLLOW_identifierList_in_grantTarget16386, PHRASE_FOLLOW_identifierList_in_grantTarget16386);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
                case 12:
                    {
                    	// Form 12: 1336 then schemaObjects.
                    	Match( input, 1336, FOLLOW_1336_in_grantTarget16391, PHRASE_FOLLOW_1336_in_grantTarget16391); if (failed) 
                    	  return ;
                    	PushFollow(FOLLOW_schemaObjects_in_grantTarget16393);
                    	schemaObjects();
                    	EmanateFollowTokens(-1, FOLLOW_schemaObjects_in_grantTarget16393, PHRASE_FOLLOW_schemaObjects_in_grantTarget16393);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    
                    }
                    break;
            
            }
            
        }
        catch (RecognitionException ex)
            {
                // Same handling as in grantOption: the error is reported, Recover moves past the
                // bad input, and the method returns normally.
                this.ReportError(ex) ;
                this.Recover(input,ex) ;
                
        }
        finally 
        { 
                // Runs on every exit. synpredHelper is cleared only when not backtracking and only
                // in Strict mode.
                if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Strict)
                {
                    synpredHelper.Clear( backtracking );
                }
        }
        // The rule has no result value; callers check failed to learn whether it completed.
        return ;
    
    }

}
