/*
 * Parser rules for function-based and parenthesized items in a FROM list. fromItemBuiltInFunction
 * dispatches on one lookahead token to a built-in function subrule. fromItemFunction and
 * fromItemRows parse a named function call or a list of function calls, each with optional
 * trailing clauses; fromItemRows relies on fromItemRowsFunctions, fromItemFunctionBase and
 * fromItemFunctionArgs. fromItemEnclosed decides between a subquery and a parenthesized join,
 * sometimes by speculative predicates. All rules share the parser state (input, failed,
 * backtracking, followingStackPointer_, recoveryMode, synpredHelper) and call each subrule the
 * same way: PushFollow, the call, EmanateFollowTokens, a decrement of followingStackPointer_, then
 * a check of failed.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge.LanguageService;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser : PgSqlParserBase
{
	/// <summary>
	/// Chooses one of seven built-in function subrules from the single token at LA(1), with no
	/// deeper lookahead.
	/// </summary>
	public void fromItemBuiltInFunction()
	{
		try
		{
			// The starting value 7 is never used as is, because every path through the next switch
			// either sets alt1817 or returns.
			int alt1817 = 7;
			// Offers the candidate token and phrase arrays before the decision. When
			// suppressEmanateTokens is set, both arguments are null.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_968, true, suppressEmanateTokens ? null : PHRASE_ARRAY_358);
			// Each token belongs to exactly one group. For example, token 461 alone selects
			// extractFunction, and token 269 alone selects collationForFunction.
			switch (input.LA(1))
			{
				case 324:
				case 330:
				case 331:
				case 759:
				case 760:
				{
					alt1817 = 1;
					break;
				}
				
				case 322:
				case 326:
				case 327:
				case 332:
				case 1166:
				case 1371:
				{
					alt1817 = 2;
					break;
				}
				
				case 750:
				case 898:
				case 1022:
				case 1123:
				case 1232:
				case 1307:
				{
					alt1817 = 3;
					break;
				}
				
				case 461:
				{
					alt1817 = 4;
					break;
				}
				
				case 1419:
				case 1420:
				case 1421:
				case 1422:
				case 1423:
				case 1424:
				case 1425:
				case 1426:
				{
					alt1817 = 5;
					break;
				}
				
				case 241:
				case 265:
				case 538:
				case 749:
				case 861:
				case 1130:
				{
					alt1817 = 6;
					break;
				}
				
				case 269:
				{
					alt1817 = 7;
					break;
				}
				
				// Any other token builds a NoViableAltException for decision 654, state 0. It
				// confirms the lookahead, reports through ProcessSyntaxError and returns without
				// consuming input.
				default:
				{
					NoViableAltException nvae = new NoViableAltException("", 654, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
				}
				
			}
			
			// Every case decrements followingStackPointer_ before it tests failed, so the follow
			// stack pushed by PushFollow stays balanced even when the subrule fails.
			switch (alt1817)
			{
				case 1:
				{
					PushFollow(FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction17910);
					dateTimeFunction();
					EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction17910, PHRASE_FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction17910);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
				case 2:
				{
					PushFollow(FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction17915);
					systemInfoFunction();
					EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction17915, PHRASE_FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction17915);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
				case 3:
				{
					PushFollow(FOLLOW_stringFunction_in_fromItemBuiltInFunction17920);
					stringFunction();
					EmanateFollowTokens(-1, FOLLOW_stringFunction_in_fromItemBuiltInFunction17920, PHRASE_FOLLOW_stringFunction_in_fromItemBuiltInFunction17920);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
				case 4:
				{
					PushFollow(FOLLOW_extractFunction_in_fromItemBuiltInFunction17925);
					extractFunction();
					EmanateFollowTokens(-1, FOLLOW_extractFunction_in_fromItemBuiltInFunction17925, PHRASE_FOLLOW_extractFunction_in_fromItemBuiltInFunction17925);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
				case 5:
				{
					PushFollow(FOLLOW_xmlFunction_in_fromItemBuiltInFunction17930);
					xmlFunction();
					EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_fromItemBuiltInFunction17930, PHRASE_FOLLOW_xmlFunction_in_fromItemBuiltInFunction17930);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
				case 6:
				{
					PushFollow(FOLLOW_otherFunctions_in_fromItemBuiltInFunction17935);
					otherFunctions();
					EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_fromItemBuiltInFunction17935, PHRASE_FOLLOW_otherFunctions_in_fromItemBuiltInFunction17935);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
				case 7:
				{
					PushFollow(FOLLOW_collationForFunction_in_fromItemBuiltInFunction17940);
					collationForFunction();
					EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_fromItemBuiltInFunction17940, PHRASE_FOLLOW_collationForFunction_in_fromItemBuiltInFunction17940);
					followingStackPointer_--;
					if (failed)
						return ;
					break;
				}
				
			}
			
		}
		
		catch (RecognitionException @__re)
		{
			
			// The RecognitionException is reported and recovered from here and does not propagate
			// to the caller.
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			// The finally block runs on every exit, early returns included. It clears
			// synpredHelper for the current level only at the outermost parse (backtracking 0) in
			// Msbuild recovery mode.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
		}
		
		return ;
		
	}
	
	/// <summary>
	/// Parses an optional token 743, a function name, its arguments, an optional 1403 889 pair, and
	/// an optional alias with column aliases. When not backtracking, it registers the alias and the
	/// function through Do.
	/// </summary>
	public void fromItemFunction()
	{
		// Holds the token captured just before the Declaration match, so its text and span can be
		// passed to Do.
		IToken alias = default(IToken);
		PlPgSqlParser.fromItemName_return fi = default(PlPgSqlParser.fromItemName_return);
		
		// Set only by the Do(262154u, ...) alias calls. The finally block uses a non-null value to
		// issue the paired Do(262155u) call on every exit, including failures after the alias was
		// registered.
		object info = default(object);
		try
		{
			int alt1818 = 2;
			int LA1818_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_969, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Token 743 is optional. When it is absent, Msbuild mode only confirms the lookahead
			// and parsing continues with the name.
			if ((LA1818_0 == 743))
			{
				alt1818 = 1;
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			if ((alt1818 == 1))
			{
				Match(input, 743, FOLLOW_743_in_fromItemFunction17963, PHRASE_FOLLOW_743_in_fromItemFunction17963);
				if (failed)
					return ;
				
			}
			
			// fi supplies the name and span that the later Do calls register.
			PushFollow(FOLLOW_fromItemName_in_fromItemFunction17970);
			fi = fromItemName();
			EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemFunction17970, PHRASE_FOLLOW_fromItemName_in_fromItemFunction17970);
			followingStackPointer_--;
			if (failed)
				return ;
			
			PushFollow(FOLLOW_fromItemFunctionArgs_in_fromItemFunction17972);
			fromItemFunctionArgs();
			EmanateFollowTokens(-1, FOLLOW_fromItemFunctionArgs_in_fromItemFunction17972, PHRASE_FOLLOW_fromItemFunctionArgs_in_fromItemFunction17972);
			followingStackPointer_--;
			if (failed)
				return ;
			
			int alt1820 = 2;
			int LA1820_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_970, true, suppressEmanateTokens ? null : PHRASE_ARRAY_359);
			// The pair is taken only when LA(1) is 1403 and LA(2) is 889. Token 1403 followed by
			// anything else leaves alt1820 at 2 and consumes nothing here.
			if ((LA1820_0 == 1403))
			{
				int LA1820_1 = input.LA(2);
				
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_971, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1820_1 == 889))
				{
					alt1820 = 1;
				}
				else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
				{
					ConfirmLookAheadTokens(1, true);
					
				}
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			if ((alt1820 == 1))
			{
				Match(input, 1403, FOLLOW_1403_in_fromItemFunction17975, PHRASE_FOLLOW_1403_in_fromItemFunction17975);
				if (failed)
					return ;
				Match(input, 889, FOLLOW_889_in_fromItemFunction17977, PHRASE_FOLLOW_889_in_fromItemFunction17977);
				if (failed)
					return ;
				
			}
			
			// alt1822 stays 3 when no alias follows. Token 166 followed by an identifier gives
			// case 1, token 166 followed by 73 gives case 2, and a bare identifier gives case 1
			// without 166.
			int alt1822 = 3;
			int LA1822_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_972, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA1822_0 == 166))
			{
				int LA1822_1 = input.LA(2);
				
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_973, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// The identifier test uses MetaIdentifier for position 2 against CHECK_ARRAY_974,
				// not a fixed token number.
				if (((LA1822_1 == MetaIdentifier(2, CHECK_ARRAY_974))))
				{
					alt1822 = 1;
				}
				else if ((LA1822_1 == 73))
				{
					alt1822 = 2;
				}
				else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
				{
					ConfirmLookAheadTokens(1, true);
					
				}
			}
			else if (((LA1822_0 == MetaIdentifier(1, CHECK_ARRAY_975))))
			{
				alt1822 = 1;
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			switch (alt1822)
			{
				case 1:
				{
					// Inside case 1 token 166 is optional again, so both forms that led here share
					// one path.
					int alt1821 = 2;
					int LA1821_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_976, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((LA1821_0 == 166))
					{
						alt1821 = 1;
					}
					else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
					{
						ConfirmLookAheadTokens(-1, true);
						
					}
					if ((alt1821 == 1))
					{
						Match(input, 166, FOLLOW_166_in_fromItemFunction17985, PHRASE_FOLLOW_166_in_fromItemFunction17985);
						if (failed)
							return ;
						
					}
					
					// LT(1) is read before Match consumes the token, so alias refers to the token
					// that is matched as the Declaration.
					alias = input.LT(1);
					Match(input, Declaration, FOLLOW_Declaration_in_fromItemFunction17992, PHRASE_FOLLOW_Declaration_in_fromItemFunction17992);
					if (failed)
						return ;
					// Registration is skipped during backtracking, so speculative parses leave no
					// declarations behind.
					if (backtracking == 0)
						info = Do<object>(262154u, new object[] { alias.Text, DeclarationType.Alias, fi.name, DeclarationType.Functions, GetTokenSpan(alias) });
					int alt1823 = 2;
					int LA1823_0 = input.LA(1);
					
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_977, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The column alias list is optional here and is entered only when the next
					// token is 73.
					if ((LA1823_0 == 73))
					{
						alt1823 = 1;
					}
					else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
					{
						ConfirmLookAheadTokens(-1, true);
						
					}
					if ((alt1823 == 1))
					{
						PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunction18002);
						columnAliasesFunction();
						EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunction18002, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunction18002);
						followingStackPointer_--;
						if (failed)
							return ;
						
					}
					
					break;
				}
				
				case 2:
				{
					// Case 2 has no alias name. The function's own name and span are registered as
					// the alias, and a column alias list is then required.
					Match(input, 166, FOLLOW_166_in_fromItemFunction18009, PHRASE_FOLLOW_166_in_fromItemFunction18009);
					if (failed)
						return ;
					if (backtracking == 0)
						info = Do<object>(262154u, new object[] { fi.name, DeclarationType.Alias, fi.name, DeclarationType.Functions, fi.span });
					PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunction18013);
					columnAliasesFunction();
					EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunction18013, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunction18013);
					followingStackPointer_--;
					if (failed)
						return ;
					
					break;
				}
				
			}
			
			// Reached only when nothing above returned on failure. It registers the function name
			// with code 262192 after any alias was handled.
			if (backtracking == 0)
			{
				
				Do(262192u, new object[] { fi.name, DeclarationType.Functions, fi.span });
				
			}
			
		}
		
		catch (RecognitionException @__re)
		{
			
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
			// Runs even after an early return or a caught exception. Because info is set only
			// outside backtracking, no paired call is made for speculative parses.
			if (info != null)
			{
				
				Do(262155u, Array.Empty<object>());
				
			}
			
		}
		
		return ;
		
	}
	
	/// <summary>
	/// Parses an optional token 743, the required tokens 1134 and 517, a parenthesized function
	/// list, an optional 1403 889 pair, and an optional table alias.
	/// </summary>
	public void fromItemRows()
	{
		try
		{
			int alt1824 = 2;
			int LA1824_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_978, true, suppressEmanateTokens ? null : PHRASE_ARRAY_360);
			if ((LA1824_0 == 743))
			{
				alt1824 = 1;
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			if ((alt1824 == 1))
			{
				Match(input, 743, FOLLOW_743_in_fromItemRows18034, PHRASE_FOLLOW_743_in_fromItemRows18034);
				if (failed)
					return ;
				
			}
			
			Match(input, 1134, FOLLOW_1134_in_fromItemRows18037, PHRASE_FOLLOW_1134_in_fromItemRows18037);
			if (failed)
				return ;
			Match(input, 517, FOLLOW_517_in_fromItemRows18039, PHRASE_FOLLOW_517_in_fromItemRows18039);
			if (failed)
				return ;
			PushFollow(FOLLOW_fromItemRowsFunctions_in_fromItemRows18041);
			fromItemRowsFunctions();
			EmanateFollowTokens(-1, FOLLOW_fromItemRowsFunctions_in_fromItemRows18041, PHRASE_FOLLOW_fromItemRowsFunctions_in_fromItemRows18041);
			followingStackPointer_--;
			if (failed)
				return ;
			
			int alt1825 = 2;
			int LA1825_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_979, true, suppressEmanateTokens ? null : PHRASE_ARRAY_361);
			// The same two-token check as in fromItemFunction: 1403 is consumed only when 889
			// follows it.
			if ((LA1825_0 == 1403))
			{
				int LA1825_1 = input.LA(2);
				
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_980, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1825_1 == 889))
				{
					alt1825 = 1;
				}
				else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
				{
					ConfirmLookAheadTokens(1, true);
					
				}
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			if ((alt1825 == 1))
			{
				Match(input, 1403, FOLLOW_1403_in_fromItemRows18044, PHRASE_FOLLOW_1403_in_fromItemRows18044);
				if (failed)
					return ;
				Match(input, 889, FOLLOW_889_in_fromItemRows18046, PHRASE_FOLLOW_889_in_fromItemRows18046);
				if (failed)
					return ;
				
			}
			
			int alt1827 = 2;
			int LA1827_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_981, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// A table alias starts either with an identifier accepted by MetaIdentifier or with
			// token 166.
			if (((LA1827_0 == MetaIdentifier(1, CHECK_ARRAY_982)) || (LA1827_0 == 166)))
			{
				alt1827 = 1;
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			if ((alt1827 == 1))
			{
				PushFollow(FOLLOW_tableAlias_in_fromItemRows18050);
				tableAlias();
				EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemRows18050, PHRASE_FOLLOW_tableAlias_in_fromItemRows18050);
				followingStackPointer_--;
				if (failed)
					return ;
				
			}
			
		}
		
		catch (RecognitionException @__re)
		{
			
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
		}
		
		return ;
		
	}
	
	/// <summary>
	/// Do(131075u) runs with CodeContexts.Table and TE(1) before any token is matched. The matching
	/// Do(131077u) is reached only after the closing token 74 matches, so early returns and caught
	/// exceptions skip it.
	/// </summary>
	public void fromItemRowsFunctions()
	{
		Do(131075u, new object[] { CodeContexts.Table, TE(1) });
		try
		{
			Match(input, 73, FOLLOW_73_in_fromItemRowsFunctions18074, PHRASE_FOLLOW_73_in_fromItemRowsFunctions18074);
			if (failed)
				return ;
			PushFollow(FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions18076);
			fromItemFunctionBase();
			EmanateFollowTokens(-1, FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions18076, PHRASE_FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions18076);
			followingStackPointer_--;
			if (failed)
				return ;
			// After the first item, each token 77 introduces another fromItemFunctionBase. For
			// example, 73 f(a) 77 g(b) 74 runs the loop body once, then sees 74 and breaks.
			do 
			{
				int alt1828 = 2;
				int LA1828_0 = input.LA(1);
				
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_983, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1828_0 == 77))
				{
					alt1828 = 1;
				}
				else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
				{
					ConfirmLookAheadTokens(-1, true);
					
				}
				
				// Any token other than 77 ends the list. The closing 74 is matched after the loop.
				if (alt1828 != 1)
					break;
				
				Match(input, 77, FOLLOW_77_in_fromItemRowsFunctions18079, PHRASE_FOLLOW_77_in_fromItemRowsFunctions18079);
				if (failed)
					return ;
				PushFollow(FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions18081);
				fromItemFunctionBase();
				EmanateFollowTokens(-1, FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions18081, PHRASE_FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions18081);
				followingStackPointer_--;
				if (failed)
					return ;
			}
			while (true);
			
			Match(input, 74, FOLLOW_74_in_fromItemRowsFunctions18085, PHRASE_FOLLOW_74_in_fromItemRowsFunctions18085);
			if (failed)
				return ;
			
			Do(131077u, Array.Empty<object>());
			
		}
		
		catch (RecognitionException @__re)
		{
			
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
		}
		
		return ;
		
	}
	
	/// <summary>
	/// Parses one function in the list: a composite name, its arguments, and optionally token 166
	/// followed by column aliases. No alias name or declaration is recorded here.
	/// </summary>
	public void fromItemFunctionBase()
	{
		try
		{
			PushFollow(FOLLOW_compositeName_in_fromItemFunctionBase18096);
			compositeName();
			EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemFunctionBase18096, PHRASE_FOLLOW_compositeName_in_fromItemFunctionBase18096);
			followingStackPointer_--;
			if (failed)
				return ;
			
			PushFollow(FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase18098);
			fromItemFunctionArgs();
			EmanateFollowTokens(-1, FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase18098, PHRASE_FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase18098);
			followingStackPointer_--;
			if (failed)
				return ;
			
			int alt1829 = 2;
			int LA1829_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_984, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((LA1829_0 == 166))
			{
				alt1829 = 1;
			}
			else if (((recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)))
			{
				ConfirmLookAheadTokens(-1, true);
				
			}
			// In this rule token 166 must be followed by the column alias list.
			if ((alt1829 == 1))
			{
				Match(input, 166, FOLLOW_166_in_fromItemFunctionBase18101, PHRASE_FOLLOW_166_in_fromItemFunctionBase18101);
				if (failed)
					return ;
				PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunctionBase18103);
				columnAliasesFunction();
				EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunctionBase18103, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunctionBase18103);
				followingStackPointer_--;
				if (failed)
					return ;
				
			}
			
		}
		
		catch (RecognitionException @__re)
		{
			
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
		}
		
		return ;
		
	}
	
	/// <summary>
	/// Wraps arguments in the same Do(131075u)/Do(131077u) pair used by fromItemRowsFunctions, but
	/// with context (CodeContexts)RegionEnd. The closing call is skipped when arguments fails.
	/// </summary>
	public void fromItemFunctionArgs()
	{
		Do(131075u, new object[] { (CodeContexts)RegionEnd, TE(1) });
		try
		{
			PushFollow(FOLLOW_arguments_in_fromItemFunctionArgs18128);
			arguments();
			EmanateFollowTokens(-1, FOLLOW_arguments_in_fromItemFunctionArgs18128, PHRASE_FOLLOW_arguments_in_fromItemFunctionArgs18128);
			followingStackPointer_--;
			if (failed)
				return ;
			
			Do(131077u, Array.Empty<object>());
			
		}
		
		catch (RecognitionException @__re)
		{
			
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
		}
		
		return ;
		
	}
	
	/// <summary>
	/// Decides between fromItemSubquery (alternative 1) and a parenthesized fromListItemOption
	/// followed by join (alternative 2).
	/// </summary>
	public void fromItemEnclosed()
	{
		
		try
		{
			int alt1830 = 2;
			int LA1830_0 = input.LA(1);
			
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_985, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// Token 743 at LA(1) always leads to the subquery alternative.
			if ((LA1830_0 == 743))
			{
				alt1830 = 1;
			}
			else if ((LA1830_0 == 73))
			{
				NoViableAltException nvae;
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_986, true, suppressEmanateTokens ? null : PHRASE_ARRAY_362);
				// After token 73, the second token decides. Tokens 1155, 1249, 1379 and 1403 mean
				// a subquery, the long list below means the join form, and a nested 73 is left to
				// predicates.
				switch (CheckIdentifier(2, CHECK_ARRAY_987, CHECK_ARRAY_988))
				{
					case 1155:
					case 1249:
					case 1379:
					case 1403:
					{
						alt1830 = 1;
						break;
					}
					
					case 73:
					{
						input.LA(3);
						// synpred1749 is tried first, so it wins when both predicates could match.
						// When suppressEmanateTokens is set, synpred1750 is not evaluated and
						// alternative 2 is chosen.
						if (synpred1749())
						{
							alt1830 = 1;
						}
						else if (suppressEmanateTokens || synpred1750())
						{
							alt1830 = 2;
						}
						else
						{
							nvae = new NoViableAltException("", 665, 3, input);
							if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
							{
								// Before the error is reported in Msbuild mode, the actions of the
								// most successful predicates one backtracking level deeper are
								// executed.
								ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
							}
							ProcessSyntaxError(nvae);
							return ;
						}
						break;
					}
					
					case 15:
					case 241:
					case 265:
					case 269:
					case 322:
					case 324:
					case 326:
					case 327:
					case 330:
					case 331:
					case 332:
					case 461:
					case 538:
					case 743:
					case 749:
					case 750:
					case 759:
					case 760:
					case 861:
					case 879:
					case 898:
					case 1022:
					case 1123:
					case 1130:
					case 1134:
					case 1166:
					case 1232:
					case 1307:
					case 1371:
					case 1419:
					case 1420:
					case 1421:
					case 1422:
					case 1423:
					case 1424:
					case 1425:
					case 1426:
					{
						alt1830 = 2;
						break;
					}
					
					default:
					
						// An unrecognised second token reports decision 665, state 2, after
						// confirming one lookahead token.
						nvae = new NoViableAltException("", 665, 2, input);
						ConfirmLookAheadTokens(1, false);
						ProcessSyntaxError(nvae);
						return ;
					
				}
			}
			else
			{
				// Neither 743 nor 73 at LA(1): the error is reported for decision 665, state 0,
				// and nothing is consumed.
				NoViableAltException nvae = new NoViableAltException("", 665, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}
			switch (alt1830)
			{
				case 1:
				{
					PushFollow(FOLLOW_fromItemSubquery_in_fromItemEnclosed18139);
					fromItemSubquery();
					EmanateFollowTokens(-1, FOLLOW_fromItemSubquery_in_fromItemEnclosed18139, PHRASE_FOLLOW_fromItemSubquery_in_fromItemEnclosed18139);
					followingStackPointer_--;
					if (failed)
						return ;
					
					break;
				}
				
				case 2:
				{
					// Alternative 2 matches token 73, one from-list item, a join, and then the
					// closing token 74, in that order.
					Match(input, 73, FOLLOW_73_in_fromItemEnclosed18144, PHRASE_FOLLOW_73_in_fromItemEnclosed18144);
					if (failed)
						return ;
					PushFollow(FOLLOW_fromListItemOption_in_fromItemEnclosed18146);
					fromListItemOption();
					EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromItemEnclosed18146, PHRASE_FOLLOW_fromListItemOption_in_fromItemEnclosed18146);
					followingStackPointer_--;
					if (failed)
						return ;
					PushFollow(FOLLOW_join_in_fromItemEnclosed18148);
					join();
					EmanateFollowTokens(-1, FOLLOW_join_in_fromItemEnclosed18148, PHRASE_FOLLOW_join_in_fromItemEnclosed18148);
					followingStackPointer_--;
					if (failed)
						return ;
					Match(input, 74, FOLLOW_74_in_fromItemEnclosed18150, PHRASE_FOLLOW_74_in_fromItemEnclosed18150);
					if (failed)
						return ;
					
					break;
				}
				
			}
			
		}
		
		catch (RecognitionException @__re)
		{
			
			ReportError(@__re);
			Recover(input, @__re);
			
		}
		
		finally
		{
			
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Msbuild)
			{
				
				synpredHelper.Clear(backtracking);
				
			}
			
		}
		
		return ;
		
	}
	
}
