/*
 * Recognizes, by recursive descent over the ANTLR runtime's token stream, three constructs: a
 * single-token operator from a five-token set, a multi-branch conditional expression, and a
 * bracketed array constructor whose elements may be further bracket lists. Each rule peeks at
 * input.LA(1), consumes expected tokens with Match or NextToken, and calls sub-rules between
 * PushFollow and a decrement of followingStackPointer_, passing expected-token arrays to
 * EmanateFollowTokens at each decision point. The shared failed flag lets a rule abandon work
 * while backtracking is above zero, and the formatting hooks run only outside backtracking. Nested
 * lists recurse through arrayConstructorArgs, arrayElements and arrayElement.
 */
using Antlr.Runtime;

namespace	Devart.DbForge.LanguageService.PgSql
{
public partial class PlPgSqlParser : PgSqlParserBase
{
	#region Rule geometryUnaryOperator
	// $ANTLR start "geometryUnaryOperator"
	public void geometryUnaryOperator() // throws RecognitionException [1]
	{ 
		// Any RecognitionException raised below is reported and recovered from in the catch, so
		// the rule returns normally instead of propagating it.
		try
		{
			// Five token types are accepted here, and any one of them alone makes up the whole
			// rule.
			if ( input.LA(1)==61 || input.LA(1)==105 || input.LA(1)==107 || input.LA(1)==110 || input.LA(1)==112 )
			{
				// The follow arrays are emitted before the token is consumed with NextToken rather
				// than Match, so the state flags on the next line are reset by hand.
				EmanateFollowTokens(1, FOLLOW_set_in_geometryUnaryOperator0, PHRASE_FOLLOW_set_in_geometryUnaryOperator0); NextToken(CHECK_ARRAY_1188);
				// Clears the recovery and failure state after the consume, leaving the parser
				// ready for whatever rule called this one.
				errorRecovery=false;failed=false;
				if ( backtracking == 0 )
				{
				 // The whitespace hook runs only on a real parse, so speculative backtracking
				 // passes leave no formatting side effects.
				 NoWS(); 
				}
			}
			else
			{
				// A token outside the five is a mismatched-set error; it is handed to
				// ProcessSyntaxError instead of being thrown, and the rule returns without
				// consuming anything.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			// The finally block runs on every exit, early returns included; at the outermost level
			// in suppression mode it clears the speculative-parse helper state.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion


	#region Rule caseOperation
	// $ANTLR start "caseOperation"
	public void caseOperation() // throws RecognitionException [1]
	{ 
		// Marks the innermost enclosing select-list scope with suppressExpandAsterisk; this is
		// skipped while backtracking and when the scope stack is empty.
		if ( backtracking == 0 && SelectListScope_stack.Count > 0 )((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;

		try
		{
			// The opening token is mandatory; if the match fails, failed is set and the rule stops
			// at once.
			Match(input,239,FOLLOW_239_in_caseOperation21604,PHRASE_FOLLOW_239_in_caseOperation21604); if (failed) return ;
			int alt804 = 2;
			int LA804_0 = input.LA(1);
			// Reports the tokens acceptable at this decision point, or passes nulls when
			// suppressEmanateTokens is set.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1189, true, suppressEmanateTokens ? null : PHRASE_ARRAY_427);

			// The optional leading expression is taken when the lookahead can start an expression;
			// the set also compares against whatever MetaIdentifier returns for lookahead 1. Any
			// other token leaves alt804 at 2 and skips it.
			if ( (LA804_0 >= 6 && LA804_0 <= 9) || LA804_0 == MetaIdentifier(1, CHECK_ARRAY_1190) || LA804_0 == SingleQuotedString || LA804_0 == CustomQuotedString || LA804_0 == Parameter || LA804_0 == PostgreCustomOperator || LA804_0 == 57 || LA804_0 == 61 || LA804_0 == 73 || LA804_0 == 76 || LA804_0 == 78 || LA804_0 == 84 || LA804_0 == 105 || LA804_0 == 107 || (LA804_0 >= 109 && LA804_0 <= 110) || LA804_0 == 112 || (LA804_0 >= 152 && LA804_0 <= 153) || LA804_0 == 192 || LA804_0 == 202 || (LA804_0 >= 206 && LA804_0 <= 207) || LA804_0 == 209 || (LA804_0 >= 211 && LA804_0 <= 213) || LA804_0 == 239 || LA804_0 == 241 || LA804_0 == 249 || LA804_0 == 251 || LA804_0 == 265 || LA804_0 == 269 || LA804_0 == 304 || (LA804_0 >= 309 && LA804_0 <= 311) || LA804_0 == 320 || LA804_0 == 322 || LA804_0 == 324 || (LA804_0 >= 326 && LA804_0 <= 327) || (LA804_0 >= 330 && LA804_0 <= 332) || LA804_0 == 367 || LA804_0 == 380 || LA804_0 == 445 || LA804_0 == 452 || (LA804_0 >= 461 && LA804_0 <= 462) || (LA804_0 >= 500 && LA804_0 <= 501) || LA804_0 == 515 || LA804_0 == 538 || LA804_0 == 609 || LA804_0 == 616 || LA804_0 == 623 || LA804_0 == 736 || LA804_0 == 741 || LA804_0 == 746 || (LA804_0 >= 749 && LA804_0 <= 750) || (LA804_0 >= 759 && LA804_0 <= 760) || LA804_0 == 784 || LA804_0 == 796 || LA804_0 == 819 || LA804_0 == 821 || LA804_0 == 845 || (LA804_0 >= 855 && LA804_0 <= 857) || LA804_0 == 861 || LA804_0 == 863 || LA804_0 == 883 || LA804_0 == 898 || LA804_0 == 914 || LA804_0 == 1022 || LA804_0 == 1060 || LA804_0 == 1065 || (LA804_0 >= 1086 && LA804_0 <= 1094) || LA804_0 == 1123 || LA804_0 == 1130 || LA804_0 == 1132 || LA804_0 == 1166 || LA804_0 == 1187 || (LA804_0 >= 1217 && LA804_0 <= 1219) || LA804_0 == 1223 || LA804_0 == 1232 || LA804_0 == 1238 || LA804_0 == 1268 || LA804_0 == 1270 || LA804_0 == 1307 || LA804_0 == 1309 || LA804_0 == 1371 || (LA804_0 >= 1380 && LA804_0 <= 1381) || LA804_0 == 1383 || LA804_0 == 1386 || LA804_0 == 1416 || (LA804_0 >= 1419 && LA804_0 <= 1426) || LA804_0 == 1438 || (LA804_0 >= 1441 && LA804_0 <= 1442) )
			{
				alt804 = 1;
			}
			else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION )
			{
				// In suppression mode, declining the optional branch still calls
				// ConfirmLookAheadTokens with true; in other modes nothing happens here.
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt804) 
			{
			case 1 :
				PushFollow(FOLLOW_expression_in_caseOperation21606);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation21606, PHRASE_FOLLOW_expression_in_caseOperation21606);
				// This pops the entry pushed by PushFollow; it comes before the failed check, so
				// the follow stack stays balanced even when the sub-rule fails.
				followingStackPointer_--;
				if (failed) return ;
				break;
			}

			// cnt805 counts the caseOption branches, and at least one is required. For input 239 e
			// 1395 e 1266 e 1395 e 1266 e 428, the loop parses two branches, then sees 428 and
			// breaks with cnt805 equal to 2.
			int cnt805 = 0;
			while (true)
			{
				int alt805 = 2;
				int LA805_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1191, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Only token 1395 starts another caseOption branch.
				if ( (LA805_0 == 1395) )
				{
					alt805 = 1;
				}
				else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt805 == 1)
				{
					PushFollow(FOLLOW_caseOption_in_caseOperation21609);
					caseOption();
					EmanateFollowTokens(-1, FOLLOW_caseOption_in_caseOperation21609, PHRASE_FOLLOW_caseOption_in_caseOperation21609);
					followingStackPointer_--;
					if (failed) return ;
				}
				else
				{
					// Once one branch has been parsed, any other token simply ends the loop.
					if ( cnt805 >= 1 ) break;

					// With zero branches, a speculative parse just fails. A real parse processes
					// an EarlyExitException and returns without reaching the closing token.
					if ( backtracking > 0 ) {failed = true; return ;}
					EarlyExitException eee = new EarlyExitException(804, input);
					ProcessSyntaxError(eee);
					return ;
				}
				cnt805++;
			}

			int alt806 = 2;
			int LA806_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1192, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// Token 421 introduces the optional trailing expression; without it, control goes
			// straight to the closing token.
			if ( (LA806_0 == 421) )
			{
				alt806 = 1;
			}
			else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION )
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt806) 
			{
			case 1 :
				Match(input,421,FOLLOW_421_in_caseOperation21613,PHRASE_FOLLOW_421_in_caseOperation21613); if (failed) return ;
				PushFollow(FOLLOW_expression_in_caseOperation21615);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_caseOperation21615, PHRASE_FOLLOW_expression_in_caseOperation21615);
				followingStackPointer_--;
				if (failed) return ;
				break;
			}

			// The closing token 428 is required whether or not the trailing branch was present.
			Match(input,428,FOLLOW_428_in_caseOperation21619,PHRASE_FOLLOW_428_in_caseOperation21619); if (failed) return ;
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion


	#region Rule caseOption
	// $ANTLR start "caseOption"
	public void caseOption() // throws RecognitionException [1]
	{ 
		try
		{
			// caseOption is a fixed sequence of token 1395, an expression, token 1266 and a second
			// expression, with no alternatives; each step returns early once failed is set.
			Match(input,1395,FOLLOW_1395_in_caseOption21630,PHRASE_FOLLOW_1395_in_caseOption21630); if (failed) return ;
			PushFollow(FOLLOW_expression_in_caseOption21632);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption21632, PHRASE_FOLLOW_expression_in_caseOption21632);
			followingStackPointer_--;
			if (failed) return ;
			Match(input,1266,FOLLOW_1266_in_caseOption21634,PHRASE_FOLLOW_1266_in_caseOption21634); if (failed) return ;
			PushFollow(FOLLOW_expression_in_caseOption21636);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_caseOption21636, PHRASE_FOLLOW_expression_in_caseOption21636);
			followingStackPointer_--;
			if (failed) return ;
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion


	#region Rule arrayConstructor
	// $ANTLR start "arrayConstructor"
	public void arrayConstructor() // throws RecognitionException [1]
	{ 
		// Applies the same select-list marking as caseOperation, under the same backtracking and
		// empty-stack conditions.
		if ( backtracking == 0 && SelectListScope_stack.Count > 0 )((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;

		try
		{
			Match(input,152,FOLLOW_152_in_arrayConstructor21653,PHRASE_FOLLOW_152_in_arrayConstructor21653); if (failed) return ;
			if ( backtracking == 0 )
			{
			 // Spacing hook between the constructor token and the opening bracket; it is skipped
			 // during backtracking.
			 InsertSpaceBeforeArgumentList(); 
			}
			// Tokens 114 and 115 bracket the argument list, and the same pair delimits nested
			// lists in arrayElement.
			Match(input,114,FOLLOW_114_in_arrayConstructor21657,PHRASE_FOLLOW_114_in_arrayConstructor21657); if (failed) return ;
			PushFollow(FOLLOW_arrayConstructorArgs_in_arrayConstructor21659);
			arrayConstructorArgs();
			EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayConstructor21659, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayConstructor21659);
			followingStackPointer_--;
			if (failed) return ;
			Match(input,115,FOLLOW_115_in_arrayConstructor21661,PHRASE_FOLLOW_115_in_arrayConstructor21661); if (failed) return ;
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion


	#region Rule arrayConstructorArgs
	// $ANTLR start "arrayConstructorArgs"
	public void arrayConstructorArgs() // throws RecognitionException [1]
	{

		// This call sits before the try and has no backtracking check, so it also runs on
		// speculative parses; only the closing counterpart below is guarded.
		InsertSpacesWithinArgumentsListBraces(true, 0, 115);
		try
		{
			int alt807 = 2;
			int LA807_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1193, true, suppressEmanateTokens ? null : PHRASE_ARRAY_428);

			// The set is the expression-start set from arrayElement plus token 114, so either a
			// plain element or a nested bracket list enters arrayElements. Any other token, such
			// as 115 right after 114, leaves the list empty, which this rule accepts.
			if ( (LA807_0 >= 6 && LA807_0 <= 9) || LA807_0 == MetaIdentifier(1, CHECK_ARRAY_1194) || LA807_0 == SingleQuotedString || LA807_0 == CustomQuotedString || LA807_0 == Parameter || LA807_0 == PostgreCustomOperator || LA807_0 == 57 || LA807_0 == 61 || LA807_0 == 73 || LA807_0 == 76 || LA807_0 == 78 || LA807_0 == 84 || LA807_0 == 105 || LA807_0 == 107 || (LA807_0 >= 109 && LA807_0 <= 110) || LA807_0 == 112 || LA807_0 == 114 || (LA807_0 >= 152 && LA807_0 <= 153) || LA807_0 == 192 || LA807_0 == 202 || (LA807_0 >= 206 && LA807_0 <= 207) || LA807_0 == 209 || (LA807_0 >= 211 && LA807_0 <= 213) || LA807_0 == 239 || LA807_0 == 241 || LA807_0 == 249 || LA807_0 == 251 || LA807_0 == 265 || LA807_0 == 269 || LA807_0 == 304 || (LA807_0 >= 309 && LA807_0 <= 311) || LA807_0 == 320 || LA807_0 == 322 || LA807_0 == 324 || (LA807_0 >= 326 && LA807_0 <= 327) || (LA807_0 >= 330 && LA807_0 <= 332) || LA807_0 == 367 || LA807_0 == 380 || LA807_0 == 445 || LA807_0 == 452 || (LA807_0 >= 461 && LA807_0 <= 462) || (LA807_0 >= 500 && LA807_0 <= 501) || LA807_0 == 515 || LA807_0 == 538 || LA807_0 == 609 || LA807_0 == 616 || LA807_0 == 623 || LA807_0 == 736 || LA807_0 == 741 || LA807_0 == 746 || (LA807_0 >= 749 && LA807_0 <= 750) || (LA807_0 >= 759 && LA807_0 <= 760) || LA807_0 == 784 || LA807_0 == 796 || LA807_0 == 819 || LA807_0 == 821 || LA807_0 == 845 || (LA807_0 >= 855 && LA807_0 <= 857) || LA807_0 == 861 || LA807_0 == 863 || LA807_0 == 883 || LA807_0 == 898 || LA807_0 == 914 || LA807_0 == 1022 || LA807_0 == 1060 || LA807_0 == 1065 || (LA807_0 >= 1086 && LA807_0 <= 1094) || LA807_0 == 1123 || LA807_0 == 1130 || LA807_0 == 1132 || LA807_0 == 1166 || LA807_0 == 1187 || (LA807_0 >= 1217 && LA807_0 <= 1219) || LA807_0 == 1223 || LA807_0 == 1232 || LA807_0 == 1238 || LA807_0 == 1268 || LA807_0 == 1270 || LA807_0 == 1307 || LA807_0 == 1309 || LA807_0 == 1371 || (LA807_0 >= 1380 && LA807_0 <= 1381) || LA807_0 == 1383 || LA807_0 == 1386 || LA807_0 == 1416 || (LA807_0 >= 1419 && LA807_0 <= 1426) || LA807_0 == 1438 || (LA807_0 >= 1441 && LA807_0 <= 1442) )
			{
				alt807 = 1;
			}
			else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION )
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt807) 
			{
			case 1 :
				PushFollow(FOLLOW_arrayElements_in_arrayConstructorArgs21684);
				arrayElements();
				EmanateFollowTokens(-1, FOLLOW_arrayElements_in_arrayConstructorArgs21684, PHRASE_FOLLOW_arrayElements_in_arrayConstructorArgs21684);
				followingStackPointer_--;
				if (failed) return ;
				break;

			}

			if ( backtracking == 0 )
			{
			 // Second spacing call, passing both bracket tokens; it is made after the elements are
			 // parsed and only on a real parse.
			 InsertSpacesWithinArgumentsListBraces(false, 114, 115); 
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion


	#region Rule arrayElements
	// $ANTLR start "arrayElements"
	public void arrayElements() // throws RecognitionException [1]
	{ 
		try
		{
			// The first element is mandatory, so the list is one element followed by zero or more
			// separator-element pairs.
			PushFollow(FOLLOW_arrayElement_in_arrayElements21696);
			arrayElement();
			EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements21696, PHRASE_FOLLOW_arrayElement_in_arrayElements21696);
			followingStackPointer_--;
			if (failed) return ;
			do 
			{
				int alt808 = 2;
				int LA808_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1195, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Token 77 separates elements; any other token ends the list and leaves the
				// closing bracket to the caller.
				if ( (LA808_0 == 77) )
				{
					alt808 = 1;
				}
				else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				if (alt808 != 1) break;

				Match(input,77,FOLLOW_77_in_arrayElements21699,PHRASE_FOLLOW_77_in_arrayElements21699); if (failed) return ;
				PushFollow(FOLLOW_arrayElement_in_arrayElements21701);
				arrayElement();
				EmanateFollowTokens(-1, FOLLOW_arrayElement_in_arrayElements21701, PHRASE_FOLLOW_arrayElement_in_arrayElements21701);
				// No failed check follows this call; the loop condition handles it and ends the
				// loop when the element has failed.
				followingStackPointer_--;
			} while (!failed);
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion


	#region Rule arrayElement
	// $ANTLR start "arrayElement"
	public void arrayElement() // throws RecognitionException [1]
	{ 
		try
		{
			int alt809 = 2;
			int LA809_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1196, true, suppressEmanateTokens ? null : PHRASE_ARRAY_429);

			// The expression-start set, the same one caseOperation uses, selects a plain
			// expression element.
			if ( (LA809_0 >= 6 && LA809_0 <= 9) || LA809_0 == MetaIdentifier(1, CHECK_ARRAY_1197) || LA809_0 == SingleQuotedString || LA809_0 == CustomQuotedString || LA809_0 == Parameter || LA809_0 == PostgreCustomOperator || LA809_0 == 57 || LA809_0 == 61 || LA809_0 == 73 || LA809_0 == 76 || LA809_0 == 78 || LA809_0 == 84 || LA809_0 == 105 || LA809_0 == 107 || (LA809_0 >= 109 && LA809_0 <= 110) || LA809_0 == 112 || (LA809_0 >= 152 && LA809_0 <= 153) || LA809_0 == 192 || LA809_0 == 202 || (LA809_0 >= 206 && LA809_0 <= 207) || LA809_0 == 209 || (LA809_0 >= 211 && LA809_0 <= 213) || LA809_0 == 239 || LA809_0 == 241 || LA809_0 == 249 || LA809_0 == 251 || LA809_0 == 265 || LA809_0 == 269 || LA809_0 == 304 || (LA809_0 >= 309 && LA809_0 <= 311) || LA809_0 == 320 || LA809_0 == 322 || LA809_0 == 324 || (LA809_0 >= 326 && LA809_0 <= 327) || (LA809_0 >= 330 && LA809_0 <= 332) || LA809_0 == 367 || LA809_0 == 380 || LA809_0 == 445 || LA809_0 == 452 || (LA809_0 >= 461 && LA809_0 <= 462) || (LA809_0 >= 500 && LA809_0 <= 501) || LA809_0 == 515 || LA809_0 == 538 || LA809_0 == 609 || LA809_0 == 616 || LA809_0 == 623 || LA809_0 == 736 || LA809_0 == 741 || LA809_0 == 746 || (LA809_0 >= 749 && LA809_0 <= 750) || (LA809_0 >= 759 && LA809_0 <= 760) || LA809_0 == 784 || LA809_0 == 796 || LA809_0 == 819 || LA809_0 == 821 || LA809_0 == 845 || (LA809_0 >= 855 && LA809_0 <= 857) || LA809_0 == 861 || LA809_0 == 863 || LA809_0 == 883 || LA809_0 == 898 || LA809_0 == 914 || LA809_0 == 1022 || LA809_0 == 1060 || LA809_0 == 1065 || (LA809_0 >= 1086 && LA809_0 <= 1094) || LA809_0 == 1123 || LA809_0 == 1130 || LA809_0 == 1132 || LA809_0 == 1166 || LA809_0 == 1187 || (LA809_0 >= 1217 && LA809_0 <= 1219) || LA809_0 == 1223 || LA809_0 == 1232 || LA809_0 == 1238 || LA809_0 == 1268 || LA809_0 == 1270 || LA809_0 == 1307 || LA809_0 == 1309 || LA809_0 == 1371 || (LA809_0 >= 1380 && LA809_0 <= 1381) || LA809_0 == 1383 || LA809_0 == 1386 || LA809_0 == 1416 || (LA809_0 >= 1419 && LA809_0 <= 1426) || LA809_0 == 1438 || (LA809_0 >= 1441 && LA809_0 <= 1442) )
			{
				alt809 = 1;
			}
			else if ( (LA809_0 == 114) )
			{
				// Token 114 selects a nested list that recurses through arrayConstructorArgs. For
				// 152 114 114 x 115 77 y 115, arrayConstructor matches 152 and 114; the args see
				// 114, so arrayElement matches it, parses x and matches 115; then 77 leads to
				// element y, and arrayConstructor matches the final 115.
				alt809 = 2;
			}
			else 
			{
				// A token that starts neither form makes a speculative parse fail without
				// reporting anything.
				if (backtracking > 0) {failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 808, 0, input);

				// On a real parse the lookahead is confirmed with false before the
				// NoViableAltException is processed, and the rule returns without consuming the
				// token.
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt809) 
			{
			case 1 :
				PushFollow(FOLLOW_expression_in_arrayElement21714);
				expression();
				EmanateFollowTokens(-1, FOLLOW_expression_in_arrayElement21714, PHRASE_FOLLOW_expression_in_arrayElement21714);
				followingStackPointer_--;
				if (failed) return ;
				break;
			case 2 :
				Match(input,114,FOLLOW_114_in_arrayElement21719,PHRASE_FOLLOW_114_in_arrayElement21719); if (failed) return ;
				PushFollow(FOLLOW_arrayConstructorArgs_in_arrayElement21721);
				arrayConstructorArgs();
				EmanateFollowTokens(-1, FOLLOW_arrayConstructorArgs_in_arrayElement21721, PHRASE_FOLLOW_arrayConstructorArgs_in_arrayElement21721);
				followingStackPointer_--;
				if (failed) return ;
				// The nested list must close with 115 before this element ends and control returns
				// to arrayElements.
				Match(input,115,FOLLOW_115_in_arrayElement21723,PHRASE_FOLLOW_115_in_arrayElement21723); if (failed) return ;
				break;
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SUPRESSION) { synpredHelper.Clear(backtracking); }
		}
		return;
	}
	#endregion

}
}
