/*
 * Parses two table clauses: a partition clause whose partition columns sit between tokens 73 and
 * 74, and a storage clause that is either a list of storage parameters between tokens 73 and 74 or
 * a shorter two-token form. Each method reads token types by number, peeks ahead with input.LA to
 * choose a branch, and wraps each sub-rule call in PushFollow and a decrement of
 * followingStackPointer_. After every match or call it returns at once if the shared failed flag
 * is set, so a failure unwinds through all callers. When no branch fits, a NoViableAltException or
 * MismatchedSetException is handed to ProcessSyntaxError rather than thrown. Formatting hooks run
 * alongside parsing; those inside the try blocks run only when backtracking is 0.
 */
using Antlr.Runtime;
using Devart.SytaTor.LanguageService.PgSql;

namespace Devart.SytaTor.LanguageService.PlPgSql
{
    public  partial class PlPgSqlParser : PgSqlParserBase
    {
		/// <summary>
		/// Expects tokens 908 and 224, then one of 555, 756 or 1059, then token 73, the partition
		/// column list, and token 74.
		/// </summary>
		public void tablePartition()
		{
			// Runs before the try and regardless of backtracking; the call with false runs later,
			// once the three leading tokens have matched.
			StartFormatPartitionsClause(true);
			try 
			{
				{
					Match(input, 908, FOLLOW_908_in_tablePartition12616, PHRASE_FOLLOW_908_in_tablePartition12616); if (failed) return ;

					Match(input, 224, FOLLOW_224_in_tablePartition12618, PHRASE_FOLLOW_224_in_tablePartition12618); if (failed) return ;

					// Set match done inline: the token is checked against the three allowed types,
					// then consumed through NextToken, and errorRecovery and failed are reset so
					// later steps see a clean state.
					if ( input.LA(1) == 555 || input.LA(1) == 756 || input.LA(1) == 1059 ) 
					{
						EmanateFollowTokens(1, FOLLOW_set_in_tablePartition12620, PHRASE_FOLLOW_set_in_tablePartition12620);
						NextToken(CHECK_ARRAY_656);
						errorRecovery = false;
						failed = false;
					}
					else 
					{
					    MismatchedSetException mse =
					        new MismatchedSetException(null, input);
					    ProcessSyntaxError(mse);
					    return ;
					}

					// Reached only after the leading tokens matched, so the clause formatting is
					// switched from its opening phase before the column list is read.
					if (backtracking == 0) StartFormatPartitionsClause(false);
					Match(input, 73, FOLLOW_73_in_tablePartition12634, PHRASE_FOLLOW_73_in_tablePartition12634); if (failed) return ;

					// Every sub-rule call follows the same pattern: push the follow set, call,
					// report follow tokens, then pop by decrementing followingStackPointer_; the
					// pop has to run even when failed is set, which is why it comes before the
					// check.
					PushFollow(FOLLOW_partitionColumns_in_tablePartition12636);
					partitionColumns();
					EmanateFollowTokens(-1, FOLLOW_partitionColumns_in_tablePartition12636, PHRASE_FOLLOW_partitionColumns_in_tablePartition12636);
					followingStackPointer_--;
					if (failed) return ;

					Match(input, 74, FOLLOW_74_in_tablePartition12638, PHRASE_FOLLOW_74_in_tablePartition12638); if (failed) return ;

					// Skipped if any earlier step failed, because each failure returns before
					// reaching this line.
					if ( backtracking==0 ) EndFormatPartitionsClause();
				}

			}

			catch (RecognitionException re) 
			{
				// Exceptions raised inside sub-rules or Match land here; after Recover the method
				// returns normally, so callers continue with whatever failed state remains.
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				// Clears synpredHelper at the current level only at the outermost parse
				// (backtracking 0) and only in Smart recovery mode; this runs on every exit path,
				// including early returns.
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		/// <summary>
		/// Parses one or more partition columns separated by token 77; for input "a 77 b 77 c"
		/// partitionColumn runs three times and AddStackItem twice.
		/// </summary>
		public void partitionColumns()
		{   
		    // The returned flag is passed back to EndFormatPartitions in the finally block, so the
		    // pair stays balanced even when parsing stops early.
		    bool startFormat = StartFormatPartitions();
			try 
			{
				{
					PushFollow(FOLLOW_partitionColumn_in_partitionColumns12655);
					partitionColumn();
					EmanateFollowTokens(-1, FOLLOW_partitionColumn_in_partitionColumns12655, PHRASE_FOLLOW_partitionColumn_in_partitionColumns12655);
					followingStackPointer_--;
					if (failed) return ;

					// Loops while the next token is 77; the loop also ends when a partitionColumn
					// call inside it sets failed, since the while condition checks it.
					do 
					{
					    int alt824 = 2;
						int LA824_0 = input.LA(1);
						// Reports the tokens that may follow here before deciding; when
						// suppressEmanateTokens is set both arrays are passed as null.
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_657, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ( LA824_0 == 77 ) 
						{
						    alt824 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
						    ConfirmLookAheadTokens(-1, true);

						// Any token other than 77 ends the list; in Smart recovery mode
						// ConfirmLookAheadTokens has already been told the optional separator was
						// absent.
						if ( alt824 != 1 )
						    break;

						// Called before token 77 is consumed, once per extra item.
						if ( backtracking==0 ) AddStackItem();
						Match(input, 77, FOLLOW_77_in_partitionColumns12660, PHRASE_FOLLOW_77_in_partitionColumns12660); if (failed) return ;

						PushFollow(FOLLOW_partitionColumn_in_partitionColumns12662);
						partitionColumn();
						EmanateFollowTokens(-1, FOLLOW_partitionColumn_in_partitionColumns12662, PHRASE_FOLLOW_partitionColumn_in_partitionColumns12662);
						followingStackPointer_--;
					} while (!failed);


				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
				// Runs on every exit, including failures and exceptions, and receives
				// partitionColumns itself as a method group.
				EndFormatPartitions(startFormat, partitionColumns);
			}
			return ;
		}

		/// <summary>
		/// An expression, then an optional collation when the next token is 268, then an optional
		/// opclass; the two optional parts are checked in that order, so an opclass can follow a
		/// collation but not precede it.
		/// </summary>
		public void partitionColumn()
		{   
			try 
			{
				{
					PushFollow(FOLLOW_expression_in_partitionColumn12680);
					expression();
					EmanateFollowTokens(-1, FOLLOW_expression_in_partitionColumn12680, PHRASE_FOLLOW_expression_in_partitionColumn12680);
					followingStackPointer_--;
					if (failed) return ;

					int alt825 = 2;
					int LA825_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_658, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// If 268 is absent and recovery is Smart, the skipped option is confirmed with
					// ConfirmLookAheadTokens before moving on.
					if ( LA825_0 == 268 ) 
					{
					    alt825 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
					    ConfirmLookAheadTokens(-1, true);
					switch ( alt825 ) 
					{
					    case 1 :
					        {
								// AddStackColumn runs before each optional part that is present,
								// so a column with both a collation and an opclass triggers it
								// twice.
								if ( backtracking==0 ) AddStackColumn();
								PushFollow(FOLLOW_collation_in_partitionColumn12685);
								collation();
								EmanateFollowTokens(-1, FOLLOW_collation_in_partitionColumn12685, PHRASE_FOLLOW_collation_in_partitionColumn12685);
								followingStackPointer_--;
								if (failed) return ;

							}
							break;

					}

					int alt826 = 2;
					int LA826_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_659, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					// The opclass branch compares the next token type with the value
					// MetaIdentifier returns for lookahead 1, rather than with a fixed token
					// number.
					if ( LA826_0 == MetaIdentifier(1, CHECK_ARRAY_EMPTY) ) 
					{
					    alt826 = 1;
					}
					else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
					    ConfirmLookAheadTokens(-1, true);
					switch ( alt826 ) 
					{
					    case 1 :
					        {
								if ( backtracking==0 ) AddStackColumn();
								PushFollow(FOLLOW_opclass_in_partitionColumn12692);
								opclass();
								EmanateFollowTokens(-1, FOLLOW_opclass_in_partitionColumn12692, PHRASE_FOLLOW_opclass_in_partitionColumn12692);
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
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}

		/// <summary>
		/// Chooses between the two storage forms using up to two tokens: 1403 then 73 selects
		/// tableStorageBase, 1403 then 875 selects tableStorageObsolete, and 1405 always selects
		/// tableStorageObsolete whatever follows it.
		/// </summary>
		public void tableStorage()
		{
			try 
			{
				int alt829 = 2;
				int LA829_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_660, true, suppressEmanateTokens ? null : PHRASE_ARRAY_263);
				if ( LA829_0 == 1403 ) 
				{
				    // The second token is needed only after 1403, because 1403 starts both forms.
				    int LA829_1 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_661, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    if ( LA829_1 == 73 )
				    {
				        alt829 = 1;
				    }
				    else if ( LA829_1 == 875 )
				    {
				        alt829 = 2;
				    }
				    else 
				    {
				        // 1403 followed by anything other than 73 or 875 is reported as decision
				        // 433, state 1, with lookahead confirmed at offset 1.
				        NoViableAltException nvae =
				            new NoViableAltException("", 433, 1, input);
				        ConfirmLookAheadTokens(1, false);
				        ProcessSyntaxError(nvae);
				        return ;
				    }
				}
				else if ( LA829_0 == 1405 )
				{
				    // 1405 needs no second token here; whether 875 follows is checked by Match
				    // inside tableStorageObsolete.
				    alt829 = 2;
				}
				else 
				{
				    // Any other first token is reported as decision 433, state 0.
				    NoViableAltException nvae =
				        new NoViableAltException("", 433, 0, input);
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae);
				    return ;
				}
				switch (alt829) 
				{
				    case 1 :
				        {
							PushFollow(FOLLOW_tableStorageBase_in_tableStorage12705);
							tableStorageBase();
							EmanateFollowTokens(-1, FOLLOW_tableStorageBase_in_tableStorage12705, PHRASE_FOLLOW_tableStorageBase_in_tableStorage12705);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;
				    case 2 :
				        {
							PushFollow(FOLLOW_tableStorageObsolete_in_tableStorage12710);
							tableStorageObsolete();
							EmanateFollowTokens(-1, FOLLOW_tableStorageObsolete_in_tableStorage12710, PHRASE_FOLLOW_tableStorageObsolete_in_tableStorage12710);
							followingStackPointer_--;
							if (failed) return ;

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
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		/// <summary>
		/// Accepts 1403 or 1405 followed by 875; the formatting opened at entry is closed through
		/// EndIndent with the storage-parameters indent name instead of
		/// EndFormatStorageParametersClause.
		/// </summary>
		public void tableStorageObsolete()
		{   
			StartFormatStorageParametersClause( true );
			try 
			{
				{
					// Both first tokens are accepted here, so a direct call with 1403 not followed
					// by 875 fails only at the Match on 875.
					if ( input.LA(1) == 1403 || input.LA(1) == 1405 ) 
					{
						EmanateFollowTokens(1, FOLLOW_set_in_tableStorageObsolete12733, PHRASE_FOLLOW_set_in_tableStorageObsolete12733);
						NextToken(CHECK_ARRAY_662);
						errorRecovery = false;
						failed = false;
					
					}
					else 
					{
					    MismatchedSetException mse =
					        new MismatchedSetException(null, input);
					    ProcessSyntaxError(mse);

					    return ;
					}

					Match(input, 875, FOLLOW_875_in_tableStorageObsolete12741, PHRASE_FOLLOW_875_in_tableStorageObsolete12741); if (failed) return ;

					// Reached only if both tokens matched; on failure the early return skips it.
					if ( backtracking==0 ) EndIndent("CreateTable_StorageParameters_IndentClause");
				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}

		/// <summary>
		/// Expects 1403, token 73, one or more storage parameters, and token 74.
		/// </summary>
		public void tableStorageBase()
		{   
			StartFormatStorageParametersClause( true );
			try 
			{
				{
					Match(input, 1403, FOLLOW_1403_in_tableStorageBase12764, PHRASE_FOLLOW_1403_in_tableStorageBase12764); if (failed) return ;

					// Switches the clause formatting out of its opening phase once 1403 has
					// matched, before token 73 is read.
					if ( backtracking==0 ) StartFormatStorageParametersClause( false );
					Match(input, 73, FOLLOW_73_in_tableStorageBase12768, PHRASE_FOLLOW_73_in_tableStorageBase12768); if (failed) return ;

					PushFollow(FOLLOW_tableStorageParameters_in_tableStorageBase12770);
					tableStorageParameters();
					EmanateFollowTokens(-1, FOLLOW_tableStorageParameters_in_tableStorageBase12770, PHRASE_FOLLOW_tableStorageParameters_in_tableStorageBase12770);
					followingStackPointer_--;
					if (failed) return ;

					Match(input, 74, FOLLOW_74_in_tableStorageBase12772, PHRASE_FOLLOW_74_in_tableStorageBase12772); if (failed) return ;

					// Runs only when every earlier step succeeded; an early return leaves the
					// clause formatting without this closing call.
					if ( backtracking==0 ) EndFormatStorageParametersClause();
				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}

		/// <summary>
		/// Same list shape as partitionColumns, using token 77 as the separator: "p 77 q" calls
		/// tableStorageParameter twice and AddStackItem once.
		/// </summary>
		public void tableStorageParameters()
		{   
			bool startFormat = StartFormatStorageParameters();
			try 
			{
				{
					PushFollow(FOLLOW_tableStorageParameter_in_tableStorageParameters12789);
					tableStorageParameter();
					EmanateFollowTokens(-1, FOLLOW_tableStorageParameter_in_tableStorageParameters12789, PHRASE_FOLLOW_tableStorageParameter_in_tableStorageParameters12789);
					followingStackPointer_--;
					if (failed) return ;

					do 
					{
					    int alt830 = 2;
						int LA830_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_663, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						if ( LA830_0 == 77 ) 
						{
						    alt830 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
						    ConfirmLookAheadTokens(-1, true);

						// Any token other than 77 ends the list; a failure in the last
						// tableStorageParameter call ends it through the while condition.
						if ( alt830 != 1 )
						    break;

						if ( backtracking==0 ) AddStackItem();
						Match(input, 77, FOLLOW_77_in_tableStorageParameters12794, PHRASE_FOLLOW_77_in_tableStorageParameters12794); if (failed) return ;

						PushFollow(FOLLOW_tableStorageParameter_in_tableStorageParameters12796);
						tableStorageParameter();
						EmanateFollowTokens(-1, FOLLOW_tableStorageParameter_in_tableStorageParameters12796, PHRASE_FOLLOW_tableStorageParameter_in_tableStorageParameters12796);
						followingStackPointer_--;
					} while (!failed);


				}

			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input, re);
			}
			finally 
			{
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
				// Runs on every exit with the flag from StartFormatStorageParameters and the
				// method itself as a method group.
				EndFormatStorageParameters(startFormat, tableStorageParameters);
			}
			return ;
		}

		/// <summary>
		/// Sorts each parameter into an int, bool or float kind, parses its name, then an optional
		/// token 96 followed by a value of that kind.
		/// </summary>
		public void tableStorageParameter()
		{   
			try 
			{
				// The starting value 3 is always replaced by a case below or followed by an error
				// return, so it never decides the branch.
				int alt833 = 3;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_664, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				switch ( input.LA(1) ) 
				{
				case 180:
				case 182:
				case 183:
				case 184:
				case 185:
				case 186:
				case 187:
				case 188:
				case 189:
				case 191:
				case 496:
				case 766:
				case 905:
				    {
				    alt833 = 1;
				    }
				    break;
				// Token 1289 begins names of all three kinds, so the choice needs up to three
				// tokens: 1289 then 81 then the third token decides.
				case 1289:
				    {
				    int LA833_2 = input.LA(2);
					EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_665, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				    if ( LA833_2 == 81 )
				    {
				        EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_666, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				        int LA833_6 = input.LA(3);
				        // Worked cases: 1289 81 190 picks float, 1289 81 185 picks int, 1289 81
				        // 181 picks bool, and 1289 81 followed by anything else is decision 438,
				        // state 5.
				        if ( LA833_6 == 190 )
				        {
				            alt833 = 3;
				        }
				        else if ( ((LA833_6 >= 182 && LA833_6 <= 189) || LA833_6 == 191 || LA833_6 == 766) )
				        {
				            alt833 = 1;
				        }
				        else if ( LA833_6 == 181 )
				        {
				            alt833 = 2;
				        }
				        else 
				        {
				            NoViableAltException nvae =
				                new NoViableAltException("", 438, 5, input);
				            ConfirmLookAheadTokens(2, false);
				            ProcessSyntaxError(nvae);
				            return ;
				        }
				    }
				    else 
				    {
				        // 1289 followed by anything other than 81 is reported as decision 438,
				        // state 2.
				        NoViableAltException nvae =
				            new NoViableAltException("", 438, 2, input);
				        ConfirmLookAheadTokens(1, false);
				        ProcessSyntaxError(nvae);
				        return ;
				    }
				    }
				    break;
				// Tokens 181, 875 and 1372 select the bool kind directly.
				case 181:
				case 875:
				case 1372:
				    {
				    alt833 = 2;
				    }
				    break;
				// Tokens 179 and 190 select the float kind directly.
				case 179:
				case 190:
				    {
				    alt833 = 3;
				    }
				    break;
				default:
				    NoViableAltException nvae2 =
				        new NoViableAltException("", 438, 0, input);
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae2);

				    return ;
				}

				// Runs only when the lookahead above assigned a kind; every error path returned
				// first.
				switch (alt833) 
				{
				    case 1 :
				        {
							PushFollow(FOLLOW_tableStorageIntParameters_in_tableStorageParameter12814);
							tableStorageIntParameters();
							EmanateFollowTokens(-1, FOLLOW_tableStorageIntParameters_in_tableStorageParameter12814, PHRASE_FOLLOW_tableStorageIntParameters_in_tableStorageParameter12814);
							followingStackPointer_--;
							if (failed) return ;

							// The value after 96 is optional; without 96 the parameter is just its
							// name.
							int alt831 = 2;
							int LA831_0 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_667, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if ( LA831_0 == 96 ) 
							{
							    alt831 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
							    ConfirmLookAheadTokens(-1, true);
							switch ( alt831 ) 
							{
							    case 1 :
							        {
										// AddStackColumn runs only when a value is present, before
										// token 96 is consumed.
										if ( backtracking==0 ) AddStackColumn();
										Match(input, 96, FOLLOW_96_in_tableStorageParameter12819, PHRASE_FOLLOW_96_in_tableStorageParameter12819); if (failed) return ;

										// An int parameter's value must be exactly token 9.
										Match(input, 9, FOLLOW_IntegerDecimalNumber_in_tableStorageParameter12821, PHRASE_FOLLOW_IntegerDecimalNumber_in_tableStorageParameter12821); if (failed) return ;

									}
									break;

							}


						}
						break;
				    case 2 :
				        {
							PushFollow(FOLLOW_tableStorageBoolParameters_in_tableStorageParameter12828);
							tableStorageBoolParameters();
							EmanateFollowTokens(-1, FOLLOW_tableStorageBoolParameters_in_tableStorageParameter12828, PHRASE_FOLLOW_tableStorageBoolParameters_in_tableStorageParameter12828);
							followingStackPointer_--;
							if (failed) return ;

							// A bool parameter's value, when present, is parsed by boolValue.
							int alt832 = 2;
							int LA832_0 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_668, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if ( LA832_0 == 96 ) 
							{
							    alt832 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
							    ConfirmLookAheadTokens(-1, true);
							switch ( alt832 ) 
							{
							    case 1 :
							        {
										if ( backtracking==0 ) AddStackColumn();
										Match(input, 96, FOLLOW_96_in_tableStorageParameter12833, PHRASE_FOLLOW_96_in_tableStorageParameter12833); if (failed) return ;

										PushFollow(FOLLOW_boolValue_in_tableStorageParameter12835);
										boolValue();
										EmanateFollowTokens(-1, FOLLOW_boolValue_in_tableStorageParameter12835, PHRASE_FOLLOW_boolValue_in_tableStorageParameter12835);
										followingStackPointer_--;
										if (failed) return ;

									}
									break;

							}


						}
						break;
				    case 3 :
				        {
							PushFollow(FOLLOW_tableStorageFloatParameters_in_tableStorageParameter12842);
							tableStorageFloatParameters();
							EmanateFollowTokens(-1, FOLLOW_tableStorageFloatParameters_in_tableStorageParameter12842, PHRASE_FOLLOW_tableStorageFloatParameters_in_tableStorageParameter12842);
							followingStackPointer_--;
							if (failed) return ;

							// A float parameter's value, when present, is token 6 or token 9,
							// matched as a set below.
							int alt834 = 2;
							int LA834_0 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_669, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if ( LA834_0 == 96 ) 
							{
							    alt834 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
							    ConfirmLookAheadTokens(-1, true);
							switch ( alt834 ) 
							{
							    case 1 :
							        {
										if ( backtracking==0 ) AddStackColumn();
										Match(input, 96, FOLLOW_96_in_tableStorageParameter12847, PHRASE_FOLLOW_96_in_tableStorageParameter12847); if (failed) return ;

										// Same inline set match as elsewhere: check, report follow
										// tokens, consume with NextToken, reset errorRecovery and
										// failed.
										if ( input.LA(1) == 6 || input.LA(1) == 9 ) 
										{
											EmanateFollowTokens(1, FOLLOW_set_in_tableStorageParameter12849, PHRASE_FOLLOW_set_in_tableStorageParameter12849);
											NextToken(CHECK_ARRAY_670);
											errorRecovery = false;
											failed = false;
										
										}
										else 
										{
										    MismatchedSetException mse =
										        new MismatchedSetException(null, input);
										    ProcessSyntaxError(mse);

										    return ;
										}


									}
									break;

							}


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
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}

		/// <summary>
		/// Parses an int parameter name: 496, 905 and 180 are single tokens, while 182 to 189, 191,
		/// 766 and 1289 go through the optional toastPrefix and toastTableIntParameters.
		/// </summary>
		public void tableStorageIntParameters()
		{   
			try 
			{
				int alt836 = 4;
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_671, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				switch ( input.LA(1) ) 
				{
				case 496:
					{
					alt836 = 1;
				}
				break;
				case 905:
					{
					alt836 = 2;
				}
				break;
				case 180:
					{
					alt836 = 3;
				}
				break;
				case 182:
				case 183:
				case 184:
				case 185:
				case 186:
				case 187:
				case 188:
				case 189:
				case 191:
				case 766:
				// 1289 is grouped with the plain names because it only starts the optional
				// toastPrefix; tableStorageParameter sends 1289 here only when the third token is
				// 182 to 189, 191 or 766.
				case 1289:
					{
					alt836 = 4;
				}
				break;
				default:
				    NoViableAltException nvae =
				        new NoViableAltException("", 440, 0, input);
				    ConfirmLookAheadTokens(-1, false);
				    ProcessSyntaxError(nvae);

				    return ;
				}

				switch (alt836) 
				{
				    case 1 :
				        {
							Match(input, 496, FOLLOW_496_in_tableStorageIntParameters12868, PHRASE_FOLLOW_496_in_tableStorageIntParameters12868); if (failed) return ;

						}
						break;
				    case 2 :
				        {
							Match(input, 905, FOLLOW_905_in_tableStorageIntParameters12873, PHRASE_FOLLOW_905_in_tableStorageIntParameters12873); if (failed) return ;

						}
						break;
				    case 3 :
				        {
							Match(input, 180, FOLLOW_180_in_tableStorageIntParameters12878, PHRASE_FOLLOW_180_in_tableStorageIntParameters12878); if (failed) return ;

						}
						break;
				    case 4 :
				        {
							// The prefix is taken only when the next token is exactly 1289;
							// otherwise parsing moves straight to the name.
							int alt835 = 2;
							int LA835_0 = input.LA(1);
							EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_672, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
							if ( LA835_0 == 1289 ) 
							{
							    alt835 = 1;
							}
							else if (recoveryMode == SyntaxErrorRecoveryMode.Smart)
							    ConfirmLookAheadTokens(-1, true);
							switch ( alt835 ) 
							{
							    case 1 :
							        {
										PushFollow(FOLLOW_toastPrefix_in_tableStorageIntParameters12883);
										toastPrefix();
										EmanateFollowTokens(-1, FOLLOW_toastPrefix_in_tableStorageIntParameters12883, PHRASE_FOLLOW_toastPrefix_in_tableStorageIntParameters12883);
										followingStackPointer_--;
										if (failed) return ;

									}
									break;

							}

							// Called in both cases, with or without the prefix, so the name token
							// must follow.
							PushFollow(FOLLOW_toastTableIntParameters_in_tableStorageIntParameters12886);
							toastTableIntParameters();
							EmanateFollowTokens(-1, FOLLOW_toastTableIntParameters_in_tableStorageIntParameters12886, PHRASE_FOLLOW_toastTableIntParameters_in_tableStorageIntParameters12886);
							followingStackPointer_--;
							if (failed) return ;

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
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}
		/// <summary>
		/// Matches one name token from 182 to 189, 191 or 766; 190 is not in this set, so for
		/// example 186 is accepted and 190 is rejected here.
		/// </summary>
		public void toastTableIntParameters()
		{   
			try 
			{
				{
					// The range test on 182 to 189 reads input.LA(1) twice, plus once for each
					// listed token, without consuming anything.
					if ( (input.LA(1) >= 182 && input.LA(1) <= 189) || input.LA(1) == 191 || input.LA(1) == 766 ) 
					{
						EmanateFollowTokens(1, FOLLOW_set_in_toastTableIntParameters0, PHRASE_FOLLOW_set_in_toastTableIntParameters0);
						NextToken(CHECK_ARRAY_673);
						errorRecovery = false;
						failed = false;
					
					}
					else 
					{
					    MismatchedSetException mse =
					        new MismatchedSetException(null, input);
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
				if ( backtracking==0 && recoveryMode == SyntaxErrorRecoveryMode.Smart ) synpredHelper.Clear(backtracking);
			}
			return ;
		}
    }
}
