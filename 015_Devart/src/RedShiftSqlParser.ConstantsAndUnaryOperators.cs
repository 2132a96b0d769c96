/*
 * Recursive-descent rules that parse literal constants, named call arguments and prefix operators
 * over an Antlr.Runtime token stream. Each rule peeks at upcoming token types with input.LA to
 * pick an alternative, then matches tokens or calls sub-rules: constant branches into
 * numberConstant, stringConstant, boolConstant and dynamicParameter, and unaryOperation chains
 * unaryOperator with operand. Every sub-rule call sits between PushFollow and a decrement of
 * followingStackPointer_, so the follow stack stays balanced, and the shared failed flag is
 * checked after each step so a rule returns at the first failure. The backtracking depth gates
 * side-effect actions such as NoWS, and recoveryMode decides whether an untaken optional path
 * calls ConfirmLookAheadTokens.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftSqlParser : PgSqlParserBase
{

/// <summary>
/// Parses one argument: an optional prefix of Identifier followed by token 86, then an expression,
/// which is parsed in both cases.
/// </summary>
public void argument()
{
	try
	{
		// Alternative 2 (no prefix) is the default; it becomes 1 only when both lookahead tokens
		// fit. For example, Identifier then 86 consumes both before the expression, while
		// Identifier then any other token leaves the identifier for expression() to parse.
		int alt6242 = 2;
		int LA6242_0 = input.LA(1);
		// When suppressEmanateTokens is set, null is passed for both the check and phrase arrays.
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1093, true, suppressEmanateTokens ? null : PHRASE_ARRAY_404);
		// The first token is compared with the token type MetaIdentifier returns for position 1,
		// not with a fixed constant.
		if ( LA6242_0 == MetaIdentifier(1, CHECK_ARRAY_1094) )
		{
			int LA6242_1 = input.LA(2);
			EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_1095, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ( LA6242_1 == 86 )
			{
				alt6242 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
			{
				// This path passes offset 1, unlike the -1 used after single-token decisions in
				// this class, because two tokens have been inspected here.
				ConfirmLookAheadTokens(1, true);
			}
		}
		else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
		{
			ConfirmLookAheadTokens(-1, true);
		}

		if ( alt6242 == 1 )
		{
			Match(input, Identifier, FOLLOW_Identifier_in_argument18322, PHRASE_FOLLOW_Identifier_in_argument18322); if (failed) return ;
			Match(input, 86, FOLLOW_86_in_argument18324, PHRASE_FOLLOW_86_in_argument18324); if (failed) return ;
		}

		// The expression is parsed whether or not the prefix matched.
		PushFollow(FOLLOW_expression_in_argument18328);
		expression();
		EmanateFollowTokens(-1, FOLLOW_expression_in_argument18328, PHRASE_FOLLOW_expression_in_argument18328);
		followingStackPointer_--;
		if (failed) return ;
	}
	catch ( RecognitionException re )
	{
		// A recognition error is reported, then Recover resynchronises the input so the caller can
		// keep parsing.
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		// The speculative-prediction helper is cleared only at the outermost level (backtracking
		// 0) and only in auto-recover mode.
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Picks one of six kinds of constant from a single lookahead token and delegates to the matching
/// rule or token match.
/// </summary>
public void constant()
{
	try
	{
		// The initial 6 is always overwritten, because every case sets alt6370 and the default
		// returns.
		int alt6370 = 6;
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1096, true, suppressEmanateTokens ? null : PHRASE_ARRAY_405);
		switch ( input.LA(1) )
		{
		case 6:
		case 7:
		case 8:
		case 9:
			alt6370 = 1;
			break;
		case 17:
		case 19:
			alt6370 = 2;
			break;
		// These token types start a typed literal: a builtInTypesReserved token followed by a
		// stringConstant.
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
			alt6370 = 3;
			break;
		// The same two token types that boolConstant accepts.
		case 462:
		case 1309:
			alt6370 = 4;
			break;
		case 857:
			alt6370 = 5;
			break;
		// Token 84 starts a dynamic parameter; dynamicParameter then matches that same token.
		case 84:
			alt6370 = 6;
			break;
		default:
			// An unexpected token produces a NoViableAltException carrying decision number 741. It
			// is handed to ProcessSyntaxError and the rule returns without consuming input, so the
			// catch block is not involved.
			NoViableAltException nvae = new NoViableAltException("", 741, 0, input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError(nvae);
			return ;
		}

		switch ( alt6370 )
		{
		case 1:
			PushFollow(FOLLOW_numberConstant_in_constant18339);
			numberConstant();
			EmanateFollowTokens(-1, FOLLOW_numberConstant_in_constant18339, PHRASE_FOLLOW_numberConstant_in_constant18339);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 2:
			PushFollow(FOLLOW_stringConstant_in_constant18344);
			stringConstant();
			EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant18344, PHRASE_FOLLOW_stringConstant_in_constant18344);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 3:
			PushFollow(FOLLOW_builtInTypesReserved_in_constant18349);
			builtInTypesReserved();
			EmanateFollowTokens(-1, FOLLOW_builtInTypesReserved_in_constant18349, PHRASE_FOLLOW_builtInTypesReserved_in_constant18349);
			followingStackPointer_--;
			if (failed) return ;
			PushFollow(FOLLOW_stringConstant_in_constant18351);
			stringConstant();
			EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant18351, PHRASE_FOLLOW_stringConstant_in_constant18351);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 4:
			PushFollow(FOLLOW_boolConstant_in_constant18356);
			boolConstant();
			EmanateFollowTokens(-1, FOLLOW_boolConstant_in_constant18356, PHRASE_FOLLOW_boolConstant_in_constant18356);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 5:
			// Token 857 forms a constant by itself, with no sub-rule.
			Match(input, 857, FOLLOW_857_in_constant18361, PHRASE_FOLLOW_857_in_constant18361); if (failed) return ;

			break;
		case 6:
			PushFollow(FOLLOW_dynamicParameter_in_constant18366);
			dynamicParameter();
			EmanateFollowTokens(-1, FOLLOW_dynamicParameter_in_constant18366, PHRASE_FOLLOW_dynamicParameter_in_constant18366);
			followingStackPointer_--;
			if (failed) return ;

			break;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Accepts one of four numeric token kinds; binary and hexadecimal numbers may be followed by
/// continuation parts.
/// </summary>
public void numberConstant()
{
	try
	{
		int alt6382 = 4;
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1097, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		switch ( input.LA(1) )
		{
		case IntegerDecimalNumber:
			alt6382 = 1;
			break;
		case DecimalNumber:
			alt6382 = 2;
			break;
		case BinaryNumber:
			alt6382 = 3;
			break;
		case HexadecimalNumber:
			alt6382 = 4;
			break;
		default:
			NoViableAltException nvae = new NoViableAltException("", 744, 0, input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError(nvae);
			return ;
		}

		switch ( alt6382 )
		{
		case 1:
			Match(input, IntegerDecimalNumber, FOLLOW_IntegerDecimalNumber_in_numberConstant18377, PHRASE_FOLLOW_IntegerDecimalNumber_in_numberConstant18377); if (failed) return ;

			break;
		case 2:
			Match(input, DecimalNumber, FOLLOW_DecimalNumber_in_numberConstant18382, PHRASE_FOLLOW_DecimalNumber_in_numberConstant18382); if (failed) return ;

			break;
		case 3:
			Match(input, BinaryNumber, FOLLOW_BinaryNumber_in_numberConstant18387, PHRASE_FOLLOW_BinaryNumber_in_numberConstant18387); if (failed) return ;
			// Zero-or-more loop. For example, BinaryNumber, Sql92MultiLineTokenPart,
			// Sql92MultiLineTokenPart and then a comma consumes three tokens and exits when it
			// sees the comma.
			do
			{
				int alt6380 = 2;
				int LA6380_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1098, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( LA6380_0 == Sql92MultiLineTokenPart )
				{
					alt6380 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
				{
					// Reached only on the loop's exit path, when the next token is not a
					// continuation part.
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt6380 != 1 )
					break;

				Match(input, Sql92MultiLineTokenPart, FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18389, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18389); if (failed) return ;
			} while (true);

			break;
		case 4:
			Match(input, HexadecimalNumber, FOLLOW_HexadecimalNumber_in_numberConstant18395, PHRASE_FOLLOW_HexadecimalNumber_in_numberConstant18395); if (failed) return ;
			do
			{
				int alt6381 = 2;
				int LA6381_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1099, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( LA6381_0 == Sql92MultiLineTokenPart )
				{
					alt6381 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt6381 != 1 )
					break;

				Match(input, Sql92MultiLineTokenPart, FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18397, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant18397); if (failed) return ;
			} while (true);

			break;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Parses a single-quoted string, with optional continuation parts and an optional 1340 suffix, or
/// a custom-quoted string.
/// </summary>
public void stringConstant()
{
	try
	{
		int alt6386 = 2;
		int LA6386_0 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1100, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		if ( LA6386_0 == SingleQuotedString )
		{
			alt6386 = 1;
		}
		else if ( LA6386_0 == CustomQuotedString )
		{
			alt6386 = 2;
		}
		else
		{
			// Only SingleQuotedString and CustomQuotedString can start a string constant; anything
			// else is reported as decision 747.
			NoViableAltException nvae = new NoViableAltException("", 747, 0, input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError(nvae);
			return ;
		}

		switch ( alt6386 )
		{
		case 1:
			Match(input, SingleQuotedString, FOLLOW_SingleQuotedString_in_stringConstant18409, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant18409); if (failed) return ;
			do
			{
				int alt6383 = 2;
				int LA6383_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1101, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( LA6383_0 == Sql92MultiLineTokenPart )
				{
					alt6383 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
				{
					ConfirmLookAheadTokens(-1, true);
				}

				if ( alt6383 != 1 )
					break;

				Match(input, Sql92MultiLineTokenPart, FOLLOW_Sql92MultiLineTokenPart_in_stringConstant18411, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_stringConstant18411); if (failed) return ;
			} while (true);

			// After the continuation parts, a single token decides whether the optional 1340
			// SingleQuotedString pair follows.
			int alt6384 = 2;
			int LA6384_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1102, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ( LA6384_0 == 1340 )
			{
				alt6384 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
			{
				ConfirmLookAheadTokens(-1, true);
			}

			if ( alt6384 == 1 )
			{
				Match(input, 1340, FOLLOW_1340_in_stringConstant18415, PHRASE_FOLLOW_1340_in_stringConstant18415); if (failed) return ;
				// This second SingleQuotedString is matched alone, without a continuation-part
				// loop of its own.
				Match(input, SingleQuotedString, FOLLOW_SingleQuotedString_in_stringConstant18417, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant18417); if (failed) return ;
			}

			break;
		case 2:
			// A CustomQuotedString takes no continuation parts or suffix.
			Match(input, CustomQuotedString, FOLLOW_CustomQuotedString_in_stringConstant18424, PHRASE_FOLLOW_CustomQuotedString_in_stringConstant18424); if (failed) return ;

			break;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Consumes one token if it is 462 or 1309; otherwise a MismatchedSetException is processed and
/// nothing is consumed.
/// </summary>
public void boolConstant()
{
	try
	{
		if ( input.LA(1) == 462 || input.LA(1) == 1309 )
		{
			EmanateFollowTokens(1, FOLLOW_set_in_boolConstant0, PHRASE_FOLLOW_set_in_boolConstant0);
			// Set matches consume through NextToken rather than Match, so the error flags are
			// reset by hand on the next statement.
			NextToken(CHECK_ARRAY_1103);
			errorRecovery = false; failed = false;
		}
		else
		{
			MismatchedSetException mse = new MismatchedSetException(null, input);
			ProcessSyntaxError(mse);
			return ;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

public void dynamicParameter()
{
	// When CheckDynamicParameter returns false, the rule returns at once without consuming input
	// or reporting an error.
	if ( !CheckDynamicParameter() )
		return ;

	try
	{
		Match(input, 84, FOLLOW_84_in_dynamicParameter18457, PHRASE_FOLLOW_84_in_dynamicParameter18457); if (failed) return ;
		// NoWS and MatchDynamicParameter run only when not backtracking, so speculative parses
		// leave their effects undone.
		if ( backtracking == 0 )
		{
			NoWS();
			MatchDynamicParameter();
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Parses a prefix operator followed by its operand.
/// </summary>
public void unaryOperation()
{
	// Marks the innermost SelectListScope so that asterisk expansion is suppressed. This runs
	// before the try block, so the flag stays set even if the operator or operand later fails to
	// parse.
	if ( backtracking == 0 && SelectListScope_stack.Count > 0 )
		((SelectListScope_scope) SelectListScope_stack.Peek()).suppressExpandAsterisk = true;

	try
	{
		PushFollow(FOLLOW_unaryOperator_in_unaryOperation18478);
		unaryOperator();
		EmanateFollowTokens(-1, FOLLOW_unaryOperator_in_unaryOperation18478, PHRASE_FOLLOW_unaryOperator_in_unaryOperation18478);
		followingStackPointer_--;
		if (failed) return ;
		PushFollow(FOLLOW_operand_in_unaryOperation18480);
		operand();
		EmanateFollowTokens(-1, FOLLOW_operand_in_unaryOperation18480, PHRASE_FOLLOW_operand_in_unaryOperation18480);
		followingStackPointer_--;
		if (failed) return ;
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Chooses among the symbolic operators, the 883-prefixed custom form and token 845.
/// </summary>
public void unaryOperator()
{
	try
	{
		int alt6415 = 3;
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1104, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		switch ( input.LA(1) )
		{
		// This list is exactly the union of the three token sets noLetterUnaryOperator accepts, so
		// case 1 never reaches that rule's error branch on a valid first token.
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
			alt6415 = 1;
			break;
		// Token 883 is the same token customUnaryOperator matches first.
		case 883:
			alt6415 = 2;
			break;
		case 845:
			alt6415 = 3;
			break;
		default:
			NoViableAltException nvae = new NoViableAltException("", 748, 0, input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError(nvae);
			return ;
		}

		switch ( alt6415 )
		{
		case 1:
			PushFollow(FOLLOW_noLetterUnaryOperator_in_unaryOperator18491);
			noLetterUnaryOperator();
			EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_unaryOperator18491, PHRASE_FOLLOW_noLetterUnaryOperator_in_unaryOperator18491);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 2:
			PushFollow(FOLLOW_customUnaryOperator_in_unaryOperator18496);
			customUnaryOperator();
			EmanateFollowTokens(-1, FOLLOW_customUnaryOperator_in_unaryOperator18496, PHRASE_FOLLOW_customUnaryOperator_in_unaryOperator18496);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 3:
			Match(input, 845, FOLLOW_845_in_unaryOperator18501, PHRASE_FOLLOW_845_in_unaryOperator18501); if (failed) return ;

			break;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Splits the symbolic operators into the unaryOperatorBase set, the geometryUnaryOperator set and
/// token 47.
/// </summary>
public void noLetterUnaryOperator()
{
	try
	{
		int alt6416 = 3;
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1105, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		switch ( input.LA(1) )
		{
		// These seven tokens are the ones unaryOperatorBase checks; its test 1441 to 1442 covers
		// exactly 1441 and 1442.
		case 57:
		case 76:
		case 78:
		case 109:
		case 1438:
		case 1441:
		case 1442:
			alt6416 = 1;
			break;
		// These five tokens are the ones geometryUnaryOperator checks, and they are disjoint from
		// the case 1 set.
		case 61:
		case 105:
		case 107:
		case 110:
		case 112:
			alt6416 = 2;
			break;
		// On token type 47 the rule matches a PostgreCustomOperator token.
		case 47:
			alt6416 = 3;
			break;
		default:
			NoViableAltException nvae = new NoViableAltException("", 749, 0, input);
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError(nvae);
			return ;
		}

		switch ( alt6416 )
		{
		case 1:
			PushFollow(FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator18512);
			unaryOperatorBase();
			EmanateFollowTokens(-1, FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator18512, PHRASE_FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator18512);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 2:
			PushFollow(FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator18517);
			geometryUnaryOperator();
			EmanateFollowTokens(-1, FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator18517, PHRASE_FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator18517);
			followingStackPointer_--;
			if (failed) return ;

			break;
		case 3:
			Match(input, PostgreCustomOperator, FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator18522, PHRASE_FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator18522); if (failed) return ;

			break;
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Parses the sequence 883, 73, an optional Identifier followed by 81, a symbolic operator and then
/// 74.
/// </summary>
public void customUnaryOperator()
{
	try
	{
		Match(input, 883, FOLLOW_883_in_customUnaryOperator18533, PHRASE_FOLLOW_883_in_customUnaryOperator18533); if (failed) return ;
		Match(input, 73, FOLLOW_73_in_customUnaryOperator18535, PHRASE_FOLLOW_73_in_customUnaryOperator18535); if (failed) return ;

		int alt6418 = 2;
		int LA6418_0 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1106, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		// Only one token decides the optional prefix. Once an identifier is seen, 81 must follow,
		// or the Match below fails.
		if ( LA6418_0 == MetaIdentifier(1, CHECK_ARRAY_1107) )
		{
			alt6418 = 1;
		}
		else if ( recoveryMode == SyntaxErrorRecoveryMode.AutoRecover )
		{
			ConfirmLookAheadTokens(-1, true);
		}

		if ( alt6418 == 1 )
		{
			Match(input, Identifier, FOLLOW_Identifier_in_customUnaryOperator18538, PHRASE_FOLLOW_Identifier_in_customUnaryOperator18538); if (failed) return ;
			Match(input, 81, FOLLOW_81_in_customUnaryOperator18540, PHRASE_FOLLOW_81_in_customUnaryOperator18540); if (failed) return ;
		}

		PushFollow(FOLLOW_noLetterUnaryOperator_in_customUnaryOperator18544);
		// The wrapped operator must be a symbolic one; the 883 and 845 alternatives of
		// unaryOperator cannot appear here.
		noLetterUnaryOperator();
		EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_customUnaryOperator18544, PHRASE_FOLLOW_noLetterUnaryOperator_in_customUnaryOperator18544);
		followingStackPointer_--;
		if (failed) return ;
		Match(input, 74, FOLLOW_74_in_customUnaryOperator18546, PHRASE_FOLLOW_74_in_customUnaryOperator18546); if (failed) return ;
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Consumes one token from a fixed set of seven symbolic operators and forbids whitespace after it.
/// </summary>
public void unaryOperatorBase()
{
	try
	{
		if ( input.LA(1)==57||input.LA(1)==76||input.LA(1)==78||input.LA(1)==109||input.LA(1)==1438||(input.LA(1) >= 1441 && input.LA(1) <= 1442) )
		{
			EmanateFollowTokens(1, FOLLOW_set_in_unaryOperatorBase0, PHRASE_FOLLOW_set_in_unaryOperatorBase0);
			NextToken(CHECK_ARRAY_1108);
			errorRecovery = false; failed = false;
		}
		else
		{
			MismatchedSetException mse = new MismatchedSetException(null, input);
			ProcessSyntaxError(mse);
			return ;
		}

		// NoWS is applied only outside backtracking, after the operator token has been consumed.
		if ( backtracking == 0 )
		{
			NoWS();
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

/// <summary>
/// Consumes one token from a separate set of five operators and, like unaryOperatorBase, calls NoWS
/// only when not backtracking.
/// </summary>
public void geometryUnaryOperator()
{
	try
	{
		if ( input.LA(1)==61||input.LA(1)==105||input.LA(1)==107||input.LA(1)==110||input.LA(1)==112 )
		{
			EmanateFollowTokens(1, FOLLOW_set_in_geometryUnaryOperator0, PHRASE_FOLLOW_set_in_geometryUnaryOperator0);
			NextToken(CHECK_ARRAY_1109);
			errorRecovery = false; failed = false;
		}
		else
		{
			MismatchedSetException mse = new MismatchedSetException(null, input);
			ProcessSyntaxError(mse);
			return ;
		}

		if ( backtracking == 0 )
		{
			NoWS();
		}
	}
	catch ( RecognitionException re )
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AutoRecover ) { synpredHelper.Clear(backtracking); }
	}
}

}
