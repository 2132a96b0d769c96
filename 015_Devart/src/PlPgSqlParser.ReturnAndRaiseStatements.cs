/*
 * Parses the return and raise statements of the procedural language, following the rule shapes
 * quoted in the comments, as methods of the partial parser class. returnStatement and
 * raiseStatement each open a tree node, match their leading token and use one token of lookahead
 * to decide whether an optional tail follows. raiseStatement descends into raiseLevel,
 * raiseArguments and raiseUsingOptions in that order. Every subrule call pushes a follow set and
 * pops it afterwards, and each step returns at once when the shared failed flag is set. Syntax
 * errors are reported and recovered inside each rule, and each finally block may clear the shared
 * predicate helper.
 */
using System;
using Antlr.Runtime;
using IList		= System.Collections.IList;
using ArrayList	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;

using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

#pragma warning disable 168, 219
#pragma warning disable 162

public partial class PlPgSqlParser : PgSqlParserBase
{
/// <summary>
/// Parses a return statement: the leading token is required and a single returnArgument is
/// optional, so the leading token alone is a complete statement. The rule opens its own tree node
/// and closes it only when the parse is not speculative.
/// </summary>
public void returnStatement() // throws RecognitionException [1]
    {   
        // Opened before the leading token is matched; the CloseNode call at the end of the try
        // block is its counterpart on the successful path.
        CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
        
        try 
    	{
        	// RETURN ( returnArgument )?
        	{
        		// Token type 1117 must come first. If the match fails while backtracking, failed
        		// is set and the rule returns before any optional part is examined.
        		Match(input,1117,FOLLOW_1117_in_returnStatement1754, PHRASE_FOLLOW_1117_in_returnStatement1754); if (failed) return ; 
            	// ( returnArgument )?
            	{
            		// alt2 starts at 2, which skips the optional argument; it becomes 1 only when
            		// the lookahead token can begin a returnArgument.
            		int alt2 = 2;
            		// LA(1) peeks at the next token type without consuming it, so the decision
            		// below leaves the input where it is.
            		int LA2_0 = input.LA(1);
            		
            		// Publishes the candidate tokens and phrases valid at this position, passing
            		// nulls instead when suppressEmanateTokens is set. It runs before the
            		// decision, so the candidates are recorded whether or not an argument follows.
            		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_59, true, suppressEmanateTokens ? null : PHRASE_ARRAY_24);
            		// First-token set of returnArgument: numeric ranges, single token types, the
            		// quoted-string, parameter and custom-operator kinds, and whatever type
            		// MetaIdentifier yields for CHECK_ARRAY_60. For example, a token of type 8
            		// falls in the 6..9 range and selects the argument, while type 10 matches
            		// nothing here and leaves a bare return.
            		if ( ((LA2_0 >= 6 && LA2_0 <= 9) || LA2_0 == MetaIdentifier(1, CHECK_ARRAY_60) || LA2_0 == SingleQuotedString || LA2_0 == CustomQuotedString || LA2_0 == Parameter || LA2_0 == PostgreCustomOperator || LA2_0 == 57 || LA2_0 == 61 || LA2_0 == 73 || LA2_0 == 76 || LA2_0 == 78 || LA2_0 == 84 || LA2_0 == 105 || LA2_0 == 107 || (LA2_0 >= 109 && LA2_0 <= 110) || LA2_0 == 112 || (LA2_0 >= 152 && LA2_0 <= 153) || LA2_0 == 192 || LA2_0 == 202 || (LA2_0 >= 206 && LA2_0 <= 207) || LA2_0 == 209 || (LA2_0 >= 211 && LA2_0 <= 213) || LA2_0 == 239 || LA2_0 == 241 || LA2_0 == 249 || LA2_0 == 251 || LA2_0 == 265 || LA2_0 == 269 || LA2_0 == 304 || (LA2_0 >= 309 && LA2_0 <= 311) || LA2_0 == 320 || LA2_0 == 322 || LA2_0 == 324 || (LA2_0 >= 326 && LA2_0 <= 327) || (LA2_0 >= 330 && LA2_0 <= 332) || LA2_0 == 367 || LA2_0 == 380 || LA2_0 == 445 || LA2_0 == 452 || (LA2_0 >= 461 && LA2_0 <= 462) || (LA2_0 >= 500 && LA2_0 <= 501) || LA2_0 == 515 || LA2_0 == 538 || LA2_0 == 609 || LA2_0 == 616 || LA2_0 == 623 || LA2_0 == 736 || LA2_0 == 741 || LA2_0 == 746 || (LA2_0 >= 749 && LA2_0 <= 750) || (LA2_0 >= 759 && LA2_0 <= 760) || LA2_0 == 784 || LA2_0 == 796 || LA2_0 == 819 || LA2_0 == 821 || LA2_0 == 825 || LA2_0 == 845 || (LA2_0 >= 855 && LA2_0 <= 857) || LA2_0 == 861 || LA2_0 == 863 || LA2_0 == 883 || LA2_0 == 898 || LA2_0 == 914 || LA2_0 == 1022 || LA2_0 == 1045 || LA2_0 == 1060 || LA2_0 == 1065 || (LA2_0 >= 1086 && LA2_0 <= 1094) || LA2_0 == 1123 || LA2_0 == 1130 || LA2_0 == 1132 || LA2_0 == 1166 || LA2_0 == 1187 || (LA2_0 >= 1217 && LA2_0 <= 1219) || LA2_0 == 1223 || LA2_0 == 1232 || LA2_0 == 1238 || LA2_0 == 1268 || LA2_0 == 1270 || LA2_0 == 1307 ||  LA2_0 == 1309 || LA2_0 == 1371 || (LA2_0 >= 1380 && LA2_0 <= 1381) || LA2_0 == 1383 || LA2_0 == 1386 || LA2_0 == 1416 || (LA2_0 >= 1419 && LA2_0 <= 1426) || LA2_0 == 1438 || (LA2_0 >= 1441 && LA2_0 <= 1442)) ) 
            		{
            			alt2 = 1;
            		}
            		else
            		{
            			// In full recovery mode the lookahead that does not start an argument goes
            			// to ConfirmLookAheadTokens; in other modes a bare return proceeds without
            			// that call.
            			if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
            			    ConfirmLookAheadTokens(-1, true);
            		}
            		switch (alt2) 
            		{
            		    case 1 :
            		        // returnArgument
            		        {
            		        	// The follow set is pushed before the subrule call so that
            		        	// recovery inside returnArgument knows what may come after it. The
            		        	// matching pop is the decrement of followingStackPointer_ after
            		        	// the call.
            		        	PushFollow(FOLLOW_returnArgument_in_returnStatement1756);
            		        	returnArgument();
            		        	// Once the subrule returns, the tokens that may follow it are
            		        	// published for the next position.
            		        	EmanateFollowTokens(-1, FOLLOW_returnArgument_in_returnStatement1756, PHRASE_FOLLOW_returnArgument_in_returnStatement1756);
            		        	followingStackPointer_--;
            		        	// Checked after the pop, so the follow stack stays balanced even
            		        	// when the subrule failed during backtracking.
            		        	if (failed) return ;
            		        
            		        }
            		        break;
            		
            		}
            	}
            	            		
            	// Speculative passes run with backtracking above zero and must not change the
            	// tree, so the node is closed only during a real parse.
            	if (backtracking == 0) 
            	{
            		CloseNode(false);            	
            	}
            
        	}
                        
        }
        
        catch (RecognitionException ex) 
    	{
    		// A recognition error is reported, and then Recover skips input using the pushed
    		// follow sets. The method then returns normally, so the caller continues after a
    		// malformed statement instead of aborting.
    		ReportError(ex);
    		Recover(input,ex);
    	}
    	finally 
    	{ 
    	  // Runs on every exit path, including the early returns on failed. Predicate results are
    	  // cleared only at backtracking depth zero and only under full recovery.
    	  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
    	      synpredHelper.Clear(backtracking);
    	}
    	
        return ;
    }

/// <summary>
/// Parses a raise statement: the leading token, then optionally a raiseLevel followed by
/// raiseArguments. A level can appear only together with arguments, so a level token with nothing
/// after it reaches raiseArguments and fails there.
/// </summary>
public void raiseStatement() // throws RecognitionException [1]
    {   
        CreateNode(2, false, VisibilityState.Visible, Array.Empty<int>());
        
        try 
    	{
        	// RAISE ( ( raiseLevel )? raiseArguments )?
        	{
        		// Token type 1056 is mandatory; everything after it is optional.
        		Match(input,1056,FOLLOW_1056_in_raiseStatement1780, PHRASE_FOLLOW_1056_in_raiseStatement1780); if (failed) return ; 
            	{
            		int alt1 = 2;
            		// One token of lookahead decides whether anything follows the leading token.
            		int LA1_0 = input.LA(1);
            		
            		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_61, true, suppressEmanateTokens ? null : PHRASE_ARRAY_25);
            		// This set is the union of the six token types accepted by raiseLevel and the
            		// first tokens of the three raiseArguments branches, so any token that can
            		// start either subrule enters the optional part. For example, 447 is only a
            		// level token and 17 only starts the string branch, yet both set alt1 to 1.
            		if ( (LA1_0 == 17 || LA1_0 == 19 || LA1_0 == 125 || LA1_0 == 128 || (LA1_0 >= 139 && LA1_0 <= 142) || LA1_0 == 162 || LA1_0 == 171 || LA1_0 == 196 || LA1_0 == 217 || (LA1_0 >= 232 && LA1_0 <= 233) || (LA1_0 >= 235 && LA1_0 <= 236) || LA1_0 == 240 || LA1_0 == 253 || LA1_0 == 257 || LA1_0 == 270 || LA1_0 == 283 || LA1_0 == 285 || (LA1_0 >= 289 && LA1_0 <= 291) || LA1_0 == 296 || LA1_0 == 312 || (LA1_0 >= 339 && LA1_0 <= 340) || LA1_0 == 342 || LA1_0 == 347 || LA1_0 == 352 || LA1_0 == 357 || LA1_0 == 359 || (LA1_0 >= 381 && LA1_0 <= 382) || LA1_0 == 384 || LA1_0 == 389 || LA1_0 == 394 || LA1_0 == 399 || (LA1_0 >= 408 && LA1_0 <= 418) || LA1_0 == 436 || LA1_0 == 438 || LA1_0 == 444 || LA1_0 == 447 || LA1_0 == 450 || (LA1_0 >= 459 && LA1_0 <= 460) || (LA1_0 >= 466 && LA1_0 <= 469) || (LA1_0 >= 471 && LA1_0 <= 494) || LA1_0 == 504 || LA1_0 == 511 || LA1_0 == 522 || LA1_0 == 527 || LA1_0 == 541 || LA1_0 == 559 || LA1_0 == 568 || LA1_0 == 573 || (LA1_0 >= 575 && LA1_0 <= 577) || (LA1_0 >= 581 && LA1_0 <= 582) || LA1_0 == 585 || LA1_0 == 587 || LA1_0 == 593 || (LA1_0 >= 607 && LA1_0 <= 608) || LA1_0 == 617 || LA1_0 == 620 || LA1_0 == 624 || (LA1_0 >= 626 && LA1_0 <= 678) || LA1_0 == 680 || (LA1_0 >= 761 && LA1_0 <= 763) || LA1_0 == 765 || LA1_0 == 803 || LA1_0 == 807 || LA1_0 == 818 || (LA1_0 >= 828 && LA1_0 <= 832) || LA1_0 == 842 || (LA1_0 >= 846 && LA1_0 <= 847) || LA1_0 == 849 || (LA1_0 >= 858 && LA1_0 <= 860) || LA1_0 == 864 || (LA1_0 >= 868 && LA1_0 <= 869) || LA1_0 == 884 || LA1_0 == 891 || LA1_0 == 893 || LA1_0 == 1015 || (LA1_0 >= 1033 && LA1_0 <= 1034) || (LA1_0 >= 1039 && LA1_0 <= 1041) || LA1_0 == 1046 || LA1_0 == 1057 || (LA1_0 >= 1063 && LA1_0 <= 1064) || LA1_0 == 1110 || LA1_0 == 1114 || LA1_0 == 1142 || LA1_0 == 1144 || LA1_0 == 1158 || LA1_0 == 1163 || LA1_0 == 1190 || LA1_0 == 1198 || (LA1_0 >= 1200 && LA1_0 <= 1203) || LA1_0 == 1205 || LA1_0 == 1209 || LA1_0 == 1213 || LA1_0 == 1215 || (LA1_0 >= 1224 && LA1_0 <= 1225) || LA1_0 == 1233 || LA1_0 == 1237 || (LA1_0 >= 1243 && LA1_0 <= 1244) || LA1_0 == 1248 || (LA1_0 >= 1290 && LA1_0 <= 1293) || (LA1_0 >= 1296 && LA1_0 <= 1298) || (LA1_0 >= 1304 && LA1_0 <= 1306) || LA1_0 == 1308 || (LA1_0 >= 1344 && LA1_0 <= 1349) || LA1_0 == 1353 || LA1_0 == 1360 || LA1_0 == 1362 || LA1_0 == 1373 || LA1_0 == 1393 || LA1_0 == 1401 || LA1_0 == 1404 || LA1_0 == 1409 || LA1_0 == 1433) ) 
            		{
            			alt1 = 1;
            		}
            		else
            		{
            			if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
            			    ConfirmLookAheadTokens(-1, true);
            		}
            		// With alt1 still 2, the statement ends after its leading token and the node
            		// is closed below.
            		switch (alt1) 
            		{
            		    case 1 :
            		        {
            		        	// ( raiseLevel )?
            		        	{
            		        		// alt3 defaults to 2, meaning no level; only a level token can
            		        		// switch it to 1.
            		        		int alt3 = 2;
            		        		int LA3_0 = input.LA(1);
            		        		
            		        		// Candidates are published again for the nested decision, this
            		        		// time using the arrays for the level position.
            		        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_62, true, suppressEmanateTokens ? null : PHRASE_ARRAY_26);
            		        		// Token type 1393 is one of the six level tokens and also one
            		        		// of the first tokens of the exception branch in
            		        		// raiseArguments, so the first lookahead token alone cannot
            		        		// tell the two readings apart.
            		        		if ( (LA3_0 == 1393) ) 
            		        		{
            		        			int LA3_1 = input.LA(2);
            		        			
            		        			// synpred95 decides speculatively whether 1393 is taken as
            		        			// a level here. If it is not, the token is left for
            		        			// raiseArguments, whose exception branch also starts with
            		        			// it.
            		        			if ( (synpred95()) ) 
            		        			{
            		        				alt3 = 1;
            		        			}
            		        			else 
            		        			{
            		        				// When the predicate fails under full recovery, the
            		        				// actions recorded for the most successful predicates
            		        				// one backtracking level deeper are executed.
            		        				if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
            		        				    ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking+1));
            		        			}
            		        		}
            		        		else if ( (LA3_0 == 359 || LA3_0 == 447 || LA3_0 == 593 || LA3_0 == 765 || LA3_0 == 849) ) 
            		        		{
            		        			// The other five level tokens cannot start raiseArguments,
            		        			// so they select the level without a predicate.
            		        			alt3 = 1;
            		        		}
            		        		else
            		        		{
            		        			// A token that is neither a level nor 1393 leaves alt3 at
            		        			// 2, and raiseArguments then starts at that same token.
            		        			if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
            		        			    ConfirmLookAheadTokens(-1, true);
            		        		}
            		        		switch (alt3) 
            		        		{
            		        		    case 1 :
            		        		        // raiseLevel
            		        		        {
            		        		        	// Pushed before the call and popped right after it,
            		        		        	// as with every subrule call in this file.
            		        		        	PushFollow(FOLLOW_raiseLevel_in_raiseStatement1783);
            		        		        	raiseLevel();
            		        		        	EmanateFollowTokens(-1, FOLLOW_raiseLevel_in_raiseStatement1783, PHRASE_FOLLOW_raiseLevel_in_raiseStatement1783);
            		        		        	followingStackPointer_--;
            		        		        	if (failed) return ;
            		        		        
            		        		        }
            		        		        break;
            		        		
            		        		}
            		        	}
            		        	// raiseArguments is called unconditionally in this branch, so a
            		        	// level must be followed by arguments. Without a level, the same
            		        	// call handles the whole tail.
            		        	PushFollow(FOLLOW_raiseArguments_in_raiseStatement1786);
            		        	raiseArguments();
            		        	EmanateFollowTokens(-1, FOLLOW_raiseArguments_in_raiseStatement1786, PHRASE_FOLLOW_raiseArguments_in_raiseStatement1786);
            		        	followingStackPointer_--;
            		        	if (failed) return ;
            		        }
            		        break;
            		
            		}
            	}
            	// As in returnStatement, the node is closed only outside speculative parsing.
            	if ( backtracking == 0 ) 
            	{
            		CloseNode(false);            	
            	}
            
        	}
                        
        }
        
        catch (RecognitionException ex) 
    	{
    		ReportError(ex);
    		Recover(input,ex);
    	}
    	finally 
    	{ 
    	  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
    	      synpredHelper.Clear(backtracking);
    	}
    	
        return ;
    }

/// <summary>
/// Matches exactly one token from a fixed set of six token types, one for each level named in the
/// rule comment. It opens no tree node of its own. On a token outside the set, it reports the error
/// through ProcessSyntaxError and returns without calling NextToken.
/// </summary>
public void raiseLevel() // throws RecognitionException [1]
    {   
        try 
    	{
    	    // ( DEBUG | LOG | INFO | NOTICE | WARNING | EXCEPTION )
        	{
        		// The same six token types that raiseStatement tests when it decides whether to
        		// call this rule.
        		if ( input.LA(1) == 359 || input.LA(1) == 447 || input.LA(1) == 593 || input.LA(1) == 765 || input.LA(1) == 849 || input.LA(1) == 1393 ) 
        		{
        			// Runs only after the set check has succeeded and before the token is
        			// consumed.
        			EmanateFollowTokens(1, FOLLOW_set_in_raiseLevel0, PHRASE_FOLLOW_set_in_raiseLevel0);
        			// NextToken consumes the matched token.
        			NextToken(CHECK_ARRAY_63);
        			// A successful match ends any error recovery in progress and clears the failed
        			// flag, so the caller's failed check passes.
        			errorRecovery = false;failed = false;
        		}
        		else 
        		{
        			// Nothing is thrown here: the mismatch object is handed to ProcessSyntaxError
        			// and the rule returns, so the catch block below does not handle this path.
        			MismatchedSetException mse = new MismatchedSetException(null, input);
        		
        			ProcessSyntaxError(mse);
        			return ;	}
        	
        	}
                        
        }
        
        catch (RecognitionException ex) 
    	{
    		ReportError(ex);
    		Recover(input,ex);
    	}
    	finally 
    	{ 
    	  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
    	      synpredHelper.Clear(backtracking);
    	}
    	
        return ;
    }

/// <summary>
/// Chooses one of three shapes by the first token: a string constant with an optional expression
/// list and options, an exception with optional options, or options alone. Unlike the optional
/// parts elsewhere in this file, this choice is mandatory, so a token outside all three sets is a
/// syntax error.
/// </summary>
public void raiseArguments() // throws RecognitionException [1]
    {   
        try 
    	{
    	    // ( stringConstant ( '\\,' expressionList )? ( raiseUsingOptions )? | exception ( raiseUsingOptions )? | raiseUsingOptions )
        	int alt8 = 3;
        	
        	// Candidates for the start of the arguments are published before the dispatch.
        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_64, true, suppressEmanateTokens ? null : PHRASE_ARRAY_27);
        	// Dispatch on the first token: 17 and 19 start the string branch, 1373 starts the
        	// options-only branch, and the long case list is the first-token set of exception.
        	switch ( input.LA(1) ) 
        	{
        	case 17:
        	case 19:
        		{
        		    alt8 = 1;
        		    }
        		    break;
        	case 125:
        	case 128:
        	case 139:
        	case 140:
        	case 141:
        	case 142:
        	case 162:
        	case 171:
        	case 196:
        	case 217:
        	case 232:
        	case 233:
        	case 235:
        	case 236:
        	case 240:
        	case 253:
        	case 257:
        	case 270:
        	case 283:
        	case 285:
        	case 289:
        	case 290:
        	case 291:
        	case 296:
        	case 312:
        	case 339:
        	case 340:
        	case 342:
        	case 347:
        	case 352:
        	case 357:
        	case 381:
        	case 382:
        	case 384:
        	case 389:
        	case 394:
        	case 399:
        	case 408:
        	case 409:
        	case 410:
        	case 411:
        	case 412:
        	case 413:
        	case 414:
        	case 415:
        	case 416:
        	case 417:
        	case 418:
        	case 436:
        	case 438:
        	case 444:
        	case 450:
        	case 459:
        	case 460:
        	case 466:
        	case 467:
        	case 468:
        	case 469:
        	case 471:
        	case 472:
        	case 473:
        	case 474:
        	case 475:
        	case 476:
        	case 477:
        	case 478:
        	case 479:
        	case 480:
        	case 481:
        	case 482:
        	case 483:
        	case 484:
        	case 485:
        	case 486:
        	case 487:
        	case 488:
        	case 489:
        	case 490:
        	case 491:
        	case 492:
        	case 493:
        	case 494:
        	case 504:
        	case 511:
        	case 522:
        	case 527:
        	case 541:
        	case 559:
        	case 568:
        	case 573:
        	case 575:
        	case 576:
        	case 577:
        	case 581:
        	case 582:
        	case 585:
        	case 587:
        	case 607:
        	case 608:
        	case 617:
        	case 620:
        	case 624:
        	case 626:
        	case 627:
        	case 628:
        	case 629:
        	case 630:
        	case 631:
        	case 632:
        	case 633:
        	case 634:
        	case 635:
        	case 636:
        	case 637:
        	case 638:
        	case 639:
        	case 640:
        	case 641:
        	case 642:
        	case 643:
        	case 644:
        	case 645:
        	case 646:
        	case 647:
        	case 648:
        	case 649:
        	case 650:
        	case 651:
        	case 652:
        	case 653:
        	case 654:
        	case 655:
        	case 656:
        	case 657:
        	case 658:
        	case 659:
        	case 660:
        	case 661:
        	case 662:
        	case 663:
        	case 664:
        	case 665:
        	case 666:
        	case 667:
        	case 668:
        	case 669:
        	case 670:
        	case 671:
        	case 672:
        	case 673:
        	case 674:
        	case 675:
        	case 676:
        	case 677:
        	case 678:
        	case 680:
        	case 761:
        	case 762:
        	case 763:
        	case 803:
        	case 807:
        	case 818:
        	case 828:
        	case 829:
        	case 830:
        	case 831:
        	case 832:
        	case 842:
        	case 846:
        	case 847:
        	case 858:
        	case 859:
        	case 860:
        	case 864:
        	case 868:
        	case 869:
        	case 884:
        	case 891:
        	case 893:
        	case 1015:
        	case 1033:
        	case 1034:
        	case 1039:
        	case 1040:
        	case 1041:
        	case 1046:
        	case 1057:
        	case 1063:
        	case 1064:
        	case 1110:
        	case 1114:
        	case 1142:
        	case 1144:
        	case 1158:
        	case 1163:
        	case 1190:
        	case 1198:
        	case 1200:
        	case 1201:
        	case 1202:
        	case 1203:
        	case 1205:
        	case 1209:
        	case 1213:
        	case 1215:
        	case 1224:
        	case 1225:
        	case 1233:
        	case 1237:
        	case 1243:
        	case 1244:
        	case 1248:
        	case 1290:
        	case 1291:
        	case 1292:
        	case 1293:
        	case 1296:
        	case 1297:
        	case 1298:
        	case 1304:
        	case 1305:
        	case 1306:
        	case 1308:
        	case 1344:
        	case 1345:
        	case 1346:
        	case 1347:
        	case 1348:
        	case 1349:
        	case 1353:
        	case 1360:
        	case 1362:
        	// 1393 also opens the exception branch here, which is why raiseStatement needs
        	// synpred95 before treating it as a level.
        	case 1393:
        	case 1401:
        	case 1404:
        	case 1409:
        	case 1433:
        		{
        		    alt8 = 2;
        		    }
        		    break;
        	// 1373 is the token that raiseUsingOptions matches first, so options may appear with
        	// no message or exception before them.
        	case 1373:
        		{
        		    alt8 = 3;
        		    }
        		    break;
        	default:
        	    // Reaching here is an error rather than a skipped option. The lookahead is
        	    // confirmed with false, and the exception is processed without being thrown before
        	    // the rule returns.
        	    NoViableAltException nvae = new NoViableAltException("", Keyword, 0, input);
        	
        	    ConfirmLookAheadTokens(-1, false);
        	    ProcessSyntaxError(nvae);
        	    return ;
        	}
        	
        	switch (alt8) 
        	{
        	    case 1 :
        	        // stringConstant ( '\\,' expressionList )? ( raiseUsingOptions )?
        	        {
        	        	// String branch: the constant itself is mandatory.
        	        	PushFollow(FOLLOW_stringConstant_in_raiseArguments1835);
        	        	stringConstant();
        	        	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_raiseArguments1835, PHRASE_FOLLOW_stringConstant_in_raiseArguments1835);
        	        	followingStackPointer_--;
        	        	if (failed) return ;
        	        	// ( '\\,' expressionList )?
        	        	{
        	        		int alt4 = 2;
        	        		int LA4_0 = input.LA(1);
        	        		
        	        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_65, true, suppressEmanateTokens ? null : PHRASE_ARRAY_28);
        	        		// Token type 77 after the constant introduces an expression list; any
        	        		// other token skips it.
        	        		if ( (LA4_0 == 77) ) 
        	        		{
        	        			alt4 = 1;
        	        		}
        	        		else
        	        		{
        	        			if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
        	        			    ConfirmLookAheadTokens(-1, true);
        	        		}
        	        		switch (alt4) 
        	        		{
        	        		    case 1 :
        	        		        // '\\,' expressionList
        	        		        {
        	        		        	// 77 is matched explicitly and then expressionList must
        	        		        	// parse what follows, so a trailing 77 with no expression
        	        		        	// fails inside expressionList.
        	        		        	Match(input,77,FOLLOW_77_in_raiseArguments1838, PHRASE_FOLLOW_77_in_raiseArguments1838); if (failed) return ;
        	        		        	PushFollow(FOLLOW_expressionList_in_raiseArguments1840);
        	        		        	expressionList();
        	        		        	EmanateFollowTokens(-1, FOLLOW_expressionList_in_raiseArguments1840, PHRASE_FOLLOW_expressionList_in_raiseArguments1840);
        	        		        	followingStackPointer_--;
        	        		        	if (failed) return ;
        	        		        
        	        		        }
        	        		        break;
        	        		
        	        		}
        	        	}
        	        	// ( raiseUsingOptions )?
        	        	{
        	        		int alt6 = 2;
        	        		int LA6_0 = input.LA(1);
        	        		
        	        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_66, true, suppressEmanateTokens ? null : PHRASE_ARRAY_29);
        	        		// Options are checked only after the optional list, so the order is
        	        		// constant, list, options. For example, 17, 77, expressions, 1373,
        	        		// items parses all three parts, while 17 followed directly by 1373
        	        		// skips the list.
        	        		if ( (LA6_0 == 1373) ) 
        	        		{
        	        			alt6 = 1;
        	        		}
        	        		else
        	        		{
        	        			if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
        	        			    ConfirmLookAheadTokens(-1, true);
        	        		}
        	        		switch (alt6) 
        	        		{
        	        		    case 1 :
        	        		        // raiseUsingOptions
        	        		        {
        	        		        	PushFollow(FOLLOW_raiseUsingOptions_in_raiseArguments1844);
        	        		        	raiseUsingOptions();
        	        		        	EmanateFollowTokens(-1, FOLLOW_raiseUsingOptions_in_raiseArguments1844, PHRASE_FOLLOW_raiseUsingOptions_in_raiseArguments1844);
        	        		        	followingStackPointer_--;
        	        		        	if (failed) return ;
        	        		        
        	        		        }
        	        		        break;
        	        		
        	        		}
        	        	}
        	        
        	        }
        	        break;
        	    case 2 :
        	        // exception ( raiseUsingOptions )?
        	        {
        	        	// Exception branch: exception is parsed first, then optional options,
        	        	// which again start only with 1373.
        	        	PushFollow(FOLLOW_exception_in_raiseArguments1850);
        	        	exception();
        	        	EmanateFollowTokens(-1, FOLLOW_exception_in_raiseArguments1850, PHRASE_FOLLOW_exception_in_raiseArguments1850);
        	        	followingStackPointer_--;
        	        	if (failed) return ;
        	        	// ( raiseUsingOptions )?
        	        	{
        	        		int alt7 = 2;
        	        		int LA7_0 = input.LA(1);
        	        		
        	        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_67, true, suppressEmanateTokens ? null : PHRASE_ARRAY_30);
        	        		// Any token other than 1373 ends the arguments after the exception.
        	        		if ( (LA7_0 == 1373) ) 
        	        		{
        	        			alt7 = 1;
        	        		}
        	        		else
        	        		{
        	        			if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
        	        			    ConfirmLookAheadTokens(-1, true);
        	        		}
        	        		switch (alt7) 
        	        		{
        	        		    case 1 :
        	        		        // raiseUsingOptions
        	        		        {
        	        		        	PushFollow(FOLLOW_raiseUsingOptions_in_raiseArguments1852);
        	        		        	raiseUsingOptions();
        	        		        	EmanateFollowTokens(-1, FOLLOW_raiseUsingOptions_in_raiseArguments1852, PHRASE_FOLLOW_raiseUsingOptions_in_raiseArguments1852);
        	        		        	followingStackPointer_--;
        	        		        	if (failed) return ;
        	        		        
        	        		        }
        	        		        break;
        	        		
        	        		}
        	        	}
        	        
        	        }
        	        break;
        	    case 3 :
        	        // raiseUsingOptions
        	        {
        	        	// Options-only branch; raiseUsingOptions itself matches the 1373 that
        	        	// selected this case.
        	        	PushFollow(FOLLOW_raiseUsingOptions_in_raiseArguments1858);
        	        	raiseUsingOptions();
        	        	EmanateFollowTokens(-1, FOLLOW_raiseUsingOptions_in_raiseArguments1858, PHRASE_FOLLOW_raiseUsingOptions_in_raiseArguments1858);
        	        	followingStackPointer_--;
        	        	if (failed) return ;
        	        
        	        }
        	        break;
        	
        	}
        
    	}
                        
        catch (RecognitionException ex) 
    	{
    		ReportError(ex);
    		Recover(input,ex);
    	}
    	finally 
    	{ 
    	  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
    	      synpredHelper.Clear(backtracking);
    	}
    	
        return ;
    }

/// <summary>
/// Matches token 1373 and then one or more raiseOptionItem entries separated by token 77. Each loop
/// round reads one lookahead token: 77 means another item must follow, and anything else ends the
/// list. For 1373, A, 77, B, 77, C it parses three items and stops at whatever comes after C.
/// </summary>
public void raiseUsingOptions() // throws RecognitionException [1]
    {   
        try 
    	{
        	// USING raiseOptionItem ( '\\,' raiseOptionItem )*
        	{
        		Match(input,1373,FOLLOW_1373_in_raiseUsingOptions1869, PHRASE_FOLLOW_1373_in_raiseUsingOptions1869); if (failed) return ; 
        		// The first item is parsed before the loop, so 1373 must be followed by at least
        		// one item.
        		PushFollow(FOLLOW_raiseOptionItem_in_raiseUsingOptions1871);
        		raiseOptionItem();
        		EmanateFollowTokens(-1, FOLLOW_raiseOptionItem_in_raiseUsingOptions1871, PHRASE_FOLLOW_raiseOptionItem_in_raiseUsingOptions1871);
        		followingStackPointer_--;
        		if (failed) return ;
        		// ( '\\,' raiseOptionItem )*
        		bool loop9 = true;
        		// The loop body always runs its lookahead check at least once, which suits a list
        		// whose first item is already parsed.
        		do 
        		{
        		    int alt9 = 2;
        		    int LA9_0 = input.LA(1);
        		    
        		    // Each round publishes the candidates for the position after an item, with
        		    // PHRASE_ARRAY_EMPTY as the phrase list.
        		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_68, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
        		    if ( (LA9_0 == 77) ) 
        		    {
        		        alt9 = 1;
        		    }
        		    else
        		    {
        		        if (recoveryMode == SyntaxErrorRecoveryMode.Full) 
        		            ConfirmLookAheadTokens(-1, true);
        		    }
        		    switch ( alt9 ) 
        			{
        			    case 1 :
        			        // '\\,' raiseOptionItem
        			        {
        			        	// Once 77 is consumed, an item is required. If raiseOptionItem
        			        	// fails while backtracking, the rule returns from inside the loop.
        			        	Match(input,77,FOLLOW_77_in_raiseUsingOptions1874, PHRASE_FOLLOW_77_in_raiseUsingOptions1874); if (failed) return ;
        			        	PushFollow(FOLLOW_raiseOptionItem_in_raiseUsingOptions1876);
        			        	raiseOptionItem();
        			        	EmanateFollowTokens(-1, FOLLOW_raiseOptionItem_in_raiseUsingOptions1876, PHRASE_FOLLOW_raiseOptionItem_in_raiseUsingOptions1876);
        			        	followingStackPointer_--;
        			        	if (failed) return ;
        			        
        			        }
        			        break;
        			
        			default: 
        			    // Any token other than 77 clears loop9, so the while condition ends the
        			    // loop after this round without consuming that token.
        			    loop9 = false;
        			    break;
        			}
        		} while (loop9);
        	
        	}
                        
        }
        
        catch (RecognitionException ex) 
    	{
    		ReportError(ex);
    		Recover(input,ex);
    	}
    	finally 
    	{ 
    	  // Same cleanup as the other rules, reached also when the loop exits through an early
    	  // return.
    	  if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Full)
    	      synpredHelper.Clear(backtracking);
    	}
    	
        return ;
    }

}
