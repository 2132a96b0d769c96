/*
 * Parses the function-call items of a FROM list as recursive-descent rules. They cover a
 * dispatcher over built-in function rules, a named function call with an optional alias, a
 * multi-function form enclosed by tokens 73 and 74, and a parenthesised item that is either a
 * subquery or a nested list item with a join. Each rule chooses an alternative from one or two
 * lookahead token types and announces the candidate tokens through EmanateFollowTokens before each
 * decision. Every sub-rule call sits between PushFollow and a decrement of followingStackPointer_,
 * and the shared failed flag is checked after each match or call so a rule returns at once. A
 * RecognitionException is reported and recovered inside the rule that caught it, and each finally
 * block clears synpredHelper only at backtracking level zero under SmartRecovery.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	using IToken = Antlr.Runtime.IToken;
	using RecognitionException = Antlr.Runtime.RecognitionException;
	using NoViableAltException = Antlr.Runtime.NoViableAltException;
	using CodeContexts = Devart.DbForge.SqlComplete.CodeContexts;
	using DeclarationType = Devart.DbForge.DeclarationRepository.DeclarationType;

	public partial class RedShiftPlParser : PgSqlParserBase
	{
		/// <summary>
		/// Dispatches on the first lookahead token alone to one of seven built-in function rules,
		/// so no predicate or second token is needed. A token outside every group throws nothing:
		/// it builds a NoViableAltException for decision 602, passes it to ProcessSyntaxError and
		/// returns without consuming input.
		/// </summary>
		public void fromItemBuiltInFunction()
		{
			try
			{
				int alt469 = 7;
				// Announces the candidate tokens and phrases before the lookahead is examined;
				// position -1 pairs with LA(1) checks and 1 with LA(2) checks throughout this
				// file, and suppressEmanateTokens replaces both arrays with null.
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_889, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_336);
				switch (input.LA(1))
				{
				case 324:
				case 330:
				case 331:
				case 759:
				case 760:
					{
						alt469 = 1;
					}
					break;
				case 322:
				case 326:
				case 327:
				case 332:
				case 1166:
				case 1371:
					{
						alt469 = 2;
					}
					break;
				case 750:
				case 898:
				case 1022:
				case 1123:
				case 1232:
				case 1307:
					{
						alt469 = 3;
					}
					break;
				case 461:
					{
						alt469 = 4;
					}
					break;
				case 1419:
				case 1420:
				case 1421:
				case 1422:
				case 1423:
				case 1424:
				case 1425:
				case 1426:
					{
						alt469 = 5;
					}
					break;
				case 241:
				case 265:
				case 538:
				case 749:
				case 861:
				case 1130:
					{
						alt469 = 6;
					}
					break;
				case 269:
					{
						alt469 = 7;
					}
					break;
				default:
					{
						NoViableAltException nvae =
							new NoViableAltException("", 602, 0, input);

						// False is passed here because no alternative matched, whereas the paths
						// that merely skip an optional element confirm with true.
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
					}
					return;
				}
				switch (alt469)
				{
				case 1:
				{
					// Every alternative follows the same pattern: push the follow set, call the
					// sub-rule, emanate that follow set and phrase, pop the follow stack, then
					// stop if failed was set. The pop comes before the failed check, so the stack
					// stays balanced even when the sub-rule fails.
					PushFollow(FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction14946);
					dateTimeFunction();
					EmanateFollowTokens(-1, FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction14946, PHRASE_FOLLOW_dateTimeFunction_in_fromItemBuiltInFunction14946);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 2:
				{
					PushFollow(FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction14951);
					systemInfoFunction();
					EmanateFollowTokens(-1, FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction14951, PHRASE_FOLLOW_systemInfoFunction_in_fromItemBuiltInFunction14951);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 3:
				{
					PushFollow(FOLLOW_stringFunction_in_fromItemBuiltInFunction14956);
					stringFunction();
					EmanateFollowTokens(-1, FOLLOW_stringFunction_in_fromItemBuiltInFunction14956, PHRASE_FOLLOW_stringFunction_in_fromItemBuiltInFunction14956);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 4:
				{
					PushFollow(FOLLOW_extractFunction_in_fromItemBuiltInFunction14961);
					extractFunction();
					EmanateFollowTokens(-1, FOLLOW_extractFunction_in_fromItemBuiltInFunction14961, PHRASE_FOLLOW_extractFunction_in_fromItemBuiltInFunction14961);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 5:
				{
					PushFollow(FOLLOW_xmlFunction_in_fromItemBuiltInFunction14966);
					xmlFunction();
					EmanateFollowTokens(-1, FOLLOW_xmlFunction_in_fromItemBuiltInFunction14966, PHRASE_FOLLOW_xmlFunction_in_fromItemBuiltInFunction14966);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 6:
				{
					PushFollow(FOLLOW_otherFunctions_in_fromItemBuiltInFunction14971);
					otherFunctions();
					EmanateFollowTokens(-1, FOLLOW_otherFunctions_in_fromItemBuiltInFunction14971, PHRASE_FOLLOW_otherFunctions_in_fromItemBuiltInFunction14971);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 7:
				{
					PushFollow(FOLLOW_collationForFunction_in_fromItemBuiltInFunction14976);
					collationForFunction();
					EmanateFollowTokens(-1, FOLLOW_collationForFunction_in_fromItemBuiltInFunction14976, PHRASE_FOLLOW_collationForFunction_in_fromItemBuiltInFunction14976);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				}
			}

			catch (RecognitionException reportError)
			{
				// The exception is reported and Recover resynchronises the input, then the rule
				// returns normally so its caller goes on parsing.
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				// Predicate helper state is cleared only at the outermost level, so nothing is
				// discarded while a syntactic predicate is still being evaluated.
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		/// <summary>
		/// Parses a named function call used as a FROM item: optional token 743, the name from
		/// fromItemName, its arguments, an optional 1403 889 pair, then an optional alias with an
		/// optional column alias list. Opening an alias with Do(262154, ...) is paired with
		/// Do(262155) in finally, so the pair stays matched on every exit path.
		/// </summary>
		public void fromItemFunction()
		{
			IToken idCol = null;
			// Holds the fromItemName result; its name and span feed both alias declarations and
			// the final Do(262192, ...) call.
			RedShiftPlParser.fromItemName_return tableAlias = null;

			// Stays null unless an alias declaration was opened; finally tests it to decide
			// whether the closing call is needed.
			object declareScope_stack = null;
			try
			{
				int altPrefix = 2;
				int la1Prefix = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_890, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// Token 743 is optional. Any other token skips the prefix and nothing is consumed.
				if ( ((la1Prefix == 743)) )
				{
					altPrefix = 1;
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					// Under SmartRecovery a token that does not start the optional element is
					// confirmed as acceptable with true, since leaving the element out is valid.
					ConfirmLookAheadTokens(-1, true);
				}
				switch (altPrefix)
				{
				case 1:
				{
					Match(input,743,FOLLOW_743_in_fromItemFunction14999, PHRASE_FOLLOW_743_in_fromItemFunction14999); if (failed) return ;
				}
				break;

				}

				PushFollow(FOLLOW_fromItemName_in_fromItemFunction15006);
				tableAlias = fromItemName();
				EmanateFollowTokens(-1, FOLLOW_fromItemName_in_fromItemFunction15006, PHRASE_FOLLOW_fromItemName_in_fromItemFunction15006);
				--followingStackPointer_;
				if (failed) return ;
				PushFollow(FOLLOW_fromItemFunctionArgs_in_fromItemFunction15008);
				fromItemFunctionArgs();
				EmanateFollowTokens(-1, FOLLOW_fromItemFunctionArgs_in_fromItemFunction15008, PHRASE_FOLLOW_fromItemFunctionArgs_in_fromItemFunction15008);
				--followingStackPointer_;
				if (failed) return ;
				int alt470 = 2;
				int la1Ordinality = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_891, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_337);
				// The pair needs two tokens of lookahead: 1403 followed by 889 selects it, while
				// 1403 followed by anything else leaves alt470 at 2 and consumes nothing, so the
				// alias decision below then sees the 1403.
				if ( ((la1Ordinality == 1403))  )
				{
					int kwWithOptional = input.LA(2);
					EmanateFollowTokens(1, this.suppressEmanateTokens ? null : CHECK_ARRAY_892, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( ((kwWithOptional == 889)))
					{
						alt470 = 1;
					}
					else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
					{
						ConfirmLookAheadTokens(1, true);
					}
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt470)
				{
				case 1:
				{
					Match(input,1403,FOLLOW_1403_in_fromItemFunction15011, PHRASE_FOLLOW_1403_in_fromItemFunction15011); if (failed) return ;
					Match(input,889,FOLLOW_889_in_fromItemFunction15013, PHRASE_FOLLOW_889_in_fromItemFunction15013); if (failed) return ;
				}
				break;

				}

				// Worked cases: 166 then a token equal to MetaIdentifier(2, ...) gives 1, an
				// explicit alias name; 166 then 73 gives 2, a column list without a new name; a
				// lone token equal to MetaIdentifier(1, ...) gives 1 with no 166; anything else
				// keeps 3, and no alias is parsed.
				int alt472 = 3;
				int la1Alias = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_893, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( ((la1Alias == 166)))
				{
					int la2Alias = input.LA(2);
					EmanateFollowTokens(1, this.suppressEmanateTokens ? null : CHECK_ARRAY_894, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( ((la2Alias == MetaIdentifier(2, CHECK_ARRAY_895))))
					{
						alt472 = 1;
					}
					else if ( ((la2Alias == 73)) )
					{
						alt472 = 2;
					}
					else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
					{
						ConfirmLookAheadTokens(1, true);
					}
				}
				else if ( ((la1Alias == MetaIdentifier(1, CHECK_ARRAY_896))) )
				{
					alt472 = 1;
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt472)
				{
				case 1:
				{
					// Token 166 is optional again here because this branch is also reached from a
					// name with no preceding 166.
					int alt471 = 2;
					int la1As = input.LA(1);
					EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_897, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( ((la1As == 166)) )
					{
						alt471 = 1;
					}
					else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt471)
					{
					case 1:
					{
						Match(input,166,FOLLOW_166_in_fromItemFunction15021, PHRASE_FOLLOW_166_in_fromItemFunction15021); if (failed) return ;
					}
					break;

					}

					// The token is captured before Match consumes it, so its text and span are
					// still available to name the alias.
					idCol = input.LT(1);
					Match(input,Declaration,FOLLOW_Declaration_in_fromItemFunction15028, PHRASE_FOLLOW_Declaration_in_fromItemFunction15028); if (failed) return ;
					// Declares idCol's text with DeclarationType.Alias, linked to the function
					// name with DeclarationType.Functions. The returned object is kept so finally
					// can close the declaration. The call is skipped while backtracking, so
					// speculative parses declare nothing.
					if (backtracking == 0) declareScope_stack = Do<object>(262154, idCol.Text, DeclarationType.Alias, tableAlias.name, DeclarationType.Functions, GetTokenSpan(idCol));
					int alt473 = 2;
					int la1Columns = input.LA(1);
					EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_898, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// A following 73 token starts the optional column alias list; any other token
					// ends the alias.
					if ( ((la1Columns == 73)) )
					{
						alt473 = 1;
					}
					else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt473)
					{
					case 1:
					{
						PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunction15038);
						columnAliasesFunction();
						EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunction15038, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunction15038);
						--followingStackPointer_;
						if (failed) return ;
					}
					break;

					}

				}
				break;
				case 2:
				{
					Match(input,166,FOLLOW_166_in_fromItemFunction15045, PHRASE_FOLLOW_166_in_fromItemFunction15045); if (failed) return ;
					// With no explicit alias name, the function's own name and span from
					// fromItemName are declared as the alias before the required column alias
					// list.
					if (backtracking == 0) declareScope_stack = Do<object>(262154, tableAlias.name, DeclarationType.Alias, tableAlias.name, DeclarationType.Functions, tableAlias.span);
					PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunction15049);
					columnAliasesFunction();
					EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunction15049, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunction15049);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;

				}

				// Runs after the alias handling and only outside backtracking; any earlier return
				// on failure skips it.
				if (backtracking == 0) Do(262192, tableAlias.name, DeclarationType.Functions, tableAlias.span);
			}

			catch (RecognitionException reportError)
			{
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
				// Being in finally, this closing call runs on a normal exit, on a failure return
				// and after a caught recognition error alike.
				if (declareScope_stack != null) Do(262155);
			}
			return ;
		}

		/// <summary>
		/// Parses the multi-function form: optional 743, the required tokens 1134 and 517, a list
		/// of functions enclosed in brackets, the same optional 1403 889 pair as fromItemFunction,
		/// then an optional table alias. Unlike fromItemFunction it declares nothing itself and
		/// leaves the alias to tableAlias.
		/// </summary>
		public void fromItemRows()
		{
			try
			{
				int altPrefix = 2;
				int la1Prefix = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_899, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_338);
				if ( ((la1Prefix == 743)) )
				{
					altPrefix = 1;
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (altPrefix)
				{
				case 1:
				{
					Match(input,743,FOLLOW_743_in_fromItemRows15070, PHRASE_FOLLOW_743_in_fromItemRows15070); if (failed) return ;
				}
				break;

				}

				// Both tokens are required in this order; a mismatch sets failed and the rule
				// returns before the function list.
				Match(input,1134,FOLLOW_1134_in_fromItemRows15073, PHRASE_FOLLOW_1134_in_fromItemRows15073); if (failed) return ;
				Match(input,517,FOLLOW_517_in_fromItemRows15075, PHRASE_FOLLOW_517_in_fromItemRows15075); if (failed) return ;
				PushFollow(FOLLOW_fromItemRowsFunctions_in_fromItemRows15077);
				fromItemRowsFunctions();
				EmanateFollowTokens(-1, FOLLOW_fromItemRowsFunctions_in_fromItemRows15077, PHRASE_FOLLOW_fromItemRowsFunctions_in_fromItemRows15077);
				--followingStackPointer_;
				if (failed) return ;
				int alt474 = 2;
				int la1Ordinality = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_900, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_339);
				if ( ((la1Ordinality == 1403))  )
				{
					int kwWithOptional = input.LA(2);
					EmanateFollowTokens(1, this.suppressEmanateTokens ? null : CHECK_ARRAY_901, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( ((kwWithOptional == 889)))
					{
						alt474 = 1;
					}
					else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
					{
						ConfirmLookAheadTokens(1, true);
					}
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt474)
				{
				case 1:
				{
					Match(input,1403,FOLLOW_1403_in_fromItemRows15080, PHRASE_FOLLOW_1403_in_fromItemRows15080); if (failed) return ;
					Match(input,889,FOLLOW_889_in_fromItemRows15082, PHRASE_FOLLOW_889_in_fromItemRows15082); if (failed) return ;
				}
				break;

				}

				int alt475 = 2;
				int la1Alias = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_902, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// A token equal to MetaIdentifier(1, ...) or token 166 starts tableAlias; the
				// token is not consumed here, so tableAlias sees it.
				if ( ((la1Alias == MetaIdentifier(1, CHECK_ARRAY_903)) || (la1Alias == 166)) )
				{
					alt475 = 1;
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt475)
				{
				case 1:
				{
					PushFollow(FOLLOW_tableAlias_in_fromItemRows15086);
					tableAlias();
					EmanateFollowTokens(-1, FOLLOW_tableAlias_in_fromItemRows15086, PHRASE_FOLLOW_tableAlias_in_fromItemRows15086);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;

				}

			}

			catch (RecognitionException reportError)
			{
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		/// <summary>
		/// Parses token 73, one or more fromItemFunctionBase entries separated by token 77, and
		/// token 74. The column-list context is entered through Do(131075, CcColumnList, TE(1))
		/// before the try block, and Do(131077) runs only after token 74 matches.
		/// </summary>
		public void fromItemRowsFunctions()
		{
			Do(131075, CodeContexts.CcColumnList, TE(1));

			try
			{
				Match(input,73,FOLLOW_73_in_fromItemRowsFunctions15110, PHRASE_FOLLOW_73_in_fromItemRowsFunctions15110); if (failed) return ;
				PushFollow(FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15112);
				fromItemFunctionBase();
				EmanateFollowTokens(-1, FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15112, PHRASE_FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15112);
				--followingStackPointer_;
				if (failed) return ;
				// One pass per separator. For the input 73 f(...) 77 g(...) 74, f is parsed before
				// the loop, the first pass parses g, and the second pass exits on seeing 74. The
				// loop also stops once failed is set.
				bool more476 = true;
				do
				{
					int alt476 = 2;
					int la1Separator = input.LA(1);
					EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_904, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ( ((la1Separator == 77)) )
					{
						alt476 = 1;
					}
					else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt476)
					{
					case 1:
					{
						Match(input,77,FOLLOW_77_in_fromItemRowsFunctions15115, PHRASE_FOLLOW_77_in_fromItemRowsFunctions15115); if (failed) return ;
						PushFollow(FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15117);
						fromItemFunctionBase();
						EmanateFollowTokens(-1, FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15117, PHRASE_FOLLOW_fromItemFunctionBase_in_fromItemRowsFunctions15117);
						--followingStackPointer_;
						if (failed) return ;
					}
					break;

					default:
						more476 = false;
						break;
					}
				} while (more476 && !failed);

				Match(input,74,FOLLOW_74_in_fromItemRowsFunctions15121, PHRASE_FOLLOW_74_in_fromItemRowsFunctions15121); if (failed) return ;
				Do(131077);
			}

			catch (RecognitionException reportError)
			{
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		/// <summary>
		/// Parses one entry of the multi-function list: a composite name, its arguments and, when
		/// token 166 follows, a column alias list. Here 166 leads straight to the column aliases,
		/// with no alias name accepted between them.
		/// </summary>
		public void fromItemFunctionBase()
		{
			try
			{
				PushFollow(FOLLOW_compositeName_in_fromItemFunctionBase15132);
				compositeName();
				EmanateFollowTokens(-1, FOLLOW_compositeName_in_fromItemFunctionBase15132, PHRASE_FOLLOW_compositeName_in_fromItemFunctionBase15132);
				--followingStackPointer_;
				if (failed) return ;
				PushFollow(FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase15134);
				fromItemFunctionArgs();
				EmanateFollowTokens(-1, FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase15134, PHRASE_FOLLOW_fromItemFunctionArgs_in_fromItemFunctionBase15134);
				--followingStackPointer_;
				if (failed) return ;
				int alt479 = 2;
				int la1Alias = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_905, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( ((la1Alias == 166)) )
				{
					alt479 = 1;
				}
				else if(recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				switch (alt479)
				{
				case 1:
				{
					Match(input,166,FOLLOW_166_in_fromItemFunctionBase15137, PHRASE_FOLLOW_166_in_fromItemFunctionBase15137); if (failed) return ;
					PushFollow(FOLLOW_columnAliasesFunction_in_fromItemFunctionBase15139);
					columnAliasesFunction();
					EmanateFollowTokens(-1, FOLLOW_columnAliasesFunction_in_fromItemFunctionBase15139, PHRASE_FOLLOW_columnAliasesFunction_in_fromItemFunctionBase15139);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;

				}

			}

			catch (RecognitionException reportError)
			{
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		public void fromItemFunctionArgs()
		{
			// Opens a CcFunction context at TE(1) before the argument list and closes it with
			// Do(131077) only after arguments returns without failure.
			Do(131075, CodeContexts.CcFunction, TE(1));

			try
			{
				PushFollow(FOLLOW_arguments_in_fromItemFunctionArgs15164);
				arguments();
				EmanateFollowTokens(-1, FOLLOW_arguments_in_fromItemFunctionArgs15164, PHRASE_FOLLOW_arguments_in_fromItemFunctionArgs15164);
				--followingStackPointer_;
				if (failed) return ;
				Do(131077);
			}

			catch (RecognitionException reportError)
			{
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}

		/// <summary>
		/// Chooses between a subquery (alternative 1) and a parenthesised list item followed by a
		/// join (alternative 2). Token 743 selects the subquery at once. Token 73 needs the second
		/// token, and a second 73 needs syntactic predicates because both alternatives can open
		/// with nested 73 tokens.
		/// </summary>
		public void fromItemEnclosed()
		{
			try
			{
				int alt481 = 2;
				int la1 = input.LA(1);
				EmanateFollowTokens(-1, this.suppressEmanateTokens ? null : CHECK_ARRAY_906, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ( ((la1 == 743)) )
				{
					alt481 = 1;
				}
				else if ( ((la1 == 73)) )
				{
					EmanateFollowTokens(1, this.suppressEmanateTokens ? null : CHECK_ARRAY_907, true, this.suppressEmanateTokens ? null : PHRASE_ARRAY_340);
					// The first case group contains every token type that starts an alternative of
					// fromItemBuiltInFunction, plus 15, 743, 879 and 1134, where 743 and 1134 are
					// the tokens fromItemRows begins with. These second tokens select the
					// list-item branch.
					switch (CheckIdentifier(2, CHECK_ARRAY_908, CHECK_ARRAY_909))
					{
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
							alt481 = 2;
						}
						break;
					case 73:
						{
							input.LA(3);
							// Predicate synpred1425 is tried first and wins when both could
							// succeed. When suppressEmanateTokens is set, synpred1426 is not
							// evaluated and alternative 2 is taken outright.
							if (synpred1425())
							{
								alt481 = 1;
							}
							else if (this.suppressEmanateTokens || synpred1426())
							{
								alt481 = 2;
							}
							else
							{
								NoViableAltException nvae =
									new NoViableAltException("", 613, 4, input);

								// Under SmartRecovery, the actions of the best-scoring predicates
								// recorded one backtracking level deeper are replayed before the
								// error is reported.
								if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
								{
									ExecuteSynpredActions(synpredHelper.GetMostSuccessfulPredicates(backtracking + 1));
								}
								ProcessSyntaxError(nvae);
								return ;
							}
						}
						break;
					// These second tokens select the subquery branch without any predicate.
					case 1155:
					case 1249:
					case 1379:
					case 1403:
						{
							alt481 = 1;
						}
						break;
					default:
						{
							NoViableAltException nvae =
								new NoViableAltException("", 613, 2, input);

							// The failure lies in the second token, so position 1 is confirmed
							// with false before decision 613 is reported at state 2.
							ConfirmLookAheadTokens(1, false);
							ProcessSyntaxError(nvae);
						}
						return ;
					}
				}
				else
				{
					// A first token other than 743 or 73 fails decision 613 at state 0 with
					// nothing consumed.
					NoViableAltException nvae =
						new NoViableAltException("", 613, 0, input);

					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
					return ;
				}
				switch (alt481)
				{
				case 1:
				{
					PushFollow(FOLLOW_fromItemSubquery_in_fromItemEnclosed15175);
					fromItemSubquery();
					EmanateFollowTokens(-1, FOLLOW_fromItemSubquery_in_fromItemEnclosed15175, PHRASE_FOLLOW_fromItemSubquery_in_fromItemEnclosed15175);
					--followingStackPointer_;
					if (failed) return ;
				}
				break;
				case 2:
				{
					// Alternative 2 consumes the opening 73 itself, parses the item and its join,
					// and then requires the closing 74.
					Match(input,73,FOLLOW_73_in_fromItemEnclosed15180, PHRASE_FOLLOW_73_in_fromItemEnclosed15180); if (failed) return ;
					PushFollow(FOLLOW_fromListItemOption_in_fromItemEnclosed15182);
					fromListItemOption();
					EmanateFollowTokens(-1, FOLLOW_fromListItemOption_in_fromItemEnclosed15182, PHRASE_FOLLOW_fromListItemOption_in_fromItemEnclosed15182);
					--followingStackPointer_;
					if (failed) return ;
					PushFollow(FOLLOW_join_in_fromItemEnclosed15184);
					join();
					EmanateFollowTokens(-1, FOLLOW_join_in_fromItemEnclosed15184, PHRASE_FOLLOW_join_in_fromItemEnclosed15184);
					--followingStackPointer_;
					if (failed) return ;
					Match(input,74,FOLLOW_74_in_fromItemEnclosed15186, PHRASE_FOLLOW_74_in_fromItemEnclosed15186); if (failed) return ;
				}
				break;

				}

			}

			catch (RecognitionException reportError)
			{
				ReportError(reportError);
				this.Recover(input, reportError);
			}
			finally
			{
				if ( backtracking==0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.SmartRecovery)
				{
					this.synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
	}
}
