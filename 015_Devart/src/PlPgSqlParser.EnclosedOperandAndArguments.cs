/*
 * Parses three bracketed PL/pgSQL operand forms as recursive-descent rules on the ANTLR runtime: a
 * subscript or slice between tokens 114 and 115, a parenthesized operand between tokens 73 and 74
 * (a scalar, an expression list or a subquery), and a call's argument list between the same 73 and
 * 74. Each rule looks ahead with input.LA, settles ambiguous starts with synpred predicates, then
 * matches tokens and calls sub-rules, wrapping each call in PushFollow and
 * followingStackPointer_--. All three share parser state: the failed flag for unwinding while
 * backtracking, recoveryMode and synpredHelper for first-error recovery, and
 * suppressEmanateTokens, which swaps the arrays passed to EmanateFollowTokens for null. Most
 * formatting hooks such as NoWS run only when backtracking is 0, so trial parses made by
 * predicates do not trigger them.
 */
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using SupportClass = Antlr.Runtime.SupportClass;

using System;using System.Collections;using Devart.SytaTor;using Devart.SytaTor.LanguageService.PgSql;using System.Diagnostics;using System.Collections.Generic;using Antlr.Runtime;
public partial class PlPgSqlParser : PgSqlParserBase
{public  void arrayElementAccess (  )
{
		// Parses a subscript from token 114 to token 115. With E for an expressionScalar,
		// alternative 1 accepts 114 E 115, 114 E 84 115 and 114 E 84 E 115, and alternative 2
		// accepts 114 84 115 and 114 84 E 115, so only alternative 1 has a lower bound. This first
		// NoWS call comes before the try and has no backtracking check.
		NoWS();
		try 
    	{

       // Starts at 2 but is set again before the switch, because every path that leaves it unset
       // returns first.
       var alt132 = 2;
       int alt132_1 = input.LA(1);
			// Hands this decision point's check and phrase arrays to EmanateFollowTokens before
			// choosing; with suppressEmanateTokens set, null goes in their place.
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1160, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			if ( alt132_1 == 114 )
			{
				int LA132_2 = input.LA(2);
				// Both alternatives begin with token 114, so one token of lookahead cannot choose.
				// synpred2024 is tried first and wins when both would match. When
				// suppressEmanateTokens is true the || short-circuits, alternative 2 is taken and
				// synpred2026 is never run.
				if ( synpred2024() )
				{
					alt132 = 1;
				}
				else if ( suppressEmanateTokens || synpred2026() )
				{
					alt132 = 2;
				}
				else
				{
				  // No predicate matched. In first-error mode the actions of the predicates that
				  // got furthest one backtracking level down are replayed before the error is
				  // processed. The rule then returns before matching any token.
				  NoViableAltException nvae = new NoViableAltException("", 786, 1, input);
				  if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR ) 
			    {
			      ExecuteSynpredActions( synpredHelper.GetMostSuccessfulPredicates( backtracking + 1 ) );
			    }
			    ProcessSyntaxError( nvae );
				    return ;
				}
			}
			else
			{
				// The next token is not 114, so neither alternative can start.
				// ConfirmLookAheadTokens gets false here, while every skipped optional part in
				// this file passes true.
				NoViableAltException nvae =
		   new NoViableAltException("", 786, 0, input);
				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae );
				return ;
			}
			switch (alt132) 
    	{
    	    			case 1 :
    	    			{
    	    			// Each Match is followed by a failed check, so a mismatch while
    	    			// backtracking unwinds the rule by returning rather than by throwing.
    	    			Match(input,114,FOLLOW_114_in_arrayElementAccess21141,PHRASE_FOLLOW_114_in_arrayElementAccess21141); if (failed) return ;
    	    			if ( backtracking==0 ) {
    	    			   NoWS(); 
    	    			}

    	    			// PushFollow saves the follow set for the sub-rule.
    	    			// followingStackPointer_-- pops it right after the call and before failed
    	    			// is tested, so the stack stays balanced on the early return as well.
    	    			PushFollow(FOLLOW_expressionScalar_in_arrayElementAccess21145);
    	    			expressionScalar();

						EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_arrayElementAccess21145, PHRASE_FOLLOW_expressionScalar_in_arrayElementAccess21145 );
    	    			followingStackPointer_--;
    	    			if (failed)return ;


    	    			// Optional slice part: alt130 keeps its default of 2, meaning skip, unless
    	    			// the next token is 84.
    	    			var alt130 = 2;
    	    			int LA130_1 = input.LA(1);
					EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1161, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
					if ( LA130_1 == 84 )
					{
						alt130 = 1;
					}
					else if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
					{
						// Skipping the slice part is not an error. In first-error mode the
						// look-ahead is still confirmed, with true.
						ConfirmLookAheadTokens( -1, true );
					}
					
    	    			if ((alt130 == 1))
    	    			{

    	    			    {
    	    			    if ( backtracking==0 ) {
    	    			       NoWS(); 
    	    			    }

    	    			    Match(input,84,FOLLOW_84_in_arrayElementAccess21150,PHRASE_FOLLOW_84_in_arrayElementAccess21150); if (failed) return ;
    	    			    if ( backtracking==0 ) {
    	    			       NoWS(); 
    	    			    }

    	    			     
    	    			    var alt129 = 2;
    	    			    int LA129_1 = input.LA(1);
						EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1162, true, suppressEmanateTokens ? null : PHRASE_ARRAY_422 );
						// The upper bound is optional and is parsed only if the next token is in
						// this fixed set. The MetaIdentifier call adds one more token type, worked
						// out at run time from CHECK_ARRAY_1163. Token 84 is in the set, so an 84
						// right after the matched 84 is taken as the start of an upper bound.
						if ( ( ( LA129_1 >= 6 && LA129_1 <= 9 ) || LA129_1 == MetaIdentifier( 1, CHECK_ARRAY_1163 ) || LA129_1 == SingleQuotedString || LA129_1 == CustomQuotedString || LA129_1 == Parameter || LA129_1 == PostgreCustomOperator || LA129_1 == 57 || LA129_1 == 61 || LA129_1 == 73 || LA129_1 == 76 || LA129_1 == 78 || LA129_1 == 84 || LA129_1 == 105 || LA129_1 == 107 || ( LA129_1 >= 109 && LA129_1 <= 110 ) || LA129_1 == 112 || ( LA129_1 >= 152 && LA129_1 <= 153 ) || LA129_1 == 192 || LA129_1 == 202 || ( LA129_1 >= 206 && LA129_1 <= 207 ) || LA129_1 == 209 || ( LA129_1 >= 211 && LA129_1 <= 213 ) || LA129_1 == 239 || LA129_1 == 241 || LA129_1 == 249 || LA129_1 == 251 || LA129_1 == 265 || LA129_1 == 269 || LA129_1 == 304 || ( LA129_1 >= 309 && LA129_1 <= 311 ) || LA129_1 == 320 || LA129_1 == 322 || LA129_1 == 324 || ( LA129_1 >= 326 && LA129_1 <= 327 ) || ( LA129_1 >= 330 && LA129_1 <= 332 ) || LA129_1 == 367 || LA129_1 == 380 || LA129_1 == 445 || ( LA129_1 >= 461 && LA129_1 <= 462 ) || ( LA129_1 >= 500 && LA129_1 <= 501 ) || LA129_1 == 515 || LA129_1 == 538 || LA129_1 == 609 || LA129_1 == 616 || LA129_1 == 623 || LA129_1 == 736 || LA129_1 == 741 || LA129_1 == 746 || ( LA129_1 >= 749 && LA129_1 <= 750 ) || ( LA129_1 >= 759 && LA129_1 <= 760 ) || LA129_1 == 784 || LA129_1 == 796 || LA129_1 == 819 || LA129_1 == 821 || LA129_1 == 845 || ( LA129_1 >= 855 && LA129_1 <= 857 ) || LA129_1 == 861 || LA129_1 == 863 || LA129_1 == 883 || LA129_1 == 898 || LA129_1 == 914 || LA129_1 == 1022 || LA129_1 == 1060 || LA129_1 == 1065 || ( LA129_1 >= 1086 && LA129_1 <= 1094 ) || LA129_1 == 1123 || LA129_1 == 1130 || LA129_1 == 1132 || LA129_1 == 1166 || LA129_1 == 1187 || ( LA129_1 >= 1217 && LA129_1 <= 1219 ) || LA129_1 == 1223 || LA129_1 == 1232 || LA129_1 == 1238 || LA129_1 == 1268 || LA129_1 == 1270 || LA129_1 == 1307 || LA129_1 == 1309 || LA129_1 == 1371 || ( LA129_1 >= 1380 && LA129_1 <= 1381 ) || LA129_1 == 1383 || LA129_1 == 1386 || LA129_1 == 1416 || ( LA129_1 >= 1419 && LA129_1 <= 1426 ) || LA129_1 == 1438 || ( LA129_1 >= 1441 && LA129_1 <= 1442 ) ) )
						{
							alt129 = 1;
						}
						else if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
						{
							ConfirmLookAheadTokens( -1, true );
						}
						
    	    			    if ((alt129 == 1))
    	    			    {

    	    			        {

    	    			        	PushFollow(FOLLOW_expressionScalar_in_arrayElementAccess21154);
    	    			        	expressionScalar();

									EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_arrayElementAccess21154, PHRASE_FOLLOW_expressionScalar_in_arrayElementAccess21154 );
    	    			        	followingStackPointer_--;
    	    			        	if (failed)return ;


    	    			        }

    	    			    }

    	    			    }

    	    			}

    	    			// Closing token 115 is required whichever optional parts were taken. If it
    	    			// is missing, Match either raises the mismatch or, while backtracking,
    	    			// sets failed.
    	    			if (backtracking==0) {
    	    			   NoWS(); 
    	    			}

    	    			Match(input,115,FOLLOW_115_in_arrayElementAccess21161,PHRASE_FOLLOW_115_in_arrayElementAccess21161); if (failed) return ;

    	    			}
    	    			break;
    	    			case 2 :
    	    			{
    	    			// Alternative 2: token 84 follows 114 directly, so this form has no
    	    			// expression before the 84.
    	    			Match(input,114,FOLLOW_114_in_arrayElementAccess21166,PHRASE_FOLLOW_114_in_arrayElementAccess21166); if (failed) return ;
    	    			if ( backtracking==0 ) {
    	    			   NoWS(); 
    	    			}

    	    			Match(input,84,FOLLOW_84_in_arrayElementAccess21170,PHRASE_FOLLOW_84_in_arrayElementAccess21170); if (failed) return ;
    	    			if ( backtracking==0 ) {
    	    			   NoWS(); 
    	    			}

    	    			 
    	    			var alt131 = 2;
    	    			int LA131_1 = input.LA(1);
				EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1164, true, suppressEmanateTokens ? null : PHRASE_ARRAY_423 );
				// Uses the same start set as the upper-bound test in alternative 1, so both forms
				// accept the same kinds of upper bound.
				if ( ( ( LA131_1 >= 6 && LA131_1 <= 9 ) || LA131_1 == MetaIdentifier( 1, CHECK_ARRAY_1165 ) || LA131_1 == SingleQuotedString || LA131_1 == CustomQuotedString || LA131_1 == Parameter || LA131_1 == PostgreCustomOperator || LA131_1 == 57 || LA131_1 == 61 || LA131_1 == 73 || LA131_1 == 76 || LA131_1 == 78 || LA131_1 == 84 || LA131_1 == 105 || LA131_1 == 107 || ( LA131_1 >= 109 && LA131_1 <= 110 ) || LA131_1 == 112 || ( LA131_1 >= 152 && LA131_1 <= 153 ) || LA131_1 == 192 || LA131_1 == 202 || ( LA131_1 >= 206 && LA131_1 <= 207 ) || LA131_1 == 209 || ( LA131_1 >= 211 && LA131_1 <= 213 ) || LA131_1 == 239 || LA131_1 == 241 || LA131_1 == 249 || LA131_1 == 251 || LA131_1 == 265 || LA131_1 == 269 || LA131_1 == 304 || ( LA131_1 >= 309 && LA131_1 <= 311 ) || LA131_1 == 320 || LA131_1 == 322 || LA131_1 == 324 || ( LA131_1 >= 326 && LA131_1 <= 327 ) || ( LA131_1 >= 330 && LA131_1 <= 332 ) || LA131_1 == 367 || LA131_1 == 380 || LA131_1 == 445 || ( LA131_1 >= 461 && LA131_1 <= 462 ) || ( LA131_1 >= 500 && LA131_1 <= 501 ) || LA131_1 == 515 || LA131_1 == 538 || LA131_1 == 609 || LA131_1 == 616 || LA131_1 == 623 || LA131_1 == 736 || LA131_1 == 741 || LA131_1 == 746 || ( LA131_1 >= 749 && LA131_1 <= 750 ) || ( LA131_1 >= 759 && LA131_1 <= 760 ) || LA131_1 == 784 || LA131_1 == 796 || LA131_1 == 819 || LA131_1 == 821 || LA131_1 == 845 || ( LA131_1 >= 855 && LA131_1 <= 857 ) || LA131_1 == 861 || LA131_1 == 863 || LA131_1 == 883 || LA131_1 == 898 || LA131_1 == 914 || LA131_1 == 1022 || LA131_1 == 1060 || LA131_1 == 1065 || ( LA131_1 >= 1086 && LA131_1 <= 1094 ) || LA131_1 == 1123 || LA131_1 == 1130 || LA131_1 == 1132 || LA131_1 == 1166 || LA131_1 == 1187 || ( LA131_1 >= 1217 && LA131_1 <= 1219 ) || LA131_1 == 1223 || LA131_1 == 1232 || LA131_1 == 1238 || LA131_1 == 1268 || LA131_1 == 1270 || LA131_1 == 1307 || LA131_1 == 1309 || LA131_1 == 1371 || ( LA131_1 >= 1380 && LA131_1 <= 1381 ) || LA131_1 == 1383 || LA131_1 == 1386 || LA131_1 == 1416 || ( LA131_1 >= 1419 && LA131_1 <= 1426 ) || LA131_1 == 1438 || ( LA131_1 >= 1441 && LA131_1 <= 1442 ) ) )
				{
					alt131 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
				{
					ConfirmLookAheadTokens( -1, true );
				}
				
    	    			if ((alt131 == 1))
    	    			{

    	    			    {

    	    			    	PushFollow(FOLLOW_expressionScalar_in_arrayElementAccess21174);
    	    			    	expressionScalar();

								EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_arrayElementAccess21174, PHRASE_FOLLOW_expressionScalar_in_arrayElementAccess21174 );
    	    			    	followingStackPointer_--;
    	    			    	if (failed)return ;


    	    			    }

    	    			}

    	    			if (backtracking==0) {
    	    			   NoWS(); 
    	    			}

    	    			// Ends alternative 2 the same way as alternative 1, with a required 115.
    	    			Match(input,115,FOLLOW_115_in_arrayElementAccess21179,PHRASE_FOLLOW_115_in_arrayElementAccess21179); if (failed) return ;

    	    			}
    	    			break;

    	    	}
    	    
    	}
		catch (RecognitionException sc)
    	{
    	    				// Mismatches raised outside backtracking land here. The error is
    	    				// reported, Recover resynchronizes the input, and the rule returns
    	    				// normally so the caller keeps parsing.
    	    				ReportError(sc);
    	    				Recover(input,sc);
    	}
		finally 
    	{
    		// At the outermost level in first-error mode, the predicate results collected for this
    		// rule are cleared on success and on error alike.
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
    		{
    			synpredHelper.Clear( backtracking );
    		}
    	}
    	return ;
    }

	/// <summary>
	/// Parses an operand opened by token 73. Alternative 1 is 73 expressionScalar 74, alternative 2
	/// is 73 expressionList 74, and alternative 3 hands the input to enclosedSubQuery. Alternatives
	/// 1 and 3 may be followed by a referencePartBase.
	/// </summary>
	public  void enclosedOperand (  )
	{
	    // Sets suppressExpandAsterisk on the innermost select-list scope before any parsing. The
	    // Count check keeps Peek off an empty stack, and the backtracking test stops predicate
	    // trial parses from setting it.
	    if ( backtracking == 0 && SelectListScope_stack.Count > 0) {
	    	((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
	      
	    }
		try 
    	{

    	    {
    	      
    	      // All three alternatives begin with 73, so the choice rests on predicates tried in
    	      // the order 2028, 2029, 2031. For example, if both synpred2028 and synpred2029 would
    	      // succeed, alternative 1 is chosen.
    	      var alt135 = 3;
    	      int LA135_1 = input.LA(1);
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1166, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			if ( ( LA135_1 == 73 ) )
			{
			    int LA135_3 = input.LA(2);
			    if ( synpred2028() )
			    {
			        alt135 = 1;
			    }
			    else if ( synpred2029() )
			    {
			        alt135 = 2;
			    }
			    else if ( suppressEmanateTokens || synpred2031() )
			    {
			        // Reached only after synpred2028 and synpred2029 have failed. With
			        // suppressEmanateTokens set, alternative 3 is taken without running
			        // synpred2031.
			        alt135 = 3;
			    }
			    else
			    {
			      // Same failure path as in arrayElementAccess, here reporting decision 789.
			      NoViableAltException nvae = new NoViableAltException("", 789, 1, input);
			      if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR ) 
			      {
			          ExecuteSynpredActions( synpredHelper.GetMostSuccessfulPredicates( backtracking + 1 ) );
			      }
			      ProcessSyntaxError( nvae );
			      return ;
			    }
			}
			else
			{
			    NoViableAltException nvae =
			      new NoViableAltException("", 789, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError( nvae );
			    return ;
			}
    	      switch (alt135) 
    	      {
    	          case 1 :
    	              {
    	              	// Alternative 1: a single scalar in parentheses. Token 74 must close it
    	              	// before any trailing reference part is tried.
    	              	Match(input,73,FOLLOW_73_in_enclosedOperand21196,PHRASE_FOLLOW_73_in_enclosedOperand21196);if (failed)return ;
    	              	PushFollow(FOLLOW_expressionScalar_in_enclosedOperand21198);
    	              	expressionScalar();
						EmanateFollowTokens( -1, FOLLOW_expressionScalar_in_enclosedOperand21198, PHRASE_FOLLOW_expressionScalar_in_enclosedOperand21198 );
    	              	followingStackPointer_--;
    	              	if (failed)return ;
    	              	Match(input,74,FOLLOW_74_in_enclosedOperand21200,PHRASE_FOLLOW_74_in_enclosedOperand21200);if (failed)return ;
    	              	
    	              	var alt133 = 2;
    	              	int LA133_1 = input.LA(1);
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1167, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			// Tokens 81 and 114 are the only ones that start the optional referencePartBase. Any
			// other token ends the operand after the closing 74.
			if ( ( LA133_1 == 81 || LA133_1 == 114 ) )
			{
				alt133 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
			{
				ConfirmLookAheadTokens( -1, true );
			}
			
    	              	if ((alt133 == 1))
    	              	{
    	              	  
    	              	    {
    	              	    	PushFollow(FOLLOW_referencePartBase_in_enclosedOperand21202);
    	              	    	referencePartBase();
							EmanateFollowTokens( -1, FOLLOW_referencePartBase_in_enclosedOperand21202, PHRASE_FOLLOW_referencePartBase_in_enclosedOperand21202 );
    	              	    	followingStackPointer_--;
    	              	    	if (failed)return ;
    	              	    	
    	              	    
    	              	    }
    	              	    break;
    	              	}
    	              
    	              }
    	              break;
    	          case 2 :
    	              {
    	              	// Alternative 2 is a parenthesized expression list with no trailing
    	              	// reference part, unlike alternatives 1 and 3.
    	              	Match(input,73,FOLLOW_73_in_enclosedOperand21208,PHRASE_FOLLOW_73_in_enclosedOperand21208);if (failed)return ;
    	              	PushFollow(FOLLOW_expressionList_in_enclosedOperand21210);
    	              	expressionList();
						EmanateFollowTokens( -1, FOLLOW_expressionList_in_enclosedOperand21210, PHRASE_FOLLOW_expressionList_in_enclosedOperand21210 );
    	              	followingStackPointer_--;
    	              	if (failed)return ;
    	              	Match(input,74,FOLLOW_74_in_enclosedOperand21212,PHRASE_FOLLOW_74_in_enclosedOperand21212);if (failed)return ;
    	              	
    	              
    	              }
    	              break;
    	          case 3 :
    	              {
    	              	
    	              		PushFollow(FOLLOW_enclosedSubQuery_in_enclosedOperand21217);
    	              		// No token is matched before this call, so the opening 73 seen by the
    	              		// decision is still unconsumed when enclosedSubQuery receives Comment.
    	              		enclosedSubQuery(Comment);
							EmanateFollowTokens( -1, FOLLOW_enclosedSubQuery_in_enclosedOperand21217, PHRASE_FOLLOW_enclosedSubQuery_in_enclosedOperand21217 );
    	              		followingStackPointer_--;
    	              		if (failed)return ;
    	              		
    	              		var alt134 = 2;
    	              		int LA134_1 = input.LA(1);
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1168, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			// Uses the same 81-or-114 test as alternative 1 to decide whether a reference part
			// follows the subquery.
			if ( ( LA134_1 == 81 || LA134_1 == 114 ) )
			{
				alt134 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
			{
				ConfirmLookAheadTokens( -1, true );
			}
			
    	              		if ((alt134 == 1))
    	              		{
    	              		  
    	              		    {
    	              		    	PushFollow(FOLLOW_referencePartBase_in_enclosedOperand21220);
    	              		    	referencePartBase();
								EmanateFollowTokens( -1, FOLLOW_referencePartBase_in_enclosedOperand21220, PHRASE_FOLLOW_referencePartBase_in_enclosedOperand21220 );
    	              		    	followingStackPointer_--;
    	              		    	if (failed)return ;
    	              		    	
    	              		    
    	              		    }
    	              		    break;
    	              		}
    	              		
    	              
    	              }
    	              break;
    	      
    	      }

    	    
    	    }
    	    
    	}
		catch (RecognitionException sc)
    	{
    	    				ReportError(sc);
    	    				Recover(input,sc);
    	}
		finally 
    	{
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
    		{
    			synpredHelper.Clear( backtracking );
    		}
    	}
    	return ;
    }

    /// <summary>
    /// Parses token 73, an optional argumentList, then token 74. For example, input 73 74 is an
    /// empty argument list and never calls argumentList.
    /// </summary>
    public  void arguments (  )
    {
    
    	// Called before the try and with no backtracking check, ahead of matching the opening
    	// token.
    	InsertSpaceBeforeArgumentList();
	try 
    	{

    	    {
    	    Match(input,73,FOLLOW_73_in_arguments21238,PHRASE_FOLLOW_73_in_arguments21238); if (failed) return ;
    	    if ( backtracking == 0 ) {
    	      // Paired with the call that passes false before the closing token: true after the
    	      // opening 73, false before 74, and both only when backtracking is 0.
    	      InsertSpacesWithinArgumentsListBraces(true, 0, 0);
    	    }

    	    var alt136 = 2;
    	    int LA136_1 = input.LA(1);
		EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_1169, true, suppressEmanateTokens ? null : PHRASE_ARRAY_424 );
		// Start set that decides whether an argumentList is present. Unlike the subscript tests in
		// arrayElementAccess, it also contains token 452.
		if ( ( ( LA136_1 >= 6 && LA136_1 <= 9 ) || LA136_1 == MetaIdentifier( 1, CHECK_ARRAY_1170 ) || LA136_1 == SingleQuotedString || LA136_1 == CustomQuotedString || LA136_1 == Parameter || LA136_1 == PostgreCustomOperator || LA136_1 == 57 || LA136_1 == 61 || LA136_1 == 73 || LA136_1 == 76 || LA136_1 == 78 || LA136_1 == 84 || LA136_1 == 105 || LA136_1 == 107 || ( LA136_1 >= 109 && LA136_1 <= 110 ) || LA136_1 == 112 || ( LA136_1 >= 152 && LA136_1 <= 153 ) || LA136_1 == 192 || LA136_1 == 202 || ( LA136_1 >= 206 && LA136_1 <= 207 ) || LA136_1 == 209 || ( LA136_1 >= 211 && LA136_1 <= 213 ) || LA136_1 == 239 || LA136_1 == 241 || LA136_1 == 249 || LA136_1 == 251 || LA136_1 == 265 || LA136_1 == 269 || LA136_1 == 304 || ( LA136_1 >= 309 && LA136_1 <= 311 ) || LA136_1 == 320 || LA136_1 == 322 || LA136_1 == 324 || ( LA136_1 >= 326 && LA136_1 <= 327 ) || ( LA136_1 >= 330 && LA136_1 <= 332 ) || LA136_1 == 367 || LA136_1 == 380 || LA136_1 == 445 || LA136_1 == 452 || ( LA136_1 >= 461 && LA136_1 <= 462 ) || ( LA136_1 >= 500 && LA136_1 <= 501 ) || LA136_1 == 515 || LA136_1 == 538 || LA136_1 == 609 || LA136_1 == 616 || LA136_1 == 623 || LA136_1 == 736 || LA136_1 == 741 || LA136_1 == 746 || ( LA136_1 >= 749 && LA136_1 <= 750 ) || ( LA136_1 >= 759 && LA136_1 <= 760 ) || LA136_1 == 784 || LA136_1 == 796 || LA136_1 == 819 || LA136_1 == 821 || LA136_1 == 845 || ( LA136_1 >= 855 && LA136_1 <= 857 ) || LA136_1 == 861 || LA136_1 == 863 || LA136_1 == 883 || LA136_1 == 898 || LA136_1 == 914 || LA136_1 == 1022 || LA136_1 == 1060 || LA136_1 == 1065 || ( LA136_1 >= 1086 && LA136_1 <= 1094 ) || LA136_1 == 1123 || LA136_1 == 1130 || LA136_1 == 1132 || LA136_1 == 1166 || LA136_1 == 1187 || ( LA136_1 >= 1217 && LA136_1 <= 1219 ) || LA136_1 == 1223 || LA136_1 == 1232 || LA136_1 == 1238 || LA136_1 == 1268 || LA136_1 == 1270 || LA136_1 == 1307 || LA136_1 == 1309 || LA136_1 == 1371 || ( LA136_1 >= 1380 && LA136_1 <= 1381 ) || LA136_1 == 1383 || LA136_1 == 1386 || LA136_1 == 1416 || ( LA136_1 >= 1419 && LA136_1 <= 1426 ) || LA136_1 == 1438 || ( LA136_1 >= 1441 && LA136_1 <= 1442 ) ) )
		{
			alt136 = 1;
		}
		else if ( recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
		{
			ConfirmLookAheadTokens( -1, true );
		}
		
    	    if ((alt136 == 1))
    	    {

    	        {

    	        	PushFollow(FOLLOW_argumentList_in_arguments21242);
    	        	argumentList();

					EmanateFollowTokens( -1, FOLLOW_argumentList_in_arguments21242, PHRASE_FOLLOW_argumentList_in_arguments21242 );
    	        	followingStackPointer_--;
    	        	// A failed argumentList returns here, before the closing spacing call and
    	        	// before token 74 is matched.
    	        	if (failed)return ;


    	        }

    	    }
    	    if (backtracking==0) {
    	      // Runs before the closing 74 is matched, so it comes after the opening call even
    	      // when the argument list was empty.
    	      InsertSpacesWithinArgumentsListBraces(false, 0, 0);
    	    }

    	    Match(input,74,FOLLOW_74_in_arguments21249,PHRASE_FOLLOW_74_in_arguments21249); if (failed) return ;

    	    }
    	    
    	}
		catch (RecognitionException sc)
    	{
    	    				// Same recovery as the other two rules: report, resynchronize, then
    	    				// return normally.
    	    				ReportError(sc);
    	    				Recover(input,sc);
    	}
		finally 
    	{
    		// Clears the synpredHelper results at the outermost level in first-error mode,
    		// matching the cleanup in the other two rules.
    		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FIRST_ERROR )
    		{
    			synpredHelper.Clear( backtracking );
    		}
    	}
    	return ;
    }

}
