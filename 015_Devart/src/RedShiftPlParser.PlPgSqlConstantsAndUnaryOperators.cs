/*
 * Recursive-descent rules of RedShiftPlParser, built on Antlr.Runtime, covering argument lists,
 * literal constants, prefix unary operators and custom operator syntax. Each rule peeks at
 * input.LA to pick an alternative, consumes terminals with Match or NextToken, and enters
 * sub-rules through a fixed sequence: PushFollow, the call, EmanateFollowTokens, then a decrement
 * of followingStackPointer_. The failed flag carries a sub-rule's failure back to its caller,
 * which returns at once. The backtracking depth and recoveryMode decide when lookahead is
 * confirmed and when synpredHelper is cleared on exit. Unexpected tokens found while choosing an
 * alternative go to ProcessSyntaxError, while a RecognitionException thrown deeper is reported and
 * recovered in the rule's catch block.
 */
#pragma warning disable 168, 219
#pragma warning disable 164
#pragma warning disable 162

using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;

public partial class RedShiftPlParser : PgSqlParserBase {

	// $ANTLR start "argumentList_PlPgSql"
	// RedShiftPlParser.ag:5232:1: argumentList_PlPgSql : argument ( ',' argument )* ;
	public void argumentList_PlPgSql()
	{
		// Parses one argument() unconditionally, so an empty list is not accepted. It then repeats
		// token 77 followed by another argument() for as long as the next token is 77.
		try
		{
			// RedShiftPlParser.ag:5233:13: argument ( ',' argument )*
			{
			  	// PushFollow is paired with the followingStackPointer_ decrement three lines
			  	// below, and each sub-rule call in this class keeps that pairing. The decrement
			  	// runs before the failed check, so the stack is unwound even when the sub-rule
			  	// failed.
			  	base.PushFollow(FOLLOW_argument_in_argumentList_PlPgSql45500);
			  	argument();
			  	EmanateFollowTokens(-1, FOLLOW_argument_in_argumentList_PlPgSql45500, PHRASE_FOLLOW_argument_in_argumentList_PlPgSql45500);
			  	followingStackPointer_--;
			  	// A failed first argument returns before the loop. The finally block still runs,
			  	// because a return inside try passes through it.
			  	if (failed) return ;

			  	// RedShiftPlParser.ag:5234:13: ( ',' argument )*
			  	do 
			  	{
			  		// alt69 starts at 2, meaning leave the loop, and only token type 77 at LA(1)
			  		// switches it to 1. Example: argument, 77, argument, X runs the body once and
			  		// exits when X is seen.
			  		int alt69 = 2;
			  		int LA69_0 = input.LA(1);
			  		// When suppressEmanateTokens is set, the check and phrase arrays are replaced
			  		// by null, so the tables are passed only while emission is on.
			  		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2481, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  		if ( LA69_0 == 77 ) 
			  		{
			  		    alt69 = 1;
			  		}
			  		else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			  		{
			  		    // In Interactive recovery mode the lookahead that ends the loop is
			  		    // confirmed first. In other modes the loop simply ends.
			  		    ConfirmLookAheadTokens(-1, true);
			  		}

			  		if (alt69 != 1) break;

			  		// RedShiftPlParser.ag:5234:16: ',' argument
			  		Match(input, 77, FOLLOW_77_in_argumentList_PlPgSql45503, PHRASE_FOLLOW_77_in_argumentList_PlPgSql45503); if (failed) return ;

			  		base.PushFollow(FOLLOW_argument_in_argumentList_PlPgSql45505);
			  		argument();
			  		EmanateFollowTokens(-1, FOLLOW_argument_in_argumentList_PlPgSql45505, PHRASE_FOLLOW_argument_in_argumentList_PlPgSql45505);
			  		followingStackPointer_--;
			  		if (failed) return ;
			  	} while (true);
			}

		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        // A RecognitionException from Match or a nested rule is reported and then
		        // recovered. The method then falls through to its normal return, so callers never
		        // see the exception.
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	// This runs on every exit from the try, including the early returns on failed. It
		  	// clears synpredHelper only at backtracking depth 0 in Interactive mode.
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "argumentList_PlPgSql"

	// $ANTLR start "argument_PlPgSql"
	// RedShiftPlParser.ag:5238:1: argument_PlPgSql : ( Identifier '=' )? expression ;
	public void argument_PlPgSql()
	{
		// The optional prefix is taken only when LA(1) equals the identifier type and LA(2) is 86.
		// Otherwise nothing is consumed before expression().
		try
		{
			// RedShiftPlParser.ag:5239:13: ( Identifier '=' )? expression
			{
			  	// RedShiftPlParser.ag:5239:13: ( Identifier '=' )?
			  	int alt70 = 2;
			  	int LA70_0 = input.LA(1);
			  	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2482, true, suppressEmanateTokens ? null : PHRASE_ARRAY_885);
			  	// MetaIdentifier(1, CHECK_ARRAY_2483) supplies the token type compared with LA(1).
			  	// Example: that type followed by 86 selects alt 1. The same first token followed
			  	// by 77 leaves alt70 at 2, and the identifier is left for expression().
			  	if ( LA70_0 == MetaIdentifier(1, CHECK_ARRAY_2483) ) 
			  	{
			  	    int LA70_1 = input.LA(2);
			  	    // This call and the ConfirmLookAheadTokens below pass offset 1 instead of -1.
			  	    // This is the only place in the rule that examines the second token.
			  	    EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_2484, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  	    if ( LA70_1 == 86 ) 
			  	    {
			  	        alt70 = 1;
			  	    }
			  	    else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			  	    {
			  	        ConfirmLookAheadTokens(1, true);
			  	    }
			  	}
			  	else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			  	{
			  	    ConfirmLookAheadTokens(-1, true);
			  	}
			  	
			  	// Alt 2 has no case, so the switch does nothing and control goes straight to
			  	// expression().
			  	switch (alt70) 
			  	{
			  	    case 1:
			  	        // RedShiftPlParser.ag:5239:14: Identifier '='
			  	        {
			  	        	// Both prefix tokens are matched in order. A failed Match of either
			  	        	// returns before expression() is tried.
			  	        	Match(input, Identifier, FOLLOW_Identifier_in_argument_PlPgSql45519, PHRASE_FOLLOW_Identifier_in_argument_PlPgSql45519); if (failed) return ;

			  	        	Match(input, 86, FOLLOW_86_in_argument_PlPgSql45521, PHRASE_FOLLOW_86_in_argument_PlPgSql45521); if (failed) return ;

			  	        }
			  	        break;
			  	
			  	}

			  	base.PushFollow(FOLLOW_expression_in_argument_PlPgSql45525);
			  	expression();
			  	EmanateFollowTokens(-1, FOLLOW_expression_in_argument_PlPgSql45525, PHRASE_FOLLOW_expression_in_argument_PlPgSql45525);
			  	followingStackPointer_--;
			  	if (failed) return ;
			
			}

		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "argument_PlPgSql"

	// $ANTLR start "constant_PgSqlBase"
	// RedShiftPlParser.ag:2781:1: constant_PgSqlBase : ( numberConstant | stringConstant | builtInTypesReserved stringConstant | boolConstant | 'NULL' | dynamicParameter );
	public void constant_PgSqlBase()
	{
		// Chooses one of six alternatives from LA(1) alone and runs only that branch. The integer
		// sets match other rules here: 6 to 9 are the four types numberConstant_PlPgSql switches
		// on, 462 and 1309 are the pair boolConstant_PlPgSql accepts, and 84 is the token
		// dynamicParameter_PlPgSql matches.
		try
		{
			// The initial 6 never decides anything. Every case assigns alt71, and the default
			// returns before the second switch.
			int alt71 = 6;
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2485, true, suppressEmanateTokens ? null : PHRASE_ARRAY_886);
			switch ( input.LA(1) ) 
			{
			case 6:
			case 7:
			case 8:
			case 9:
			    {
			    alt71 = 1;
			    }
			    break;
			case 17:
			case 19:
			    {
			    alt71 = 2;
			    }
			    break;
			// Any of these eighteen token types starts alternative 3, which requires
			// builtInTypesReserved() and then stringConstant(). Example: 202 followed by string
			// tokens runs both sub-rules in that order.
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
			    alt71 = 3;
			    }
			    break;
			case 462:
			case 1309:
			    {
			    alt71 = 4;
			    }
			    break;
			case 857:
			    {
			    alt71 = 5;
			    }
			    break;
			case 84:
			    {
			    alt71 = 6;
			    }
			    break;
			default:
			    	// An unexpected token builds a NoViableAltException tagged with decision 1659
			    	// and passes it to ProcessSyntaxError rather than throwing it, so the catch
			    	// block below is not involved.
			    	NoViableAltException nvae = new  NoViableAltException("", 1659, 0, input);
			    	ConfirmLookAheadTokens(-1, false);
			    	ProcessSyntaxError(nvae);
			    	return ;
			}
			
			switch (alt71) 
			{
			    case 1:
			        // RedShiftPlParser.ag:2782:13: numberConstant
			        {
			        	base.PushFollow(FOLLOW_numberConstant_in_constant_PgSqlBase45536);
			        	numberConstant();
			        	EmanateFollowTokens(-1, FOLLOW_numberConstant_in_constant_PgSqlBase45536, PHRASE_FOLLOW_numberConstant_in_constant_PgSqlBase45536);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 2:
			        // RedShiftPlParser.ag:2783:13: stringConstant
			        {
			        	base.PushFollow(FOLLOW_stringConstant_in_constant_PgSqlBase45541);
			        	stringConstant();
			        	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant_PgSqlBase45541, PHRASE_FOLLOW_stringConstant_in_constant_PgSqlBase45541);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 3:
			        // RedShiftPlParser.ag:2784:13: builtInTypesReserved stringConstant
			        {
			        	// Two sub-rules run back to back, each with its own push, emit and
			        	// decrement steps. A failure in builtInTypesReserved() skips
			        	// stringConstant().
			        	base.PushFollow(FOLLOW_builtInTypesReserved_in_constant_PgSqlBase45546);
			        	builtInTypesReserved();
			        	EmanateFollowTokens(-1, FOLLOW_builtInTypesReserved_in_constant_PgSqlBase45546, PHRASE_FOLLOW_builtInTypesReserved_in_constant_PgSqlBase45546);
			        	followingStackPointer_--;
			        	if (failed) return ;

			        	base.PushFollow(FOLLOW_stringConstant_in_constant_PgSqlBase45548);
			        	stringConstant();
			        	EmanateFollowTokens(-1, FOLLOW_stringConstant_in_constant_PgSqlBase45548, PHRASE_FOLLOW_stringConstant_in_constant_PgSqlBase45548);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 4:
			        // RedShiftPlParser.ag:2785:13: boolConstant
			        {
			        	base.PushFollow(FOLLOW_boolConstant_in_constant_PgSqlBase45553);
			        	boolConstant();
			        	EmanateFollowTokens(-1, FOLLOW_boolConstant_in_constant_PgSqlBase45553, PHRASE_FOLLOW_boolConstant_in_constant_PgSqlBase45553);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 5:
			        // RedShiftPlParser.ag:2786:13: 'NULL'
			        {
			        	// This is the only branch of the six that matches a terminal directly
			        	// instead of calling a sub-rule.
			        	Match(input, 857, FOLLOW_857_in_constant_PgSqlBase45558, PHRASE_FOLLOW_857_in_constant_PgSqlBase45558); if (failed) return ;

			        }
			        break;
			    case 6:
			        // RedShiftPlParser.ag:2787:13: dynamicParameter
			        {
			        	base.PushFollow(FOLLOW_dynamicParameter_in_constant_PgSqlBase45563);
			        	dynamicParameter();
			        	EmanateFollowTokens(-1, FOLLOW_dynamicParameter_in_constant_PgSqlBase45563, PHRASE_FOLLOW_dynamicParameter_in_constant_PgSqlBase45563);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			
			}
		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "constant_PgSqlBase"

	// $ANTLR start "numberConstant_PlPgSql"
	// RedShiftPlParser.ag:5243:1: numberConstant_PlPgSql : ( INTEGERDECIMALNUM | DECIMALNUM | BINARYNUM ( Sql92MultiLineTokenPart )* | HEXNUM ( Sql92MultiLineTokenPart )* );
	public void numberConstant_PlPgSql()
	{
		// Gives each of the four number token types its own branch. Types 9 and 6 are a single
		// token, while 8 and 7 may be followed by any number of Sql92MultiLineTokenPart tokens.
		// Example: 8, part, part, 77 consumes three tokens and stops at 77.
		try
		{
			int alt73 = 4;
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2486, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			switch ( input.LA(1) ) 
			{
			case 9:
			    {
			    alt73 = 1;
			    }
			    break;
			case 6:
			    {
			    alt73 = 2;
			    }
			    break;
			case 8:
			    {
			    alt73 = 3;
			    }
			    break;
			case 7:
			    {
			    alt73 = 4;
			    }
			    break;
			default:
			    	// Any token outside 6 to 9 reports decision 1662 through ProcessSyntaxError
			    	// and returns.
			    	NoViableAltException nvae = new  NoViableAltException("", 1662, 0, input);
			    	ConfirmLookAheadTokens(-1, false);
			    	ProcessSyntaxError(nvae);
			    	return ;
			}
			
			switch (alt73) 
			{
			    case 1:
			        // RedShiftPlParser.ag:5243:26: INTEGERDECIMALNUM
			        {
			        	Match(input, 9, FOLLOW_IntegerDecimalNumber_in_numberConstant_PlPgSql45574, PHRASE_FOLLOW_IntegerDecimalNumber_in_numberConstant_PlPgSql45574); if (failed) return ;

			        }
			        break;
			    case 2:
			        // RedShiftPlParser.ag:5245:11: DECIMALNUM
			        {
			        	Match(input, 6, FOLLOW_DecimalNumber_in_numberConstant_PlPgSql45579, PHRASE_FOLLOW_DecimalNumber_in_numberConstant_PlPgSql45579); if (failed) return ;

			        }
			        break;
			    case 3:
			        // RedShiftPlParser.ag:5247:11: BINARYNUM ( Sql92MultiLineTokenPart )*
			        {
			        	Match(input, 8, FOLLOW_BinaryNumber_in_numberConstant_PlPgSql45584, PHRASE_FOLLOW_BinaryNumber_in_numberConstant_PlPgSql45584); if (failed) return ;

			        	// RedShiftPlParser.ag:5247:21: ( Sql92MultiLineTokenPart )*
			        	do 
			        	{
			        		// The loop continues while LA(1) is Sql92MultiLineTokenPart and allows
			        		// zero repetitions, so a lone 8 is accepted.
			        		int alt72 = 2;
			        		int LA72_0 = input.LA(1);
			        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2487, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        		if ( LA72_0 == Sql92MultiLineTokenPart ) 
			        		{
			        		    alt72 = 1;
			        		}
			        		else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			        		{
			        		    ConfirmLookAheadTokens(-1, true);
			        		}

			        		if (alt72 != 1) break;

			        		Match(input, Sql92MultiLineTokenPart, FOLLOW_Sql92MultiLineTokenPart_in_numberConstant_PlPgSql45586, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant_PlPgSql45586); if (failed) return ;
			        	} while (true);
			        }
			        break;
			    case 4:
			        // RedShiftPlParser.ag:5248:11: HEXNUM ( Sql92MultiLineTokenPart )*
			        {
			        	Match(input, 7, FOLLOW_HexadecimalNumber_in_numberConstant_PlPgSql45592, PHRASE_FOLLOW_HexadecimalNumber_in_numberConstant_PlPgSql45592); if (failed) return ;

			        	// RedShiftPlParser.ag:5248:18: ( Sql92MultiLineTokenPart )*
			        	do 
			        	{
			        		// This is the same zero-or-more loop as the one after 8, with its own
			        		// decision and check array.
			        		int alt74 = 2;
			        		int LA74_0 = input.LA(1);
			        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2488, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        		if ( LA74_0 == Sql92MultiLineTokenPart ) 
			        		{
			        		    alt74 = 1;
			        		}
			        		else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			        		{
			        		    ConfirmLookAheadTokens(-1, true);
			        		}

			        		if (alt74 != 1) break;

			        		Match(input, Sql92MultiLineTokenPart, FOLLOW_Sql92MultiLineTokenPart_in_numberConstant_PlPgSql45594, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_numberConstant_PlPgSql45594); if (failed) return ;
			        	} while (true);
			        }
			        break;
			
			}
		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "numberConstant_PlPgSql"

	// $ANTLR start "stringConstant_PlPgSql"
	// RedShiftPlParser.ag:5251:1: stringConstant_PlPgSql : ( SINGLEQUOTEDSTRING ( Sql92MultiLineTokenPart )* ( 'UESCAPE' SINGLEQUOTEDSTRING )? | CUSTOMQUOTEDSTRING );
	public void stringConstant_PlPgSql()
	{
		// Chooses by LA(1) between two forms. SingleQuotedString may be followed by continuation
		// parts and an optional 1340 SingleQuotedString pair, while CustomQuotedString stands
		// alone. Any other token reports decision 1665.
		try
		{
			int alt78 = 2;
			int LA78_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2489, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ( LA78_0 == SingleQuotedString ) 
			{
			    alt78 = 1;
			}
			else if ( LA78_0 == CustomQuotedString ) 
			{
			    alt78 = 2;
			}
			else 
			{
			    	NoViableAltException nvae = new  NoViableAltException("", 1665, 0, input);
			    	ConfirmLookAheadTokens(-1, false);
			    	ProcessSyntaxError(nvae);
			    	return ;
			}
			
			switch (alt78) 
			{
			    case 1:
			        // RedShiftPlParser.ag:5252:15: SINGLEQUOTEDSTRING ( Sql92MultiLineTokenPart )* ( 'UESCAPE' SINGLEQUOTEDSTRING )?
			        {
			        	Match(input, SingleQuotedString, FOLLOW_SingleQuotedString_in_stringConstant_PlPgSql45606, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant_PlPgSql45606); if (failed) return ;

			        	// RedShiftPlParser.ag:5253:15: ( Sql92MultiLineTokenPart )*
			        	do 
			        	{
			        		// Continuation parts are consumed before the 1340 check, so 1340 is
			        		// recognised only after the last part. Example: SingleQuotedString,
			        		// part, 1340, SingleQuotedString parses fully.
			        		int alt75 = 2;
			        		int LA75_0 = input.LA(1);
			        		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2490, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        		if ( LA75_0 == Sql92MultiLineTokenPart ) 
			        		{
			        		    alt75 = 1;
			        		}
			        		else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			        		{
			        		    ConfirmLookAheadTokens(-1, true);
			        		}

			        		if (alt75 != 1) break;

			        		Match(input, Sql92MultiLineTokenPart, FOLLOW_Sql92MultiLineTokenPart_in_stringConstant_PlPgSql45608, PHRASE_FOLLOW_Sql92MultiLineTokenPart_in_stringConstant_PlPgSql45608); if (failed) return ;
			        	} while (true);
			        	
			        	// RedShiftPlParser.ag:5254:15: ( 'UESCAPE' SINGLEQUOTEDSTRING )?
			        	int alt76 = 2;
			        	int LA76_0 = input.LA(1);
			        	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2491, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        	// Only token 1340 opens the optional pair, and once it is matched a second
			        	// SingleQuotedString is required. Any other token leaves alt76 at 2 and
			        	// the branch ends.
			        	if ( LA76_0 == 1340 ) 
			        	{
			        	    alt76 = 1;
			        	}
			        	else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			        	{
			        	    ConfirmLookAheadTokens(-1, true);
			        	}
			        	
			        	switch (alt76) 
			        	{
			        	    case 1:
			        	        // RedShiftPlParser.ag:5254:16: 'UESCAPE' SINGLEQUOTEDSTRING
			        	        {
			        	        	Match(input, 1340, FOLLOW_1340_in_stringConstant_PlPgSql45612, PHRASE_FOLLOW_1340_in_stringConstant_PlPgSql45612); if (failed) return ;

			        	        	Match(input, SingleQuotedString, FOLLOW_SingleQuotedString_in_stringConstant_PlPgSql45614, PHRASE_FOLLOW_SingleQuotedString_in_stringConstant_PlPgSql45614); if (failed) return ;

			        	        }
			        	        break;
			        	
			        	}

			        }
			        break;
			    case 2:
			        // RedShiftPlParser.ag:5255:15: CUSTOMQUOTEDSTRING
			        {
			        	Match(input, CustomQuotedString, FOLLOW_CustomQuotedString_in_stringConstant_PlPgSql45621, PHRASE_FOLLOW_CustomQuotedString_in_stringConstant_PlPgSql45621); if (failed) return ;

			        }
			        break;
			
			}
		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "stringConstant_PlPgSql"

	// $ANTLR start "boolConstant_PlPgSql"
	// RedShiftPlParser.ag:5258:1: boolConstant_PlPgSql : ( 'TRUE' | 'FALSE' );
	public void boolConstant_PlPgSql()
	{
		// Matches a two-member token set with one comparison instead of a decision switch. A 462
		// or 1309 at LA(1) is consumed through NextToken.
		try
		{
			{
			  	if ( input.LA(1) == 462 || input.LA(1) == 1309 ) 
			  	{
			  	    EmanateFollowTokens(1, FOLLOW_set_in_boolConstant_PlPgSql0, PHRASE_FOLLOW_set_in_boolConstant_PlPgSql0);
			  	    NextToken(CHECK_ARRAY_2492);
			  	    // Both flags are reset after the token is consumed, so a caller checking
			  	    // failed continues past this rule.
			  	    errorRecovery = false;
			  	    failed = false;

			  	}
			  	else 
			  	{
			  	    // Any other token is passed to ProcessSyntaxError as a MismatchedSetException.
			  	    // The rule returns without calling NextToken.
			  	    MismatchedSetException mse = new MismatchedSetException(null, input);
			  	    ProcessSyntaxError(mse);
			  		return ;
			  	
			  	}
			
			}

		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "boolConstant_PlPgSql"

	// $ANTLR start "dynamicParameter_PlPgSql"
	// RedShiftPlParser.ag:5260:1: dynamicParameter_PlPgSql : {CheckDynamicParameter()}? parameterSign ;
	public void dynamicParameter_PlPgSql()
	{
		// The CheckDynamicParameter() predicate gates the whole rule. When it is false the method
		// returns before the try, so neither the catch nor the synpredHelper clearing runs, and
		// failed is left as it was.
		if ( !( CheckDynamicParameter() ) ) 
		    return ;

		try
		{
			{
			  	// Token 84 is matched first. NoWS() and MatchDynamicParameter() run only when
			  	// backtracking is 0, so a speculative parse does nothing in this rule beyond the
			  	// Match of 84.
			  	Match(input, 84, FOLLOW_84_in_dynamicParameter_PlPgSql45654, PHRASE_FOLLOW_84_in_dynamicParameter_PlPgSql45654); if (failed) return ;

			  	if ( backtracking == 0 ) 
			  	{	NoWS();  MatchDynamicParameter(); 

			  	}

			}

		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "dynamicParameter_PlPgSql"

	// $ANTLR start "unaryOperation_PlPgSql"
	// RedShiftPlParser.ag:5265:1: unaryOperation_PlPgSql : unaryOperator operand ;
	public void unaryOperation_PlPgSql()
	{
		// Before parsing, and only when not backtracking and a scope is on SelectListScope_stack,
		// this sets suppressExpandAsterisk on the top scope. The Count guard keeps Peek off an
		// empty stack. The flag is not reset when this rule exits.
		if ( backtracking == 0 && SelectListScope_stack.Count > 0 )
		    ((SelectListScope_scope)SelectListScope_stack.Peek()).suppressExpandAsterisk =  true;

		try
		{
			// RedShiftPlParser.ag:5268:25: unaryOperator operand
			{
			  	// The operator is parsed first and then operand(). If the operator fails, the rule
			  	// returns before operand() is tried.
			  	base.PushFollow(FOLLOW_unaryOperator_in_unaryOperation_PlPgSql45675);
			  	unaryOperator();
			  	EmanateFollowTokens(-1, FOLLOW_unaryOperator_in_unaryOperation_PlPgSql45675, PHRASE_FOLLOW_unaryOperator_in_unaryOperation_PlPgSql45675);
			  	followingStackPointer_--;
			  	if (failed) return ;

			  	base.PushFollow(FOLLOW_operand_in_unaryOperation_PlPgSql45677);
			  	operand();
			  	EmanateFollowTokens(-1, FOLLOW_operand_in_unaryOperation_PlPgSql45677, PHRASE_FOLLOW_operand_in_unaryOperation_PlPgSql45677);
			  	followingStackPointer_--;
			  	if (failed) return ;
			
			}

		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "unaryOperation_PlPgSql"

	// $ANTLR start "unaryOperator_PlPgSql"
	// RedShiftPlParser.ag:5270:1: unaryOperator_PlPgSql : ( noLetterUnaryOperator | customUnaryOperator | 'NOT' );
	public void unaryOperator_PlPgSql()
	{
		// The thirteen types for alternative 1 are exactly the union of the three sets
		// noLetterUnaryOperator_PlPgSql switches on. 883 is the first token
		// customUnaryOperator_PlPgSql matches, and 845 is matched here directly. Example: 110
		// picks alternative 1 here and falls in the second group of that switch.
		try
		{
			int alt79 = 3;
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2493, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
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
			    alt79 = 1;
			    }
			    break;
			case 883:
			    {
			    alt79 = 2;
			    }
			    break;
			case 845:
			    {
			    alt79 = 3;
			    }
			    break;
			default:
			    	// A token outside these fifteen reports decision 1666 and returns.
			    	NoViableAltException nvae = new  NoViableAltException("", 1666, 0, input);
			    	ConfirmLookAheadTokens(-1, false);
			    	ProcessSyntaxError(nvae);
			    	return ;
			}
			
			switch (alt79) 
			{
			    case 1:
			        // RedShiftPlParser.ag:5270:25: noLetterUnaryOperator
			        {
			        	base.PushFollow(FOLLOW_noLetterUnaryOperator_in_unaryOperator_PlPgSql45688);
			        	noLetterUnaryOperator();
			        	EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_unaryOperator_PlPgSql45688, PHRASE_FOLLOW_noLetterUnaryOperator_in_unaryOperator_PlPgSql45688);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 2:
			        // RedShiftPlParser.ag:5270:50: customUnaryOperator
			        {
			        	base.PushFollow(FOLLOW_customUnaryOperator_in_unaryOperator_PlPgSql45693);
			        	customUnaryOperator();
			        	EmanateFollowTokens(-1, FOLLOW_customUnaryOperator_in_unaryOperator_PlPgSql45693, PHRASE_FOLLOW_customUnaryOperator_in_unaryOperator_PlPgSql45693);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 3:
			        // RedShiftPlParser.ag:5270:72: 'NOT'
			        {
			        	// The 845 alternative consumes its single token here, with no sub-rule
			        	// call.
			        	Match(input, 845, FOLLOW_845_in_unaryOperator_PlPgSql45698, PHRASE_FOLLOW_845_in_unaryOperator_PlPgSql45698); if (failed) return ;

			        }
			        break;
			
			}
		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "unaryOperator_PlPgSql"

	// $ANTLR start "noLetterUnaryOperator_PlPgSql"
	// RedShiftPlParser.ag:5272:1: noLetterUnaryOperator_PlPgSql : ( unaryOperatorBase | geometryUnaryOperator | PostgreCustomOperator );
	public void noLetterUnaryOperator_PlPgSql()
	{
		// Sorts operator tokens into three groups by LA(1). Seven types go to unaryOperatorBase(),
		// five go to geometryUnaryOperator(), and 47 selects the branch that matches
		// PostgreCustomOperator.
		try
		{
			int alt80 = 3;
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2494, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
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
			    alt80 = 1;
			    }
			    break;
			case 61:
			case 105:
			case 107:
			case 110:
			case 112:
			    {
			    alt80 = 2;
			    }
			    break;
			case 47:
			    {
			    alt80 = 3;
			    }
			    break;
			default:
			    	// Any other token reports decision 1667 through ProcessSyntaxError.
			    	NoViableAltException nvae = new  NoViableAltException("", 1667, 0, input);
			    	ConfirmLookAheadTokens(-1, false);
			    	ProcessSyntaxError(nvae);
			    	return ;
			}
			
			switch (alt80) 
			{
			    case 1:
			        // RedShiftPlParser.ag:5273:11: unaryOperatorBase
			        {
			        	base.PushFollow(FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator_PlPgSql45709);
			        	unaryOperatorBase();
			        	EmanateFollowTokens(-1, FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator_PlPgSql45709, PHRASE_FOLLOW_unaryOperatorBase_in_noLetterUnaryOperator_PlPgSql45709);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 2:
			        // RedShiftPlParser.ag:5273:32: geometryUnaryOperator
			        {
			        	base.PushFollow(FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator_PlPgSql45714);
			        	geometryUnaryOperator();
			        	EmanateFollowTokens(-1, FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator_PlPgSql45714, PHRASE_FOLLOW_geometryUnaryOperator_in_noLetterUnaryOperator_PlPgSql45714);
			        	followingStackPointer_--;
			        	if (failed) return ;
			        }
			        break;
			    case 3:
			        // RedShiftPlParser.ag:5273:56: PostgreCustomOperator
			        {
			        	Match(input, PostgreCustomOperator, FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator_PlPgSql45719, PHRASE_FOLLOW_PostgreCustomOperator_in_noLetterUnaryOperator_PlPgSql45719); if (failed) return ;

			        }
			        break;
			
			}
		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "noLetterUnaryOperator_PlPgSql"

	// $ANTLR start "customUnaryOperator_PlPgSql"
	// RedShiftPlParser.ag:5275:1: customUnaryOperator_PlPgSql : 'OPERATOR' '(' ( Identifier '.' )? noLetterUnaryOperator ')' ;
	public void customUnaryOperator_PlPgSql()
	{
		// Consumes, in a fixed order, 883 and 73, an optional Identifier 81 qualifier, a nested
		// noLetterUnaryOperator(), and a closing 74. A failed step returns before later tokens are
		// examined.
		try
		{
			// RedShiftPlParser.ag:5276:7: 'OPERATOR' '(' ( Identifier '.' )? noLetterUnaryOperator ')'
			{
			  	Match(input, 883, FOLLOW_883_in_customUnaryOperator_PlPgSql45730, PHRASE_FOLLOW_883_in_customUnaryOperator_PlPgSql45730); if (failed) return ;

			  	Match(input, 73, FOLLOW_73_in_customUnaryOperator_PlPgSql45732, PHRASE_FOLLOW_73_in_customUnaryOperator_PlPgSql45732); if (failed) return ;

			  	// RedShiftPlParser.ag:5276:27: ( Identifier '.' )?
			  	int alt81 = 2;
			  	int LA81_0 = input.LA(1);
			  	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2495, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  	// The qualifier is chosen on LA(1) alone, unlike the two-token check in
			  	// argument_PlPgSql. A first token equal to MetaIdentifier(1, CHECK_ARRAY_2496)
			  	// commits to the branch, and 81 must then follow it. Any other token goes straight
			  	// to the operator.
			  	if ( LA81_0 == MetaIdentifier(1, CHECK_ARRAY_2496) ) 
			  	{
			  	    alt81 = 1;
			  	}
			  	else if ( recoveryMode == SyntaxErrorRecoveryMode.Interactive )
			  	{
			  	    ConfirmLookAheadTokens(-1, true);
			  	}
			  	
			  	switch (alt81) 
			  	{
			  	    case 1:
			  	        // RedShiftPlParser.ag:5276:28: Identifier '.'
			  	        {
			  	        	Match(input, Identifier, FOLLOW_Identifier_in_customUnaryOperator_PlPgSql45735, PHRASE_FOLLOW_Identifier_in_customUnaryOperator_PlPgSql45735); if (failed) return ;

			  	        	Match(input, 81, FOLLOW_81_in_customUnaryOperator_PlPgSql45737, PHRASE_FOLLOW_81_in_customUnaryOperator_PlPgSql45737); if (failed) return ;

			  	        }
			  	        break;
			  	
			  	}

			  	// The operator inside the parentheses goes through noLetterUnaryOperator().
			  	// noLetterUnaryOperator_PlPgSql's switch has no case for 883.
			  	base.PushFollow(FOLLOW_noLetterUnaryOperator_in_customUnaryOperator_PlPgSql45741);
			  	noLetterUnaryOperator();
			  	EmanateFollowTokens(-1, FOLLOW_noLetterUnaryOperator_in_customUnaryOperator_PlPgSql45741, PHRASE_FOLLOW_noLetterUnaryOperator_in_customUnaryOperator_PlPgSql45741);
			  	followingStackPointer_--;
			  	if (failed) return ;

			  	Match(input, 74, FOLLOW_74_in_customUnaryOperator_PlPgSql45743, PHRASE_FOLLOW_74_in_customUnaryOperator_PlPgSql45743); if (failed) return ;

			}

		}

		    catch(Antlr.Runtime.RecognitionException re)
		    {
		        this.ReportError(re);
		        this.Recover(input,re);

		    }
		finally 	{
		  	if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Interactive )
		    {
		    	synpredHelper.Clear(backtracking);
		    }
		}
		return ;
	}
	// $ANTLR end "customUnaryOperator_PlPgSql"
}
