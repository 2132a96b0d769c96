/*
 * Parses the item list of an ORDER BY clause and the limit/fetch/offset clause of a query, with
 * one public method per grammar rule named in the Plsql.g comments. Each rule chooses an
 * alternative by comparing the token type from input.LA(1) with fixed sets, and calls sub-rules
 * between a PushFollow and a decrement of followingStackPointer_. A sub-rule signals failure
 * through the shared failed flag, and every caller then returns at once. Each rule catches
 * RecognitionException itself, reports it and recovers, and in its finally block clears
 * synpredHelper when not backtracking and recoveryMode is FULL.
 */
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Antlr.Runtime;

namespace Devart.DbForge.LanguageService
{
	public partial class PlPgSqlParser : PgSqlParserBase
	{
		#region order by part
		/// <summary>
		/// Parses orderByItem ( COMMA orderByItem )* and brackets the whole list between
		/// StartFormatOrderByList and EndFormatOrderByList. For "a, b DESC NULLS LAST" it parses a,
		/// sees token 77 and loops, parses "b DESC NULLS LAST", then sees no 77 and leaves the
		/// loop.
		/// </summary>
		public void orderByItems()
		{
			// The flag r is kept so that the finally block can pass it back to
			// EndFormatOrderByList on every exit path, including a failed return or a recovered
			// exception.
			bool r = base.StartFormatOrderByList();
			try
			{
				// Plsql.g:74:14: orderByItem ( COMMA orderByItem )*
				{
					// The first item is mandatory, so it is parsed before any lookahead decision
					// is made.
					PushFollow(FOLLOW_orderByItem_in_orderByItems19100);
					orderByItem();
					EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems19100, PHRASE_FOLLOW_orderByItem_in_orderByItems19100);
					// Pops the follow entry pushed before the call; each PushFollow in these rules
					// is paired with exactly one decrement, or later follow lookups would read the
					// wrong entry.
					followingStackPointer_--;
					// A failed sub-rule stops the list at once; the finally block still runs and
					// closes the list.
					if (failed) return ;
					// Plsql.g:74:26: ( COMMA orderByItem )*
					do 
					{
						// alt702 starts at 2, which means "leave the loop"; only the COMMA token
						// (77) switches it to 1.
						int alt702 = 2;
						int LA702_0 = input.LA(1);
						// Runs before each loop decision; when suppressEmanateTokens is set, both
						// arrays are passed as null.
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1035, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						
						if ( (LA702_0 == 77) )
						{
							alt702 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
						{
							// Only in FULL recovery mode is the lookahead that ended the loop
							// handed to ConfirmLookAheadTokens, with true as for an optional part
							// that was skipped.
							ConfirmLookAheadTokens(-1, true);
						}
						
						if (alt702 != 1)
						{
							break;
						}
						
						// Plsql.g:74:27: COMMA orderByItem
						if (backtracking == 0) AddStackItem();
						// The comma is consumed only after the decision has chosen alt 1, so a
						// trailing token other than 77 is left for the caller.
						Match(input,77,FOLLOW_77_in_orderByItems19105,PHRASE_FOLLOW_77_in_orderByItems19105); if (failed) return ;
						PushFollow(FOLLOW_orderByItem_in_orderByItems19107);
						orderByItem();
						EmanateFollowTokens(-1, FOLLOW_orderByItem_in_orderByItems19107, PHRASE_FOLLOW_orderByItem_in_orderByItems19107);
						followingStackPointer_--;
						if (failed) return ;
					} while (true);
				}
				
			}
			catch (RecognitionException re)
			{
				// The error is reported and the input resynchronised here, so callers see a normal
				// return rather than the exception.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Speculative passes (backtracking above 0) leave synpredHelper untouched; only
				// the outermost pass clears its level.
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
                // Passes the flag from the start call and this rule method itself, so the list end
                // is recorded even after an error.
                base.EndFormatOrderByList(r, orderByItems);
			}
			return ;
		}
		
		
		/// <summary>
		/// Parses expression ( orderBySorting )? ( nullsPosition )? for one item. The sorting part
		/// must come before the nulls part: after "NULLS FIRST", a DESC token is not consumed here
		/// and is left for the caller.
		/// </summary>
		public void orderByItem()
		{
			// AddStackColumn runs only outside backtracking, so speculative passes do not add
			// entries.
			if (backtracking == 0) AddStackColumn();try
			{
				// Plsql.g:82:14: expression ( orderBySorting )? ( nullsPosition )?
				{
					PushFollow(FOLLOW_expression_in_orderByItem19131);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_orderByItem19131, PHRASE_FOLLOW_expression_in_orderByItem19131);
					followingStackPointer_--;
					if (failed) return ;
					// Plsql.g:82:25: ( orderBySorting )?
					int alt703 = 2;
					int LA703_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1036, true, suppressEmanateTokens ? null : PHRASE_ARRAY_389);
					
					// These three tokens are exactly the ones orderBySorting accepts as its first
					// token (167 and 385 for sortOrder, 1373 for USING), so entering it cannot hit
					// its no-viable branch on the first token.
					if ( (LA703_0 == 167 || LA703_0 == 385 || LA703_0 == 1373) )
					{
						alt703 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt703) 
					{
						case 1 :
							{
							PushFollow(FOLLOW_orderBySorting_in_orderByItem19133);
							orderBySorting();
							EmanateFollowTokens(-1, FOLLOW_orderBySorting_in_orderByItem19133, PHRASE_FOLLOW_orderBySorting_in_orderByItem19133);
							followingStackPointer_--;
							if (failed) return ;
							}
							break;}
					
					
					// Plsql.g:85:17: ( nullsPosition )?
					int alt704 = 2;
					int LA704_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1037, true, suppressEmanateTokens ? null : PHRASE_ARRAY_390);
					
					// 862 is the token nullsPosition matches first, so this optional part is
					// entered only when that rule can start.
					if ( (LA704_0 == 862) )
					{
						alt704 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt704) 
					{
					case 1 :
						{
							PushFollow(FOLLOW_nullsPosition_in_orderByItem19136);
							nullsPosition();
							EmanateFollowTokens(-1, FOLLOW_nullsPosition_in_orderByItem19136, PHRASE_FOLLOW_nullsPosition_in_orderByItem19136);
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
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Parses either sortOrder or USING sortOperator; unlike the optional parts in orderByItem,
		/// one of the two is required.
		/// </summary>
		public void orderBySorting()
		{
			// Also calls AddStackColumn when not backtracking, so a sorting part adds an entry
			// besides the one its item already added.
			if (backtracking == 0) AddStackColumn();try
			{
				int alt705 = 2;
				int LA705_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1038, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				// 167 and 385 are the two tokens sortOrder accepts; 1373 is the token matched
				// before sortOperator in the second alternative.
				if ( (LA705_0 == 167 || LA705_0 == 385) )
				{
					alt705 = 1;
				}
				else if ( (LA705_0 == 1373) )
				{
					alt705 = 2;
				}
				else 
				{
					// No alternative fits: the NoViableAltException is built and handed to
					// ProcessSyntaxError rather than thrown, so the catch block does not run and
					// the rule simply returns.
					NoViableAltException nvae_d705s0 =
						new NoViableAltException("", 701, 0, input);
                    // Passes false here, where the optional decisions in this class pass true.
                    ConfirmLookAheadTokens(-1, false);
					
					ProcessSyntaxError(nvae_d705s0);
					return ;
				}
				switch (alt705) 
				{
					case 1 :
						// Plsql.g:93:16: ( sortOrder )
						{
							// Plsql.g:93:17: sortOrder
							{
								PushFollow(FOLLOW_sortOrder_in_orderBySorting19154);
								sortOrder();
								EmanateFollowTokens(-1, FOLLOW_sortOrder_in_orderBySorting19154, PHRASE_FOLLOW_sortOrder_in_orderBySorting19154);
								followingStackPointer_--;
								if (failed) return ;
							}
							
						}
						break;
						case 2 :
							// Plsql.g:95:15: ( USING sortOperator )
							{
								// Plsql.g:95:16: USING sortOperator
								{
									// 1373 is consumed here, so the sortOperator that follows sees
									// the operator token as its lookahead.
									Match(input,1373,FOLLOW_1373_in_orderBySorting19159,PHRASE_FOLLOW_1373_in_orderBySorting19159); if (failed) return ;
									PushFollow(FOLLOW_sortOperator_in_orderBySorting19161);
									sortOperator();
									EmanateFollowTokens(-1, FOLLOW_sortOperator_in_orderBySorting19161, PHRASE_FOLLOW_sortOperator_in_orderBySorting19161);
									followingStackPointer_--;
									if (failed) return ;
								}
								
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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Chooses between a plain operator and the CUSTOM_OP ( ... ) form used after USING.
		/// </summary>
		public void sortOperator()
		{
			try
			{
				// Plsql.g:99:12: ( sortOperatorBase | customSortOperator )
				int alt706 = 2;
				int LA706_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1039, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				// This set is exactly the union of the two disjoint sets that sortOperatorBase
				// tests, so any token accepted here also passes that rule's decision.
				if ( (LA706_0 == PostgreCustomOperator || (LA706_0 >= 58 && LA706_0 <= 65) || (LA706_0 >= 67 && LA706_0 <= 72) || (LA706_0 >= 75 && LA706_0 <= 76) || (LA706_0 >= 78 && LA706_0 <= 80) || LA706_0 == 83 || (LA706_0 >= 87 && LA706_0 <= 108) || (LA706_0 >= 111 && LA706_0 <= 113) || LA706_0 == 116 || (LA706_0 >= 1436 && LA706_0 <= 1437) || (LA706_0 >= 1439 && LA706_0 <= 1440) || (LA706_0 >= 1442 && LA706_0 <= 1444)) )
				{
					alt706 = 1;
				}
				else if ( (LA706_0 == 883) )
				{
					// 883 is the CUSTOM_OP token that customSortOperator matches first.
					alt706 = 2;
				}
				else 
				{
					NoViableAltException nvae_d706s0 =
						new NoViableAltException("", 702, 0, input);
                    ConfirmLookAheadTokens(-1, false);
					
					ProcessSyntaxError(nvae_d706s0);
					return ;
				}
				switch (alt706) 
				{
					case 1 :
						// Plsql.g:99:14: sortOperatorBase
						{
							PushFollow(FOLLOW_sortOperatorBase_in_sortOperator19172);
							sortOperatorBase();
							EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_sortOperator19172, PHRASE_FOLLOW_sortOperatorBase_in_sortOperator19172);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
						case 2 :
							// Plsql.g:100:14: customSortOperator
							{
								PushFollow(FOLLOW_customSortOperator_in_sortOperator19177);
								customSortOperator();
								EmanateFollowTokens(-1, FOLLOW_customSortOperator_in_sortOperator19177, PHRASE_FOLLOW_customSortOperator_in_sortOperator19177);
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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Splits operator tokens into the comparisonOperatorBase and scalarOperatorBase groups.
		/// The two sets share no token, so one lookahead token decides without backtracking.
		/// </summary>
		public void sortOperatorBase()
		{
			try
			{
				int alt707 = 2;
				int LA707_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1040, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				
				if ( ((LA707_0 >= 58 && LA707_0 <= 60) || (LA707_0 >= 70 && LA707_0 <= 72) || LA707_0 == 87 || (LA707_0 >= 90 && LA707_0 <= 98) || (LA707_0 >= 100 && LA707_0 <= 108) || (LA707_0 >= 111 && LA707_0 <= 113) || LA707_0 == 1437 || LA707_0 == 1439 || (LA707_0 >= 1442 && LA707_0 <= 1444)) )
				{
					alt707 = 1;
				}
				else if ( (LA707_0 == PostgreCustomOperator || (LA707_0 >= 61 && LA707_0 <= 65) || (LA707_0 >= 67 && LA707_0 <= 69) || (LA707_0 >= 75 && LA707_0 <= 76) || (LA707_0 >= 78 && LA707_0 <= 80) || LA707_0 == 83 || (LA707_0 >= 88 && LA707_0 <= 89) || LA707_0 == 99 || LA707_0 == 116 || LA707_0 == 1436 || LA707_0 == 1440) )
				{
					// PostgreCustomOperator falls in the scalar group, so a custom operator token
					// goes to scalarOperatorBase.
					alt707 = 2;
				}
				else 
				{
					// Reached for any token outside both sets; when called from sortOperator this
					// cannot happen on the first token, because that rule tests the same union.
					NoViableAltException nvae_d707s0 =
						new NoViableAltException("", 703, 0, input);
                    ConfirmLookAheadTokens(-1, false);
					
					ProcessSyntaxError(nvae_d707s0);
					return ;
				}
				switch (alt707) 
				{
					case 1 :
						// Plsql.g:103:16: ( comparisonOperatorBase )
						{
							// Plsql.g:103:17: comparisonOperatorBase
							{
								PushFollow(FOLLOW_comparisonOperatorBase_in_sortOperatorBase19188);
								comparisonOperatorBase();
								EmanateFollowTokens(-1, FOLLOW_comparisonOperatorBase_in_sortOperatorBase19188, PHRASE_FOLLOW_comparisonOperatorBase_in_sortOperatorBase19188);
								followingStackPointer_--;
								if (failed) return ;
							}
							
						}
						break;
						case 2 :
							// Plsql.g:105:15: ( scalarOperatorBase )
							{
								// Plsql.g:105:16: scalarOperatorBase
								{
									PushFollow(FOLLOW_scalarOperatorBase_in_sortOperatorBase19193);
									scalarOperatorBase();
									EmanateFollowTokens(-1, FOLLOW_scalarOperatorBase_in_sortOperatorBase19193, PHRASE_FOLLOW_scalarOperatorBase_in_sortOperatorBase19193);
									followingStackPointer_--;
									if (failed) return ;
								}
								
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
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Parses CUSTOM_OP LPAREN ( Identifier COMMA )? sortOperatorBase RPAREN, for example
		/// "CUSTOM_OP ( name , op )" or "CUSTOM_OP ( op )".
		/// </summary>
		public void customSortOperator()
		{
			try
			{
				// Plsql.g:107:14: CUSTOM_OP LPAREN ( Identifier COMMA )? sortOperatorBase RPAREN
				{
					Match(input,883,FOLLOW_883_in_customSortOperator19204,PHRASE_FOLLOW_883_in_customSortOperator19204); if (failed) return ;
					// 73 is the LPAREN of the rule; each Match that fails sets failed and the rule
					// returns before reading further.
					Match(input,73,FOLLOW_73_in_customSortOperator19206,PHRASE_FOLLOW_73_in_customSortOperator19206); if (failed) return ;
					// Plsql.g:107:31: ( Identifier COMMA )?
					int alt708 = 2;
					int LA708_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1041, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					
					// The optional prefix is taken only when the lookahead equals the value
					// MetaIdentifier returns for position 1 with CHECK_ARRAY_1042; otherwise the
					// parser goes straight to the operator.
					if ( (LA708_0 == MetaIdentifier(1, CHECK_ARRAY_1042)) )
					{
						alt708 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					switch (alt708) 
					{
						case 1 :
							// Plsql.g:107:32: Identifier COMMA
						{
							Match(input,Identifier,FOLLOW_Identifier_in_customSortOperator19209,PHRASE_FOLLOW_Identifier_in_customSortOperator19209); if (failed) return ;
							// The comma (81) is required once the identifier has been matched; an
							// identifier without it fails the rule.
							Match(input,81,FOLLOW_81_in_customSortOperator19211,PHRASE_FOLLOW_81_in_customSortOperator19211); if (failed) return ;
						}
						break;
					}
					
					PushFollow(FOLLOW_sortOperatorBase_in_customSortOperator19215);
					// Calls sortOperatorBase, not sortOperator, so a second CUSTOM_OP cannot be
					// nested inside the parentheses.
					sortOperatorBase();
					EmanateFollowTokens(-1, FOLLOW_sortOperatorBase_in_customSortOperator19215, PHRASE_FOLLOW_sortOperatorBase_in_customSortOperator19215);
					followingStackPointer_--;
					if (failed) return ;
					// 74 is the closing RPAREN; it is matched only after the inner operator
					// succeeded.
					Match(input,74,FOLLOW_74_in_customSortOperator19217,PHRASE_FOLLOW_74_in_customSortOperator19217); if (failed) return ;
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Matches one token from the set {167, 385}, the ASC | DESC pair of the grammar comment.
		/// </summary>
		public void sortOrder()
		{
			try
			{
				// Plsql.g:109:12: ( ASC | DESC )
				{
					if (input.LA(1) == 167 || input.LA(1) == 385)
					{
						// On a match, the token is consumed through NextToken and errorRecovery
						// and failed are reset, so an earlier failed state does not carry past a
						// good token.
						EmanateFollowTokens(1, FOLLOW_set_in_sortOrder0, PHRASE_FOLLOW_set_in_sortOrder0);
						NextToken(CHECK_ARRAY_1043);
						errorRecovery = false; failed = false;
					}
					else
					{
						// A token outside the set produces a MismatchedSetException that
						// ProcessSyntaxError handles; the token is not consumed.
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return ;
					}
					
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Parses NULLS ( FIRST | LAST ): 862 must come first, then one of 499 or 740.
		/// </summary>
		public void nullsPosition()
		{
			// Adds its entry through AddStackColumn, like orderByItem and orderBySorting, only
			// when not backtracking.
			if (backtracking == 0) AddStackColumn();try
			{
				// Plsql.g:113:14: NULLS ( FIRST | LAST )
				{
					Match(input,862,FOLLOW_862_in_nullsPosition19250,PHRASE_FOLLOW_862_in_nullsPosition19250); if (failed) return ;
					if (input.LA(1) == 499 || input.LA(1) == 740)
					{
						EmanateFollowTokens(1, FOLLOW_set_in_nullsPosition19252, PHRASE_FOLLOW_set_in_nullsPosition19252);
						NextToken(CHECK_ARRAY_1044);
						errorRecovery = false; failed = false;
					}
					else
					{
						// A NULLS token without FIRST or LAST leaves the following token
						// unconsumed and reports a mismatched set.
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return ;
					}
					
				}
				
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
		#region limit part
		/// <summary>
		/// Accepts three orders of the clause, chosen by its first token: 754 gives limitExpression
		/// then an optional offset, 495 gives fetchExpression then an optional offset, and 873
		/// gives offsetExpression then an optional limit or fetch. For input starting with 873
		/// followed by 754, case 3 runs and alt712 becomes 1. No path parses two offsetExpression
		/// parts.
		/// </summary>
		public void limitClause()
		{
            // Called once on entry, before the try block, so it runs even when no alternative is
            // viable.
            Do(131075u, CodeContexts.ScreenTip, TE(1));

			try
			{
				// The starting value 3 is always overwritten by the switch below or the rule
				// returns in its default branch.
				int alt709 = 3;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1045, true, suppressEmanateTokens ? null : PHRASE_ARRAY_391);
				switch (input.LA(1))
				{
					case 754 :
						alt709 = 1;
						break;
					case 495 :
						alt709 = 2;
						break;
					case 873 :
						alt709 = 3;
						break;
					default :
						{
							NoViableAltException nvae_d709s0 =
								new NoViableAltException("", 708, 0, input);
							ConfirmLookAheadTokens(-1, false);
							
							ProcessSyntaxError(nvae_d709s0);
							return ;
						}
				}
				switch (alt709) 
				{
					case 1 :
						// Plsql.g:124:14: limitExpression ( offsetExpression )?
						{
							PushFollow(FOLLOW_limitExpression_in_limitClause19281);
							limitExpression();
							EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause19281, PHRASE_FOLLOW_limitExpression_in_limitClause19281);
							followingStackPointer_--;
							if (failed) return ;
							// Plsql.g:124:30: ( offsetExpression )?
							int alt710 = 2;
							int LA710_0 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1046, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							
							// 873 is the token that starts offsetExpression, so the offset may
							// follow a limit only when this token comes next.
							if ( (LA710_0 == 873) )
							{
								alt710 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
							{
								ConfirmLookAheadTokens(-1, true);
							}
							switch (alt710) 
							{
								case 1 :
								{
									PushFollow(FOLLOW_offsetExpression_in_limitClause19283);
									offsetExpression();
									EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause19283, PHRASE_FOLLOW_offsetExpression_in_limitClause19283);
									followingStackPointer_--;
									if (failed) return ;
								}
								break;
							}
							
						}
						break;
						case 2 :
							// Plsql.g:125:15: fetchExpression ( offsetExpression )?
							{
								PushFollow(FOLLOW_fetchExpression_in_limitClause19289);
								fetchExpression();
								EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause19289, PHRASE_FOLLOW_fetchExpression_in_limitClause19289);
								followingStackPointer_--;
								if (failed) return ;
								// Plsql.g:125:31: ( offsetExpression )?
								int alt711 = 2;
								int LA711_0 = input.LA(1);
								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1047, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
								
								if ( (LA711_0 == 873) )
								{
									alt711 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt711) 
								{
									case 1 :
									{
										PushFollow(FOLLOW_offsetExpression_in_limitClause19291);
										offsetExpression();
										EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause19291, PHRASE_FOLLOW_offsetExpression_in_limitClause19291);
										followingStackPointer_--;
										if (failed) return ;
									}
									break;
								}
								
							}
							break;
						case 3 :
							// Plsql.g:126:15: offsetExpression ( limitExpression | fetchExpression )?
							{
								PushFollow(FOLLOW_offsetExpression_in_limitClause19297);
								offsetExpression();
								EmanateFollowTokens(-1, FOLLOW_offsetExpression_in_limitClause19297, PHRASE_FOLLOW_offsetExpression_in_limitClause19297);
								followingStackPointer_--;
								if (failed) return ;
								// Plsql.g:126:32: ( limitExpression | fetchExpression )?
								int alt712 = 3;
								int LA712_0 = input.LA(1);
								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1048, true, suppressEmanateTokens ? null : PHRASE_ARRAY_392);
								
								if ( (LA712_0 == 754) )
								{
									alt712 = 1;
								}
								else if ( (LA712_0 == 495) )
								{
									alt712 = 2;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.FULL)
								{
									ConfirmLookAheadTokens(-1, true);
								}
								switch (alt712) 
								{
									case 1 :
										// Plsql.g:126:34: limitExpression
									{
										PushFollow(FOLLOW_limitExpression_in_limitClause19300);
										limitExpression();
										EmanateFollowTokens(-1, FOLLOW_limitExpression_in_limitClause19300, PHRASE_FOLLOW_limitExpression_in_limitClause19300);
										followingStackPointer_--;
										if (failed) return ;
									}
									break;
									case 2 :
										// Plsql.g:126:52: fetchExpression
									{
										PushFollow(FOLLOW_fetchExpression_in_limitClause19304);
										fetchExpression();
										EmanateFollowTokens(-1, FOLLOW_fetchExpression_in_limitClause19304, PHRASE_FOLLOW_fetchExpression_in_limitClause19304);
										followingStackPointer_--;
										if (failed) return ;
									}
									break;
								}
								
							}
							break;
					
				}
                // Reached only when the chosen alternative finished without a failed return and
                // without an exception; early returns and the catch path skip this call.
                Do(131077u);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		
		
		/// <summary>
		/// Matches token 754 and then either an expressionScalar or the single token 134. The calls
		/// to NL and BeginIndent come before the try block, so they run even if the match fails.
		/// </summary>
		public void limitExpression()
		{
			NL("Select_Limit_LineBreakBeforeLimit", default(FormatActionPriority)); BeginIndent("Select_Limit_IndentLimitClause", (string)null);
			try
			{
				Match(input,754,FOLLOW_754_in_limitExpression19329,PHRASE_FOLLOW_754_in_limitExpression19329); if (failed) return ;
				int alt713 = 2;
				int LA713_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1049, true, suppressEmanateTokens ? null : PHRASE_ARRAY_393);
				
				// This set lists the tokens that may start expressionScalar here; a token in it
				// sends the parser into that rule, while 134 alone is matched as a token.
				if ( ((LA713_0 >= 6 && LA713_0 <= 9) || LA713_0 == MetaIdentifier(1, CHECK_ARRAY_1050) || LA713_0 == SingleQuotedString || LA713_0 == CustomQuotedString || LA713_0 == Parameter || LA713_0 == PostgreCustomOperator || LA713_0 == 57 || LA713_0 == 61 || LA713_0 == 73 || LA713_0 == 76 || LA713_0 == 78 || LA713_0 == 84 || LA713_0 == 105 || LA713_0 == 107 || (LA713_0 >= 109 && LA713_0 <= 110) || LA713_0 == 112 || (LA713_0 >= 152 && LA713_0 <= 153) || LA713_0 == 192 || LA713_0 == 202 || (LA713_0 >= 206 && LA713_0 <= 207) || LA713_0 == 209 || (LA713_0 >= 211 && LA713_0 <= 213) || LA713_0 == 239 || LA713_0 == 241 || LA713_0 == 249 || LA713_0 == 251 || LA713_0 == 265 || LA713_0 == 269 || LA713_0 == 304 || (LA713_0 >= 309 && LA713_0 <= 311) || LA713_0 == 320 || LA713_0 == 322 || LA713_0 == 324 || (LA713_0 >= 326 && LA713_0 <= 327) || (LA713_0 >= 330 && LA713_0 <= 332) || LA713_0 == 367 || LA713_0 == 380 || LA713_0 == 445 || (LA713_0 >= 461 && LA713_0 <= 462) || (LA713_0 >= 500 && LA713_0 <= 501) || LA713_0 == 515 || LA713_0 == 538 || LA713_0 == 609 || LA713_0 == 616 || LA713_0 == 623 || LA713_0 == 736 || LA713_0 == 741 || LA713_0 == 746 || (LA713_0 >= 749 && LA713_0 <= 750) || (LA713_0 >= 759 && LA713_0 <= 760) || LA713_0 == 784 || LA713_0 == 796 || LA713_0 == 819 || LA713_0 == 821 || LA713_0 == 845 || (LA713_0 >= 855 && LA713_0 <= 857) || LA713_0 == 861 || LA713_0 == 863 || LA713_0 == 883 || LA713_0 == 898 || LA713_0 == 914 || LA713_0 == 1022 || LA713_0 == 1060 || LA713_0 == 1065 || (LA713_0 >= 1086 && LA713_0 <= 1094) || LA713_0 == 1123 || LA713_0 == 1130 || LA713_0 == 1132 || LA713_0 == 1166 || LA713_0 == 1187 || (LA713_0 >= 1217 && LA713_0 <= 1219) || LA713_0 == 1223 || LA713_0 == 1232 || LA713_0 == 1238 || LA713_0 == 1268 || LA713_0 == 1270 || LA713_0 == 1307 || LA713_0 == 1309 || LA713_0 == 1371 || (LA713_0 >= 1380 && LA713_0 <= 1381) || LA713_0 == 1383 || LA713_0 == 1386 || LA713_0 == 1416 || (LA713_0 >= 1419 && LA713_0 <= 1426) || LA713_0 == 1438 || (LA713_0 >= 1441 && LA713_0 <= 1442)) )
				{
					alt713 = 1;
				}
				else if ( (LA713_0 == 134) )
				{
					alt713 = 2;
				}
				else 
				{
					// Neither an expression start nor 134 follows: the error goes to
					// ProcessSyntaxError with decision 709 and the rule returns.
					NoViableAltException nvae_d713s0 =
						new NoViableAltException("", 709, 0, input);
                    ConfirmLookAheadTokens(-1, false);
					
					ProcessSyntaxError(nvae_d713s0);
					return ;
				}
				switch (alt713) 
				{
					case 1 :
						{
							PushFollow(FOLLOW_expressionScalar_in_limitExpression19332);
							expressionScalar();
							EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_limitExpression19332, PHRASE_FOLLOW_expressionScalar_in_limitExpression19332);
							followingStackPointer_--;
							if (failed) return ;
						}
						break;
						case 2 :
							{
								Match(input,134,FOLLOW_134_in_limitExpression19336,PHRASE_FOLLOW_134_in_limitExpression19336); if (failed) return ;
							}
							break;
					
				}
                // EndIndent runs only outside backtracking and only when the branch above
                // completed; each early return skips it.
                if (backtracking == 0) EndIndent("Select_Limit_IndentLimitClause");
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.FULL)
				{
					synpredHelper.Clear(backtracking);
				}
			}
			return ;
		}
		#endregion
	}
}
