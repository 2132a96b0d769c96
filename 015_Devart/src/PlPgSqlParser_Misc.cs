/*
 * Recognizes parts of PostgreSQL table definitions: exclusion-constraint element lists with their
 * operators and per-column index options, the LIKE source-table clause with its
 * INCLUDING/EXCLUDING options, table attributes, the INHERITS parent list and the USING
 * access-method clause. Each rule is a recursive-descent method that reads one token of lookahead
 * with input.LA(1), takes tokens with Match or NextToken, and calls sub-rules between PushFollow
 * and a decrement of followingStackPointer_. Those two calls must stay paired. Failure travels
 * through the shared failed flag, which each caller here checks right after every call and then
 * returns on. A RecognitionException is reported and recovered inside the rule that catches it.
 * Side actions such as AddStackColumn, AddStackItem and most StartFormat/EndFormat calls run only
 * when backtracking is zero.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
public partial class PlPgSqlParser : PgSqlParserBase
{
	// $ANTLR start "excludeElements"
	// PlPgSqlParser_Misc.g:42:1: excludeElements : LEFTPAREN excludeElement ( COMMA excludeElement )* RIGHTPAREN ;
	public void excludeElements() // throws Exception
	{
		// Every sub-rule call below is followed by a failed check, so a failure deep inside stops
		// this rule at once; such an early return still runs the finally block.
		try 
		{
			// PlPgSqlParser_Misc.g:42:16: ( LEFTPAREN excludeElement ( COMMA excludeElement )* RIGHTPAREN )
			// PlPgSqlParser_Misc.g:43:7: LEFTPAREN excludeElement ( COMMA excludeElement )* RIGHTPAREN
			{
			// One excludeElement is always parsed before the loop, so the parenthesized list holds
			// one or more elements.
			Match(input,73,FOLLOW_73_in_excludeElements12290,PHRASE_FOLLOW_73_in_excludeElements12290); if (failed) return ;
			// PushFollow records this call site's follow set before the rule descends, and the
			// followingStackPointer_ decrement after the call pops it again; each sub-rule call in
			// this file keeps that pairing.
			PushFollow(FOLLOW_excludeElement_in_excludeElements12292);
			excludeElement();
			EmanateFollowTokens(-1, FOLLOW_excludeElement_in_excludeElements12292, PHRASE_FOLLOW_excludeElement_in_excludeElements12292);
			followingStackPointer_--;
			if (failed) return ;
			// PlPgSqlParser_Misc.g:43:32: ( COMMA excludeElement )*
			do 
			{
				// alt575 starts at 2, which means leave the loop; only a comma lookahead sets it
				// to 1.
				int alt575 = 2;
				int LA575_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_639, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// For '( e1 WITH o1 , e2 WITH o2 )' the first pass sees the comma and parses the
				// second element; the next pass sees the closing parenthesis, alt575 stays 2, and
				// the loop exits to the final Match.
				if ( (LA575_0 == 77) )
				{
					alt575 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
				{
					// In DetailedMatching recovery mode ConfirmLookAheadTokens is called before
					// the loop exits; in other modes the loop exits without that call.
					ConfirmLookAheadTokens(-1, true);
				}
	
				if (alt575 != 1)
					break;
	
				// PlPgSqlParser_Misc.g:43:34: COMMA excludeElement
				Match(input,77,FOLLOW_77_in_excludeElements12295,PHRASE_FOLLOW_77_in_excludeElements12295); if (failed) return ;
				PushFollow(FOLLOW_excludeElement_in_excludeElements12297);
				excludeElement();
				EmanateFollowTokens(-1, FOLLOW_excludeElement_in_excludeElements12297, PHRASE_FOLLOW_excludeElement_in_excludeElements12297);
				followingStackPointer_--;
				if (failed) return ;
			} while (true);
			
			// The closing parenthesis must come right after the last element; any other token
			// makes this Match fail.
			Match(input,74,FOLLOW_74_in_excludeElements12301,PHRASE_FOLLOW_74_in_excludeElements12301); if (failed) return ;
	
			}
	
		}
		catch (RecognitionException re)
		{
			// A RecognitionException from Match or a sub-rule is reported and recovered here, so
			// the rule returns normally to its caller instead of propagating the exception.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			// This runs on every exit, including the early returns on failed. synpredHelper is
			// cleared only at the outermost level (backtracking 0) and only in DetailedMatching
			// mode, so a speculative pass leaves it untouched.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "excludeElements"
	
	// $ANTLR start "excludeElement"
	// PlPgSqlParser_Misc.g:45:1: excludeElement : expression indexColumnOptions WITH excludeElementOperator ;
	public void excludeElement() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:45:16: ( expression indexColumnOptions WITH excludeElementOperator )
			// PlPgSqlParser_Misc.g:46:7: expression indexColumnOptions WITH excludeElementOperator
			{
			// An exclusion element is an expression, its optional index options, the WITH token
			// and an operator, parsed strictly in that order.
			PushFollow(FOLLOW_expression_in_excludeElement12312);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_excludeElement12312, PHRASE_FOLLOW_expression_in_excludeElement12312);
			followingStackPointer_--;
			if (failed) return ;
			// indexColumnOptions can match nothing, so 'c WITH op' goes straight from the
			// expression to the WITH token.
			PushFollow(FOLLOW_indexColumnOptions_in_excludeElement12314);
			indexColumnOptions();
			EmanateFollowTokens(-1, FOLLOW_indexColumnOptions_in_excludeElement12314, PHRASE_FOLLOW_indexColumnOptions_in_excludeElement12314);
			followingStackPointer_--;
			if (failed) return ;
			// If the options step stopped on a token that is neither an option nor WITH, this
			// Match is where the element fails.
			Match(input,1403,FOLLOW_1403_in_excludeElement12316,PHRASE_FOLLOW_1403_in_excludeElement12316); if (failed) return ;
			// excludeElementOperator chooses between a bare operator and the OPERATOR(...) form.
			PushFollow(FOLLOW_excludeElementOperator_in_excludeElement12318);
			excludeElementOperator();
			EmanateFollowTokens(-1, FOLLOW_excludeElementOperator_in_excludeElement12318, PHRASE_FOLLOW_excludeElementOperator_in_excludeElement12318);
			followingStackPointer_--;
			if (failed) return ;
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "excludeElement"
	
	// $ANTLR start "excludeElementOperator"
	// PlPgSqlParser_Misc.g:48:1: excludeElementOperator : ( excludeElementOperatorBase | OPERATOR LEFTPAREN ( schemaName DOT )? excludeElementOperatorBase RIGHTPAREN );
	public void excludeElementOperator() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:48:24: ( excludeElementOperatorBase | OPERATOR LEFTPAREN ( schemaName DOT )? excludeElementOperatorBase RIGHTPAREN )
			int alt577 = 2;
			// A single token of lookahead decides between the two alternatives, without
			// backtracking.
			int LA577_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_640, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// This token set is exactly the union of what excludeElementOperatorBase accepts in
			// its two branches (PostgreCustomOperator plus the same listed ranges), so any token
			// sent down this path has a branch there.
			if ( (LA577_0 == PostgreCustomOperator || (LA577_0 >= 58 && LA577_0 <= 60) || (LA577_0 >= 70 && LA577_0 <= 72) || LA577_0 == 87 || (LA577_0 >= 90 && LA577_0 <= 98) || (LA577_0 >= 100 && LA577_0 <= 108) || (LA577_0 >= 111 && LA577_0 <= 113) || LA577_0 == 1437 || LA577_0 == 1439 || (LA577_0 >= 1442 && LA577_0 <= 1444)) )
			{
				alt577 = 1;
			}
			else if ( (LA577_0 == 883) )
			{
				// Only the OPERATOR token leads to the qualified form.
				alt577 = 2;
			}
			else 
			{
				// The exception is not thrown here. It goes to ProcessSyntaxError, and the rule
				// returns without having consumed a token itself.
				NoViableAltException nvae_d577s0 =
					new NoViableAltException("", 421, 0, input);
	
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d577s0);
				return ;
			}
			switch (alt577) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:49:7: excludeElementOperatorBase
				{
				PushFollow(FOLLOW_excludeElementOperatorBase_in_excludeElementOperator12329);
				excludeElementOperatorBase();
				EmanateFollowTokens(-1, FOLLOW_excludeElementOperatorBase_in_excludeElementOperator12329, PHRASE_FOLLOW_excludeElementOperatorBase_in_excludeElementOperator12329);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
			case 2 :
				// PlPgSqlParser_Misc.g:50:7: OPERATOR LEFTPAREN ( schemaName DOT )? excludeElementOperatorBase RIGHTPAREN
				{
				// For 'OPERATOR ( s . op )' this branch matches OPERATOR and the left parenthesis,
				// takes the schema prefix, parses op and ends on the right parenthesis; for
				// 'OPERATOR ( op )' the prefix is skipped.
				Match(input,883,FOLLOW_883_in_excludeElementOperator12334,PHRASE_FOLLOW_883_in_excludeElementOperator12334); if (failed) return ;
				Match(input,73,FOLLOW_73_in_excludeElementOperator12336,PHRASE_FOLLOW_73_in_excludeElementOperator12336); if (failed) return ;
				// PlPgSqlParser_Misc.g:50:26: ( schemaName DOT )?
				int alt576 = 2;
				int LA576_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_641, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The prefix is tried when the lookahead equals the token type that MetaIdentifier
				// returns for position 1 with CHECK_ARRAY_642. Once it is chosen, both an
				// Identifier and the dot must follow.
				if ( (LA576_0 == MetaIdentifier(1, CHECK_ARRAY_642)) )
				{
					alt576 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt576) 
				{
				case 1 :
					// PlPgSqlParser_Misc.g:50:27: schemaName DOT
					{
					Match(input,Identifier,FOLLOW_Identifier_in_excludeElementOperator12339,PHRASE_FOLLOW_Identifier_in_excludeElementOperator12339); if (failed) return ;
					Match(input,81,FOLLOW_81_in_excludeElementOperator12341,PHRASE_FOLLOW_81_in_excludeElementOperator12341); if (failed) return ;
	
					}
					break;
	
				}
	
				// The base operator is parsed whether or not the schema prefix was present, and
				// the closing parenthesis is required after it.
				PushFollow(FOLLOW_excludeElementOperatorBase_in_excludeElementOperator12345);
				excludeElementOperatorBase();
				EmanateFollowTokens(-1, FOLLOW_excludeElementOperatorBase_in_excludeElementOperator12345, PHRASE_FOLLOW_excludeElementOperatorBase_in_excludeElementOperator12345);
				followingStackPointer_--;
				if (failed) return ;
				Match(input,74,FOLLOW_74_in_excludeElementOperator12347,PHRASE_FOLLOW_74_in_excludeElementOperator12347); if (failed) return ;
	
				}
				break;
	
			}
	
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "excludeElementOperator"
	
	// $ANTLR start "excludeElementOperatorBase"
	// PlPgSqlParser_Misc.g:52:1: excludeElementOperatorBase : ( comparisonOperatorBase | customOperator );
	public void excludeElementOperatorBase() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:52:27: ( comparisonOperatorBase | customOperator )
			int alt578 = 2;
			int LA578_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_643, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Tokens in these ranges go through comparisonOperatorBase, while a
			// PostgreCustomOperator token is matched directly as one token.
			if ( ((LA578_0 >= 58 && LA578_0 <= 60) || (LA578_0 >= 70 && LA578_0 <= 72) || LA578_0 == 87 || (LA578_0 >= 90 && LA578_0 <= 98) || (LA578_0 >= 100 && LA578_0 <= 108) || (LA578_0 >= 111 && LA578_0 <= 113) || LA578_0 == 1437 || LA578_0 == 1439 || (LA578_0 >= 1442 && LA578_0 <= 1444)) )
			{
				alt578 = 1;
			}
			else if ( (LA578_0 == PostgreCustomOperator) )
			{
				alt578 = 2;
			}
			else 
			{
				// Any other lookahead is a syntax error sent to ProcessSyntaxError, and the rule
				// returns without consuming a token itself.
				NoViableAltException nvae_d578s0 =
					new NoViableAltException("", 422, 0, input);
	
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae_d578s0);
				return ;
			}
			switch (alt578) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:53:7: comparisonOperatorBase
				{
				PushFollow(FOLLOW_comparisonOperatorBase_in_excludeElementOperatorBase12358);
				comparisonOperatorBase();
				EmanateFollowTokens(-1, FOLLOW_comparisonOperatorBase_in_excludeElementOperatorBase12358, PHRASE_FOLLOW_comparisonOperatorBase_in_excludeElementOperatorBase12358);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
			case 2 :
				// PlPgSqlParser_Misc.g:54:7: customOperator
				{
				Match(input,PostgreCustomOperator,FOLLOW_PostgreCustomOperator_in_excludeElementOperatorBase12363,PHRASE_FOLLOW_PostgreCustomOperator_in_excludeElementOperatorBase12363); if (failed) return ;
	
				}
				break;
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "excludeElementOperatorBase"
	
	// $ANTLR start "indexColumnOptions"
	// PlPgSqlParser_Misc.g:56:1: indexColumnOptions : ( collation )? ( opclass )? ( sortOrder )? ( nullsPosition )? ;
	public void indexColumnOptions() // throws Exception
	{
		// The three token types registered here are the ones tested below for sortOrder (167, 385)
		// and nullsPosition (862). The call sits before the try block, so it also runs while
		// backtracking.
		AddExpectedKeywords(1, new int[] { 167, 385, 862 });

		try 
		{
			// PlPgSqlParser_Misc.g:56:20: ( ( collation )? ( opclass )? ( sortOrder )? ( nullsPosition )? )
			// PlPgSqlParser_Misc.g:57:7: ( collation )? ( opclass )? ( sortOrder )? ( nullsPosition )?
			{
			// PlPgSqlParser_Misc.g:57:7: ( collation )?
			int alt579 = 2;
			// The four options are each optional but can appear only in this fixed order:
			// collation, opclass, sortOrder, nullsPosition. With only a sort order present, the
			// collation and opclass tests fail, sortOrder is parsed, and the nullsPosition test
			// fails. With no options, all four are skipped and the rule succeeds without consuming
			// a token.
			int LA579_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_644, true, suppressEmanateTokens ? null : PHRASE_ARRAY_257);
			if ( (LA579_0 == 268) )
			{
				alt579 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt579) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:57:9: collation
				{
				PushFollow(FOLLOW_collation_in_indexColumnOptions12380);
				collation();
				EmanateFollowTokens(-1, FOLLOW_collation_in_indexColumnOptions12380, PHRASE_FOLLOW_collation_in_indexColumnOptions12380);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
	
			}
	
			// PlPgSqlParser_Misc.g:57:21: ( opclass )?
			int alt580 = 2;
			int LA580_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_645, true, suppressEmanateTokens ? null : PHRASE_ARRAY_258);
			// opclass is detected by the MetaIdentifier-derived token type rather than by a fixed
			// token number.
			if ( (LA580_0 == MetaIdentifier(1, CHECK_ARRAY_646)) )
			{
				alt580 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt580) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:57:23: opclass
				{
				PushFollow(FOLLOW_opclass_in_indexColumnOptions12383);
				opclass();
				EmanateFollowTokens(-1, FOLLOW_opclass_in_indexColumnOptions12383, PHRASE_FOLLOW_opclass_in_indexColumnOptions12383);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
	
			}
	
			// PlPgSqlParser_Misc.g:57:35: ( sortOrder )?
			int alt581 = 2;
			int LA581_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_647, true, suppressEmanateTokens ? null : PHRASE_ARRAY_259);
			// Either of two token types starts a sortOrder; both are also among the keywords
			// registered on entry.
			if ( (LA581_0 == 167 || LA581_0 == 385) )
			{
				alt581 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt581) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:57:37: sortOrder
				{
				PushFollow(FOLLOW_sortOrder_in_indexColumnOptions12386);
				sortOrder();
				EmanateFollowTokens(-1, FOLLOW_sortOrder_in_indexColumnOptions12386, PHRASE_FOLLOW_sortOrder_in_indexColumnOptions12386);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
	
			}
	
			// PlPgSqlParser_Misc.g:58:9: ( nullsPosition )?
			int alt582 = 2;
			int LA582_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_648, true, suppressEmanateTokens ? null : PHRASE_ARRAY_260);
			if ( (LA582_0 == 862) )
			{
				alt582 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt582) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:58:11: nullsPosition
				{
				PushFollow(FOLLOW_nullsPosition_in_indexColumnOptions12389);
				nullsPosition();
				EmanateFollowTokens(-1, FOLLOW_nullsPosition_in_indexColumnOptions12389, PHRASE_FOLLOW_nullsPosition_in_indexColumnOptions12389);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
	
			}
	
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "indexColumnOptions"
	
	// $ANTLR start "opclass"
	// PlPgSqlParser_Misc.g:60:1: opclass : compositeName ;
	public void opclass() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:60:9: ( compositeName )
			// PlPgSqlParser_Misc.g:61:7: compositeName
			{
			// opclass is only a compositeName and adds no tokens of its own.
			PushFollow(FOLLOW_compositeName_in_opclass12401);
			compositeName();
			EmanateFollowTokens(-1, FOLLOW_compositeName_in_opclass12401, PHRASE_FOLLOW_compositeName_in_opclass12401);
			followingStackPointer_--;
			if (failed) return ;
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "opclass"
	
	// $ANTLR start "likeSourceTable"
	// PlPgSqlParser_Misc.g:63:1: likeSourceTable : LIKE schemaObjectName ( likeOptions )* ;
	public void likeSourceTable() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:63:18: ( LIKE schemaObjectName ( likeOptions )* )
			// PlPgSqlParser_Misc.g:64:7: LIKE schemaObjectName ( likeOptions )*
			{
			// The LIKE token comes first, then the source table name, then zero or more
			// INCLUDING/EXCLUDING options.
			Match(input,753,FOLLOW_753_in_likeSourceTable12412,PHRASE_FOLLOW_753_in_likeSourceTable12412); if (failed) return ;
			PushFollow(FOLLOW_schemaObjectName_in_likeSourceTable12414);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_likeSourceTable12414, PHRASE_FOLLOW_schemaObjectName_in_likeSourceTable12414);
			followingStackPointer_--;
			if (failed) return ;
			// AddStackColumn runs once per LIKE clause, after the name is parsed, and is skipped
			// during backtracking so a speculative pass adds nothing.
			if ( backtracking == 0 ) { AddStackColumn(); }
			// PlPgSqlParser_Misc.g:64:44: ( likeOptions )*
			do 
			{
				int alt583 = 2;
				int LA583_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_649, true, suppressEmanateTokens ? null : PHRASE_ARRAY_261);
				// The loop test uses the same two token types that likeOptions requires as its
				// first token. For 'LIKE t INCLUDING a EXCLUDING b' the loop runs twice and then
				// stops on the next token.
				if ( (LA583_0 == 449 || LA583_0 == 579) )
				{
					alt583 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
				{
					ConfirmLookAheadTokens(-1, true);
				}
	
				if (alt583 != 1)
					break;
	
				// PlPgSqlParser_Misc.g:0:0: likeOptions
				PushFollow(FOLLOW_likeOptions_in_likeSourceTable12418);
				// Each pass consumes two tokens: the INCLUDING/EXCLUDING token and one likeOption
				// keyword.
				likeOptions();
				EmanateFollowTokens(-1, FOLLOW_likeOptions_in_likeSourceTable12418, PHRASE_FOLLOW_likeOptions_in_likeSourceTable12418);
				followingStackPointer_--;
				if (failed) return ;
			} while (true);
	
		}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "likeSourceTable"
	
	// $ANTLR start "likeOptions"
	// PlPgSqlParser_Misc.g:66:1: likeOptions : ( INCLUDING | EXCLUDING ) likeOption ;
	public void likeOptions() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:66:12: ( ( INCLUDING | EXCLUDING ) likeOption )
			// PlPgSqlParser_Misc.g:67:7: ( INCLUDING | EXCLUDING ) likeOption
			{
			// INCLUDING or EXCLUDING is taken as one token from a two-member set rather than
			// through Match.
			if ( input.LA(1) == 449 || input.LA(1) == 579 ) 
			{
				EmanateFollowTokens(1, FOLLOW_set_in_likeOptions12430, PHRASE_FOLLOW_set_in_likeOptions12430);
				NextToken(CHECK_ARRAY_650);
			// errorRecovery and failed are reset after a successful set match, so a flag left set
			// earlier cannot make the caller's failed check abandon this rule.
			errorRecovery = false;failed = false;
			}
			else 
			{
				// When neither token is present, a MismatchedSetException goes to
				// ProcessSyntaxError and the rule returns before likeOption is tried.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
			
			// likeOption must follow at once, so an INCLUDING or EXCLUDING token with no option
			// keyword fails there.
			PushFollow(FOLLOW_likeOption_in_likeOptions12438);
			likeOption();
			EmanateFollowTokens(-1, FOLLOW_likeOption_in_likeOptions12438, PHRASE_FOLLOW_likeOption_in_likeOptions12438);
			followingStackPointer_--;
			if (failed) return ;
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "likeOptions"
	
	// $ANTLR start "likeOption"
	// PlPgSqlParser_Misc.g:68:1: likeOption : ( COMMENTS | CONSTRAINTS | DEFAULTS | IDENTITY | INDEXES | STORAGE ) ;
	public void likeOption() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:68:11: ( ( COMMENTS | CONSTRAINTS | DEFAULTS | IDENTITY | INDEXES | STORAGE ) )
			// PlPgSqlParser_Misc.g:69:7: ( COMMENTS | CONSTRAINTS | DEFAULTS | IDENTITY | INDEXES | STORAGE )
			{
			// Exactly one token from this six-member set is accepted, one for each keyword listed
			// in the grammar comment.
			if ( input.LA(1) == 134 || input.LA(1) == 275 || input.LA(1) == 295 || input.LA(1) == 371 || input.LA(1) == 586 || input.LA(1) == 1220 ) 
			{
				EmanateFollowTokens(1, FOLLOW_set_in_likeOption0, PHRASE_FOLLOW_set_in_likeOption0);
				NextToken(CHECK_ARRAY_651);
			// The flags are reset for the same reason as in likeOptions: a successful single-token
			// match must not leave failed set.
			errorRecovery = false;failed = false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
			
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "likeOption"
	
	// $ANTLR start "tableAttributes"
	// PlPgSqlParser_Misc.g:71:1: tableAttributes : ( tablePartition )? createTableAsAttributes ;
	public void tableAttributes() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:72:7: ( ( tablePartition )? createTableAsAttributes )
			// PlPgSqlParser_Misc.g:72:9: ( tablePartition )? createTableAsAttributes
			{
			// PlPgSqlParser_Misc.g:73:11: ( tablePartition )?
			int alt584 = 2;
			int LA584_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_652, true, suppressEmanateTokens ? null : PHRASE_ARRAY_262);
			// The partition clause is taken only when its leading token type is next.
			if ( (LA584_0 == 908) )
			{
				alt584 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
			{
				ConfirmLookAheadTokens(-1, true);
			}
			switch (alt584) 
			{
			case 1 :
				// PlPgSqlParser_Misc.g:74:13: tablePartition
				{
				PushFollow(FOLLOW_tablePartition_in_tableAttributes12485);
				tablePartition();
				EmanateFollowTokens(-1, FOLLOW_tablePartition_in_tableAttributes12485, PHRASE_FOLLOW_tablePartition_in_tableAttributes12485);
				followingStackPointer_--;
				if (failed) return ;
	
				}
				break;
	
			}
	
			// createTableAsAttributes is parsed whether or not tablePartition was present.
			PushFollow(FOLLOW_createTableAsAttributes_in_tableAttributes12488);
			createTableAsAttributes();
			EmanateFollowTokens(-1, FOLLOW_createTableAsAttributes_in_tableAttributes12488, PHRASE_FOLLOW_createTableAsAttributes_in_tableAttributes12488);
			followingStackPointer_--;
			if (failed) return ;
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "tableAttributes"
	
	// $ANTLR start "tableInheritance"
	// PlPgSqlParser_Misc.g:79:1: tableInheritance : INHERITS LEFTPAREN parentTables RIGHTPAREN ;
	public void tableInheritance() // throws Exception
	{
		// Formatting for the INHERITS clause is opened with true before any token is read and
		// switched with false once INHERITS is matched. This first call runs even while
		// backtracking, unlike the later two.
		StartFormatInheritsClause(true);
		try 
		{
			// PlPgSqlParser_Misc.g:81:7: ( INHERITS LEFTPAREN parentTables RIGHTPAREN )
			// PlPgSqlParser_Misc.g:83:7: INHERITS LEFTPAREN parentTables RIGHTPAREN
			{
			Match(input,595,FOLLOW_595_in_tableInheritance12511,PHRASE_FOLLOW_595_in_tableInheritance12511); if (failed) return ;
			if ( backtracking == 0 ) 
			{
			  StartFormatInheritsClause(false);
			}
			Match(input,73,FOLLOW_73_in_tableInheritance12515,PHRASE_FOLLOW_73_in_tableInheritance12515); if (failed) return ;
			PushFollow(FOLLOW_parentTables_in_tableInheritance12517);
			parentTables();
			EmanateFollowTokens(-1, FOLLOW_parentTables_in_tableInheritance12517, PHRASE_FOLLOW_parentTables_in_tableInheritance12517);
			followingStackPointer_--;
			if (failed) return ;
			Match(input,74,FOLLOW_74_in_tableInheritance12519,PHRASE_FOLLOW_74_in_tableInheritance12519); if (failed) return ;
			// EndFormatInheritsClause is reached only when INHERITS, both parentheses and
			// parentTables all matched; an early return on failed skips it.
			if ( backtracking == 0 ) 
			{
			   EndFormatInheritsClause(); 
			}
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "tableInheritance"
	
	// $ANTLR start "parentTables"
	// PlPgSqlParser_Misc.g:85:1: parentTables : schemaObjectName ( COMMA schemaObjectName )* ;
	public void parentTables() // throws Exception
	{
		// The value from StartFormatParentTables is kept so the finally block can pass it to
		// EndFormatParentTables. That pairing happens on success, on an early failed return and
		// after a caught RecognitionException.
		bool once577 = StartFormatParentTables();
		try 
		{
			// PlPgSqlParser_Misc.g:90:7: ( schemaObjectName ( COMMA schemaObjectName )* )
			// PlPgSqlParser_Misc.g:90:9: schemaObjectName ( COMMA schemaObjectName )*
			{
			PushFollow(FOLLOW_schemaObjectName_in_parentTables12536);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_parentTables12536, PHRASE_FOLLOW_schemaObjectName_in_parentTables12536);
			followingStackPointer_--;
			if (failed) return ;
			// PlPgSqlParser_Misc.g:91:9: ( COMMA schemaObjectName )*
			do 
			{
				int alt585 = 2;
				int LA585_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_653, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( (LA585_0 == 77) )
				{
					alt585 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
				{
					ConfirmLookAheadTokens(-1, true);
				}
	
				// After this check, AddStackItem runs (outside backtracking) before each extra
				// comma-separated name. For 'a, b, c' it runs twice, once for b and once for c.
				if (alt585 != 1)
					break;
	
				// PlPgSqlParser_Misc.g:92:11: COMMA schemaObjectName
				if ( backtracking == 0 ) { AddStackItem(); }
				Match(input,77,FOLLOW_77_in_parentTables12541,PHRASE_FOLLOW_77_in_parentTables12541); if (failed) return ;
				PushFollow(FOLLOW_schemaObjectName_in_parentTables12543);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_parentTables12543, PHRASE_FOLLOW_schemaObjectName_in_parentTables12543);
				followingStackPointer_--;
				if (failed) return ;
			} while (true);
	
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);
			// This call runs on every exit, even while backtracking, unlike the synpredHelper
			// clear above it.
			EndFormatParentTables(once577, parentTables); 
		}
	
		return ;
	}
	// $ANTLR end "parentTables"
	
	// $ANTLR start "tableAccessMethod"
	// PlPgSqlParser_Misc.g:96:1: tableAccessMethod : USING tableAccessMethods ;
	public void tableAccessMethod() // throws Exception
	{
		// This follows the same sequence as tableInheritance: StartFormatAccessMethod(true) on
		// entry, (false) after the USING token, and EndFormatAccessMethod only after
		// tableAccessMethods succeeds outside backtracking.
		StartFormatAccessMethod(true);
		try 
		{
			// PlPgSqlParser_Misc.g:98:7: ( USING tableAccessMethods )
			// PlPgSqlParser_Misc.g:100:7: USING tableAccessMethods
			{
			Match(input,1373,FOLLOW_1373_in_tableAccessMethod12573,PHRASE_FOLLOW_1373_in_tableAccessMethod12573); if (failed) return ;
			if ( backtracking == 0 ) 
			{
			  StartFormatAccessMethod(false);
			}
			PushFollow(FOLLOW_tableAccessMethods_in_tableAccessMethod12577);
			tableAccessMethods();
			EmanateFollowTokens(-1, FOLLOW_tableAccessMethods_in_tableAccessMethod12577, PHRASE_FOLLOW_tableAccessMethods_in_tableAccessMethod12577);
			followingStackPointer_--;
			if (failed) return ;
			if ( backtracking == 0 ) 
			{
			   EndFormatAccessMethod(); 
			}
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "tableAccessMethod"
	
	// $ANTLR start "tableAccessMethods"
	// PlPgSqlParser_Misc.g:102:1: tableAccessMethods : ( HEAP | HASH ) ;
	public void tableAccessMethods() // throws Exception
	{
		try 
		{
			// PlPgSqlParser_Misc.g:102:20: ( ( HEAP | HASH ) )
			// PlPgSqlParser_Misc.g:103:7: ( HEAP | HASH )
			{
			// One token is accepted: either the type MetaIdentifier returns for position 1 with
			// CHECK_ARRAY_654, or token type 557.
			if ( input.LA(1) == MetaIdentifier(1, CHECK_ARRAY_654) || input.LA(1) == 557 ) 
			{
				EmanateFollowTokens(1, FOLLOW_set_in_tableAccessMethods0, PHRASE_FOLLOW_set_in_tableAccessMethods0);
				NextToken(CHECK_ARRAY_655);
			// Clearing errorRecovery and failed here keeps the caller's failed check from treating
			// this successful match as a failure.
			errorRecovery = false;failed = false;
			}
			else 
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				ProcessSyntaxError(mse);
				return ;
			}
			
	
			}
	
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.DetailedMatching)
					synpredHelper.Clear(backtracking);

		}

		return ;
	}
	// $ANTLR end "tableAccessMethods"
}
