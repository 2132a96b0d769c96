/*
 * Parses the tail of a query (ordering, limit and locking clauses), set-operation steps, the
 * select list and the FROM list by recursive descent over an ANTLR token stream. Most rules peek
 * at the next token type with input.LA(1), choose an alternative, and call sub-rules between
 * PushFollow and followingStackPointer_--, returning early whenever the shared failed flag is set.
 * Along the way they call EmanateFollowTokens to publish expected tokens and, when backtracking is
 * 0, fire paired formatting hooks and Do calls that record scopes and declarations. Syntax errors
 * go through ProcessSyntaxError or are caught as RecognitionException, reported and passed to
 * Recover. selectListItem pushes the SelectListScope_scope that allColumnsItem reads.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.Utils;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.Interfaces;
using Devart.DbForge.Interfaces.CodeCompletion;
using Devart.DbForge.LanguageService;
using Devart.DbForge.SqlComplete;
using System.ComponentModel.Design;
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

public partial  class RedShiftPlParser : PgSqlParserBase
{
#line 589 "RedshiftPl.g"
    /// <summary>
    /// Parses a query tail in one of three forms: an ordering clause with an optional limit clause
    /// and any number of locking clauses, a limit clause followed by any number of locking clauses,
    /// or one or more locking clauses alone. The form is chosen from one token of lookahead, and a
    /// token that starts none of them is reported without consuming input.
    /// </summary>
    public void queryTailBase() // throws RecognitionException [1]
    {   

        try 
    	{
        	int alt357 = 3;
        	// Publishes the tokens expected before the decision; when suppressEmanateTokens is
        	// set, null is passed in place of both the check array and the phrase array.
        	EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_849 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_326 );
        	// Token 888 selects the ordering form, 495, 754 or 873 the limit form, and 507 the
        	// locking form, matching the first tokens that limitClause and lockingClause are
        	// entered on further down.
        	switch (input.LA(1))
        	{
        	case 888:
        		{
        		alt357 = 1;
        		}
        		break;
        	case 495:
        	case 754:
        	case 873:
        		{
        		alt357 = 2;
        		}
        		break;
        	case 507:
        		{
        		alt357 = 3;
        		}
        		break;
        	default:
        	    NoViableAltException nvae_d357s0 =
        	        new NoViableAltException("", 585, 0, input);
        	    
        		// On any other token the lookahead is confirmed with false and the
        		// NoViableAltException is handed to ProcessSyntaxError instead of being thrown, so
        		// the catch block is skipped and the rule returns having consumed nothing.
        		ConfirmLookAheadTokens(-1, false);
        	    ProcessSyntaxError(nvae_d357s0);
        	    return;
        	}
        
        	switch (alt357) 
        	{
        	    case 1 :
        	        // RedshiftPl.g:590:2: selectOrderingClause ( limitClause )? ( lockingClause )*
        	        {
        	        	// The sub-rule is bracketed by PushFollow and followingStackPointer_--;
        	        	// the decrement runs before the failed check, so the follow stack is
        	        	// popped even when the sub-rule fails.
        	        	PushFollow(FOLLOW_selectOrderingClause_in_queryTailBase14413);
        	        	selectOrderingClause();
        	        	EmanateFollowTokens(-1 , FOLLOW_selectOrderingClause_in_queryTailBase14413 , PHRASE_FOLLOW_selectOrderingClause_in_queryTailBase14413);
        	        	followingStackPointer_--;
        	        	if (failed) return ;
        	        	int alt355 = 2;
        	        	int LA355_0 = input.LA(1);
        
        	        	EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_850 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_327 );
        	        	// The optional limit clause after an ordering clause is entered on the
        	        	// same three token types that pick the limit form at the top of the rule.
        	        	if ( (LA355_0 == 495 || LA355_0 == 754 || LA355_0 == 873) )
        	        	{
        	            	alt355 = 1;
        	        	}
        	        	else
        	        	{
        	        	 // When the optional part is skipped, lookahead is confirmed with true
        	        	 // only in RecoverConstruction mode; in other modes skipping leaves no
        	        	 // record.
        	        	 if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
        	        	}
        	        	switch (alt355) 
        	        	{
        	        	    case 1 :
        	        	        // RedshiftPl.g:590:23: limitClause
        	        	        {
        	        	        	PushFollow(FOLLOW_limitClause_in_queryTailBase14415);
        	        	        	limitClause();
        	        	        	EmanateFollowTokens(-1 , FOLLOW_limitClause_in_queryTailBase14415 , PHRASE_FOLLOW_limitClause_in_queryTailBase14415);
        	        	        	followingStackPointer_--;
        	        	        	if (failed) return ;
        	        	        }
        	        	        break;
        	        	}

        	        	// RedshiftPl.g:590:35: ( lockingClause )*
        	        	do 
        	        	{
        	        	    // Zero-or-more loop: lockingClause is called again for each following
        	        	    // token 507 and the loop ends on any other token or as soon as a call
        	        	    // sets failed.
        	        	    int alt354 = 2;
        	        	    int LA354_0 = input.LA(1);
        	        
        	        	    EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_851 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_328 );
        	        	    if ( (LA354_0 == 507) )
        	        	    {
        	        	        alt354 = 1;
        	        	    }
        	        	    else
        	        	    {
        	        	     if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
        	        	    }
        	        	    if (alt354 != 1)
        	        	        break;
        	        	    // RedshiftPl.g:0:0: lockingClause
        	        	    PushFollow(FOLLOW_lockingClause_in_queryTailBase14418);
        	        	    lockingClause();
        	        	    EmanateFollowTokens(-1 , FOLLOW_lockingClause_in_queryTailBase14418 , PHRASE_FOLLOW_lockingClause_in_queryTailBase14418);
        	        	    followingStackPointer_--;
        	        	    if (failed) return ;
        	        	} while (!(failed));

        	        }
        	        break;
        	    case 2 :
        	        // RedshiftPl.g:591:4: limitClause ( lockingClause )*
        	        {
        	        	// Limit form: same trailing locking-clause loop as the ordering form,
        	        	// without the ordering clause in front.
        	        	PushFollow(FOLLOW_limitClause_in_queryTailBase14424);
        	        	limitClause();
        	        	EmanateFollowTokens(-1 , FOLLOW_limitClause_in_queryTailBase14424 , PHRASE_FOLLOW_limitClause_in_queryTailBase14424);
        	        	followingStackPointer_--;
        	        	if (failed) return ;
        	        	// RedshiftPl.g:591:16: ( lockingClause )*
        	        	do 
        	        	{
        	        	    int alt356 = 2;
        	        	    int LA356_0 = input.LA(1);
        	        
        	        	    EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_852 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_329 );
        	        	    if ( (LA356_0 == 507) )
        	        	    {
        	        	        alt356 = 1;
        	        	    }
        	        	    else
        	        	    {
        	        	     if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
        	        	    }
        	        	    if (alt356 != 1)
        	        	        break;
        	        	    // RedshiftPl.g:0:0: lockingClause
        	        	    PushFollow(FOLLOW_lockingClause_in_queryTailBase14426);
        	        	    lockingClause();
        	        	    EmanateFollowTokens(-1 , FOLLOW_lockingClause_in_queryTailBase14426 , PHRASE_FOLLOW_lockingClause_in_queryTailBase14426);
        	        	    followingStackPointer_--;
        	        	    if (failed) return ;
        	        	} while (!(failed));

        	        }
        	        break;
        	    case 3 :
        	        // RedshiftPl.g:592:4: ( lockingClause )+
        	        {
        	        	// cnt358 counts parsed locking clauses so that this one-or-more loop can
        	        	// tell a normal end from an empty one; because this branch was chosen on
        	        	// token 507, the first pass normally parses a clause.
        	        	int cnt358 = 0;
        	        	do 
        	        	{
        	        	    int alt358 = 2;
        	        	    int LA358_0 = input.LA(1);
        	        
        	        	    EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_853 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_330 );
        	        	    if ( (LA358_0 == 507) )
        	        	    {
        	        	        alt358 = 1;
        	        	    }
        	        	    else
        	        	    {
        	        	     if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
        	        	    }
        	        	    if (alt358 == 1)
        	        	    {
        	        	        // RedshiftPl.g:0:0: lockingClause
        	        	        PushFollow(FOLLOW_lockingClause_in_queryTailBase14432);
        	        	        lockingClause();
        	        	        EmanateFollowTokens(-1 , FOLLOW_lockingClause_in_queryTailBase14432 , PHRASE_FOLLOW_lockingClause_in_queryTailBase14432);
        	        	        followingStackPointer_--;
        	        	        if (failed) return ;
        	        	    }
        	        	    else
        	        	    {
        	        	        // Once at least one clause has been parsed, a non-507 token just
        	        	        // ends the loop.
        	        	        if (cnt358 >= 1)
        	        	            break;
        	        	        // With no clause parsed, a speculative parse (backtracking > 0)
        	        	        // only sets failed and returns so the attempt is abandoned without
        	        	        // reporting; outside backtracking an EarlyExitException goes to
        	        	        // ProcessSyntaxError.
        	        	        if (backtracking > 0) {failed = true; return ;}
        	        	        EarlyExitException eee = new EarlyExitException(584, input);
        	        	        ProcessSyntaxError(eee);
        	        	        return ;
        	        	    }
        	        		cnt358++;
        	        	} while (true);

        	        }
        	        break;
        	
        	}
        }
        catch (RecognitionException e) 
        {
            
            			// Exceptions thrown from sub-rules are reported and passed to Recover,
            			// after which the rule returns normally to its caller.
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            // Speculative-parse state in synpredHelper is cleared only at the outermost level
            // (backtracking 0) and only in RecoverConstruction mode, on every exit path including
            // early returns.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	
        }
        return ;
    }
#line 9 "RedshiftPl.g"
    /// <summary>
    /// Parses one set-operation step: an operator from tokens 446, 622 or 1351, an optional
    /// quantifier token 134 or 395, then a subQuery. Formatting is bracketed by StartFormatUnion on
    /// entry, FormatUnion between quantifier and subquery, and EndFormatUnion after the subquery,
    /// the last two only outside backtracking.
    /// </summary>
    public void queryUnion() // throws RecognitionException [1]
    {   

           	// Runs on entry whatever the backtracking level; the matching EndFormatUnion is
           	// reached only when subQuery succeeds with backtracking 0.
           	StartFormatUnion();	
        try 
    	{
            // RedshiftPl.g:17:4: ( ( URN_88_EXCEPT | URN_88_INTERSECT | URN_88_UNION ) ( ALL | URN_88_DISTINCT )? subQuery )
            // RedshiftPl.g:18:2: ( URN_88_EXCEPT | URN_88_INTERSECT | URN_88_UNION ) ( ALL | URN_88_DISTINCT )? subQuery
            {
            	// The operator is tested directly against its set; on a match its follow tokens
            	// are published, NextToken consumes it, and errorRecovery and failed are reset
            	// since a valid token was taken.
            	if ( input.LA(1) == 446 || input.LA(1) == 622 || input.LA(1) == 1351 )
            		{
            	    EmanateFollowTokens(1, FOLLOW_set_in_queryUnion14456 , PHRASE_FOLLOW_set_in_queryUnion14456);
            	    NextToken( CHECK_ARRAY_854 );
            	    errorRecovery = false;failed = false;
            	}
            	else 
            	{
            	    // A token outside the operator set becomes a MismatchedSetException given to
            	    // ProcessSyntaxError, and the rule returns without consuming.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    ProcessSyntaxError(mse);
            	    return ;
            	}

            	// RedshiftPl.g:23:4: ( ALL | URN_88_DISTINCT )?
            	int alt359 = 2;
            	int LA359_0 = input.LA(1);

            	EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_855 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            	// The quantifier is optional: 134 or 395 enters it, and anything else goes
            	// straight on to the subquery.
            	if ( (LA359_0 == 134 || LA359_0 == 395) )
            	{
                	alt359 = 1;
            	}
            	else
            	{
            	 if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
            	}
            	switch (alt359) 
            	{
            	    case 1 :
            	        // RedshiftPl.g:
            	        {
            	        	// The set test is repeated inside the chosen alternative with the same
            	        	// mismatch handling, though the decision above has already seen one of
            	        	// these two tokens.
            	        	if (input.LA(1) == 134 || input.LA(1) == 395 )
            	        		{
            	        	    EmanateFollowTokens(1, FOLLOW_set_in_queryUnion14468 , PHRASE_FOLLOW_set_in_queryUnion14468);
            	        	    NextToken( CHECK_ARRAY_856 );
            	        	    errorRecovery = false;failed = false;
            	        	}
            	        	else 
            	        	{
            	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	    ProcessSyntaxError(mse);
            	        	    return ;
            	        	}

            	        }
            	        break;
            	
            	}

            	if ( backtracking == 0 )
            	{
            	   // Called after the operator and any quantifier are consumed and before the
            	   // subquery is parsed.
            	   FormatUnion(); 
            	}
            	PushFollow(FOLLOW_subQuery_in_queryUnion14479);
            	subQuery();
            	EmanateFollowTokens(-1 , FOLLOW_subQuery_in_queryUnion14479 , PHRASE_FOLLOW_subQuery_in_queryUnion14479);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
            	   EndFormatUnion(); 
            	}
            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	
        }
        return ;
    }
#line 29 "RedshiftPl.g"
    /// <summary>
    /// Parses an optional prefix, token 134 matched directly or a distinctClause entered on 395,
    /// followed by the select list items. Column-alias tracking is opened by BeginColumnAlias on
    /// entry and closed by EndColumnAlias only after the items parse successfully outside
    /// backtracking.
    /// </summary>
    public void selectList() // throws RecognitionException [1]
    {   

        	BeginColumnAlias();
        	// Do(131075u) with a BlockComment context is issued on entry; its counterpart
        	// Do(131077u) below runs only if the item list parses, since every failed check
        	// returns before it.
        	Do(131075u, new object[] {CodeContexts.BlockComment, TE(1)}); 
#line 30 "RedshiftPl.g"
         // The Delimiter scope is opened only when backtracking is 0 and closed in finally under
         // the same condition, so open and close pair up on every path, including early returns
         // from the try block.
         if ( backtracking == 0 ) {       Do(262150u, new object[] { ScriptScopeType.Delimiter } );  }
        try 
    	{
            // RedshiftPl.g:43:4: ( ( URN_88_ALL | distinctClause )? selectListItems )
            // RedshiftPl.g:44:4: ( URN_88_ALL | distinctClause )? selectListItems
            {
            	// RedshiftPl.g:44:4: ( URN_88_ALL | distinctClause )?
            	int alt360 = 3;
            	int LA360_0 = input.LA(1);

            	EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_857 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_331 );
            	// Token 134 takes the first alternative and 395 the second; any other token skips
            	// the prefix and goes straight to the items without reporting anything.
            	if ( (LA360_0 == 134) )
            	{
                	alt360 = 1;
            	}
            	else if ( (LA360_0 == 395) )
            	{
                	alt360 = 2;
            	}
            	else
            	{
            	 if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
            	}
            	switch (alt360) 
            	{
            	    case 1 :
            	        // RedshiftPl.g:44:5: URN_88_ALL
            	        {
            	        	Match(input,134,FOLLOW_134_in_selectList14509, PHRASE_FOLLOW_134_in_selectList14509); if (failed) return ;
            	        }
            	        break;
            	    case 2 :
            	        // RedshiftPl.g:44:18: distinctClause
            	        {
            	        	PushFollow(FOLLOW_distinctClause_in_selectList14513);
            	        	// distinctClause begins by matching 395 itself, so the token that
            	        	// chose this branch is consumed there.
            	        	distinctClause();
            	        	EmanateFollowTokens(-1 , FOLLOW_distinctClause_in_selectList14513 , PHRASE_FOLLOW_distinctClause_in_selectList14513);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	
            	}

            	PushFollow(FOLLOW_selectListItems_in_selectList14517);
            	selectListItems();
            	EmanateFollowTokens(-1 , FOLLOW_selectListItems_in_selectList14517 , PHRASE_FOLLOW_selectListItems_in_selectList14517);
            	followingStackPointer_--;
            	if (failed) return ;
            	// Runs only after selectListItems succeeds.
            	Do(131077u);
            	if ( backtracking == 0 )
            	{
            	   EndColumnAlias(); 
            	}
            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
         // Runs in finally, so the Delimiter scope closes even when the rule fails or returns
         // early, unlike the Do(131077u) and EndColumnAlias calls in the try block.
         if ( backtracking == 0 ) {       Do(262151u, new object[] { ScriptScopeType.Delimiter } );  }
        	
        }
        return ;
    }
#line 36 "RedshiftPl.g"
    /// <summary>
    /// Matches token 395 and, when the next token is 878, a parenthesised list made of token 73,
    /// selectListItems and token 74. The inner list goes through selectListItems, so its items get
    /// the same per-item scopes, stack entries and formatting hooks as the main select list.
    /// </summary>
    public void distinctClause() // throws RecognitionException [1]
    {   

        try 
    	{
            // RedshiftPl.g:47:4: ( URN_88_DISTINCT ( URN_88_ON LEFT_PAREN selectListItems RIGHT_PAREN )? )
            // RedshiftPl.g:48:4: URN_88_DISTINCT ( URN_88_ON LEFT_PAREN selectListItems RIGHT_PAREN )?
            {
            	Match(input,395,FOLLOW_395_in_distinctClause14533, PHRASE_FOLLOW_395_in_distinctClause14533); if (failed) return ;
            	// RedshiftPl.g:48:20: ( URN_88_ON LEFT_PAREN selectListItems RIGHT_PAREN )?
            	int alt361 = 2;
            	int LA361_0 = input.LA(1);

            	EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_858 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            	// Without 878 the rule ends after 395; the parenthesised part is entirely
            	// optional.
            	if ( (LA361_0 == 878) )
            	{
                	alt361 = 1;
            	}
            	else
            	{
            	 if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
            	}
            	switch (alt361) 
            	{
            	    case 1 :
            	        // RedshiftPl.g:48:21: URN_88_ON LEFT_PAREN selectListItems RIGHT_PAREN
            	        {
            	        	// Each Match is followed by a failed check, so a missing 73 or 74
            	        	// stops the rule at that point.
            	        	Match(input,878,FOLLOW_878_in_distinctClause14536, PHRASE_FOLLOW_878_in_distinctClause14536); if (failed) return ;
            	        	Match(input,73,FOLLOW_73_in_distinctClause14538, PHRASE_FOLLOW_73_in_distinctClause14538); if (failed) return ;
            	        	PushFollow(FOLLOW_selectListItems_in_distinctClause14540);
            	        	selectListItems();
            	        	EmanateFollowTokens(-1 , FOLLOW_selectListItems_in_distinctClause14540 , PHRASE_FOLLOW_selectListItems_in_distinctClause14540);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        	Match(input,74,FOLLOW_74_in_distinctClause14542, PHRASE_FOLLOW_74_in_distinctClause14542); if (failed) return ;
            	        }
            	        break;
            	
            	}

            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	
        }
        return ;
    }
#line 41 "RedshiftPl.g"
    /// <summary>
    /// Parses one or more selectListItem separated by token 77. The value returned by
    /// StartFormatSelectList is kept and passed, with this rule's own method, to
    /// EndFormatSelectList in finally, so the closing hook runs on every exit, including failures
    /// and early returns.
    /// </summary>
    public void selectListItems() // throws RecognitionException [1]
    {
        bool ___formattingContinues__ = StartFormatSelectList();   	
        try 
    	{
            // RedshiftPl.g:52:4: ( selectListItem ( COMMA selectListItem )* )
            // RedshiftPl.g:53:4: selectListItem ( COMMA selectListItem )*
            {
            	PushFollow(FOLLOW_selectListItem_in_selectListItems14561);
            	selectListItem();
            	EmanateFollowTokens(-1 , FOLLOW_selectListItem_in_selectListItems14561 , PHRASE_FOLLOW_selectListItem_in_selectListItems14561);
            	followingStackPointer_--;
            	if (failed) return ;
            	// RedshiftPl.g:53:19: ( COMMA selectListItem )*
            	do 
            	{
            	    int alt362 = 2;
            	    int LA362_0 = input.LA(1);
            
            	    EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_859 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            	    // The loop continues only while the next token is 77; a list with no separator
            	    // ends after its first item.
            	    if ( (LA362_0 == 77) )
            	    {
            	        alt362 = 1;
            	    }
            	    else
            	    {
            	     if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
            	    }
            	    if (alt362 != 1)
            	        break;
            	    // RedshiftPl.g:53:20: COMMA selectListItem
            	    if ( backtracking == 0 )
            	    {
            	       // AddStackItem runs before the separator is matched and only outside
            	       // backtracking, so it is called once per extra item: for three items
            	       // separated by two commas it is called twice.
            	       AddStackItem(); 
            	    }
            	    Match(input,77,FOLLOW_77_in_selectListItems14566, PHRASE_FOLLOW_77_in_selectListItems14566); if (failed) return ;
            	    PushFollow(FOLLOW_selectListItem_in_selectListItems14568);
            	    selectListItem();
            	    EmanateFollowTokens(-1 , FOLLOW_selectListItem_in_selectListItems14568 , PHRASE_FOLLOW_selectListItem_in_selectListItems14568);
            	    followingStackPointer_--;
            	    if (failed) return ;
            	} while (!(failed));

            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
            EndFormatSelectList(___formattingContinues__, selectListItems);
        	
        }
        return ;
    }
#line 46 "RedshiftPl.g"
    public void selectListItem() // throws RecognitionException [1]
    {   

        	// The scope is pushed before the try block and popped in finally, so the stack stays
        	// balanced even when no alternative fits and the rule returns early.
        	SelectListScope_stack.Push(new SelectListScope_scope());
        	// Opens a recovery range bounded by tokens 517 and 77, the token fromClause starts
        	// with and the separator selectListItems loops on; EndRecoveryRange in finally closes
        	// it on every path.
        	StartRecoveryRange(true, new int[] { 517, 77 } );
        	
        try 
    	{
            // RedshiftPl.g:70:4: ( allColumnsItem | commonSelectListItem )
            int alt363 = 2;
            int LA363_0 = input.LA(1);

            EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_860 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_332 );
            // Token 75 alone chooses allColumnsItem; every other accepted token leads to
            // commonSelectListItem.
            if ( (LA363_0 == 75) )
            {
                alt363 = 1;
            }
            else if ( ((LA363_0 >= 6 && LA363_0 <= 9) || LA363_0 == MetaIdentifier(1, CHECK_ARRAY_861) || LA363_0 == SingleQuotedString || LA363_0 == CustomQuotedString || LA363_0 == Parameter || LA363_0 == PostgreCustomOperator || LA363_0 == 57 || LA363_0 == 61 || LA363_0 == 73 || LA363_0 == 76 || LA363_0 == 78 || LA363_0 == 84 || LA363_0 == 105 || LA363_0 == 107 || (LA363_0 >= 109 && LA363_0 <= 110) || LA363_0 == 112 || (LA363_0 >= 152 && LA363_0 <= 153) || LA363_0 == 192 || LA363_0 == 202 || (LA363_0 >= 206 && LA363_0 <= 207) || LA363_0 == 209 || (LA363_0 >= 211 && LA363_0 <= 213) || LA363_0 == 239 || LA363_0 == 241 || LA363_0 == 249 || LA363_0 == 251 || LA363_0 == 265 || LA363_0 == 269 || LA363_0 == 304 || (LA363_0 >= 309 && LA363_0 <= 311) || LA363_0 == 320 || LA363_0 == 322 || LA363_0 == 324 || (LA363_0 >= 326 && LA363_0 <= 327) || (LA363_0 >= 330 && LA363_0 <= 332) || LA363_0 == 367 || LA363_0 == 380 || LA363_0 == 445 || LA363_0 == 452 || (LA363_0 >= 461 && LA363_0 <= 462) || (LA363_0 >= 500 && LA363_0 <= 501) || LA363_0 == 538 || LA363_0 == 609 || LA363_0 == 616 || LA363_0 == 623 || LA363_0 == 736 || LA363_0 == 741 || LA363_0 == 746 || (LA363_0 >= 749 && LA363_0 <= 750) || (LA363_0 >= 759 && LA363_0 <= 760) || LA363_0 == 784 || LA363_0 == 796 || LA363_0 == 819 || LA363_0 == 821 || LA363_0 == 845 || (LA363_0 >= 855 && LA363_0 <= 857) || LA363_0 == 861 || LA363_0 == 863 || LA363_0 == 883 || LA363_0 == 898 || LA363_0 == 914 || LA363_0 == 1022 || LA363_0 == 1060 || LA363_0 == 1065 || (LA363_0 >= 1086 && LA363_0 <= 1094) || LA363_0 == 1123 || LA363_0 == 1130 || LA363_0 == 1132 || LA363_0 == 1166 || LA363_0 == 1187 || (LA363_0 >= 1217 && LA363_0 <= 1219) || LA363_0 == 1223 || LA363_0 == 1232 || LA363_0 == 1238 || LA363_0 == 1268 || LA363_0 == 1270 || LA363_0 == 1307 || LA363_0 == 1309 || LA363_0 == 1371 || (LA363_0 >= 1380 && LA363_0 <= 1381) || LA363_0 == 1383 || LA363_0 == 1386 || LA363_0 == 1416 || (LA363_0 >= 1419 && LA363_0 <= 1426) || LA363_0 == 1438 || (LA363_0 >= 1441 && LA363_0 <= 1442)) )
            {
                alt363 = 2;
            }
            else
            {
                // A token that is not 75, not in the long start set, and not equal to the value
                // MetaIdentifier returns for the lookahead is reported as a NoViableAltException,
                // and the rule returns after the finally block pops the scope.
                NoViableAltException nvae_d363s0 =
                    new NoViableAltException("", 590, 0, input);
            
            	ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d363s0);
                return ;
            }
            switch (alt363) 
            {
                case 1 :
                    // RedshiftPl.g:71:5: allColumnsItem
                    {
                    	PushFollow(FOLLOW_allColumnsItem_in_selectListItem14598);
                    	allColumnsItem();
                    	EmanateFollowTokens(-1 , FOLLOW_allColumnsItem_in_selectListItem14598 , PHRASE_FOLLOW_allColumnsItem_in_selectListItem14598);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    }
                    break;
                case 2 :
                    // RedshiftPl.g:72:6: commonSelectListItem
                    {
                    	PushFollow(FOLLOW_commonSelectListItem_in_selectListItem14603);
                    	commonSelectListItem();
                    	EmanateFollowTokens(-1 , FOLLOW_commonSelectListItem_in_selectListItem14603 , PHRASE_FOLLOW_commonSelectListItem_in_selectListItem14603);
                    	followingStackPointer_--;
                    	if (failed) return ;
                    }
                    break;
            
            }
        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	SelectListScope_stack.Pop();
        	EndRecoveryRange();
        	
        }
        return ;
    }
#line 57 "RedshiftPl.g"
    /// <summary>
    /// Matches token 75. When not backtracking, with a scope on the stack whose
    /// suppressExpandAsterisk is false, it issues Do(131075u) with a Comment context before the
    /// match and afterwards records a MultiColumn declaration named by the scope's names joined
    /// with ".", spanning the matched token.
    /// </summary>
    public void allColumnsItem() // throws RecognitionException [1]
    {   

        	// Computed once on entry; checking Count > 0 first means Peek is never called on an
        	// empty scope stack, and anexpand is false throughout a speculative parse.
        	bool anexpand = backtracking == 0 && SelectListScope_stack.Count > 0 && !((SelectListScope_scope)(SelectListScope_stack.Peek())).suppressExpandAsterisk;
        	if (anexpand)
        		Do(131075u, new object[] {CodeContexts.Comment, TE(1)}); 
        		
        try 
    	{
            // RedshiftPl.g:81:4: ( MULT )
            // RedshiftPl.g:82:5: MULT
            {
            	Match(input,75,FOLLOW_75_in_allColumnsItem14631, PHRASE_FOLLOW_75_in_allColumnsItem14631); if (failed) return ;
            	if ( backtracking == 0 )
            	{
            	  
            	        		if (anexpand)
            	        		{
            	        			// Reads the names of the innermost scope, the one pushed by
            	        			// the selectListItem that called this rule.
            	        			string qn = SqlParser.Join(".", ((SelectListScope_scope)(SelectListScope_stack.Peek())).names, true);
            	        			// GetTokenSpan(-1) is taken right after the match, giving the
            	        			// span passed with the declaration.
            	        			Do(262192u, new object[]{qn, DeclarationType.MultiColumn, GetTokenSpan(-1)});
            	        		}
            	        	
            	}

            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	
        }
        return ;
    }
#line 67 "RedshiftPl.g"
    /// <summary>
    /// Parses an expression and an optional alias, then, outside backtracking, passes the
    /// expression text and span plus the alias name and span to ProcessSelectListItem. Token
    /// tracking is stopped right after the expression, so the captured text and span cover the
    /// expression but not the alias.
    /// </summary>
    public void commonSelectListItem() // throws RecognitionException [1]
    {   

        	alias_return __alias174__ = null;
        	// These stay null during backtracking because they are set only in the
        	// non-backtracking block, where ProcessSelectListItem is also the only consumer.
        	string exp = null;
        	Devart.Shell.TextSpan expspan = null;
        	
        try 
    	{
            // RedshiftPl.g:75:4: ( expression ( alias )? )
            // RedshiftPl.g:76:4: expression ( alias )?
            {
            	if ( backtracking == 0 )
            	{
            	   // Tracking starts before the expression so that GetTrackedText and
            	   // GetTrackedSpan cover exactly its tokens.
            	   StartTrackTokens(); 
            	}
            	PushFollow(FOLLOW_expression_in_commonSelectListItem14656);
            	expression();
            	EmanateFollowTokens(-1 , FOLLOW_expression_in_commonSelectListItem14656 , PHRASE_FOLLOW_expression_in_commonSelectListItem14656);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
            	  
            	        		EndTrackTokens();
            	        		exp = GetTrackedText(false, false);
            	       			expspan = GetTrackedSpan(true);
            	       			// AddStackColumn runs after the expression and before the alias is
            	       			// looked at, so it is called for every parsed expression item,
            	       			// with or without an alias.
            	       			AddStackColumn();
            	        	
            	}
            	// RedshiftPl.g:93:4: ( alias )?
            	int alt364 = 2;
            	int LA364_0 = input.LA(1);

            	EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_862 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            	// The alias is entered when the next token equals the value MetaIdentifier returns
            	// or is 166; otherwise the item ends after the expression.
            	if ( (LA364_0 == MetaIdentifier(1, CHECK_ARRAY_863) || LA364_0 == 166) )
            	{
                	alt364 = 1;
            	}
            	else
            	{
            	 if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
            	}
            	switch (alt364) 
            	{
            	    case 1 :
            	        // RedshiftPl.g:0:0: alias
            	        {
            	        	PushFollow(FOLLOW_alias_in_commonSelectListItem14668);
            	        	__alias174__ = @alias();
            	        	EmanateFollowTokens(-1 , FOLLOW_alias_in_commonSelectListItem14668 , PHRASE_FOLLOW_alias_in_commonSelectListItem14668);
            	        	followingStackPointer_--;
            	        	if (failed) return ;
            	        }
            	        break;
            	
            	}

            	if ( backtracking == 0 )
            	{
            	   // When no alias was parsed __alias174__ is still null, so null is passed for
            	   // both alias name and alias span.
            	   ProcessSelectListItem(exp, __alias174__!=null? __alias174__.name:null, expspan, __alias174__!=null? __alias174__.span:null); 
            	}
            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	
        }
        return ;
    }
#line 101 "RedshiftPl.g"
    /// <summary>
    /// Matches token 517 followed by fromListItems. StartFormatFromClause runs on entry regardless
    /// of backtracking, FormatFromClause right after the keyword, and EndFormatFromClause only when
    /// the list parses successfully outside backtracking.
    /// </summary>
    public void fromClause() // throws RecognitionException [1]
    {   
  StartFormatFromClause(); 
        try 
    	{
            // RedshiftPl.g:106:4: ( URN_88_FROM fromListItems )
            // RedshiftPl.g:107:4: URN_88_FROM fromListItems
            {
            	// A missing 517 returns at once, before FormatFromClause or the list is reached.
            	Match(input,517,FOLLOW_517_in_fromClause14692, PHRASE_FOLLOW_517_in_fromClause14692); if (failed) return ;
            	if ( backtracking == 0 )
            	{
            	   FormatFromClause(); 
            	}
            	PushFollow(FOLLOW_fromListItems_in_fromClause14696);
            	fromListItems();
            	EmanateFollowTokens(-1 , FOLLOW_fromListItems_in_fromClause14696 , PHRASE_FOLLOW_fromListItems_in_fromClause14696);
            	followingStackPointer_--;
            	if (failed) return ;
            	if ( backtracking == 0 )
            	{
            	   EndFormatFromClause(); 
            	}
            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
        	
        }
        return ;
    }
#line 116 "RedshiftPl.g"
    /// <summary>
    /// Parses one or more fromListItem separated by token 77, in the same shape as selectListItems:
    /// AddStackItem before each separator outside backtracking, and the closing formatting hook in
    /// finally.
    /// </summary>
    public void fromListItems() // throws RecognitionException [1]
    {
        bool ___formattingContinues__ = StartFormatFromList();   	
        try 
    	{
            // RedshiftPl.g:120:4: ( fromListItem ( COMMA fromListItem )* )
            // RedshiftPl.g:121:4: fromListItem ( COMMA fromListItem )*
            {
            	PushFollow(FOLLOW_fromListItem_in_fromListItems14713);
            	fromListItem();
            	EmanateFollowTokens(-1 , FOLLOW_fromListItem_in_fromListItems14713 , PHRASE_FOLLOW_fromListItem_in_fromListItems14713);
            	followingStackPointer_--;
            	if (failed) return ;
            	// RedshiftPl.g:121:17: ( COMMA fromListItem )*
            	do 
            	{
            	    int alt365 = 2;
            	    int LA365_0 = input.LA(1);
            
            	    EmanateFollowTokens(-1 ,  suppressEmanateTokens ? null : CHECK_ARRAY_864 , true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
            	    if ( (LA365_0 == 77) )
            	    {
            	        alt365 = 1;
            	    }
            	    else
            	    {
            	     if(recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) ConfirmLookAheadTokens(-1, true);
            	    }
            	    if (alt365 != 1)
            	        break;
            	    // RedshiftPl.g:121:18: COMMA fromListItem
            	    if ( backtracking == 0 )
            	    {
            	       // Called once for each separator, before it is matched and before the next
            	       // item is parsed.
            	       AddStackItem(); 
            	    }
            	    Match(input,77,FOLLOW_77_in_fromListItems14718, PHRASE_FOLLOW_77_in_fromListItems14718); if (failed) return ;
            	    PushFollow(FOLLOW_fromListItem_in_fromListItems14720);
            	    fromListItem();
            	    EmanateFollowTokens(-1 , FOLLOW_fromListItem_in_fromListItems14720 , PHRASE_FOLLOW_fromListItem_in_fromListItems14720);
            	    followingStackPointer_--;
            	    if (failed) return ;
            	} while (!(failed));

            }

        }
        catch (RecognitionException e) 
        {
            
            			ReportError( e );
            			Recover( input , e );
        }
        finally 
        {   	
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.RecoverConstruction) synpredHelper.Clear(backtracking);
            // Receives the value StartFormatFromList returned on entry together with this rule's
            // method, and runs on every exit path.
            EndFormatFromList(___formattingContinues__, fromListItems);
        	
        }
        return ;
    }
}
