/*
 * Recursive-descent rules for the PL/pgSQL parser that recognise call argument lists, constants
 * (numeric, string, type-prefixed string, boolean, a single keyword token and dynamic parameters)
 * and prefix unary operators. Each rule peeks at token types with input.LA, reports the expected
 * tokens through EmanateFollowTokens, then matches tokens or calls a sub-rule wrapped in
 * PushFollow and a followingStackPointer_ decrement. Every caller checks the shared failed flag
 * after each step and returns at once when it is set. RecognitionException is reported and
 * recovered inside each rule, and at backtracking depth zero in SmartRecognitionMode the finally
 * block clears synpredHelper.
 */
using System.Collections;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase
{

	#region Rules

	// $ANTLR start "argumentList"
	public void argumentList()
	{
		// Parses one argument, then repeats "token 77, argument" while the next token is 77; for
		// example the tokens a 77 b 77 c make three argument calls, and the loop stops at the
		// first token after c that is not 77.
		try
		{
			// PushFollow records the follow set used for recovery inside argument, and the
			// followingStackPointer_ decrement after the call pops it, so the two must stay paired
			// around every sub-rule call.
			PushFollow(FOLLOW_argument_in_argumentList21260);
			argument();
			EmanateFollowTokens(-1, FOLLOW_argument_in_argumentList21260, PHRASE_FOLLOW_argument_in_argumentList21260);
			followingStackPointer_--;
			// A failed sub-rule leaves failed set; returning here stops further matching so the
			// failure reaches the caller unchanged.
			if (failed)
				return ;
			do 
			{
				int alt167=2;
				int LA167_0 = input.LA(1);
				// Reports the tokens acceptable at this decision point before choosing; when
				// suppressEmanateTokens is set, null is passed for both arrays.
				EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1171), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
				if ( (LA167_0 == 77) ) 
				{
					alt167 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
				{ 
					// In SmartRecognitionMode a token that does not continue the list is confirmed
					// as lookahead, and the loop then ends normally instead of raising an error.
					ConfirmLookAheadTokens(-1, true); 
				}
				if (alt167 != 1) 
				{
					break;
				}
				// Reached only when LA(1) was 77, so this Match consumes that token before the
				// next argument.
				Match(input,77,FOLLOW_77_in_argumentList21263, PHRASE_FOLLOW_77_in_argumentList21263); if (failed) return ;
				PushFollow(FOLLOW_argument_in_argumentList21265);
				argument();
				EmanateFollowTokens(-1, FOLLOW_argument_in_argumentList21265, PHRASE_FOLLOW_argument_in_argumentList21265);
				followingStackPointer_--;
				if (failed)
					return ;
			} while (true); // end while

		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered here rather than rethrown, so the caller carries
			// on after a recovered argument list.
			ReportError(re);
			Recover(input,re);
		}		
		finally
		{
			// Speculative parses (backtracking above zero) keep their synpredHelper entries; only
			// the outermost parse in SmartRecognitionMode clears them.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "argumentList"

	// $ANTLR start "argument"
	public void argument()
	{
		try
		{
			// An argument may start with an Identifier followed by token 86 before its expression;
			// two tokens of lookahead are needed because a lone identifier can also begin the
			// expression itself.
			int alt168=2;
			int LA168_0 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1172), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_425));
			// The second token is examined only when the first equals the value returned by
			// MetaIdentifier for position 1.
			if (LA168_0 == MetaIdentifier(1, CHECK_ARRAY_1173)) 
			{
				int LA168_1 = input.LA(2);
				EmanateFollowTokens(1, (suppressEmanateTokens ? null : CHECK_ARRAY_1174), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
				// Only identifier plus token 86 selects the prefix; an identifier followed by
				// anything else leaves alt168 at 2, so the identifier is parsed as part of
				// expression.
				if ( (LA168_1 == 86) ) 
				{
					alt168 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
				{ 
					// Passes 1, the same first argument used by the EmanateFollowTokens call that
					// reported the second token's expected set.
					ConfirmLookAheadTokens(1, true); 
				}
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
			{ 
				ConfirmLookAheadTokens(-1, true); 
			}
			// Only alternative 1 has a case; with alt168 left at 2 nothing is matched here and
			// parsing moves straight to expression.
			switch (alt168) 
			{
			        case 1 :
			        	Match(input,Identifier,FOLLOW_Identifier_in_argument21279, PHRASE_FOLLOW_Identifier_in_argument21279); if (failed) return ;
			        	Match(input,86,FOLLOW_86_in_argument21281, PHRASE_FOLLOW_86_in_argument21281); if (failed) return ;
			        	break;

			}

			// The expression is parsed in both alternatives, so every argument ends with one.
			PushFollow(FOLLOW_expression_in_argument21285);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_argument21285, PHRASE_FOLLOW_expression_in_argument21285);
			followingStackPointer_--;
			if (failed)
				return ;

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}		
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "argument"

	#endregion Rules

	#region Rules for Postgre specifications

	// $ANTLR start "constant_PgSqlBase"
	//Defines constant in Postgre query
	public void constant_PgSqlBase()
	{
		try
		{
			// Picks one of six alternatives from LA(1) alone, since the token groups do not
			// overlap; any other token reaches the default branch, which reports
			// NoViableAltException for decision 793.
			int alt797=6;
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1175), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_426));
			switch ( input.LA(1) ) 
			{
			// All four numeric token types lead to numberConstant, which tells them apart again by
			// the same token.
			case DecimalNumber:
			case HexadecimalNumber:
			case BinaryNumber:
			case IntegerDecimalNumber:
				{
				alt797 = 1;
				}
				break;
			// Token types 17 and 19 lead to stringConstant, which itself accepts only
			// SingleQuotedString or CustomQuotedString.
			case 17:
			case 19:
				{
				alt797 = 2;
				}
				break;
			// Each of these token types selects alternative 3, which parses builtInTypesReserved
			// and then a stringConstant.
			case 202:
			case 206:
			case 213:
			case 249:
			case 251:
			case 367:
			case 501:
			case 609:
			case 616:
			case 623:
			case 819:
			case 821:
			case 863:
			case 1065:
			case 1187:
			case 1268:
			case 1270:
			case 1383:
				{
				alt797 = 3;
				}
				break;
			// The same two token types that boolConstant accepts.
			case 462:
			case 1309:
				{
				alt797 = 4;
				}
				break;
			// Token 857 is a complete constant on its own and is matched directly in alternative
			// 5.
			case 857:
				{
				alt797 = 5;
				}
				break;
			// Token 84 selects dynamicParameter, which matches that same token first.
			case 84:
				{
				alt797 = 6;
				}
				break;
			default:
				 	NoViableAltException nvae = new NoViableAltException("", 793, 0, input);
				// The false argument is used only on this no-alternative path; the error goes to
				// ProcessSyntaxError and the rule returns without consuming anything.
				ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt797) 
			{
			    case 1 :
			        PushFollow(FOLLOW_numberConstant_in_constant_PgSqlBase21296);
			        numberConstant();
			        EmanateFollowTokens(-1, FOLLOW_numberConstant_in_constant_PgSqlBase21296, PHRASE_FOLLOW_numberConstant_in_constant_PgSqlBase21296);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 2 :
			        PushFollow(FOLLOW_stringConstant_in_constant_PgSqlBase21301);
			        stringConstant();
			        EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant_PgSqlBase21301, PHRASE_FOLLOW_stringConstant_in_constant_PgSqlBase21301);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    // Two sub-rules in sequence, with failed checked after each, so a failing type
			    // name stops before the string is parsed.
			    case 3 :
			        PushFollow(FOLLOW_builtInTypesReserved_in_constant_PgSqlBase21306);
			        builtInTypesReserved();
			        EmanateFollowTokens(-1, FOLLOW_builtInTypesReserved_in_constant_PgSqlBase21306, PHRASE_FOLLOW_builtInTypesReserved_in_constant_PgSqlBase21306);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        PushFollow(FOLLOW_stringConstant_in_constant_PgSqlBase21308);
			        stringConstant();
			        EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant_PgSqlBase21308, PHRASE_FOLLOW_stringConstant_in_constant_PgSqlBase21308);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 4 :
			        PushFollow(FOLLOW_boolConstant_in_constant_PgSqlBase21313);
			        boolConstant();
			        EmanateFollowTokens(-1, FOLLOW_boolConstant_in_constant_PgSqlBase21313, PHRASE_FOLLOW_boolConstant_in_constant_PgSqlBase21313);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 5 :
			        Match(input,857,FOLLOW_857_in_constant_PgSqlBase21318, PHRASE_FOLLOW_857_in_constant_PgSqlBase21318); if (failed) return ;
			        break;
			    case 6 :
			        PushFollow(FOLLOW_dynamicParameter_in_constant_PgSqlBase21323);
			        dynamicParameter();
			        EmanateFollowTokens(-1, FOLLOW_dynamicParameter_in_constant_PgSqlBase21323, PHRASE_FOLLOW_dynamicParameter_in_constant_PgSqlBase21323);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "constant_PgSqlBase"

	// $ANTLR start "numberConstant"
	public void numberConstant()
	{
		try
		{
			// Maps each of the four numeric token types to its own Match; decision 796 is reported
			// if none fits.
			int alt798=4;
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1176), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			switch ( input.LA(1) ) 
			{
			case IntegerDecimalNumber:
				{
				alt798 = 1;
				}
				break;
			case DecimalNumber:
				{
				alt798 = 2;
				}
				break;
			case BinaryNumber:
				{
				alt798 = 3;
				}
				break;
			case HexadecimalNumber:
				{
				alt798 = 4;
				}
				break;
			default:
				 	NoViableAltException nvae = new NoViableAltException("", 796, 0, input);
				ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt798) 
			{
			    case 1 :
			        Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_numberConstant21334, PHRASE_FOLLOW_IntegerDecimalNumber_in_numberConstant21334); if (failed) return ;
			        break;
			    case 2 :
			        Match(input,DecimalNumber,FOLLOW_DecimalNumber_in_numberConstant21339, PHRASE_FOLLOW_DecimalNumber_in_numberConstant21339); if (failed) return ;
			        break;
			    // A BinaryNumber may be followed by any number of Sql92MultiLineTokenPart tokens,
			    // consumed one per loop pass; BinaryNumber plus two parts consumes three tokens,
			    // and the loop ends at the first token of another type.
			    case 3 :
			        Match(input,BinaryNumber,FOLLOW_BinaryNumber_in_numberConstant21344, PHRASE_FOLLOW_BinaryNumber_in_numberConstant21344); if (failed) return ;
			        do 
			        {
			            int alt195=2;
			            int LA195_0 = input.LA(1);
			            EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1177), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			            if ( (LA195_0 == Sql92MultiLineTokenPart) )
			            {
			                alt195 = 1;
			            }
			            else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
			            { 
			            	ConfirmLookAheadTokens(-1, true); 
			            }
			            if (alt195 != 1) 
			            {
			            	break;
			            }
			            Match(input,Sql92MultiLineTokenPart,FOLLOW_Sql92MultiLineTokenPart_in_numberConstant21346, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant21346); if (failed) return ;
			        } while (true);
			        break;
			    // Same continuation loop as the binary case, applied after a HexadecimalNumber.
			    case 4 :
			        Match(input,HexadecimalNumber,FOLLOW_HexadecimalNumber_in_numberConstant21352, PHRASE_FOLLOW_HexadecimalNumber_in_numberConstant21352); if (failed) return ;
			        do 
			        {
			            int alt196=2;
			            int LA196_0 = input.LA(1);
			            EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1178), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			            if ( (LA196_0 == Sql92MultiLineTokenPart) )
			            {
			                alt196 = 1;
			            }
			            else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
			            { 
			            	ConfirmLookAheadTokens(-1, true); 
			            }
			            if (alt196 != 1) 
			            {
			            	break;
			            }
			            Match(input,Sql92MultiLineTokenPart,FOLLOW_Sql92MultiLineTokenPart_in_numberConstant21354, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant21354); if (failed) return ;
			        } while (true);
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "numberConstant"

	// $ANTLR start "stringConstant"
	public void stringConstant()
	{
		try
		{
			// Either a SingleQuotedString with continuation parts and an optional suffix, or one
			// CustomQuotedString; any other first token reports decision 799 and returns.
			int alt800=2;
			int LA800_0 = input.LA(1);
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1179), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			if ( (LA800_0 == SingleQuotedString) )
			{
				alt800 = 1;
			}
			else if ( (LA800_0 == CustomQuotedString) )
			{
				alt800 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 799, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt800) 
			{
			    case 1 :
			        Match(input,SingleQuotedString,FOLLOW_SingleQuotedString_in_stringConstant21366, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant21366); if (failed) return ;
			        // Consumes every Sql92MultiLineTokenPart directly following the first
			        // SingleQuotedString.
			        do 
			        {
			            int alt197=2;
			            int LA197_0 = input.LA(1);
			            EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1180), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			            if ( (LA197_0 == Sql92MultiLineTokenPart) )
			            {
			                alt197 = 1;
			            }
			            else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
			            { 
			            	ConfirmLookAheadTokens(-1, true); 
			            }
			            if (alt197 != 1) 
			            {
			            	break;
			            }
			            Match(input,Sql92MultiLineTokenPart,FOLLOW_Sql92MultiLineTokenPart_in_stringConstant21368, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_stringConstant21368); if (failed) return ;
			        } while (true);

			        // After the parts, an optional token 1340 followed by another
			        // SingleQuotedString; for example SingleQuotedString, Sql92MultiLineTokenPart,
			        // 1340, SingleQuotedString consumes four tokens. The second string has no
			        // continuation loop.
			        int alt198=2;
			        int LA198_0 = input.LA(1);
			        EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1181), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			        if ( (LA198_0 == 1340) )
			        {
			            alt198 = 1;
			        }
			        else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
			        { 
			        	ConfirmLookAheadTokens(-1, true); 
			        }
			        if (alt198 == 1) 
			        {
			            Match(input,1340,FOLLOW_1340_in_stringConstant21372, PHRASE_FOLLOW_1340_in_stringConstant21372); if (failed) return ;
			            Match(input,SingleQuotedString,FOLLOW_SingleQuotedString_in_stringConstant21374, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant21374); if (failed) return ;
			        }
			        break;
			    // A CustomQuotedString takes neither continuation parts nor the 1340 suffix.
			    case 2 :
			        Match(input,CustomQuotedString,FOLLOW_CustomQuotedString_in_stringConstant21381, PHRASE_FOLLOW_CustomQuotedString_in_stringConstant21381); if (failed) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "stringConstant"

	// $ANTLR start "boolConstant"
	public void boolConstant()
	{
		try
		{
			// Tests the set {462, 1309} directly instead of calling Match; the token is consumed
			// with NextToken, and errorRecovery and failed are reset as a successful match leaves
			// them.
			if (input.LA(1) == 462 || input.LA(1) == 1309)
			{
				EmanateFollowTokens(1, FOLLOW_set_in_boolConstant0, PHRASE_FOLLOW_set_in_boolConstant0);
				NextToken(CHECK_ARRAY_1182);
				errorRecovery = false;
				failed = false;
			}
			else 
			{
				// Any other token yields a MismatchedSetException handed to ProcessSyntaxError,
				// and the rule returns without consuming.
				MismatchedSetException mse = new MismatchedSetException(null, input);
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "boolConstant"

	// $ANTLR start "dynamicParameter"
	public void dynamicParameter()
	{
		// CheckDynamicParameter is consulted before anything is consumed; when it returns false
		// the rule returns before the try, so nothing is matched, failed is left as it was and the
		// finally block's synpredHelper clearing does not run.
		if (!CheckDynamicParameter())
		{
			return;
		}
		
		try
		{
			Match(input,84,FOLLOW_84_in_dynamicParameter21414, PHRASE_FOLLOW_84_in_dynamicParameter21414); if (failed) return ;
			// NoWS and then MatchDynamicParameter run only outside backtracking, so speculative
			// parses consume token 84 without these two steps.
			if ( backtracking == 0 )
			{
				NoWS();
			}
			if ( backtracking == 0 )
			{
				MatchDynamicParameter();
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}		
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "dynamicParameter"

	#endregion Rules for Postgre specifications

	#region Rules for unary expression in postgre

	// $ANTLR start "unaryOperation"
	public void unaryOperation()
	{
		// Outside backtracking, when a SelectListScope is open, the innermost scope's
		// suppressExpandAsterisk is set before any token is read; it stays set even if the
		// operation later fails, and with an empty stack nothing changes.
		if ( backtracking == 0 && ((ArrayList) SelectListScope_stack).Count > 0 )
		{((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk = true;}
		try
		{
			{
				// The operator is parsed first and then its operand; a failure in the operator
				// returns before operand is tried.
				PushFollow(FOLLOW_unaryOperator_in_unaryOperation21435);
				unaryOperator();
				EmanateFollowTokens(-1, FOLLOW_unaryOperator_in_unaryOperation21435, PHRASE_FOLLOW_unaryOperator_in_unaryOperation21435);
				followingStackPointer_--;
				if (failed)
					return ;
				PushFollow(FOLLOW_operand_in_unaryOperation21437);
				operand();
				EmanateFollowTokens(-1, FOLLOW_operand_in_unaryOperation21437, PHRASE_FOLLOW_operand_in_unaryOperation21437);
				followingStackPointer_--;
				if (failed)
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "unaryOperation"

	// $ANTLR start "unaryOperator"
	public void unaryOperator()
	{
		try
		{
			// The thirteen tokens for alternative 1 are exactly the union of the three groups that
			// noLetterUnaryOperator dispatches on, so that rule is entered only with a token it
			// can handle; 883 and 845 select the other alternatives, and anything else reports
			// decision 800.
			int alt840=3;
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1183), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			switch ( input.LA(1) ) 
			{
			case 47:
			case 57:
			case 61:
			case 76:
			case 78:
			case 105:
			case 107:
			case 109:
			case 110:
			case 112:
			case 1438:
			case 1441:
			case 1442:
				{
				alt840 = 1;
				}
				break;
			// Token 883 leads to customUnaryOperator, which matches 883 itself as its first token.
			case 883:
				{
				alt840 = 2;
				}
				break;
			// Token 845 is an operator on its own and is matched directly.
			case 845:
				{
				alt840 = 3;
				}
				break;
			default:
				 	NoViableAltException nvae = new NoViableAltException("", 800, 0, input);
				ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt840) 
			{
			    case 1 :
			        PushFollow(FOLLOW_noLetterUnaryOperator_in_unaryOperator21448);
			        noLetterUnaryOperator();
			        EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_unaryOperator21448, PHRASE_FOLLOW_noLetterUnaryOperator_in_unaryOperator21448);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 2 :
			        PushFollow(FOLLOW_customUnaryOperator_in_unaryOperator21453);
			        customUnaryOperator();
			        EmanateFollowTokens(-1, FOLLOW_customUnaryOperator_in_unaryOperator21453, PHRASE_FOLLOW_customUnaryOperator_in_unaryOperator21453);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 3 :
			        Match(input,845,FOLLOW_845_in_unaryOperator21458, PHRASE_FOLLOW_845_in_unaryOperator21458); if (failed) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "unaryOperator"

	// $ANTLR start "noLetterUnaryOperator"
	public void noLetterUnaryOperator()
	{
		try
		{
			// Splits the operator tokens into three groups; the first group is exactly the set
			// unaryOperatorBase tests, and any other token reports decision 801.
			int alt841=3;
			EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1184), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
			switch ( input.LA(1) ) 
			{
			case 57:
			case 76:
			case 78:
			case 109:
			case 1438:
			case 1441:
			case 1442:
				{
				alt841 = 1;
				}
				break;
			case 61:
			case 105:
			case 107:
			case 110:
			case 112:
				{
				alt841 = 2;
				}
				break;
			// Token 47 selects alternative 3, whose Match expects PostgreCustomOperator.
			case 47:
				{
				alt841 = 3;
				}
				break;
			default:
				 	NoViableAltException nvae = new NoViableAltException("", 801, 0, input);
				ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt841) 
			{
			    case 1 :
			        PushFollow(FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator21469);
			        unaryOperatorBase();
			        EmanateFollowTokens(-1, FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator21469, PHRASE_FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator21469);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 2 :
			        PushFollow(FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator21474);
			        geometryUnaryOperator();
			        EmanateFollowTokens(-1, FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator21474, PHRASE_FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator21474);
			        followingStackPointer_--;
			        if (failed)
			        	return ;
			        break;
			    case 3 :
			        Match(input,PostgreCustomOperator,FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator21479, PHRASE_FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator21479); if (failed) return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "noLetterUnaryOperator"

	// $ANTLR start "customUnaryOperator"
	public void customUnaryOperator()
	{
		try
		{
			{
				// Expects the sequence 883, 73, an optional Identifier and 81, a
				// noLetterUnaryOperator, then 74; for example 883 73 Identifier 81 57 74 consumes
				// six tokens, with 57 handled by unaryOperatorBase.
				Match(input,883,FOLLOW_883_in_customUnaryOperator21490, PHRASE_FOLLOW_883_in_customUnaryOperator21490); if (failed) return ;
				Match(input,73,FOLLOW_73_in_customUnaryOperator21492, PHRASE_FOLLOW_73_in_customUnaryOperator21492); if (failed) return ;
				int alt842=2;
				int LA842_0 = input.LA(1);
				EmanateFollowTokens(-1, (suppressEmanateTokens ? null : CHECK_ARRAY_1185), true, (suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));
				// Unlike argument, only LA(1) is checked, so any token equal to the MetaIdentifier
				// value commits to the Identifier and token 81 prefix.
				if (LA842_0 == MetaIdentifier(1, CHECK_ARRAY_1186))
				{
					alt842 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode) 
				{ 
					ConfirmLookAheadTokens(-1, true); 
				}
				switch (alt842) 
				{
				    case 1 :
				        Match(input,Identifier,FOLLOW_Identifier_in_customUnaryOperator21495, PHRASE_FOLLOW_Identifier_in_customUnaryOperator21495); if (failed) return ;
				        Match(input,81,FOLLOW_81_in_customUnaryOperator21497, PHRASE_FOLLOW_81_in_customUnaryOperator21497); if (failed) return ;
				        break;

				}

				// The inner operator is limited to noLetterUnaryOperator, so another 883 form
				// cannot be nested here.
				PushFollow(FOLLOW_noLetterUnaryOperator_in_customUnaryOperator21501);
				noLetterUnaryOperator();
				EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_customUnaryOperator21501, PHRASE_FOLLOW_noLetterUnaryOperator_in_customUnaryOperator21501);
				followingStackPointer_--;
				if (failed)
					return ;
				// The closing token 74 must follow the inner operator, or Match fails.
				Match(input,74,FOLLOW_74_in_customUnaryOperator21503, PHRASE_FOLLOW_74_in_customUnaryOperator21503); if (failed) return ;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}		
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "customUnaryOperator"

	// $ANTLR start "unaryOperatorBase"
	public void unaryOperatorBase()
	{
		try
		{
			// Accepts 57, 76, 78, 109, 1438 and the range 1441 to 1442, that is seven token types,
			// and consumes the token with NextToken instead of Match.
			if (input.LA(1) == 57 || input.LA(1) == 76 || input.LA(1) == 78 || input.LA(1) == 109 || input.LA(1) == 1438 || (input.LA(1) >= 1441 && input.LA(1) <= 1442))
			{
				EmanateFollowTokens(1, FOLLOW_set_in_unaryOperatorBase0, PHRASE_FOLLOW_set_in_unaryOperatorBase0);
				NextToken(CHECK_ARRAY_1187);
				errorRecovery = false;
				failed = false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null, input);
				ProcessSyntaxError(mse);
				return ;
			}
			// Outside backtracking, NoWS runs after the operator token has been consumed, so
			// speculative parses skip this step.
			if ( backtracking == 0 )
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecognitionMode)
			{
				synpredHelper.Clear(backtracking);
			}

		}

		return ;
	}
	// $ANTLR end "unaryOperatorBase"

	#endregion Rules for unary expression in Postgre
}
