/*
 * Recognizes table storage parameters, an on-commit clause, type-based table member lists and
 * partition clauses as recursive-descent rules over the shared token stream input. Each rule picks
 * a branch by comparing the next token type from input.LA(1), consumes tokens with Match, and
 * calls sub-rules between PushFollow and a decrement of followingStackPointer_. After every step
 * the shared failed flag is checked, and the rule returns at once if it is set. An unexpected
 * lookahead is passed to ProcessSyntaxError instead of being thrown, while a RecognitionException
 * from deeper calls is reported and recovered in each rule's catch block. Several formatting
 * hooks, such as AddStackColumn and EndFormatOnCommit, are called only when backtracking is zero.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Antlr.Runtime;

public partial class RedShiftSqlParser : PgSqlParserBase
{
	// $ANTLR start tableStorageBoolParameters
	public void tableStorageBoolParameters()
	{
		try
		{
			// Chooses among three alternatives from one token of lookahead: 181 or 1289 gives
			// alternative 1, 1372 gives 2 and 875 gives 3. Any other token is a syntax error, so
			// the initial value of alt84 is either overwritten or never used.
			int alt84 = 3;
			// Passes CHECK_ARRAY_595 and the empty phrase array for this decision point, or null
			// for both when suppressEmanateTokens is set.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_595, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			switch (input.LA(1))
			{
			case 181:
			case 1289:
				{
					alt84 = 1;
				}
				break;
			case 1372:
				{
					alt84 = 2;
				}
				break;
			case 875:
				{
					alt84 = 3;
				}
				break;
			default:
				{
					// For an unexpected token, builds a NoViableAltException for decision 390,
					// hands it to ProcessSyntaxError and returns without throwing, so the catch
					// block is not entered in this case.
					NoViableAltException nvae =
						new NoViableAltException("", 390, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvae);
				}
				return ;
			}

			switch (alt84)
			{
			case 1:
				{
					int alt82 = 2;
					// Nothing has been consumed since the first switch, so this reads the same
					// token again, and only 1289 starts the optional prefix. Example: with
					// lookahead 1289, toastPrefix consumes 1289 and 81, and then 181 is required.
					// With lookahead 181, the prefix is skipped and 181 is matched directly.
					int LA82_2 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_596, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if ((LA82_2 == 1289))
					{
						alt82 = 1;
					}
					else
					{
						// When the optional part is skipped in IgnoreRedundantTokens mode,
						// ConfirmLookAheadTokens(-1, true) is called. On the error path it is
						// called with false.
						if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
						{
							ConfirmLookAheadTokens(-1, true);
						}
					}

					if ((alt82 == 1))
					{
						// PushFollow before the sub-rule call and the decrement of
						// followingStackPointer_ after it must stay paired, or the follow stack
						// seen by later rules is left off by one.
						PushFollow(FOLLOW_toastPrefix_in_tableStorageBoolParameters9996);

						toastPrefix();

						EmanateFollowTokens(-1, FOLLOW_toastPrefix_in_tableStorageBoolParameters9996, PHRASE_FOLLOW_toastPrefix_in_tableStorageBoolParameters9996);

						followingStackPointer_--;
						// failed is checked after every match or sub-rule call, so a failure stops
						// this rule before it tries to match any further tokens.
						if (failed)
							return ;
					}

					Match(input,181,FOLLOW_181_in_tableStorageBoolParameters9999, PHRASE_FOLLOW_181_in_tableStorageBoolParameters9999); 
					if (failed)
						return ;
				}
				break;
			case 2:
				{
					Match(input,1372,FOLLOW_1372_in_tableStorageBoolParameters10004, PHRASE_FOLLOW_1372_in_tableStorageBoolParameters10004); 
					if (failed)
						return ;
				}
				break;
			case 3:
				{
					Match(input,875,FOLLOW_875_in_tableStorageBoolParameters10009, PHRASE_FOLLOW_875_in_tableStorageBoolParameters10009); 
					if (failed)
						return ;
				}
				break;
			}
		}
		catch (RecognitionException re)
		{
			// A RecognitionException thrown by Match or a sub-rule is reported and passed to
			// Recover with the input, and the method then returns normally to its caller.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// The finally block runs on every exit, including early returns on failure. It clears
			// synpredHelper only at backtracking level zero and only in IgnoreRedundantTokens
			// mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start tableStorageFloatParameters
	public void tableStorageFloatParameters()
	{
		try
		{
			int alt86 = 2;
			int LA86_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_597, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			// Token 179 alone forms alternative 1. Either 190 or 1289 leads to alternative 2,
			// where 1289 introduces the optional toastPrefix before the required 190. Example:
			// tokens 1289, 81, 190 take alternative 2 with the prefix, and a lone 190 takes it
			// without the prefix.
			if (((LA86_0 == 179)))
			{
				alt86 = 1;
			}
			else if (((LA86_0 == 190) || (LA86_0 == 1289)))
			{
				alt86 = 2;
			}
			else
			{
				// Decision 392 fails the same way as decision 390: the error is reported through
				// ProcessSyntaxError and the method returns instead of throwing.
				NoViableAltException nvae =
					new NoViableAltException("", 392, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			switch (alt86)
			{
			case 1:
				{
					Match(input,179,FOLLOW_179_in_tableStorageFloatParameters10020, PHRASE_FOLLOW_179_in_tableStorageFloatParameters10020); 
					if (failed)
						return ;
				}
				break;
			case 2:
			{
				{
					int alt83 = 2;
					int LA83_3 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_598, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if (((LA83_3 == 1289)))
					{
						alt83 = 1;
					}
					else
					{
						if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
						{
							ConfirmLookAheadTokens(-1, true);
						}
					}

					if (alt83 == 1)
					{
						PushFollow(FOLLOW_toastPrefix_in_tableStorageFloatParameters10025);
						toastPrefix();
						EmanateFollowTokens(-1, FOLLOW_toastPrefix_in_tableStorageFloatParameters10025, PHRASE_FOLLOW_toastPrefix_in_tableStorageFloatParameters10025);
						followingStackPointer_--;
						if (failed) return ;
					}

					Match(input,190,FOLLOW_190_in_tableStorageFloatParameters10028, PHRASE_FOLLOW_190_in_tableStorageFloatParameters10028); 
					if (failed)
						return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start toastPrefix
	public void toastPrefix()
	{
		try
		{
			{
				// Matches exactly two tokens in order, 1289 then 81. This is the prefix that both
				// storage parameter rules call when their lookahead is 1289.
				Match(input,1289,FOLLOW_1289_in_toastPrefix10039, PHRASE_FOLLOW_1289_in_toastPrefix10039); 
				if (failed)
					return ;
				Match(input,81,FOLLOW_81_in_toastPrefix10041, PHRASE_FOLLOW_81_in_toastPrefix10041); 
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start onCommitAction
	public void onCommitAction()
	{
		// StartFormatOnCommit(true) is called before any token is consumed and regardless of
		// backtracking, unlike the later formatting calls in this method.
		StartFormatOnCommit(true);
		try
		{
			{
				Match(input,878,FOLLOW_878_in_onCommitAction10064, PHRASE_FOLLOW_878_in_onCommitAction10064); 
				if (failed)
					return ;
				Match(input,276,FOLLOW_276_in_onCommitAction10066, PHRASE_FOLLOW_276_in_onCommitAction10066); 
				if (failed)
					return ;
				// After the fixed opening 878 and 276, the formatter is switched with
				// StartFormatOnCommit(false), but only when no backtracking is in progress.
				if ((backtracking == 0))
				{
					StartFormatOnCommit(false);
				}
				int alt87 = 3;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_599, true, suppressEmanateTokens ? null : PHRASE_ARRAY_243);

				// Three endings are accepted: 1030 followed by 1134, 376 followed by 1134, or 407
				// alone. Any other token is reported as decision 393 and ends the rule.
				switch (input.LA(1))
				{
				case 1030:
					{
						alt87 = 1;
					}
					break;
				case 376:
					{
						alt87 = 2;
					}
					break;
				case 407:
					{
						alt87 = 3;
					}
					break;
				default:
					{
						NoViableAltException nvae =
							new NoViableAltException("", 393, 0, input);
						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae);
					}
					return ;
				}

				switch (alt87)
				{
				case 1:
				{
					Match(input,1030,FOLLOW_1030_in_onCommitAction10071, PHRASE_FOLLOW_1030_in_onCommitAction10071); 
					if (failed)
						return ;
					Match(input,1134,FOLLOW_1134_in_onCommitAction10073, PHRASE_FOLLOW_1134_in_onCommitAction10073); 
					if (failed)
						return ;
				}
					break;
				case 2:
				{
					Match(input,376,FOLLOW_376_in_onCommitAction10077, PHRASE_FOLLOW_376_in_onCommitAction10077); 
					if (failed)
						return ;
					Match(input,1134,FOLLOW_1134_in_onCommitAction10079, PHRASE_FOLLOW_1134_in_onCommitAction10079); 
					if (failed)
						return ;
				}
					break;
				case 3:
				{
					Match(input,407,FOLLOW_407_in_onCommitAction10083, PHRASE_FOLLOW_407_in_onCommitAction10083); 
					if (failed)
						return ;
				}
					break;

				}
			}
			// A failed match returns earlier, so EndFormatOnCommit is reached only when the whole
			// clause matched and backtracking is zero.
			if ((backtracking == 0))
			{
				EndFormatOnCommit();
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start typeBasedTable
	public void typeBasedTable()
	{
		try
		{
			{
				// Matches 871 and a schema object name, then an optional parenthesized member
				// list, then tableAttributes.
				Match(input,871,FOLLOW_871_in_typeBasedTable10095, PHRASE_FOLLOW_871_in_typeBasedTable10095); 
				if (failed)
					return ;
				PushFollow(FOLLOW_schemaObjectName_in_typeBasedTable10097);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_typeBasedTable10097, PHRASE_FOLLOW_schemaObjectName_in_typeBasedTable10097);
				followingStackPointer_--;
				if (failed) return ;

				// ( enclosedTypeBasedTableMembers )?
				int alt88 = 2;
				int LA88_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_600, true, suppressEmanateTokens ? null : PHRASE_ARRAY_244);

				// The member list is parsed only when the next token is 73, the token that
				// enclosedTypeBasedTableMembers matches first. Otherwise control goes straight to
				// tableAttributes.
				if ((LA88_0 == 73))
				{
					alt88 = 1;
				}
				else
				{
					if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
					{
						ConfirmLookAheadTokens(-1, true);
					}
				}

				if ((alt88 == 1))
				{
					{
						PushFollow(FOLLOW_enclosedTypeBasedTableMembers_in_typeBasedTable10099);

						enclosedTypeBasedTableMembers();

						EmanateFollowTokens(-1, FOLLOW_enclosedTypeBasedTableMembers_in_typeBasedTable10099, PHRASE_FOLLOW_enclosedTypeBasedTableMembers_in_typeBasedTable10099);

						followingStackPointer_--;
						if (failed)
							return ;

					}
				}

				PushFollow(FOLLOW_tableAttributes_in_typeBasedTable10102);
				tableAttributes();
				EmanateFollowTokens(-1, FOLLOW_tableAttributes_in_typeBasedTable10102, PHRASE_FOLLOW_tableAttributes_in_typeBasedTable10102);
				followingStackPointer_--;
				if (failed) return ;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start enclosedTypeBasedTableMembers
	public void enclosedTypeBasedTableMembers()
	{
		// StartFormatTableColumnList is called on entry without a backtracking check. The matching
		// EndFormatTableColumnList runs only after the closing 74 has matched and backtracking is
		// zero.
		StartFormatTableColumnList();
		try
		{
			{
				// Wraps typeBasedTableMembers between tokens 73 and 74, and both tokens are
				// required.
				Match(input,73,FOLLOW_73_in_enclosedTypeBasedTableMembers10125, PHRASE_FOLLOW_73_in_enclosedTypeBasedTableMembers10125); 
				if (failed)
					return ;
				PushFollow(FOLLOW_typeBasedTableMembers_in_enclosedTypeBasedTableMembers10127);
				typeBasedTableMembers();
				EmanateFollowTokens(-1, FOLLOW_typeBasedTableMembers_in_enclosedTypeBasedTableMembers10127, PHRASE_FOLLOW_typeBasedTableMembers_in_enclosedTypeBasedTableMembers10127);
				followingStackPointer_--;
				if (failed) return ;

				Match(input,74,FOLLOW_74_in_enclosedTypeBasedTableMembers10129, PHRASE_FOLLOW_74_in_enclosedTypeBasedTableMembers10129); 
				if (failed)
					return ;
				if ((backtracking == 0))
				{
					EndFormatTableColumnList();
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start typeBasedTableMembers
	public void typeBasedTableMembers()
	{
		// The result of StartFormatColumnList is kept in formatted and passed to
		// EndFormatColumnList in the finally block. The end call therefore runs on every exit
		// path, including early returns and recovered exceptions.
		bool formatted = StartFormatColumnList();
		try
		{
			{
				// Parses one required member, then loops while the next token is 77. Example:
				// three members separated by two 77 tokens take this first call plus two loop
				// passes, and each pass calls AddStackItem, matches 77 and parses the next member.
				PushFollow(FOLLOW_typeBasedTableMember_in_typeBasedTableMembers10146);
				typeBasedTableMember();
				EmanateFollowTokens(-1, FOLLOW_typeBasedTableMember_in_typeBasedTableMembers10146, PHRASE_FOLLOW_typeBasedTableMember_in_typeBasedTableMembers10146);
				followingStackPointer_--;
				if (failed) return ;

				do 
				{
					int alt89 = 2;
					int LA89_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_601, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if ((LA89_0 == 77))
					{
						alt89 = 1;
					}
					else
					{
						if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
						{
							ConfirmLookAheadTokens(-1, true);
						}
					}

					// Any token other than 77 ends the loop without being consumed, leaving it for
					// the enclosing rule, which expects 74.
					if (alt89 != 1)
						break;

					if ((backtracking==0)) AddStackItem();
					Match(input,77,FOLLOW_77_in_typeBasedTableMembers10151, PHRASE_FOLLOW_77_in_typeBasedTableMembers10151); 
					if (failed)
						return ;
					PushFollow(FOLLOW_typeBasedTableMember_in_typeBasedTableMembers10153);
					typeBasedTableMember();
					EmanateFollowTokens(-1, FOLLOW_typeBasedTableMember_in_typeBasedTableMembers10153, PHRASE_FOLLOW_typeBasedTableMember_in_typeBasedTableMembers10153);
					followingStackPointer_--;
					if (failed) return ;
				} while (true);
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
			EndFormatColumnList(formatted, tableMembers);
		}
		return ;
	}

	
	// $ANTLR start typeBasedTableMember
	public void typeBasedTableMember()
	{
		try
		{
			int alt92 = 2;
			int LA92_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_602, true, suppressEmanateTokens ? null : PHRASE_ARRAY_245);

			// The first branch is taken when the lookahead equals the value returned by
			// MetaIdentifier(1, CHECK_ARRAY_603). Only if that test fails are 293, 510, 1031 and
			// 1352 checked to select a table constraint.
			if (((LA92_0 == MetaIdentifier(1, CHECK_ARRAY_603))))
			{
				alt92 = 1;
			}
			else if (((LA92_0 == 293) || (LA92_0 == 510) || (LA92_0 == 1031) || (LA92_0 == 1352)))
			{
				alt92 = 2;
			}
			else
			{
				NoViableAltException nvae =
					new NoViableAltException("", 398, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			switch (alt92)
			{
			case 1:
			{
				// This branch matches the Identifier token type and then records the column with
				// AddStackColumn, but only when backtracking is zero.
				Match(input,Identifier,FOLLOW_Identifier_in_typeBasedTableMember10171, PHRASE_FOLLOW_Identifier_in_typeBasedTableMember10171); 
				if (failed)
					return ;
				if ((backtracking==0)) AddStackColumn();
				int alt90 = 2;
				int LA90_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_604, true, suppressEmanateTokens ? null : PHRASE_ARRAY_246);

				// An optional pair of tokens, 1403 followed by 886, may follow the identifier, and
				// it is taken only when the lookahead is 1403.
				if ((LA90_0 == 1403))
				{
					alt90 = 1;
				}
				else
				{
					if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
					{
						ConfirmLookAheadTokens(-1, true);
					}
				}

				if ((alt90 == 1))
				{
					{
						Match(input,1403,FOLLOW_1403_in_typeBasedTableMember10176, PHRASE_FOLLOW_1403_in_typeBasedTableMember10176); 
						if (failed)
							return ;
						Match(input,886,FOLLOW_886_in_typeBasedTableMember10178, PHRASE_FOLLOW_886_in_typeBasedTableMember10178); 
						if (failed)
							return ;
					}
				}

				// ( columnConstraint )*
				do 
				{
					int alt91 = 2;
					int LA91_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_605, true, suppressEmanateTokens ? null : PHRASE_ARRAY_247);

					// Column constraints repeat zero or more times while the lookahead is one of
					// these nine token types. Any other token ends the member without being
					// consumed.
					switch (LA91_0)
					{
					case 255:
					case 293:
					case 370:
					case 526:
					case 845:
					case 857:
					case 1031:
					case 1071:
					case 1352:
						{
							alt91 = 1;
						}
						break;
					default:
						{
							if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
							{
								ConfirmLookAheadTokens(-1, true);
							}
						}
						break;
					}
					if (alt91 != 1)
						break;

					{
						PushFollow(FOLLOW_columnConstraint_in_typeBasedTableMember10182);

						columnConstraint();

						EmanateFollowTokens(-1, FOLLOW_columnConstraint_in_typeBasedTableMember10182, PHRASE_FOLLOW_columnConstraint_in_typeBasedTableMember10182);

						followingStackPointer_--;
						if (failed)
							return ;

					}
				} while (true);

			}
				break;
			case 2:
			{
				// Second branch: the whole member is a single tableConstraint with no identifier
				// before it.
				PushFollow(FOLLOW_tableConstraint_in_typeBasedTableMember10188);
				tableConstraint();
				EmanateFollowTokens(-1, FOLLOW_tableConstraint_in_typeBasedTableMember10188, PHRASE_FOLLOW_tableConstraint_in_typeBasedTableMember10188);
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start partitionTable
	public void partitionTable()
	{
		try
		{
			{
				// Requires 908 and 871 in order, then a schema object name, an optional member
				// list started by 73, partitionBounds and finally tableAttributes.
				Match(input,908,FOLLOW_908_in_partitionTable10199, PHRASE_FOLLOW_908_in_partitionTable10199); 
				if (failed)
					return ;
				Match(input,871,FOLLOW_871_in_partitionTable10201, PHRASE_FOLLOW_871_in_partitionTable10201); 
				if (failed)
					return ;
				PushFollow(FOLLOW_schemaObjectName_in_partitionTable10203);
				schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_partitionTable10203, PHRASE_FOLLOW_schemaObjectName_in_partitionTable10203);
				followingStackPointer_--;
				if (failed) return ;

				// ( enclosedTypeBasedTableMembers )?
				int alt93 = 2;
				int LA93_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_606, true, suppressEmanateTokens ? null : PHRASE_ARRAY_248);

				if ((LA93_0 == 73))
				{
					alt93 = 1;
				}
				else
				{
					if ((recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens))
					{
						ConfirmLookAheadTokens(-1, true);
					}
				}

				if ((alt93 == 1))
				{
					{
						PushFollow(FOLLOW_enclosedTypeBasedTableMembers_in_partitionTable10205);

						enclosedTypeBasedTableMembers();

						EmanateFollowTokens(-1, FOLLOW_enclosedTypeBasedTableMembers_in_partitionTable10205, PHRASE_FOLLOW_enclosedTypeBasedTableMembers_in_partitionTable10205);

						followingStackPointer_--;
						if (failed)
							return ;

					}
				}

				// partitionBounds is required here, unlike in typeBasedTable, which goes from the
				// optional member list directly to tableAttributes.
				PushFollow(FOLLOW_partitionBounds_in_partitionTable10208);
				partitionBounds();
				EmanateFollowTokens(-1, FOLLOW_partitionBounds_in_partitionTable10208, PHRASE_FOLLOW_partitionBounds_in_partitionTable10208);
				followingStackPointer_--;
				if (failed) return ;

				PushFollow(FOLLOW_tableAttributes_in_partitionTable10210);
				tableAttributes();
				EmanateFollowTokens(-1, FOLLOW_tableAttributes_in_partitionTable10210, PHRASE_FOLLOW_tableAttributes_in_partitionTable10210);
				followingStackPointer_--;
				if (failed) return ;
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	
	// $ANTLR start partitionBounds
	public void partitionBounds()
	{
		try
		{
			int alt94 = 2;
			int LA94_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_607, true, suppressEmanateTokens ? null : PHRASE_ARRAY_249);

			// Two forms are accepted: 507 followed by 1379 and a partitionBoundsSpec, or the
			// single token 370. Any other lookahead is reported as decision 400 and the rule
			// returns.
			if (((LA94_0 == 507)))
			{
				alt94 = 1;
			}
			else if (((LA94_0 == 370)))
			{
				alt94 = 2;
			}
			else
			{
				NoViableAltException nvae =
					new NoViableAltException("", 400, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae);
				return ;
			}

			switch (alt94)
			{
			case 1:
			{
				Match(input,507,FOLLOW_507_in_partitionBounds10221, PHRASE_FOLLOW_507_in_partitionBounds10221); 
				if (failed)
					return ;
				Match(input,1379,FOLLOW_1379_in_partitionBounds10223, PHRASE_FOLLOW_1379_in_partitionBounds10223); 
				if (failed)
					return ;
				PushFollow(FOLLOW_partitionBoundsSpec_in_partitionBounds10225);
				partitionBoundsSpec();
				EmanateFollowTokens(-1, FOLLOW_partitionBoundsSpec_in_partitionBounds10225, PHRASE_FOLLOW_partitionBoundsSpec_in_partitionBounds10225);
				followingStackPointer_--;
				if (failed) return ;

			}
				break;
			case 2:
			{
				Match(input,370,FOLLOW_370_in_partitionBounds10230, PHRASE_FOLLOW_370_in_partitionBounds10230); 
				if (failed)
					return ;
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
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.IgnoreRedundantTokens)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
}
