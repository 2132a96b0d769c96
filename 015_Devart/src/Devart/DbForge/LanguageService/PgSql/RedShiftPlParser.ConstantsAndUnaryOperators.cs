/*
 * Recognizes the small pieces of expressions: call arguments with an optional name prefix, literal
 * constants, and prefix (unary) operators. Each method looks at the next token types with
 * input.LA, picks an alternative, and then consumes tokens with Match or NextToken or calls into
 * another rule method. Before and after each step it reports expected tokens through
 * EmanateFollowTokens, and it wraps every call into another rule in PushFollow and a matching
 * decrement of followingStackPointer_. A decision that finds no matching alternative goes to
 * ProcessSyntaxError and returns, while a RecognitionException thrown during matching is reported
 * and recovered in the catch block. Several token sets tested in constant, unaryOperator and
 * noLetterUnaryOperator are the same sets their chosen sub-rules accept, so those sets must be
 * changed together.
 */
using Antlr.Runtime;

namespace Devart.DbForge.LanguageService.PgSql
{
	partial class RedShiftPlParser
	{
		#region argument
		// RedShiftPlParser.g:2046:1: argument : ( Identifier '=>' )? expression ;
		public void argument()
		{
			// Parses one argument: an optional name prefix (Identifier followed by token 86, the
			// '=>' of the grammar line above), then an expression. alt741 starts at 2, meaning "no
			// prefix", and becomes 1 only when both lookahead tokens fit.
			try 
			{
			// RedShiftPlParser.g:2047:3: ( ( Identifier '=>' )? expression )
			// RedShiftPlParser.g:2047:5: ( Identifier '=>' )? expression
			{
			// RedShiftPlParser.g:2047:5: ( Identifier '=>' )?
			int alt741 = 2;
			// Reads the first token without consuming it. The prefix needs two tokens of
			// lookahead, because a bare identifier can also start the expression.
			int LA741_146 = input.LA(1);

			// Reports the tokens expected at the start of the rule. When suppressEmanateTokens is
			// set, null is passed in place of both arrays.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1093, true, suppressEmanateTokens ? null : PHRASE_ARRAY_403); // start : argument

			// The first token is compared with the value MetaIdentifier returns for lookahead
			// position 1, not with a fixed token type.
			if ( (LA741_146 == MetaIdentifier(1,CHECK_ARRAY_1094)) )
			{
			    int LA741_239 = input.LA(2);

			    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1095, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			    // Only an identifier directly followed by token 86 counts as a name prefix. For a
			    // call written as f(x + 1), the second token is not 86, so alt741 stays 2 and x is
			    // parsed as the start of the expression.
			    if ( (LA741_239 == 86) )
			    {
			        alt741 = 1;
			    }
			    else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			    {
			        // In the EmanateCheckErrorsDeadLocks recovery mode, a prefix that is not taken
			        // is confirmed through ConfirmLookAheadTokens. The first argument is 1 here
			        // because two tokens were inspected, and -1 in the outer branch below.
			        ConfirmLookAheadTokens(1, true);
			    }
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			{
			    ConfirmLookAheadTokens(-1, true);
			}

			// Only alternative 1 has work to do. With alt741 == 2 nothing is consumed, and parsing
			// goes straight on to the expression.
			switch (alt741) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2047:6: Identifier '=>'
			        {
			        	// Each Match is followed by a check of failed. When a match fails without
			        	// throwing, the rule stops before it consumes anything further.
			        	Match(input,Identifier,FOLLOW_Identifier_in_argument18315, PHRASE_FOLLOW_Identifier_in_argument18315); 
			        	if (failed) return ;
			        	Match(input,86,FOLLOW_86_in_argument18317, PHRASE_FOLLOW_86_in_argument18317); 
			        	if (failed) return ;

			        }
			        break;

			}


			// Pushes the follow set before descending into expression. The decrement of
			// followingStackPointer_ after the call pops it again, so the two must stay paired in
			// every branch.
			PushFollow(FOLLOW_expression_in_argument18321);
			expression();

			// Called after expression returns and before the pop, so the follow set pushed for
			// this call is still on the stack.
			EmanateFollowTokens(-1, FOLLOW_expression_in_argument18321, PHRASE_FOLLOW_expression_in_argument18321);

			// The pop comes before the check of failed. This keeps the follow stack balanced even
			// when expression reports failure.
			followingStackPointer_--;

			// The rule's last step. A failed expression simply returns here, because nothing
			// follows in this rule.
			if (failed) return ;

			}


			}

			catch (RecognitionException re)
			{
				// Reached only when a RecognitionException escapes matching. ReportError records
				// it, and Recover then resynchronizes the input so the caller can continue.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Runs on every exit from the try block, including early returns. At top level
				// (backtracking == 0) in dead-lock checking mode, it clears the helper's state for
				// level 0.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region constant
		// RedShiftPlParser.g:2049:1: constant : ( numberConstant | stringConstant | builtInTypesReserved stringConstant | boolConstant | NULL | dynamicParameter );
		public void constant()
		{
			// Parses one literal: a number, a string, a type name followed by a string, a boolean,
			// NULL, or a dynamic parameter. The choice is made from a single lookahead token.
			int alt742 = 6;
			try 
			{
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1096, true, suppressEmanateTokens ? null : PHRASE_ARRAY_404); // start : constant

			// The whole decision rests on this one token. Each branch below maps a set of token
			// types to one alternative of the grammar line above.
			int LA742 = input.LA(1);
			// Token types 6 through 9 are exactly the four that numberConstant accepts (9, 6, 8
			// and 7). Any token in this range is therefore safe to hand to numberConstant.
			if ( ((LA742 >= 6 && LA742 <= 9)) )
			{
			    alt742 = 1;
			}
			else if ( (LA742 == 17 || LA742 == 19) )
			{
			    // Token types 17 and 19 select the plain string alternative. stringConstant then
			    // tests the token again against its own named types.
			    alt742 = 2;
			}
			else if ( (LA742 == 202 || LA742 == 206 || LA742 == 213 || LA742 == 249 || LA742 == 251 || LA742 == 367 ||
			           LA742 == 501 || LA742 == 609 || LA742 == 616 || LA742 == 623 || LA742 == 819 || LA742 == 821 ||
			           LA742 == 863 || LA742 == 1065 || LA742 == 1187 || LA742 == 1268 || LA742 == 1270 || LA742 == 1383) )
			{
			    // These eighteen token types select the alternative made of builtInTypesReserved
			    // followed by a string literal.
			    alt742 = 3;
			}
			else if ( (LA742 == 462 || LA742 == 1309) )
			{
			    // Types 462 and 1309 are the same two types that boolConstant accepts as its set.
			    alt742 = 4;
			}
			else if ( (LA742 == 857) )
			{
			    // Type 857 is matched directly in the NULL alternative, without calling another
			    // rule.
			    alt742 = 5;
			}
			else if ( (LA742 == 84) )
			{
			    // Type 84 is also the first token that dynamicParameter matches.
			    alt742 = 6;
			}
			else 
			{
			    // No alternative fits the token. The exception is built but not thrown: it is
			    // passed to ProcessSyntaxError, and the method returns without consuming input.
			    NoViableAltException nvae = 
			        new NoViableAltException(@"", 741, 0, input);

			    // Confirms the lookahead with false before the error is processed, which differs
			    // from the true passed when an optional branch is simply skipped.
			    ConfirmLookAheadTokens(-1, false);

			    // Because the exception is handled here rather than thrown, the catch block below
			    // is not reached on this path. The finally block still runs.
			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt742) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2051:3: numberConstant
			        {
			        	// Every sub-rule call follows the same sequence: push the follow set, call
			        	// the rule, report expected tokens, pop, then check failed.
			        	PushFollow(FOLLOW_numberConstant_in_constant18332);
			        	numberConstant();

			        	EmanateFollowTokens(-1, FOLLOW_numberConstant_in_constant18332, PHRASE_FOLLOW_numberConstant_in_constant18332);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 2 :
			        // RedShiftPlParser.g:2052:5: stringConstant
			        {
			        	PushFollow(FOLLOW_stringConstant_in_constant18337);
			        	stringConstant();

			        	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant18337, PHRASE_FOLLOW_stringConstant_in_constant18337);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 3 :
			        // RedShiftPlParser.g:2053:5: builtInTypesReserved stringConstant
			        {
			        	// Alternative 3 calls two rules in sequence. If builtInTypesReserved
			        	// fails, the method returns before the string is attempted.
			        	PushFollow(FOLLOW_builtInTypesReserved_in_constant18342);
			        	builtInTypesReserved();

			        	EmanateFollowTokens(-1, FOLLOW_builtInTypesReserved_in_constant18342, PHRASE_FOLLOW_builtInTypesReserved_in_constant18342);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        	// The string literal after the type name gets its own follow set, separate
			        	// from the one pushed for the type name.
			        	PushFollow(FOLLOW_stringConstant_in_constant18344);
			        	stringConstant();

			        	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant18344, PHRASE_FOLLOW_stringConstant_in_constant18344);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 4 :
			        // RedShiftPlParser.g:2054:5: boolConstant
			        {
			        	PushFollow(FOLLOW_boolConstant_in_constant18349);
			        	boolConstant();

			        	EmanateFollowTokens(-1, FOLLOW_boolConstant_in_constant18349, PHRASE_FOLLOW_boolConstant_in_constant18349);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 5 :
			        // RedShiftPlParser.g:2055:5: NULL
			        {
			        	// NULL is matched here in place and needs no follow-stack push.
			        	Match(input,857,FOLLOW_857_in_constant18354, PHRASE_FOLLOW_857_in_constant18354); 
			        	if (failed) return ;

			        }
			        break;
			    case 6 :
			        // RedShiftPlParser.g:2056:5: dynamicParameter
			        {
			        	// This branch is chosen only because the next token is 84.
			        	// dynamicParameter can still return early through its own
			        	// CheckDynamicParameter guard.
			        	PushFollow(FOLLOW_dynamicParameter_in_constant18359);
			        	dynamicParameter();

			        	EmanateFollowTokens(-1, FOLLOW_dynamicParameter_in_constant18359, PHRASE_FOLLOW_dynamicParameter_in_constant18359);

			        	followingStackPointer_--;

			        	if (failed) return ;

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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region numberConstant
		// RedShiftPlParser.g:2058:1: numberConstant : ( IntegerDecimalNumber | DecimalNumber | BinaryNumber ( Sql92MultiLineTokenPart )* | HexadecimalNumber ( Sql92MultiLineTokenPart )* );
		public void numberConstant()
		{
			// Parses a numeric literal from one token. Binary and hexadecimal literals may be
			// followed by any number of Sql92MultiLineTokenPart continuation tokens.
			int alt744 = 4;
			try 
			{
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1097, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // start : numberConstant

			// Each branch tests one token type, in the order of the grammar line above: 9 for
			// IntegerDecimalNumber, 6 for DecimalNumber, 8 for BinaryNumber and 7 for
			// HexadecimalNumber.
			int LA744 = input.LA(1);
			if ( (LA744 == 9) )
			{
			    alt744 = 1;
			}
			else if ( (LA744 == 6) )
			{
			    alt744 = 2;
			}
			else if ( (LA744 == 8) )
			{
			    alt744 = 3;
			}
			else if ( (LA744 == 7) )
			{
			    alt744 = 4;
			}
			else 
			{
			    NoViableAltException nvae = 
			        new NoViableAltException(@"", 744, 0, input);

			    ConfirmLookAheadTokens(-1, false);

			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt744) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2059:3: IntegerDecimalNumber
			        {
			        	Match(input,9,FOLLOW_IntegerDecimalNumber_in_numberConstant18370, PHRASE_FOLLOW_IntegerDecimalNumber_in_numberConstant18370); 
			        	if (failed) return ;

			        }
			        break;
			    case 2 :
			        // RedShiftPlParser.g:2060:5: DecimalNumber
			        {
			        	Match(input,6,FOLLOW_DecimalNumber_in_numberConstant18375, PHRASE_FOLLOW_DecimalNumber_in_numberConstant18375); 
			        	if (failed) return ;

			        }
			        break;
			    case 3 :
			        // RedShiftPlParser.g:2061:4: BinaryNumber ( Sql92MultiLineTokenPart )*
			        {
			        	// After the binary literal, the loop below consumes continuation parts
			        	// until a different token appears.
			        	Match(input,8,FOLLOW_BinaryNumber_in_numberConstant18380, PHRASE_FOLLOW_BinaryNumber_in_numberConstant18380); 
			        	if (failed) return ;
			        	// RedShiftPlParser.g:2061:17: ( Sql92MultiLineTokenPart )*
			        	do 
			        	{
			        	    // Each pass starts as "stop" (2) and continues only when the next
			        	    // token is a continuation part. For a binary token followed by two
			        	    // parts and then a comma, the loop matches twice and breaks on the
			        	    // third pass.
			        	    int alt743 = 2;
			        	    // Peeks at the next token without consuming it, so a token that is not
			        	    // a continuation part stays for the caller.
			        	    int LA743 = input.LA(1);

			        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1098, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			        	    if ( (LA743 == Sql92MultiLineTokenPart) )
			        	    {
			        	        alt743 = 1;
			        	    }
			        	    else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			        	    {
			        	        ConfirmLookAheadTokens(-1, true);
			        	    }

			        	    // Leaving the loop is the only way out other than a failed match. Zero
			        	    // continuation parts is valid and ends the rule right away.
			        	    if (alt743 != 1)
			        	        break;

			        	    // RedShiftPlParser.g:0:0: Sql92MultiLineTokenPart
			        	    Match(input,Sql92MultiLineTokenPart,FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18382, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18382); 
			        	    // A failed match inside the loop returns from the whole rule, not just
			        	    // from the loop.
			        	    if (failed) return ;
			        	} while (true);

			        }
			        break;
			    case 4 :
			        // RedShiftPlParser.g:2062:4: HexadecimalNumber ( Sql92MultiLineTokenPart )*
			        {
			        	// The hexadecimal alternative follows the same pattern as the binary one,
			        	// with its own check array for expected tokens.
			        	Match(input,7,FOLLOW_HexadecimalNumber_in_numberConstant18388, PHRASE_FOLLOW_HexadecimalNumber_in_numberConstant18388); 
			        	if (failed) return ;
			        	// RedShiftPlParser.g:2062:22: ( Sql92MultiLineTokenPart )*
			        	do 
			        	{
			        	    // Same stop-or-continue test as the binary loop. A hexadecimal literal
			        	    // with no continuation parts leaves the loop on its first pass.
			        	    int alt745 = 2;
			        	    int LA745 = input.LA(1);

			        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1099, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			        	    if ( (LA745 == Sql92MultiLineTokenPart) )
			        	    {
			        	        alt745 = 1;
			        	    }
			        	    else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			        	    {
			        	        ConfirmLookAheadTokens(-1, true);
			        	    }

			        	    if (alt745 != 1)
			        	        break;

			        	    // RedShiftPlParser.g:0:0: Sql92MultiLineTokenPart
			        	    Match(input,Sql92MultiLineTokenPart,FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18390, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18390); 
			        	    if (failed) return ;
			        	} while (true);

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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region stringConstant
		// RedShiftPlParser.g:2064:1: stringConstant : ( SingleQuotedString ( Sql92MultiLineTokenPart )* ( PG_StringOperator SingleQuotedString )? | CustomQuotedString );
		public void stringConstant()
		{
			// Parses a string literal. It is either a single-quoted string with optional
			// continuation parts and at most one operator-plus-string pair, or one custom-quoted
			// string.
			int alt746 = 2;
			try 
			{
			int LA746 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1100, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // start : stringConstant

			// Only the token's named type decides the branch. Any other token is a syntax error,
			// handled the same way as in constant.
			if ( (LA746 == SingleQuotedString) )
			{
			    alt746 = 1;
			}
			else if ( (LA746 == CustomQuotedString) )
			{
			    alt746 = 2;
			}
			else 
			{
			    NoViableAltException nvae = 
			        new NoViableAltException(@"", 747, 0, input);

			    ConfirmLookAheadTokens(-1, false);

			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt746) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2066:3: SingleQuotedString ( Sql92MultiLineTokenPart )* ( PG_StringOperator SingleQuotedString )?
			        {
			        	// The first single-quoted string is required. Continuation parts and the
			        	// optional second string come after it.
			        	Match(input,SingleQuotedString,FOLLOW_SingleQuotedString_in_stringConstant18402, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant18402); 
			        	if (failed) return ;
			        	// RedShiftPlParser.g:2066:22: ( Sql92MultiLineTokenPart )*
			        	do 
			        	{
			        	    // Consumes zero or more Sql92MultiLineTokenPart tokens after the
			        	    // opening string, stopping at the first token of any other type.
			        	    int alt747 = 2;
			        	    int LA747 = input.LA(1);

			        	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1101, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			        	    if ( (LA747 == Sql92MultiLineTokenPart) )
			        	    {
			        	        alt747 = 1;
			        	    }
			        	    else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			        	    {
			        	        ConfirmLookAheadTokens(-1, true);
			        	    }

			        	    if (alt747 != 1)
			        	        break;

			        	    // RedShiftPlParser.g:0:0: Sql92MultiLineTokenPart
			        	    Match(input,Sql92MultiLineTokenPart,FOLLOW_Sql92MultiLineTokenPart_in_stringConstant18404, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_stringConstant18404); 
			        	    if (failed) return ;
			        	} while (true);

			        	// RedShiftPlParser.g:2066:46: ( PG_StringOperator SingleQuotedString )?
			        	int alt748 = 2;
			        	// After the continuation loop, one more token of lookahead decides whether
			        	// the optional operator-and-string pair is present.
			        	int LA748_260 = input.LA(1);

			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1102, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			        	// Token 1340 is the PG_StringOperator of the grammar line. It is optional
			        	// and not repeated: for 'a' op 'b' op 'c', only the first pair is
			        	// consumed, and the second operator is left for the caller.
			        	if ( (LA748_260 == 1340) )
			        	{
			        	    alt748 = 1;
			        	}
			        	else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			        	{
			        	    ConfirmLookAheadTokens(-1, true);
			        	}
			        	switch (alt748) 
			        	{
			        	    case 1 :
			        	        // RedShiftPlParser.g:2066:47: PG_StringOperator SingleQuotedString
			        	        {
			        	        	// The operator must be followed by a single-quoted string. Any
			        	        	// other token after it makes Match fail.
			        	        	Match(input,1340,FOLLOW_1340_in_stringConstant18408, PHRASE_FOLLOW_1340_in_stringConstant18408); 
			        	        	if (failed) return ;
			        	        	Match(input,SingleQuotedString,FOLLOW_SingleQuotedString_in_stringConstant18410, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant18410); 
			        	        	if (failed) return ;

			        	        }
			        	        break;

			        	}


			        }
			        break;
			    case 2 :
			        // RedShiftPlParser.g:2067:5: CustomQuotedString
			        {
			        	// A custom-quoted string is one token and takes no continuation parts.
			        	Match(input,CustomQuotedString,FOLLOW_CustomQuotedString_in_stringConstant18417, PHRASE_FOLLOW_CustomQuotedString_in_stringConstant18417); 
			        	if (failed) return ;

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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region boolConstant
		// RedShiftPlParser.g:2069:1: boolConstant : ( TRUE | FALSE );
		public void boolConstant()
		{
			try 
			{
			// Matches one token from the set {462, 1309} without a decision switch. The same two
			// types lead constant to its boolean alternative.
			if ( input.LA(1) == 462 || input.LA(1) == 1309 ) 
			{
			    EmanateFollowTokens(1, FOLLOW_set_in_boolConstant0, PHRASE_FOLLOW_set_in_boolConstant0); 
			    // Consumes the matched token, passing the check array for the position after it.
			    NextToken(CHECK_ARRAY_1103);
			    // A successful set match clears both the error-recovery flag and failed, so the
			    // caller's following check of failed sees success.
			    errorRecovery=false;failed=false;
			}
			else 
			{
			    // A token outside the set becomes a MismatchedSetException. Like the
			    // no-alternative case, it is passed to ProcessSyntaxError and not thrown.
			    MismatchedSetException mse = new MismatchedSetException(null,input);

			    ProcessSyntaxError(mse);
			    return ;
			}


			}

			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region dynamicParameter
		// RedShiftPlParser.g:2071:1: dynamicParameter : {...}? DynamicParameterBegin {...}? DynamicParameterName ;
		public void dynamicParameter()
		{
			// The semantic guard runs before the try block. When CheckDynamicParameter returns
			// false, the method exits without consuming input, and the finally block does not run.
			if (!CheckDynamicParameter()) return;

			try 
			{
			// Matches token 84, the same type that makes constant choose this rule.
			Match(input,84,FOLLOW_84_in_dynamicParameter18450, PHRASE_FOLLOW_84_in_dynamicParameter18450); 
			if (failed) return ;
			// The name part is handled only at top level. During backtracking only token 84 is
			// consumed, and NoWS and MatchDynamicParameter are skipped.
			if ( backtracking==0 )
			{
			   // NoWS is called first, then MatchDynamicParameter handles the name after token 84.
			   NoWS();MatchDynamicParameter(); 
			}
			}

			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region unaryOperation
		// RedShiftPlParser.g:2086:1: unaryOperation : unaryOperator operand ;
		public void unaryOperation()
		{
			// When not backtracking and inside a select list, sets suppressExpandAsterisk on the
			// innermost SelectListScope. This happens before the try block, so the flag stays set
			// even if the operator or operand then fails.
			if ( backtracking==0 &&  SelectListScope_stack.Count > 0 )
			{
			   ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;
			}

			// A unary operation is the operator followed by one operand. The operator rule
			// consumes all operator tokens before operand is called.
			try 
			{
			PushFollow(FOLLOW_unaryOperator_in_unaryOperation18471);
			unaryOperator();

			EmanateFollowTokens(-1, FOLLOW_unaryOperator_in_unaryOperation18471, PHRASE_FOLLOW_unaryOperator_in_unaryOperation18471);

			followingStackPointer_--;

			if (failed) return ;

			// The operand is parsed only after the operator succeeded and its follow-set push was
			// popped.
			PushFollow(FOLLOW_operand_in_unaryOperation18473);
			operand();

			EmanateFollowTokens(-1, FOLLOW_operand_in_unaryOperation18473, PHRASE_FOLLOW_operand_in_unaryOperation18473);

			followingStackPointer_--;

			if (failed) return ;


			}

			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region unaryOperator
		// RedShiftPlParser.g:2089:1: unaryOperator : ( noLetterUnaryOperator | customUnaryOperator | NOT );
		public void unaryOperator()
		{
			// Chooses among three kinds of prefix operator from one token: symbol operators, an
			// OPERATOR(...) form, or NOT.
			int alt749 = 3;
			try 
			{
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1104, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // start : unaryOperator

			int LA749 = input.LA(1);
			// This set is exactly the union of the three sets that noLetterUnaryOperator tests
			// (unaryOperatorBase, geometryUnaryOperator and token 47). A token added to any of
			// those sets must also be added here.
			if ( (LA749 == 47 || LA749 == 57 || LA749 == 61 || LA749 == 76 || LA749 == 78 || LA749 == 105 || LA749 == 107 || LA749 == 109 || LA749 == 110 || LA749 == 112 || LA749 == 1438 || (LA749 >= 1441 && LA749 <= 1442)) )
			{
			    alt749 = 1;
			}
			else if ( (LA749 == 883) )
			{
			    // Token 883 is also the first token that customUnaryOperator matches.
			    alt749 = 2;
			}
			else if ( (LA749 == 845) )
			{
			    // Token 845 is matched in place as the NOT alternative.
			    alt749 = 3;
			}
			else 
			{
			    NoViableAltException nvae = 
			        new NoViableAltException(@"", 748, 0, input);

			    ConfirmLookAheadTokens(-1, false);

			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt749) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2090:4: noLetterUnaryOperator
			        {
			        	PushFollow(FOLLOW_noLetterUnaryOperator_in_unaryOperator18484);
			        	noLetterUnaryOperator();

			        	EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_unaryOperator18484, PHRASE_FOLLOW_noLetterUnaryOperator_in_unaryOperator18484);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 2 :
			        // RedShiftPlParser.g:2091:4: customUnaryOperator
			        {
			        	PushFollow(FOLLOW_customUnaryOperator_in_unaryOperator18489);
			        	customUnaryOperator();

			        	EmanateFollowTokens(-1, FOLLOW_customUnaryOperator_in_unaryOperator18489, PHRASE_FOLLOW_customUnaryOperator_in_unaryOperator18489);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 3 :
			        // RedShiftPlParser.g:2092:4: NOT
			        {
			        	Match(input,845,FOLLOW_845_in_unaryOperator18494, PHRASE_FOLLOW_845_in_unaryOperator18494); 
			        	if (failed) return ;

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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region noLetterUnaryOperator
		// RedShiftPlParser.g:2094:1: noLetterUnaryOperator : ( unaryOperatorBase | geometryUnaryOperator | PostgreCustomOperator );
		public void noLetterUnaryOperator()
		{
			// Splits symbol operators into three groups by their first token. The groups do not
			// overlap, so one token always decides the branch.
			int alt750 = 3;
			try 
			{
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1105, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY); // start : noLetterUnaryOperator

			int LA750 = input.LA(1);
			// This set is the same as the one unaryOperatorBase accepts. The range 1441 to 1442
			// covers two token types.
			if ( (LA750 == 57 || LA750 == 76 || LA750 == 78 || LA750 == 109 || LA750 == 1438 || (LA750 >= 1441 && LA750 <= 1442)) )
			{
			    alt750 = 1;
			}
			else if ( (LA750 == 61 || LA750 == 105 || LA750 == 107 || LA750 == 110 || LA750 == 112) )
			{
			    // These five types are the set geometryUnaryOperator accepts.
			    alt750 = 2;
			}
			else if ( (LA750 == 47) )
			{
			    // Token 47 is the only type sent to the PostgreCustomOperator alternative.
			    alt750 = 3;
			}
			else 
			{
			    NoViableAltException nvae = 
			        new NoViableAltException(@"", 749, 0, input);

			    ConfirmLookAheadTokens(-1, false);

			    ProcessSyntaxError(nvae);
			    return ;
			}
			switch (alt750) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2096:3: unaryOperatorBase
			        {
			        	PushFollow(FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator18505);
			        	unaryOperatorBase();

			        	EmanateFollowTokens(-1, FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator18505, PHRASE_FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator18505);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 2 :
			        // RedShiftPlParser.g:2097:5: geometryUnaryOperator
			        {
			        	PushFollow(FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator18510);
			        	geometryUnaryOperator();

			        	EmanateFollowTokens(-1, FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator18510, PHRASE_FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator18510);

			        	followingStackPointer_--;

			        	if (failed) return ;

			        }
			        break;
			    case 3 :
			        // RedShiftPlParser.g:2098:5: PostgreCustomOperator
			        {
			        	// Matched by its named type PostgreCustomOperator, while the decision
			        	// above tested the literal 47.
			        	Match(input,PostgreCustomOperator,FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator18515, PHRASE_FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator18515); 
			        	if (failed) return ;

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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region customUnaryOperator
		// RedShiftPlParser.g:2099:1: customUnaryOperator : OPERATOR '(' ( Identifier '.' )? noLetterUnaryOperator ')' ;
		public void customUnaryOperator()
		{
			try 
			{
			// Parses the form OPERATOR ( [name .] operator ), in which the inner operator is any
			// noLetterUnaryOperator. Token 883 is the leading OPERATOR keyword.
			Match(input,883,FOLLOW_883_in_customUnaryOperator18526, PHRASE_FOLLOW_883_in_customUnaryOperator18526); 
			if (failed) return ;
			// Tokens 73 and 74 are the opening and closing parentheses of this form, matched here
			// and at the end of the rule.
			Match(input,73,FOLLOW_73_in_customUnaryOperator18528, PHRASE_FOLLOW_73_in_customUnaryOperator18528); 
			if (failed) return ;
			// RedShiftPlParser.g:2100:11: ( Identifier '.' )?
			int alt752 = 2;
			// Unlike the name prefix in argument, the optional qualifier here is decided from one
			// token only. Token 81 is then required after the identifier.
			int LA752_150 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1106, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// The qualifier is taken when the token equals what MetaIdentifier returns for
			// position 1. For OPERATOR ( s . op ), s takes this branch, and the inner operator is
			// parsed after the dot.
			if ( (LA752_150 == MetaIdentifier(1,CHECK_ARRAY_1107)) )
			{
			    alt752 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
			{
			    ConfirmLookAheadTokens(-1, true);
			}

			switch (alt752) 
			{
			    case 1 :
			        // RedShiftPlParser.g:2100:12: Identifier '.'
			        {
			        	// The identifier and token 81 are matched as a pair. Once the identifier
			        	// is taken, a missing 81 makes Match fail.
			        	Match(input,Identifier,FOLLOW_Identifier_in_customUnaryOperator18531, PHRASE_FOLLOW_Identifier_in_customUnaryOperator18531); 
			        	if (failed) return ;
			        	Match(input,81,FOLLOW_81_in_customUnaryOperator18533, PHRASE_FOLLOW_81_in_customUnaryOperator18533); 
			        	if (failed) return ;

			        }
			        break;

			}

			// Inner operators nest through noLetterUnaryOperator, which cannot lead back here,
			// because 883 is not in any of its sets.
			PushFollow(FOLLOW_noLetterUnaryOperator_in_customUnaryOperator18537);
			noLetterUnaryOperator();

			EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_customUnaryOperator18537, PHRASE_FOLLOW_noLetterUnaryOperator_in_customUnaryOperator18537);

			followingStackPointer_--;

			if (failed) return ;

			// The closing parenthesis is required. Because of the failed checks before it, it is
			// reached only when the inner operator succeeded.
			Match(input,74,FOLLOW_74_in_customUnaryOperator18539, PHRASE_FOLLOW_74_in_customUnaryOperator18539); 
			if (failed) return ;

			}

			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region unaryOperatorBase
		/// <summary>
		/// Matches one operator token from a fixed set by a direct set match, then applies NoWS at
		/// top level.
		/// </summary>
		public void unaryOperatorBase()
		{
			try 
			{
			// Reads the same lookahead slot several times. The set is 57, 76, 78, 109, 1438 and
			// the range 1441 to 1442.
			if ( input.LA(1) == 57 || input.LA(1) == 76 || input.LA(1) == 78 || input.LA(1) == 109 || input.LA(1) == 1438 || (input.LA(1) >= 1441 && input.LA(1) <= 1442) ) 
			{
			    EmanateFollowTokens(1, FOLLOW_set_in_unaryOperatorBase0, PHRASE_FOLLOW_set_in_unaryOperatorBase0); 
			    NextToken(CHECK_ARRAY_1108);
			    // Resets errorRecovery and failed after the token is consumed, the same as the
			    // other set-matching rules.
			    errorRecovery=false;failed=false;
			}
			else 
			{
			    MismatchedSetException mse = new MismatchedSetException(null,input);

			    ProcessSyntaxError(mse);
			    return ;
			}
			// NoWS runs only when not backtracking, after the operator token has been consumed.
			if ( backtracking==0 )
			{
			   NoWS(); 
			}
			}

			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


		#region geometryUnaryOperator
		// RedShiftPlParser.g:2103:1: geometryUnaryOperator : ( '@' | '?#' | '@-@' | '@@' | '##' ) ( NoWS )? ;
		public void geometryUnaryOperator()
		{
			try 
			{
			// Accepts the five types 61, 105, 107, 110 and 112, the same set that
			// noLetterUnaryOperator sends to this rule.
			if ( input.LA(1) == 61 || input.LA(1) == 105 || input.LA(1) == 107 || input.LA(1) == 110 || input.LA(1) == 112 ) 
			{
			    EmanateFollowTokens(1, FOLLOW_set_in_geometryUnaryOperator0, PHRASE_FOLLOW_set_in_geometryUnaryOperator0); 
			    NextToken(CHECK_ARRAY_1109);
			    errorRecovery=false;failed=false;
			}
			else 
			{
			    MismatchedSetException mse = new MismatchedSetException(null,input);

			    ProcessSyntaxError(mse);
			    return ;
			}
			// NoWS is called every time the rule completes outside backtracking, not on a further
			// lookahead test.
			if ( backtracking==0 )
			{
			   NoWS(); 
			}
			}

			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.EmanateCheckErrorsDeadLocks)
					synpredHelper.Clear(backtracking);
		
			}
		}
		#endregion


	}
}
