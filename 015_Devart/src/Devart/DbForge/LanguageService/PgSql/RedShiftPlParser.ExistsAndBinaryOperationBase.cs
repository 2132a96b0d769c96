/*
 * Recognizes three expression fragments by peeking at token types with input.LA, choosing an
 * alternative, and descending into sub-rules such as enclosedSubQuery, pgStyleTypecast, collation,
 * binaryOperation and logicalOperation. Every sub-rule call follows the same sequence: push the
 * follow set, make the call, pass that same follow set to EmanateFollowTokens while it is still
 * pushed, pop followingStackPointer_, then return early if failed was set. Before each decision
 * the methods also pass check and phrase arrays to EmanateFollowTokens, or nulls when
 * suppressEmanateTokens is true. Shared parser state steers all three methods: backtracking gates
 * actions, recoveryMode gates ConfirmLookAheadTokens and the predicate bookkeeping, and
 * synpredHelper is cleared when an outermost call exits. binaryOperationScalar re-enters itself to
 * read chains, while the other two hand their tails to binaryOperation or logicalOperation.
 */
#pragma warning disable 162, 219, 414
#pragma warning disable 162, 219, 414
namespace Devart.DbForge.LanguageService.PgSql {
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;



public partial class RedShiftPlParser : PgSqlParserBase {
    // $ANTLR start existsPredicate

    public void existsPredicate() 
    {
        
        // The last entry of SelectListScope_stack gets suppressExpandAsterisk set, but only
        // outside backtracking and only when that stack is non-empty. The Count check stops the
        // index Count-1 from becoming -1 on an empty list. This step runs before the try block, so
        // the catch below does not cover it.
        if ( (backtracking==0) && (((ArrayList)(SelectListScope_stack)).Count > 0) )
        {
            ((SelectListScope_scope)((ArrayList)SelectListScope_stack)[((ArrayList)SelectListScope_stack).Count-1]).suppressExpandAsterisk = true;        
        }
        
        try {
            {
            	// alt1540 starts at 2, and the switch below has no case for 2. The optional
            	// leading token 845 is therefore matched only when it is the next token; otherwise
            	// the method goes straight to token 452.
            	int alt1540 = 2;
            	int LA1540_0 = input.LA(1);
            	
                // This call comes before the optional prefix is decided. When
                // suppressEmanateTokens is true, both array arguments become null and only the
                // position -1 and the flag are meaningful.
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1119,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_408
              			);

            	// One token of lookahead settles this decision, because the optional prefix is the
            	// single token 845.
            	if ( (LA1540_0 == 845) ) {
            	    alt1540 = 1;
            	} else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
            	    
            		        	// ConfirmLookAheadTokens is called only in Advanced recovery mode.
            		        	// Other modes fall through to the mandatory token with no extra
            		        	// step.
            		        	ConfirmLookAheadTokens(-1, true);
            		        
            	}
            	switch (alt1540) 
            	{
            	    case 1 :
            	        {
            	        	// If this match sets failed, the return below ends the rule before
            	        	// token 452 is tried, so the caller can try another path.
            	        	Match(input, 845, FOLLOW_845_in_existsPredicate18776, PHRASE_FOLLOW_845_in_existsPredicate18776);
            	        	if (failed) return ;
            	        
            	        }
            	        break;
            	
            	}

              	// Token 452 is mandatory. For input 845 452, both matches consume a token. For
              	// input 452 alone, the prefix is skipped and only this match runs.
              	Match(input,452,FOLLOW_452_in_existsPredicate18779, PHRASE_FOLLOW_452_in_existsPredicate18779); if (failed) return ;
              	if ( backtracking == 0 ) {
              	  // Do runs only when backtracking is 0, so speculative passes never call it. It
              	  // receives the fixed value 262150u and Delimiter cast to
              	  // DeclarationRepository.ScriptScopeType.
              	  Do(262150u, (DeclarationRepository.ScriptScopeType)Delimiter);
              	}

              		// The follow set for enclosedSubQuery is pushed before the call, so recovery
              		// inside the subquery can see which tokens may come next. The subquery
              		// receives StatementDelimiter as its argument.
              		PushFollow(FOLLOW_enclosedSubQuery_in_existsPredicate18785);
              		enclosedSubQuery(StatementDelimiter);

                // This runs after the subquery returns but before the pop, so the follow set it is
                // given is still the top entry of the follow stack.
                EmanateFollowTokens(
              				-1,
              				FOLLOW_enclosedSubQuery_in_existsPredicate18785,
              				PHRASE_FOLLOW_enclosedSubQuery_in_existsPredicate18785
              			);

              		// The pop comes before the failed check, which keeps the follow stack balanced
              		// even when the subquery failed.
              		followingStackPointer_--;
              		if (failed) return ;

            	// alt1542 defaults to 3, and the switch has no case for 3. If the token after the
            	// subquery is not 85, 144 or 887, the predicate ends right after the subquery.
            	int alt1542 = 3;
            	int LA1542_0 = input.LA(1);
            	
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1120,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_EMPTY
              			);

            	// Token 85 leads into a typecast tail, and 144 or 887 lead into logicalOperation.
            	// For example, a subquery followed by 887 sets alt1542 to 2, which calls
            	// logicalOperation.
            	if ( (LA1542_0 == 85) ) {
            	    alt1542 = 1;
            	}
            	else if ( (LA1542_0 == 144 || LA1542_0 == 887) ) {
            	    alt1542 = 2;
            	} else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
            	    
            		        	// This is the same Advanced-mode-only confirmation used for the
            		        	// prefix, applied here when no tail follows the subquery.
            		        	ConfirmLookAheadTokens(-1, true);
            		        
            	}
            	switch (alt1542) 
            	{
            	    case 1 :
            	        {

            	        	// A typecast tail may be followed by an optional binaryOperation;
            	        	// alt1538 below decides whether that happens.
            	        	PushFollow(FOLLOW_pgStyleTypecast_in_existsPredicate18789);
            	        	pgStyleTypecast();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_pgStyleTypecast_in_existsPredicate18789,
              				PHRASE_FOLLOW_pgStyleTypecast_in_existsPredicate18789
              			);

            	        	followingStackPointer_--;
            	        	if (failed) return ;

            	        	// alt1538 starts at 2, and the switch on it has only case 1.
            	        	// binaryOperation is entered only when one of the cases below sets
            	        	// alt1538 to 1.
            	        	int alt1538 = 2;
            	        	
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1121,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_409
              			);
            	        	int LA1538_0 = input.LA(1);
            	        	// Each listed token starts a binaryOperation outright. Tokens 268 and
            	        	// 845 need the second token to decide, and any other token leaves
            	        	// alt1538 at 2. This switch has no default branch, so unlisted tokens
            	        	// trigger no ConfirmLookAheadTokens call here, unlike the continuation
            	        	// switches in binaryOperationScalar.
            	        	switch ( LA1538_0 ) 
            	        	{
            	        	case 47:
            	        	case 56:
            	        	case 58:
            	        	case 59:
            	        	case 60:
            	        	case 61:
            	        	case 62:
            	        	case 63:
            	        	case 64:
            	        	case 65:
            	        	case 67:
            	        	case 68:
            	        	case 69:
            	        	case 70:
            	        	case 71:
            	        	case 72:
            	        	case 75:
            	        	case 76:
            	        	case 78:
            	        	case 79:
            	        	case 80:
            	        	case 83:
            	        	case 85:
            	        	case 87:
            	        	case 88:
            	        	case 89:
            	        	case 90:
            	        	case 91:
            	        	case 92:
            	        	case 93:
            	        	case 94:
            	        	case 95:
            	        	case 96:
            	        	case 97:
            	        	case 98:
            	        	case 99:
            	        	case 100:
            	        	case 101:
            	        	case 102:
            	        	case 103:
            	        	case 104:
            	        	case 105:
            	        	case 106:
            	        	case 107:
            	        	case 108:
            	        	case 111:
            	        	case 112:
            	        	case 113:
            	        	case 116:
            	        	case 144:
            	        	case 173:
            	        	case 201:
            	        	case 570:
            	        	case 574:
            	        	case 681:
            	        	case 687:
            	        	case 753:
            	        	case 851:
            	        	case 883:
            	        	case 887:
            	        	case 897:
            	        	case 1182:
            	        	case 1436:
            	        	case 1437:
            	        	case 1439:
            	        	case 1440:
            	        	case 1442:
            	        	case 1443:
            	        	case 1444:
            	        		{
            	        	    alt1538 = 1;
            	        	    }
            	        	break;

            	        	case 268:
            	        		{
            	        	    // Token 268 cannot be decided from one token. Its second token is
            	        	    // read and compared below.
            	        	    int LA1538_1 = input.LA(2);
            	        	    

            	        	    // Unlike the single-token decisions, this call passes 1 as its
            	        	    // first argument, together with the arrays for this two-token
            	        	    // check.
            	        	    EmanateFollowTokens(
              					 		1,
              					 		suppressEmanateTokens
              					 		        ? null : CHECK_ARRAY_1122,
              					 		true,
              					 		suppressEmanateTokens
              					 		        ? null : PHRASE_ARRAY_EMPTY
              					 	);
            	        	    	// Token 268 continues only if the second token equals the
            	        	    	// value returned by MetaIdentifier(2, CHECK_ARRAY_EMPTY) and
            	        	    	// synpred1756 also returns true. If the second token differs,
            	        	    	// alt1538 stays 2, and in Advanced mode ConfirmLookAheadTokens
            	        	    	// is called with position 1.
            	        	    	if ( (LA1538_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY)) ) {
            	        	    	    input.LA(3);
            	        	    	    if ( synpred1756() ) {
            	        	    	        alt1538 = 1;
            	        	    	    }
            	        	    	    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
            	        	    	        // When synpred1756 returns false in Advanced mode, the
            	        	    	        // list that synpredHelper.GetMostSuccessfulPredicates
            	        	    	        // gives for level backtracking + 1 is passed to
            	        	    	        // ExecuteSynpredActions. alt1538 stays 2.
            	        	    	        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking +1));
            	        	    	    }
            	        	    	}
            	        	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
            	        	    	    
            	        	    		        	ConfirmLookAheadTokens(1, true);
            	        	    		        
            	        	    	}

            	        	}
            	        	break;
            	        	
            	        		case 845:
            	        			{
            	        		    // Token 845 can also start a binaryOperation, so its second
            	        		    // token is read and checked before deciding.
            	        		    int LA1538_100 = input.LA(2);
            	        		    

            	        		    EmanateFollowTokens(
              					 		1,
              					 		suppressEmanateTokens
              					 		        ? null : CHECK_ARRAY_1123,
              					 		true,
              					 		suppressEmanateTokens
              					 		        ? null : PHRASE_ARRAY_410
              					 	);
            	        		    	// 845 counts as the start of a binaryOperation only when
            	        		    	// the second token is 201, 570, 574, 753 or 1182. For
            	        		    	// example, 845 followed by 570 sets alt1538 to 1, while
            	        		    	// 845 followed by any other token leaves the
            	        		    	// binaryOperation out.
            	        		    	if ( (LA1538_100 == 201 || LA1538_100 == 570 || LA1538_100 == 574 || LA1538_100 == 753 || LA1538_100 == 1182) ) {
            	        		    	    alt1538 = 1;
            	        		    	}
            	        		    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
            	        		    	    
            	        		    		        	ConfirmLookAheadTokens(1, true);
            	        		    		        
            	        		    	}

            	        			}
            	        			break;
            	        		
            	        	}

            	        	switch (alt1538) 
            	        	{
            	        	    case 1 :
            	        	        {

            	        	        	PushFollow(FOLLOW_binaryOperation_in_existsPredicate18791);
            	        	        	// binaryOperation runs with its own follow set pushed. If
            	        	        	// it fails, existsPredicate returns once that entry has
            	        	        	// been popped.
            	        	        	binaryOperation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_binaryOperation_in_existsPredicate18791,
              				PHRASE_FOLLOW_binaryOperation_in_existsPredicate18791
              			);

            	        	        	followingStackPointer_--;
            	        	        	if (failed) return ;

            	        	}
            	        	break;
            	        
            	    }


            	    }
            	    break;
            	case 2 :
            	    {

            	    	PushFollow(FOLLOW_logicalOperation_in_existsPredicate18796);
            	    	// This tail was chosen from a single token, 144 or 887, so no second-token
            	    	// check is needed before logicalOperation.
            	    	logicalOperation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_logicalOperation_in_existsPredicate18796,
              				PHRASE_FOLLOW_logicalOperation_in_existsPredicate18796
              			);

            	    	followingStackPointer_--;
            	    	if (failed) return ;

            	    }
            	    break;
            	
            	}


            }
            
        }
        catch (RecognitionException way) 
        {
    		// A RecognitionException thrown by Match or a sub-rule is reported, and then the input
    		// is handed to Recover. existsPredicate then returns normally instead of passing the
    		// exception on.
    		ReportError(way);
    		Recover(input,way);
        }
        finally 
        {
        	// The finally block runs on every exit, including the early returns after failed.
        	// synpredHelper is cleared only at backtracking level 0 in Advanced mode, so calls
        	// made at deeper levels leave their records in place for the level-0 call to read.
        	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced) { synpredHelper.Clear(backtracking);}
        }
        return ;
    }

    // $ANTLR end existsPredicate


    // $ANTLR start binaryOperationScalar

    public void binaryOperationScalar() 
    {
        
        try {
            // All four alternatives here are required, unlike in existsPredicate. The first token
            // alone picks the path, and a token outside every case is a syntax error.
            int alt1553 = 4;
            
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1124,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_411
              			);

            // Token 85 picks the typecast path, 268 the collation path, and 56 the path that calls
            // NoWS and matches 56. The listed tokens pick scalarOperator. For example, a leading
            // 47 sets alt1553 to 4, which parses scalarOperator and then expressionScalar.
            switch ( input.LA(1) ) {
            case 85:
            	{
                alt1553 = 1;
                }
            	break;
            case 268:
            	{
                alt1553 = 2;
                }
            	break;
            case 56:
            	{
                alt1553 = 3;
                }
            	break;
            case 47:
            case 61:
            case 62:
            case 63:
            case 64:
            case 65:
            case 67:
            case 68:
            case 69:
            case 75:
            case 76:
            case 78:
            case 79:
            case 80:
            case 83:
            case 88:
            case 89:
            case 99:
            case 116:
            case 173:
            case 883:
            case 1436:
            case 1440:
            	{
                alt1553 = 4;
                }
            	break;
            default:
            	    // When no alternative fits, the exception is built with decision 762 and state
            	    // 0 and handed to ProcessSyntaxError rather than thrown. The catch below is
            	    // not reached; the method returns after ConfirmLookAheadTokens(-1, false), and
            	    // the finally block still runs.
            	    NoViableAltException nvae2559 =
            	        new NoViableAltException("", 762, 0, input);

            	    
            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae2559);
            	    return ;
            }

            switch (alt1553) 
            {
                case 1 :
                    {

                    	// The typecast comes first; the switch on alt1549 then decides whether the
                    	// chain continues.
                    	PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationScalar18809);
                    	pgStyleTypecast();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_pgStyleTypecast_in_binaryOperationScalar18809,
              				PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationScalar18809
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                	// alt1549 starts at 2, which has no case, so the chain ends after the typecast
                	// unless the next token sets alt1549 to 1.
                	int alt1549 = 2;
                	int LA1549_0 = input.LA(1);
                	
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1125,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_412
              			);
                	// The tokens that continue the chain are exactly those that can start this
                	// method in the first switch: 85, 56 and the scalarOperator tokens. Token 268
                	// continues only when the second-token check and synpred1759 both succeed.
                	switch ( LA1549_0 ) 
                	{
                	case 47:
                	case 56:
                	case 61:
                	case 62:
                	case 63:
                	case 64:
                	case 65:
                	case 67:
                	case 68:
                	case 69:
                	case 75:
                	case 76:
                	case 78:
                	case 79:
                	case 80:
                	case 83:
                	case 85:
                	case 88:
                	case 89:
                	case 99:
                	case 116:
                	case 173:
                	case 883:
                	case 1436:
                	case 1440:
                		{
                	    alt1549 = 1;
                	    }
                		break;
                	
                	case 268:
                		{
                	    int LA1549_1 = input.LA(2);
                	    

                	    EmanateFollowTokens(
              					 	1,
              					 	suppressEmanateTokens
              					 	        ? null : CHECK_ARRAY_1126,
              					 	true,
              					 	suppressEmanateTokens
              					 	        ? null : PHRASE_ARRAY_EMPTY
              					 );
                	    	// Token 268 is accepted only when the second token equals
                	    	// MetaIdentifier(2, CHECK_ARRAY_EMPTY) and synpred1759 returns true. A
                	    	// failed predicate in Advanced mode passes the level backtracking + 1
                	    	// results from synpredHelper to ExecuteSynpredActions.
                	    	if ( (LA1549_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY)) ) {
                	    	    input.LA(3);
                	    	    if ( synpred1759() ) {
                	    	        alt1549 = 1;
                	    	    }
                	    	    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                	    	        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking +1));
                	    	    }
                	    	}
                	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                	    	    
                	    		        	ConfirmLookAheadTokens(1, true);
                	    		        
                	    	}

                		}
                		break;

                	// Any other token ends the chain. Only in Advanced mode is
                	// ConfirmLookAheadTokens called before leaving.
                	default:
                		if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                		    ConfirmLookAheadTokens(-1, true);
                		}
                		break;
                	
                	}

                	switch (alt1549) 
                	{
                	    case 1 :
                	        {

                	        	PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar18811);
                	        	// The recursion nests the chain to the right. If pgStyleTypecast
                	        	// is followed by 47, this call re-enters the method, which takes
                	        	// alternative 4 and parses scalarOperator and then
                	        	// expressionScalar.
                	        	binaryOperationScalar();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_binaryOperationScalar_in_binaryOperationScalar18811,
              				PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar18811
              			);

                	        	followingStackPointer_--;
                	        	if (failed) return ;

                	        }
                	        break;
                	
                	}


                    }
                    break;
                case 2 :
                    {

                    	// The collation path has the same shape as the typecast path: collation
                    	// first, then an optional recursive continuation chosen by the same token
                    	// set.
                    	PushFollow(FOLLOW_collation_in_binaryOperationScalar18817);
                    	collation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_collation_in_binaryOperationScalar18817,
              				PHRASE_FOLLOW_collation_in_binaryOperationScalar18817
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    	int alt1551 = 2;
                    	int LA1551_0 = input.LA(1);
                    	
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1127,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_413
              			);
                    	switch ( LA1551_0 ) 
                    	{
                    	case 47:
                    	case 56:
                    	case 61:
                    	case 62:
                    	case 63:
                    	case 64:
                    	case 65:
                    	case 67:
                    	case 68:
                    	case 69:
                    	case 75:
                    	case 76:
                    	case 78:
                    	case 79:
                    	case 80:
                    	case 83:
                    	case 85:
                    	case 88:
                    	case 89:
                    	case 99:
                    	case 116:
                    	case 173:
                    	case 883:
                    	case 1436:
                    	case 1440:
                    		{
                    	    alt1551 = 1;
                    	    }
                    		break;
                    	
                    	case 268:
                    		{
                    	    int LA1551_1 = input.LA(2);
                    	    

                    	    EmanateFollowTokens(
              					 	1,
              					 	suppressEmanateTokens
              					 	        ? null : CHECK_ARRAY_1128,
              					 	true,
              					 	suppressEmanateTokens
              					 	        ? null : PHRASE_ARRAY_EMPTY
              					 );
                    	    	// This is the same two-token check for 268, with synpred1761
                    	    	// deciding in place of synpred1759.
                    	    	if ( (LA1551_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY)) ) {
                    	    	    input.LA(3);
                    	    	    if ( synpred1761() ) {
                    	    	        alt1551 = 1;
                    	    	    }
                    	    	    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                    	    	        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking +1));
                    	    	    }
                    	    	}
                    	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                    	    	    
                    	    		        	ConfirmLookAheadTokens(1, true);
                    	    		        
                    	    	}

                    		}
                    		break;

                    	default:
                    		if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                    		    ConfirmLookAheadTokens(-1, true);
                    		}
                    		break;
                    	
                    	}

                    	switch (alt1551) 
                    	{
                    	    case 1 :
                    	        {

                    	        	PushFollow(FOLLOW_binaryOperationScalar_in_binaryOperationScalar18819);
                    	        	// The continuation re-enters binaryOperationScalar, so a
                    	        	// collation can be followed by any of the four alternatives.
                    	        	binaryOperationScalar();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_binaryOperationScalar_in_binaryOperationScalar18819,
              				PHRASE_FOLLOW_binaryOperationScalar_in_binaryOperationScalar18819
              			);

                    	        	followingStackPointer_--;
                    	        	if (failed) return ;

                    	        }
                    	        break;
                    	
                    	}


                    }
                    break;
                case 3 :
                    {
                    	// NoWS runs only outside backtracking and always before token 56 is
                    	// matched. A speculative pass only attempts the match.
                    	if ( backtracking == 0 ) {
                    	  NoWS();
                    	}

                    	Match(input,56,FOLLOW_56_in_binaryOperationScalar18827, PHRASE_FOLLOW_56_in_binaryOperationScalar18827); if (failed) return ;

                    }
                    break;
                case 4 :
                    {

                    	PushFollow(FOLLOW_scalarOperator_in_binaryOperationScalar18832);
                    	// scalarOperator must be followed by expressionScalar. If either call sets
                    	// failed, the method returns once that call's follow set has been popped.
                    	scalarOperator();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_scalarOperator_in_binaryOperationScalar18832,
              				PHRASE_FOLLOW_scalarOperator_in_binaryOperationScalar18832
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    	PushFollow(FOLLOW_expressionScalar_in_binaryOperationScalar18834);
                    	expressionScalar();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_expressionScalar_in_binaryOperationScalar18834,
              				PHRASE_FOLLOW_expressionScalar_in_binaryOperationScalar18834
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
            
            }

        }
        catch (RecognitionException ere) 
        {
    		// Exceptions from Match or the sub-rules are reported and recovered here. The
    		// no-viable-alternative case above never reaches this block, because it returns
    		// without throwing.
    		ReportError(ere);
    		Recover(input,ere);
        }
        finally 
        {
        	// This is the same level-0 clearing as in existsPredicate. It also runs after the
        	// early return in the default branch.
        	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced) { synpredHelper.Clear(backtracking);}
        }
        return ;
    }

    // $ANTLR end binaryOperationScalar


    // $ANTLR start binaryOperationBase

    public void binaryOperationBase() 
    {
        
        try {
            // There are five alternatives: the four of binaryOperationScalar, plus tokens 144 and
            // 887 for logicalOperation. The first token alone decides.
            int alt1556 = 5;
            
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1129,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_414
              			);

            // For example, a first token of 887 sets alt1556 to 5, and 268 sets it to 2 and leads
            // to collation. Any unlisted token takes the default branch, which reports decision
            // 765 without throwing.
            switch ( input.LA(1) ) {
            case 85:
            	{
                alt1556 = 1;
                }
            	break;
            case 268:
            	{
                alt1556 = 2;
                }
            	break;
            case 56:
            	{
                alt1556 = 3;
                }
            	break;
            case 47:
            case 61:
            case 62:
            case 63:
            case 64:
            case 65:
            case 67:
            case 68:
            case 69:
            case 75:
            case 76:
            case 78:
            case 79:
            case 80:
            case 83:
            case 88:
            case 89:
            case 99:
            case 116:
            case 173:
            case 883:
            case 1436:
            case 1440:
            	{
                alt1556 = 4;
                }
            	break;
            case 144:
            case 887:
            	{
                alt1556 = 5;
                }
            	break;
            default:
            	    NoViableAltException nvae2560 =
            	        new NoViableAltException("", 765, 0, input);

            	    
            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae2560);
            	    return ;
            }

            switch (alt1556) 
            {
                case 1 :
                    {

                    	// After the typecast, the optional continuation is a full binaryOperation
                    	// rather than a recursive binaryOperationBase.
                    	PushFollow(FOLLOW_pgStyleTypecast_in_binaryOperationBase18845);
                    	pgStyleTypecast();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_pgStyleTypecast_in_binaryOperationBase18845,
              				PHRASE_FOLLOW_pgStyleTypecast_in_binaryOperationBase18845
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                	int alt1554 = 2;
                	
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1130,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_415
              			);
                	// This decision uses the same token set and the same 268 and 845 checks as the
                	// one in existsPredicate. There is no default branch, so any other token
                	// leaves alt1554 at 2 and the typecast stands alone.
                	switch ( input.LA(1) ) 
                	{
                	case 47:
                	case 56:
                	case 58:
                	case 59:
                	case 60:
                	case 61:
                	case 62:
                	case 63:
                	case 64:
                	case 65:
                	case 67:
                	case 68:
                	case 69:
                	case 70:
                	case 71:
                	case 72:
                	case 75:
                	case 76:
                	case 78:
                	case 79:
                	case 80:
                	case 83:
                	case 85:
                	case 87:
                	case 88:
                	case 89:
                	case 90:
                	case 91:
                	case 92:
                	case 93:
                	case 94:
                	case 95:
                	case 96:
                	case 97:
                	case 98:
                	case 99:
                	case 100:
                	case 101:
                	case 102:
                	case 103:
                	case 104:
                	case 105:
                	case 106:
                	case 107:
                	case 108:
                	case 111:
                	case 112:
                	case 113:
                	case 116:
                	case 144:
                	case 173:
                	case 201:
                	case 570:
                	case 574:
                	case 681:
                	case 687:
                	case 753:
                	case 851:
                	case 883:
                	case 887:
                	case 897:
                	case 1182:
                	case 1436:
                	case 1437:
                	case 1439:
                	case 1440:
                	case 1442:
                	case 1443:
                	case 1444:
                		{
                	    alt1554 = 1;
                	    }
                		break;

                	case 268:
                		{
                	    int LA1554_1 = input.LA(2);
                	    

                	    EmanateFollowTokens(
              					 	1,
              					 	suppressEmanateTokens
              					 	        ? null : CHECK_ARRAY_1131,
              					 	true,
              					 	suppressEmanateTokens
              					 	        ? null : PHRASE_ARRAY_EMPTY
              					 );
                	    	// Token 268 continues only if the second token equals
                	    	// MetaIdentifier(2, CHECK_ARRAY_EMPTY) and synpred1765 returns true.
                	    	if ( (LA1554_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY)) ) {
                	    	    input.LA(3);
                	    	    if ( synpred1765() ) {
                	    	        alt1554 = 1;
                	    	    }
                	    	    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                	    	        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking +1));
                	    	    }
                	    	}
                	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                	    	    
                	    		        	ConfirmLookAheadTokens(1, true);
                	    		        
                	    	}

                		}
                		break;
                	
                	case 845:
                		{
                	    int LA1554_92 = input.LA(2);
                	    

                	    EmanateFollowTokens(
              					 	1,
              					 	suppressEmanateTokens
              					 	        ? null : CHECK_ARRAY_1132,
              					 	true,
              					 	suppressEmanateTokens
              					 	        ? null : PHRASE_ARRAY_416
              					 );
                	    	// Token 845 continues only if the second token is 201, 570, 574, 753
                	    	// or 1182. For example, 845 followed by 1182 sets alt1554 to 1.
                	    	if ( (LA1554_92 == 201 || LA1554_92 == 570 || LA1554_92 == 574 || LA1554_92 == 753 || LA1554_92 == 1182) ) {
                	    	    alt1554 = 1;
                	    	}
                	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                	    	    
                	    		        	ConfirmLookAheadTokens(1, true);
                	    		        
                	    	}

                		}
                		break;
                	
                	}

                	switch (alt1554) 
                	{
                	    case 1 :
                	        {

                	        	PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase18847);
                	        	binaryOperation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_binaryOperation_in_binaryOperationBase18847,
              				PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase18847
              			);

                	        	followingStackPointer_--;
                	        	if (failed) return ;

                	        }
                	        break;
                	
                	}


                    }
                    break;
                case 2 :
                    {

                    	PushFollow(FOLLOW_collation_in_binaryOperationBase18853);
                    	// The collation path mirrors alternative 1, with collation in place of the
                    	// typecast.
                    	collation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_collation_in_binaryOperationBase18853,
              				PHRASE_FOLLOW_collation_in_binaryOperationBase18853
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    	int alt1555 = 2;
                    	
                EmanateFollowTokens(
              				-1,
              				suppressEmanateTokens
              				        ? null : CHECK_ARRAY_1133,
              				true,
              				suppressEmanateTokens
              				        ? null : PHRASE_ARRAY_417
              			);
                    	// This uses the same continuation set as after the typecast, with
                    	// synpred1767 deciding token 268. Tokens not listed leave alt1555 at 2.
                    	switch ( input.LA(1) ) 
                    	{
                    	case 47:
                    	case 56:
                    	case 58:
                    	case 59:
                    	case 60:
                    	case 61:
                    	case 62:
                    	case 63:
                    	case 64:
                    	case 65:
                    	case 67:
                    	case 68:
                    	case 69:
                    	case 70:
                    	case 71:
                    	case 72:
                    	case 75:
                    	case 76:
                    	case 78:
                    	case 79:
                    	case 80:
                    	case 83:
                    	case 85:
                    	case 87:
                    	case 88:
                    	case 89:
                    	case 90:
                    	case 91:
                    	case 92:
                    	case 93:
                    	case 94:
                    	case 95:
                    	case 96:
                    	case 97:
                    	case 98:
                    	case 99:
                    	case 100:
                    	case 101:
                    	case 102:
                    	case 103:
                    	case 104:
                    	case 105:
                    	case 106:
                    	case 107:
                    	case 108:
                    	case 111:
                    	case 112:
                    	case 113:
                    	case 116:
                    	case 144:
                    	case 173:
                    	case 201:
                    	case 570:
                    	case 574:
                    	case 681:
                    	case 687:
                    	case 753:
                    	case 851:
                    	case 883:
                    	case 887:
                    	case 897:
                    	case 1182:
                    	case 1436:
                    	case 1437:
                    	case 1439:
                    	case 1440:
                    	case 1442:
                    	case 1443:
                    	case 1444:
                    		{
                    	    alt1555 = 1;
                    	    }
                    		break;

                    	case 268:
                    		{
                    	    int LA1555_1 = input.LA(2);
                    	    

                    	    EmanateFollowTokens(
              					 	1,
              					 	suppressEmanateTokens
              					 	        ? null : CHECK_ARRAY_1134,
              					 	true,
              					 	suppressEmanateTokens
              					 	        ? null : PHRASE_ARRAY_EMPTY
              					 );
                    	    	if ( (LA1555_1 == MetaIdentifier(2, CHECK_ARRAY_EMPTY)) ) {
                    	    	    input.LA(3);
                    	    	    if ( synpred1767() ) {
                    	    	        alt1555 = 1;
                    	    	    }
                    	    	    else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                    	    	        ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking +1));
                    	    	    }
                    	    	}
                    	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                    	    	    
                    	    		        	ConfirmLookAheadTokens(1, true);
                    	    		        
                    	    	}

                    		}
                    		break;
                    	
                    	case 845:
                    		{
                    	    int LA1555_92 = input.LA(2);
                    	    

                    	    EmanateFollowTokens(
              					 	1,
              					 	suppressEmanateTokens
              					 	        ? null : CHECK_ARRAY_1135,
              					 	true,
              					 	suppressEmanateTokens
              					 	        ? null : PHRASE_ARRAY_418
              					 );
                    	    	// As in the other 845 checks, only these five second tokens let
                    	    	// binaryOperation follow the collation.
                    	    	if ( (LA1555_92 == 201 || LA1555_92 == 570 || LA1555_92 == 574 || LA1555_92 == 753 || LA1555_92 == 1182) ) {
                    	    	    alt1555 = 1;
                    	    	}
                    	    	else if ( (recoveryMode == SyntaxErrorRecoveryMode.Advanced) ) {
                    	    	    
                    	    		        	ConfirmLookAheadTokens(1, true);
                    	    		        
                    	    	}

                    		}
                    		break;
                    	
                    	}

                    	switch (alt1555) 
                    	{
                    	    case 1 :
                    	        {

                    	        	PushFollow(FOLLOW_binaryOperation_in_binaryOperationBase18855);
                    	        	binaryOperation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_binaryOperation_in_binaryOperationBase18855,
              				PHRASE_FOLLOW_binaryOperation_in_binaryOperationBase18855
              			);

                    	        	followingStackPointer_--;
                    	        	if (failed) return ;

                    	        }
                    	        break;
                    	
                    	}


                    }
                    break;
                case 3 :
                    {
                    	// NoWS is gated on backtracking here exactly as in binaryOperationScalar.
                    	if ( backtracking == 0 ) {
                    	  NoWS();
                    	}

                    	Match(input,56,FOLLOW_56_in_binaryOperationBase18863, PHRASE_FOLLOW_56_in_binaryOperationBase18863); if (failed) return ;

                    }
                    break;
                case 4 :
                    {

                    	PushFollow(FOLLOW_scalarOperator_in_binaryOperationBase18868);
                    	scalarOperator();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_scalarOperator_in_binaryOperationBase18868,
              				PHRASE_FOLLOW_scalarOperator_in_binaryOperationBase18868
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    	PushFollow(FOLLOW_expression_in_binaryOperationBase18870);
                    	// Here scalarOperator is followed by expression, whereas
                    	// binaryOperationScalar uses expressionScalar. That is the only difference
                    	// between alternative 4 of the two methods.
                    	expression();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_expression_in_binaryOperationBase18870,
              				PHRASE_FOLLOW_expression_in_binaryOperationBase18870
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
                case 5 :
                    {

                    	PushFollow(FOLLOW_logicalOperation_in_binaryOperationBase18875);
                    	// binaryOperationScalar has no counterpart to alternative 5. Tokens 144
                    	// and 887 hand the whole remainder to logicalOperation.
                    	logicalOperation();

                EmanateFollowTokens(
              				-1,
              				FOLLOW_logicalOperation_in_binaryOperationBase18875,
              				PHRASE_FOLLOW_logicalOperation_in_binaryOperationBase18875
              			);

                    	followingStackPointer_--;
                    	if (failed) return ;

                    }
                    break;
            
            }

        }
        catch (RecognitionException w) 
        {
    		// Exceptions thrown by sub-rules are reported and recovered in the same way as in the
    		// other two methods.
    		ReportError(w);
    		Recover(input,w);
        }
        finally 
        {
        	// Clearing happens only for the outermost call in Advanced mode, on every exit path,
        	// including the default-branch return.
        	if (backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Advanced) { synpredHelper.Clear(backtracking);}
        }
        return ;
    }

    // $ANTLR end binaryOperationBase

}
}
#pragma warning restore 162, 219, 414
#pragma warning restore 162, 219, 414
