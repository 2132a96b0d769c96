/*
 * Parsing rules, built on the ANTLR runtime, for a database-creation statement, its option list, a
 * rule named aggregateOption and the small token set parsed by parallelType. Each rule peeks at
 * one token with LA(1) and chooses an alternative. It then consumes tokens with Match or NextToken
 * and calls sub-rules between PushFollow and a decrement of followingStackPointer_, which keeps
 * the follow stack balanced. Errors are shared through the failed flag: after each Match or
 * sub-rule call a set flag makes the rule return at once, lookahead dead ends go to
 * ProcessSyntaxError, and thrown RecognitionExceptions are reported and recovered in each rule's
 * catch. createDatabaseStatement records the declared name through Do only when backtracking is
 * zero, then hands the rest to databaseOptions, which loops over databaseOption.
 */
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	/// <summary>
	/// Parses one option by choosing among 20 branches from a single lookahead token. Most branches
	/// are a leading token, then token 96, then a value read by schemaObjectName, dataType,
	/// stringConstant, parallelType or an integer token 9. Branches 5, 15 and 19 are the leading
	/// token alone.
	/// </summary>
	public void aggregateOption()
{
	try
	{
		int alt1607 = AtIdentifier;
		// Passes CHECK_ARRAY_402 and its phrase array to EmanateFollowTokens before the lookahead
		// is examined; when suppressEmanateTokens is set, nulls are passed instead.
		EmanateFollowTokens(-1, (suppressEmanateTokens?null:CHECK_ARRAY_402), true, (suppressEmanateTokens?null:PHRASE_ARRAY_EMPTY));
		// LA(1) only peeks, so no token is consumed until a branch of the second switch runs.
		int LA1607_0 = ((Antlr.Runtime.IIntStream)(this.input)).LA(1);
		
		// Maps the token type to a branch number. For example, token 1206 gives 3, and branch 3
		// then matches 1206, token 96 and an integer token 9. Token types 597, 598 and 599 all
		// share branch 9.
		switch ( LA1607_0 )
		{
		case 1178:
			alt1607 = 1;
			break;
		case 1229:
			alt1607 = 2;
			break;
		case 1206:
			alt1607 = 3;
			break;
		case 497:
			alt1607 = 4;
			break;
		case 498:
			alt1607 = 5;
			break;
		case 273:
			alt1607 = 6;
			break;
		case 1161:
			alt1607 = 7;
			break;
		case 386:
			alt1607 = 8;
			break;
		case 597:
		case 598:
		case 599:
			alt1607 = 9;
			break;
		// From here on the branch number comes from a named constant; in the second switch, token
		// 812 is matched by case 10, 801 by 11, and so on up to 198, which is matched by case 20.
		case 812:
			alt1607 = MonetaryValue;
			break;
		case 801:
			alt1607 = Comment;
			break;
		case 814:
			alt1607 = BlockComment;
			break;
		case 813:
			alt1607 = Whitespace;
			break;
		case 791:
			alt1607 = NationalString;
			break;
		case 792:
			alt1607 = Identifier;
			break;
		case 798:
			alt1607 = Delimiter;
			break;
		case 1193:
			alt1607 = SingleQuotedString;
			break;
		case 904:
			alt1607 = DoubleQuotedString;
			break;
		case 566:
			alt1607 = CustomQuotedString;
			break;
		case 198:
			alt1607 = AtIdentifier;
			break;
		default:
			// Any other token is a dead end: the exception is handed to ProcessSyntaxError rather
			// than thrown here, and the method returns having consumed nothing.
			NoViableAltException nvae1607 =
				new NoViableAltException("", 254, 0, ((Antlr.Runtime.IIntStream)(this.input)));
			ConfirmLookAheadTokens(-1, false);
			ProcessSyntaxError((Antlr.Runtime.RecognitionException)(nvae1607));
			return ;
		}
		// Runs the chosen branch; each branch matches its leading token again with Match, so the
		// choice made on lookahead and the tokens actually consumed agree.
		switch ( alt1607 )
		{
		case 1:
			{
			// Every Match is followed by a failed check so that no later token is consumed once
			// the sequence has broken.
			Match(((Antlr.Runtime.IIntStream)(this.input)), 1178, FOLLOW_1178_in_aggregateOption8340, PHRASE_FOLLOW_1178_in_aggregateOption8340); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8342, PHRASE_FOLLOW_96_in_aggregateOption8342); if (failed) return ;
			// PushFollow records the follow set before the sub-rule runs and
			// followingStackPointer_-- pops it afterwards; the pop comes before the failed check,
			// so the stack is restored even when schemaObjectName failed.
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8344);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8344, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8344);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 2:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 1229, FOLLOW_1229_in_aggregateOption8349, PHRASE_FOLLOW_1229_in_aggregateOption8349); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8351, PHRASE_FOLLOW_96_in_aggregateOption8351); if (failed) return ;
			PushFollow(FOLLOW_dataType_in_aggregateOption8353);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption8353, PHRASE_FOLLOW_dataType_in_aggregateOption8353);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 3:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 1206, FOLLOW_1206_in_aggregateOption8358, PHRASE_FOLLOW_1206_in_aggregateOption8358); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8360, PHRASE_FOLLOW_96_in_aggregateOption8360); if (failed) return ;
			// Token 9 is matched with the IntegerDecimalNumber follow set, so this branch ends
			// with a plain integer rather than a sub-rule.
			Match(((Antlr.Runtime.IIntStream)(this.input)), 9, FOLLOW_IntegerDecimalNumber_in_aggregateOption8362, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption8362); if (failed) return ;
			
			}
			break;
		case 4:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 497, FOLLOW_497_in_aggregateOption8367, PHRASE_FOLLOW_497_in_aggregateOption8367); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8369, PHRASE_FOLLOW_96_in_aggregateOption8369); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8371);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8371, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8371);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 5:
			{
			// Branch 5 is token 498 alone, with no token 96 and no value.
			Match(((Antlr.Runtime.IIntStream)(this.input)), 498, FOLLOW_498_in_aggregateOption8376, PHRASE_FOLLOW_498_in_aggregateOption8376); if (failed) return ;
			
			}
			break;
		case 6:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 273, FOLLOW_273_in_aggregateOption8381, PHRASE_FOLLOW_273_in_aggregateOption8381); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8383, PHRASE_FOLLOW_96_in_aggregateOption8383); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8385);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8385, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8385);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 7:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 1161, FOLLOW_1161_in_aggregateOption8390, PHRASE_FOLLOW_1161_in_aggregateOption8390); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8392, PHRASE_FOLLOW_96_in_aggregateOption8392); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8394);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8394, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8394);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 8:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 386, FOLLOW_386_in_aggregateOption8399, PHRASE_FOLLOW_386_in_aggregateOption8399); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8401, PHRASE_FOLLOW_96_in_aggregateOption8401); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8403);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8403, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8403);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 9:
			{
			// The whole 597..599 range is consumed in one step with NextToken rather than Match,
			// after its set follow tokens are emitted.
			if ( (((Antlr.Runtime.IIntStream)(this.input)).LA(1) >= 597 && ((Antlr.Runtime.IIntStream)(this.input)).LA(1) <= 599) )
			{
				EmanateFollowTokens(1, FOLLOW_set_in_aggregateOption8408, PHRASE_FOLLOW_set_in_aggregateOption8408);
				NextToken(CHECK_ARRAY_403);
				// Clearing errorRecovery and failed means a successful set match resets any state
				// left by an earlier recovery.
				errorRecovery = false;failed = false;
			}
			else
			{
				// A token outside the range becomes a MismatchedSetException for
				// ProcessSyntaxError, and the method returns with nothing consumed.
				MismatchedSetException mse =
				    new MismatchedSetException(null,((Antlr.Runtime.IIntStream)(this.input)));
				ProcessSyntaxError((Antlr.Runtime.RecognitionException)mse);
				return ;
			}
			
			// After the set token this branch needs token 96 and a stringConstant, the same tail
			// as branch 16.
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8420, PHRASE_FOLLOW_96_in_aggregateOption8420); if (failed) return ;
			PushFollow(FOLLOW_stringConstant_in_aggregateOption8422);
			stringConstant();
			EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption8422, PHRASE_FOLLOW_stringConstant_in_aggregateOption8422);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 10:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 812, FOLLOW_812_in_aggregateOption8427, PHRASE_FOLLOW_812_in_aggregateOption8427); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8429, PHRASE_FOLLOW_96_in_aggregateOption8429); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8431);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8431, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8431);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 11:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 801, FOLLOW_801_in_aggregateOption8436, PHRASE_FOLLOW_801_in_aggregateOption8436); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8438, PHRASE_FOLLOW_96_in_aggregateOption8438); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8440);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8440, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8440);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 12:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 814, FOLLOW_814_in_aggregateOption8445, PHRASE_FOLLOW_814_in_aggregateOption8445); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8447, PHRASE_FOLLOW_96_in_aggregateOption8447); if (failed) return ;
			PushFollow(FOLLOW_dataType_in_aggregateOption8449);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption8449, PHRASE_FOLLOW_dataType_in_aggregateOption8449);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 13:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 813, FOLLOW_813_in_aggregateOption8454, PHRASE_FOLLOW_813_in_aggregateOption8454); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8456, PHRASE_FOLLOW_96_in_aggregateOption8456); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 9, FOLLOW_IntegerDecimalNumber_in_aggregateOption8458, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption8458); if (failed) return ;
			
			}
			break;
		case 14:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 791, FOLLOW_791_in_aggregateOption8463, PHRASE_FOLLOW_791_in_aggregateOption8463); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8465, PHRASE_FOLLOW_96_in_aggregateOption8465); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8467);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8467, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8467);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 15:
			{
			// Branch 15 is token 792 alone.
			Match(((Antlr.Runtime.IIntStream)(this.input)), 792, FOLLOW_792_in_aggregateOption8472, PHRASE_FOLLOW_792_in_aggregateOption8472); if (failed) return ;
			
			}
			break;
		case 16:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 798, FOLLOW_798_in_aggregateOption8477, PHRASE_FOLLOW_798_in_aggregateOption8477); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8479, PHRASE_FOLLOW_96_in_aggregateOption8479); if (failed) return ;
			PushFollow(FOLLOW_stringConstant_in_aggregateOption8481);
			stringConstant();
			EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption8481, PHRASE_FOLLOW_stringConstant_in_aggregateOption8481);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 17:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 1193, FOLLOW_1193_in_aggregateOption8486, PHRASE_FOLLOW_1193_in_aggregateOption8486); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8488, PHRASE_FOLLOW_96_in_aggregateOption8488); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_aggregateOption8490);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption8490, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption8490);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 18:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 904, FOLLOW_904_in_aggregateOption8495, PHRASE_FOLLOW_904_in_aggregateOption8495); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8497, PHRASE_FOLLOW_96_in_aggregateOption8497); if (failed) return ;
			// The value here is one token of the fixed set accepted by parallelType.
			PushFollow(FOLLOW_parallelType_in_aggregateOption8499);
			parallelType();
			EmanateFollowTokens(-1, FOLLOW_parallelType_in_aggregateOption8499, PHRASE_FOLLOW_parallelType_in_aggregateOption8499);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		case 19:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 566, FOLLOW_566_in_aggregateOption8504, PHRASE_FOLLOW_566_in_aggregateOption8504); if (failed) return ;
			
			}
			break;
		case 20:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 198, FOLLOW_198_in_aggregateOption8509, PHRASE_FOLLOW_198_in_aggregateOption8509); if (failed) return ;
			Match(((Antlr.Runtime.IIntStream)(this.input)), 96, FOLLOW_96_in_aggregateOption8511, PHRASE_FOLLOW_96_in_aggregateOption8511); if (failed) return ;
			PushFollow(FOLLOW_dataType_in_aggregateOption8513);
			dataType();
			EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption8513, PHRASE_FOLLOW_dataType_in_aggregateOption8513);
			followingStackPointer_--;
			if (failed) return ;
			
			}
			break;
		
		}
	}
	catch ( RecognitionException re )
	{
		// A thrown recognition error is reported and then Recover is given the input stream; the
		// exception does not propagate, so callers see only the resulting parser state.
		this.ReportError(re);
		Recover(((Antlr.Runtime.IIntStream)(this.input)),re);
	}
	finally 
	{
		// Only at the outermost level (backtracking is 0) and with Fatal recovery is synpredHelper
		// cleared; during speculative parses it is left as is.
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fatal )
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}

	/// <summary>
	/// Accepts exactly one of token types 1115, 1140 or 1359 and consumes it with NextToken. For
	/// example, lookahead 1140 is consumed and failed is cleared, while lookahead 1141 yields a
	/// MismatchedSetException and nothing is consumed.
	/// </summary>
	public void parallelType()
{
	try
	{
		{
		if ( ((Antlr.Runtime.IIntStream)(this.input)).LA(1) == 1115 || ((Antlr.Runtime.IIntStream)(this.input)).LA(1) == 1140 || ((Antlr.Runtime.IIntStream)(this.input)).LA(1) == 1359 ) 
		{
			EmanateFollowTokens(1, FOLLOW_set_in_parallelType0, PHRASE_FOLLOW_set_in_parallelType0);
			NextToken(CHECK_ARRAY_404);
			// Clearing both flags here lets a successful match end a recovery begun by an earlier
			// rule.
			errorRecovery = false;failed = false;
		}
		else 
		{
		    MismatchedSetException mse =
		        new MismatchedSetException(null,((Antlr.Runtime.IIntStream)(this.input)));
		    ProcessSyntaxError((Antlr.Runtime.RecognitionException)mse);
		    return ;
		}
		
		
		}
	}
	catch ( RecognitionException re )
	{
		this.ReportError(re);
		Recover(((Antlr.Runtime.IIntStream)(this.input)),re);
	}
	finally 
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fatal )
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}
/// <summary>
/// Matches token 341, then a Declaration token naming the database, records that name, and parses
/// the remaining options through databaseOptions.
/// </summary>
public void createDatabaseStatement()
{
Antlr.Runtime.IToken databaseName = null;
	try
	{
		{
		Match(((Antlr.Runtime.IIntStream)(this.input)), 341, FOLLOW_341_in_createDatabaseStatement8545, PHRASE_FOLLOW_341_in_createDatabaseStatement8545); if (failed) return ;
		// LT(1) captures the Declaration token before Match consumes it, so its text is still
		// available for Do; if Match fails the method returns before the name is used.
		databaseName=((Antlr.Runtime.IToken)input.LT(1));
		Match(((Antlr.Runtime.IIntStream)(this.input)), Declaration, FOLLOW_Declaration_in_createDatabaseStatement8551, PHRASE_FOLLOW_Declaration_in_createDatabaseStatement8551); if (failed) return ;
		// Do runs only outside backtracking, so speculative parses never record a declaration; it
		// receives the name text (null if no token was captured) and DeclarationType.Database.
		if ( backtracking == 0 )
		{
			Do((uint)0x00070009, new object[]{(databaseName!=null?databaseName.Text:null),(DeclarationRepository.DeclarationType.Database)});

		}
		// databaseOptions also runs during backtracking, so the option syntax is still checked
		// when parsing speculatively.
		PushFollow(FOLLOW_databaseOptions_in_createDatabaseStatement8559);
		databaseOptions();
		EmanateFollowTokens(-1, FOLLOW_databaseOptions_in_createDatabaseStatement8559, PHRASE_FOLLOW_databaseOptions_in_createDatabaseStatement8559);
		followingStackPointer_--;
		if (failed) return ;
		
		}
		
		
	}
	catch ( RecognitionException re )
	{
		this.ReportError(re);
		Recover(((Antlr.Runtime.IIntStream)(this.input)),re);
	}
	finally 
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fatal )
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}

	/// <summary>
	/// Chooses between token 1403 followed by one or more databaseOption calls, and zero or more
	/// databaseOption calls with no leading token.
	/// </summary>
	public void databaseOptions()
{
	try
	{
		int alt265 = 2;
		int LA265_0 = ((Antlr.Runtime.IIntStream)(this.input)).LA(1);
		EmanateFollowTokens(-1, (suppressEmanateTokens?null:CHECK_ARRAY_405), true, (suppressEmanateTokens?null:PHRASE_ARRAY_164));
		
		if ( (LA265_0 == 1403) )
		{
			alt265 = 1;
		}
		else if ( (LA265_0 == -1 || LA265_0 == StatementDelimiter || LA265_0 == 135 || LA265_0 == 288 || LA265_0 == 426 || LA265_0 == 682 || (LA265_0 >= 744 && LA265_0 <= 745) || LA265_0 == 901 || LA265_0 == 1257 || LA265_0 == 1260) )
		{
			// The zero-or-more form is chosen when the next token starts an option (135, 288, 426,
			// 682, 744, 745, 901, 1257, 1260) or is -1 (end of input) or StatementDelimiter. For
			// example, 341, a Declaration, then StatementDelimiter gives an empty option list.
			alt265 = 2;
		}
		else 
		{
		    // Any other token is reported through ProcessSyntaxError and the method returns with
		    // nothing consumed.
		    NoViableAltException nvae =
		        new NoViableAltException("", 257, 0, ((Antlr.Runtime.IIntStream)(this.input)));
		    ConfirmLookAheadTokens(-1, false);
		    ProcessSyntaxError((Antlr.Runtime.RecognitionException)(nvae));
		    return ;
		}
		switch ( alt265 )
		{
		case 1:
			{
			Match(((Antlr.Runtime.IIntStream)(this.input)), 1403, FOLLOW_1403_in_databaseOptions8570, PHRASE_FOLLOW_1403_in_databaseOptions8570); if (failed) return ;
			// cnt263 counts the options parsed after 1403; the exit test below requires at least
			// one.
			int cnt263 = 0;
			while (true) 
			{
				int alt263 = 2;
				int LA263_0 = ((Antlr.Runtime.IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, (suppressEmanateTokens?null:CHECK_ARRAY_406), true, (suppressEmanateTokens?null:PHRASE_ARRAY_165));
				
				// This is the same option-start set used by the outer decision, so any token that
				// can start an option keeps the loop going.
				if ( (LA263_0 == 135 || LA263_0 == 288 || LA263_0 == 426 || LA263_0 == 682 || (LA263_0 >= 744 && LA263_0 <= 745) || LA263_0 == 901 || LA263_0 == 1257 || LA263_0 == 1260) )
				{
					alt263 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Fatal )
				{
					// When no option starts here and recovery is Fatal, ConfirmLookAheadTokens is
					// called before the loop decides whether to stop.
					ConfirmLookAheadTokens(-1, true);
				}
				
				if ( alt263 == 1 )
				{
					PushFollow(FOLLOW_databaseOption_in_databaseOptions8572);
					databaseOption();
					EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions8572, PHRASE_FOLLOW_databaseOption_in_databaseOptions8572);
					followingStackPointer_--;
					if (failed) return ;
				}
				else
				{
					// With one or more options parsed the loop ends normally; with none,
					// backtracking only sets failed and returns, while a real parse reports an
					// EarlyExitException. For example, 1403, one option, then StatementDelimiter
					// gives cnt263 = 1 and a clean break; 1403 followed directly by
					// StatementDelimiter gives cnt263 = 0 and the error.
					if ( cnt263 >= 1 ) break;
					if ( backtracking > 0 ) {failed = true; return ;}
					EarlyExitException eee263 =
						new EarlyExitException(255, ((Antlr.Runtime.IIntStream)(this.input)));
					ProcessSyntaxError((Antlr.Runtime.RecognitionException)(eee263));
					return ;
				}
				cnt263++;
			}
			
			}
			break;
		case 2:
			{
			// Zero-or-more loop that stops when the lookahead does not start an option or after a
			// databaseOption call sets failed; in the second case control leaves through break
			// rather than return, and failed stays set for the caller.
			do 
			{
				int alt264 = 2;
				int LA264_0 = ((Antlr.Runtime.IIntStream)(this.input)).LA(1);
				EmanateFollowTokens(-1, (suppressEmanateTokens?null:CHECK_ARRAY_407), true, (suppressEmanateTokens?null:PHRASE_ARRAY_166));
				
				if ( (LA264_0 == 135 || LA264_0 == 288 || LA264_0 == 426 || LA264_0 == 682 || (LA264_0 >= 744 && LA264_0 <= 745) || LA264_0 == 901 || LA264_0 == 1257 || LA264_0 == 1260) )
				{
					alt264 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.Fatal )
				{
					ConfirmLookAheadTokens(-1, true);
				}
				
				if ( alt264 != 1 ) break;
				PushFollow(FOLLOW_databaseOption_in_databaseOptions8578);
				databaseOption();
				EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions8578, PHRASE_FOLLOW_databaseOption_in_databaseOptions8578);
				// The follow entry is popped before the while condition tests failed, so the stack
				// stays balanced even when an option fails.
				followingStackPointer_--;
			} while (!failed);
			
			}
			break;
		
		}
		
	}
	catch ( RecognitionException re )
	{
		// As in the other rules, the error is reported and recovered here and is not rethrown.
		this.ReportError(re);
		Recover(((Antlr.Runtime.IIntStream)(this.input)),re);
	}
	finally 
	{
		if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Fatal )
		{
			synpredHelper.Clear(backtracking);
		}
	}
	return ;
}
}
