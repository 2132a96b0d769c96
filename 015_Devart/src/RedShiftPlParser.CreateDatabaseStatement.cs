// $ANTLR 3.1.2 MyResources\\RedShiftPlSql.g 2022-06-20 09:40:34
// ReSharper disable All

using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

using Devart.DbForge.DeclarationRepository;

public partial class RedShiftPlParser : global::Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	#region aggregateOption method

	// $ANTLR start "aggregateOption"
	public void aggregateOption()
	{
		// Every path through the try block either returns early or falls through to the final
		// return. A recognition exception goes to the catch block, which reports the error and
		// recovers. The finally block runs on every exit, including the early returns.
		try
		{
            // alt404 holds the chosen alternative, from 1 to 20. Its starting value is never read,
            // because any token not listed below returns in the default branch before the second
            // switch runs.
            int alt404 = 20;
            // Before deciding, the tokens that may start an option (CHECK_ARRAY_324) are published
            // at position -1. When suppressEmanateTokens is set, null is passed in place of both
            // arrays, so nothing is offered.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_324, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The choice rests on one token of lookahead. Each listed first token maps to exactly
			// one alternative, so no backtracking or syntactic predicate is needed.
			switch (input.LA(1))
			{
			case 1178:
				{
                    alt404 = 1;
                    break;
				}
			case 1229:
				{
                    alt404 = 2;
                    break;
				}
			case 1206:
				{
                    alt404 = 3;
                    break;
				}
			case 497:
				{
                    alt404 = 4;
                    break;
				}
			case 498:
				{
                    alt404 = 5;
                    break;
				}
			case 273:
				{
                    alt404 = 6;
                    break;
				}
			case 1161:
				{
                    alt404 = 7;
                    break;
				}
			case 386:
				{
                    alt404 = 8;
                    break;
				}
			// Token types 597, 598 and 599 all lead to alternative 9. That alternative consumes
			// whichever one is present with a range check and NextToken rather than with Match.
			case 597:
			case 598:
			case 599:
				{
                    alt404 = 9;
                    break;
				}
			case 812:
				{
                    alt404 = 10;
                    break;
				}
			case 801:
				{
                    alt404 = 11;
                    break;
				}
			case 814:
				{
                    alt404 = 12;
                    break;
				}
			case 813:
				{
                    alt404 = 13;
                    break;
				}
			case 791:
				{
                    alt404 = 14;
                    break;
				}
			case 792:
				{
                    alt404 = 15;
                    break;
				}
			case 798:
				{
                    alt404 = 16;
                    break;
				}
			case 1193:
				{
                    alt404 = 17;
                    break;
				}
			case 904:
				{
                    alt404 = 18;
                    break;
				}
			case 566:
				{
                    alt404 = 19;
                    break;
				}
			case 198:
				{
                    alt404 = 20;
                    break;
				}
			// Any other first token cannot begin an option. The error goes to ProcessSyntaxError
			// instead of being thrown, so the catch block is skipped and the method returns
			// without matching a token of this rule.
			default:
			{
                    NoViableAltException nvae_d404s0 = 
                        new NoViableAltException("", 202, 0, input);

                    ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae_d404s0);
					return ;
				}
			}

			// Seventeen alternatives have the same shape: a leading token, token 96, then a value.
			// The value is a schemaObjectName, a dataType, an IntegerDecimalNumber, a
			// stringConstant or a parallelType. Alternatives 5, 15 and 19 are a single token.
			switch (alt404) 
			{
			case 1:
				{
					// After each Match, failed is checked so the rule stops at the first mismatch.
					// For example, if token 1178 is not followed by token 96, the method returns
					// before schemaObjectName is called.
					Match(input,1178,FOLLOW_1178_in_aggregateOption5376, PHRASE_FOLLOW_1178_in_aggregateOption5376); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5378, PHRASE_FOLLOW_96_in_aggregateOption5378); if (failed) return ;
					// PushFollow records the follow set for the sub-rule so recovery inside it
					// knows what may come next. The followingStackPointer_-- after the call pops
					// it again, and the two must stay paired on every path that continues.
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5380);
					schemaObjectName();
					// The sub-rule's follow tokens are published before failed is tested. This
					// happens even when the sub-rule has just failed.
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5380, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5380);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 2:
				{
					Match(input,1229,FOLLOW_1229_in_aggregateOption5385, PHRASE_FOLLOW_1229_in_aggregateOption5385); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5387, PHRASE_FOLLOW_96_in_aggregateOption5387); if (failed) return ;
					PushFollow(FOLLOW_dataType_in_aggregateOption5389);
					// Alternatives 2, 12 and 20 take a dataType as their value instead of a
					// schemaObjectName.
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption5389, PHRASE_FOLLOW_dataType_in_aggregateOption5389);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 3:
				{
					Match(input,1206,FOLLOW_1206_in_aggregateOption5394, PHRASE_FOLLOW_1206_in_aggregateOption5394); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5396, PHRASE_FOLLOW_96_in_aggregateOption5396); if (failed) return ;
					// Alternatives 3 and 13 take a bare integer literal as their value. Any other
					// token after 96 sets failed.
					Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_aggregateOption5398, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption5398); if (failed) return ;

				}
				break;
			case 4:
				{
					Match(input,497,FOLLOW_497_in_aggregateOption5403, PHRASE_FOLLOW_497_in_aggregateOption5403); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5405, PHRASE_FOLLOW_96_in_aggregateOption5405); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5407);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5407, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5407);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 5:
				{
					// Token 498 stands alone. The option ends here, with no token 96 and no value.
					Match(input,498,FOLLOW_498_in_aggregateOption5412, PHRASE_FOLLOW_498_in_aggregateOption5412); if (failed) return ;

				}
				break;
			case 6:
				{
					Match(input,273,FOLLOW_273_in_aggregateOption5417, PHRASE_FOLLOW_273_in_aggregateOption5417); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5419, PHRASE_FOLLOW_96_in_aggregateOption5419); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5421);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5421, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5421);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 7:
				{
					Match(input,1161,FOLLOW_1161_in_aggregateOption5426, PHRASE_FOLLOW_1161_in_aggregateOption5426); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5428, PHRASE_FOLLOW_96_in_aggregateOption5428); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5430);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5430, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5430);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 8:
				{
					Match(input,386,FOLLOW_386_in_aggregateOption5435, PHRASE_FOLLOW_386_in_aggregateOption5435); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5437, PHRASE_FOLLOW_96_in_aggregateOption5437); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5439);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5439, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5439);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 9:
				{
					// The range 597–599 is tested again because this alternative does not go
					// through Match. In normal flow the first switch has already guaranteed the
					// range, so the else branch only guards against the lookahead having changed.
					if ( (input.LA(1) >= 597 && input.LA(1) <= 599) ) 
					{
						// On success, the follow tokens of the set are published at position 1 and
						// NextToken advances past the token. Then errorRecovery and failed are
						// cleared, ending any recovery state before token 96 is matched.
						EmanateFollowTokens(1, FOLLOW_set_in_aggregateOption5444, PHRASE_FOLLOW_set_in_aggregateOption5444);;
						NextToken(CHECK_ARRAY_325);
						errorRecovery=false;failed=false;
					}
					else 
					{
                        // A token outside the set is reported as a mismatched-set error and the
                        // rule returns. The finally block still runs.
                        MismatchedSetException mse = new MismatchedSetException(null,input);

                        ProcessSyntaxError(mse);
						return ;
					}

					Match(input,96,FOLLOW_96_in_aggregateOption5456, PHRASE_FOLLOW_96_in_aggregateOption5456); if (failed) return ;
					PushFollow(FOLLOW_stringConstant_in_aggregateOption5458);
					// Alternative 9's value is a stringConstant. Alternative 16 below, led by
					// token 798, takes the same kind of value.
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption5458, PHRASE_FOLLOW_stringConstant_in_aggregateOption5458);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 10:
				{
					Match(input,812,FOLLOW_812_in_aggregateOption5463, PHRASE_FOLLOW_812_in_aggregateOption5463); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5465, PHRASE_FOLLOW_96_in_aggregateOption5465); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5467);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5467, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5467);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 11:
				{
					Match(input,801,FOLLOW_801_in_aggregateOption5472, PHRASE_FOLLOW_801_in_aggregateOption5472); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5474, PHRASE_FOLLOW_96_in_aggregateOption5474); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5476);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5476, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5476);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 12:
				{
					Match(input,814,FOLLOW_814_in_aggregateOption5481, PHRASE_FOLLOW_814_in_aggregateOption5481); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5483, PHRASE_FOLLOW_96_in_aggregateOption5483); if (failed) return ;
					PushFollow(FOLLOW_dataType_in_aggregateOption5485);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption5485, PHRASE_FOLLOW_dataType_in_aggregateOption5485);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 13:
				{
					Match(input,813,FOLLOW_813_in_aggregateOption5490, PHRASE_FOLLOW_813_in_aggregateOption5490); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5492, PHRASE_FOLLOW_96_in_aggregateOption5492); if (failed) return ;
					Match(input,IntegerDecimalNumber,FOLLOW_IntegerDecimalNumber_in_aggregateOption5494, PHRASE_FOLLOW_IntegerDecimalNumber_in_aggregateOption5494); if (failed) return ;

				}
				break;
			case 14:
				{
					Match(input,791,FOLLOW_791_in_aggregateOption5499, PHRASE_FOLLOW_791_in_aggregateOption5499); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5501, PHRASE_FOLLOW_96_in_aggregateOption5501); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5503);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5503, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5503);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 15:
				{
					// Token 792 stands alone, like alternatives 5 and 19.
					Match(input,792,FOLLOW_792_in_aggregateOption5508, PHRASE_FOLLOW_792_in_aggregateOption5508); if (failed) return ;

				}
				break;
			case 16:
				{
					Match(input,798,FOLLOW_798_in_aggregateOption5513, PHRASE_FOLLOW_798_in_aggregateOption5513); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5515, PHRASE_FOLLOW_96_in_aggregateOption5515); if (failed) return ;
					PushFollow(FOLLOW_stringConstant_in_aggregateOption5517);
					stringConstant();
					EmanateFollowTokens(-1, FOLLOW_stringConstant_in_aggregateOption5517, PHRASE_FOLLOW_stringConstant_in_aggregateOption5517);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 17:
				{
					Match(input,1193,FOLLOW_1193_in_aggregateOption5522, PHRASE_FOLLOW_1193_in_aggregateOption5522); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5524, PHRASE_FOLLOW_96_in_aggregateOption5524); if (failed) return ;
					PushFollow(FOLLOW_schemaObjectName_in_aggregateOption5526);
					schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_aggregateOption5526, PHRASE_FOLLOW_schemaObjectName_in_aggregateOption5526);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 18:
				{
					Match(input,904,FOLLOW_904_in_aggregateOption5531, PHRASE_FOLLOW_904_in_aggregateOption5531); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5533, PHRASE_FOLLOW_96_in_aggregateOption5533); if (failed) return ;
					// Alternative 18 takes its value from parallelType, defined below, which
					// accepts one token from a three-member set.
					PushFollow(FOLLOW_parallelType_in_aggregateOption5535);
					parallelType();
					EmanateFollowTokens(-1, FOLLOW_parallelType_in_aggregateOption5535, PHRASE_FOLLOW_parallelType_in_aggregateOption5535);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 19:
				{
					Match(input,566,FOLLOW_566_in_aggregateOption5540, PHRASE_FOLLOW_566_in_aggregateOption5540); if (failed) return ;

				}
				break;
			case 20:
				{
					Match(input,198,FOLLOW_198_in_aggregateOption5545, PHRASE_FOLLOW_198_in_aggregateOption5545); if (failed) return ;
					Match(input,96,FOLLOW_96_in_aggregateOption5547, PHRASE_FOLLOW_96_in_aggregateOption5547); if (failed) return ;
					PushFollow(FOLLOW_dataType_in_aggregateOption5549);
					dataType();
					EmanateFollowTokens(-1, FOLLOW_dataType_in_aggregateOption5549, PHRASE_FOLLOW_dataType_in_aggregateOption5549);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;

			}
	}
		catch (RecognitionException e)
		{
			// Exceptions thrown by Match or by a sub-rule arrive here. They are reported first,
			// then Recover is given the input and the exception so that parsing of the enclosing
			// statement can continue.
			ReportError(e);
			this.Recover(input,e);		}
		finally 
    	{
			// Stored syntactic-predicate state is cleared only at top level (backtracking is 0
			// here) and only in Rebuild2 recovery mode. During a speculative pass it is left
			// untouched for the outer attempt.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Rebuild2)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	#endregion aggregateOption method

	#region parallelType method

	// $ANTLR start "parallelType"
	// MyResources\\RedShiftPlSql.g:1079:1: parallelType : ( SAFE | RESTRICTED | UNSAFE );
	public void parallelType()
	{
		try
		{
			// MyResources\\RedShiftPlSql.g:1080:8: ( SAFE | RESTRICTED | UNSAFE )
			{
				// Exactly one token is accepted, from types 1115, 1140 and 1359, the three-way set
				// named in the grammar comment above. Nothing further belongs to this rule.
				if ( input.LA(1) == 1115 || input.LA(1) == 1140 || input.LA(1) == 1359 ) 
				{
					// On success, the follow tokens of the set are published at position 1 and the
					// token is consumed with NextToken. Clearing errorRecovery and failed leaves
					// the parser in a normal state for the caller's failed check.
					EmanateFollowTokens(1, FOLLOW_set_in_parallelType0, PHRASE_FOLLOW_set_in_parallelType0);;
					NextToken(CHECK_ARRAY_326);
					errorRecovery=false;failed=false;
				}
				else 
				{
                    // Any other token is reported as a mismatched set and the method returns
                    // without consuming input. The caller then sees whatever failed state
                    // ProcessSyntaxError leaves.
                    MismatchedSetException mse = new MismatchedSetException(null,input);

                    ProcessSyntaxError(mse);
					return ;
				}


			}

		}
		catch (RecognitionException e)
		{
			ReportError(e);
			this.Recover(input,e);		}
		finally 
    	{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Rebuild2)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	#endregion parallelType method

	#region createDatabaseStatement method

	// $ANTLR start "createDatabaseStatement"
	// MyResources\\RedShiftPlSql.g:1150:2: createDatabaseStatement : DATABASE Declaration[Devart.DbForge.DeclarationRepository.DeclarationType.Database] databaseOptions ;
	public void createDatabaseStatement()
	{
		// Declaration1 keeps the name token so that its text can be read after Match has moved
		// past it.
		IToken Declaration1 = null;
		try
		{
			// MyResources\\RedShiftPlSql.g:1151:4: DATABASE Declaration[Devart.DbForge.DeclarationRepository.DeclarationType.Database] databaseOptions
			{
				// The statement must begin with token 341. On a mismatch the rule returns before
				// the name is read, so no declaration is recorded.
				Match(input,341,FOLLOW_341_in_createDatabaseStatement5581, PHRASE_FOLLOW_341_in_createDatabaseStatement5581); if (failed) return ;
				// LT(1) is captured before Match consumes it. Reading it afterwards would give the
				// token that follows the name.
				Declaration1 = (IToken)input.LT(1);
				Match(input,Declaration,FOLLOW_Declaration_in_createDatabaseStatement5587, PHRASE_FOLLOW_Declaration_in_createDatabaseStatement5587); if (failed) return ;
				// The name is registered as a Database declaration only when not backtracking, so
				// speculative passes record nothing. If the captured token were null, null text
				// would be passed. Registration happens before the options are parsed, so it stays
				// even if the options fail.
				if ( backtracking == 0 ) Do(458761u,  (Declaration1!=null?Declaration1.Text:null), DeclarationType.Database);
				// The options are parsed under their own follow set, which is popped again after
				// the call.
				PushFollow(FOLLOW_databaseOptions_in_createDatabaseStatement5595);
				databaseOptions();
				EmanateFollowTokens(-1, FOLLOW_databaseOptions_in_createDatabaseStatement5595, PHRASE_FOLLOW_databaseOptions_in_createDatabaseStatement5595);
				followingStackPointer_--;
				if (failed) return ;

			}

		}
		catch (RecognitionException e)
		{
			// A thrown error anywhere in the statement, including inside databaseOptions, is
			// reported and recovered here.
			ReportError(e);
			this.Recover(input,e);		}
		finally 
    	{
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Rebuild2)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	#endregion createDatabaseStatement method

	#region databaseOptions method

	// $ANTLR start "databaseOptions"
	// MyResources\\RedShiftPlSql.g:1155:1: databaseOptions : ( WITH ( databaseOption )+ | ( databaseOption )* );
	public void databaseOptions()
	{
		try
		{
            // Alternative 1 is token 1403 followed by one or more options. Alternative 2 is zero
            // or more options without that prefix.
            int alt407 = 2;
            // The first token is read once into LA407_0, and both the decision and the error check
            // use that value.
            int LA407_0 = input.LA(1);

            // The tokens that may start the option list are published before the decision, unless
            // suppressEmanateTokens is set.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_327, true, suppressEmanateTokens ? null : PHRASE_ARRAY_142);
			if ( LA407_0 == 1403 ) 
			{
				alt407 = 1;
			}
			else if ( ( LA407_0 == EOF || LA407_0 == StatementDelimiter || LA407_0 == 135 || LA407_0 == 288 || LA407_0 == 426 || LA407_0 == 682 || ( LA407_0 >= 744 && LA407_0 <= 745 ) || LA407_0 == 901 || LA407_0 == 1257 || LA407_0 == 1260 ) ) 
			{
				// Alternative 2 is taken both when an option starts right away and when the
				// statement ends, at EOF or StatementDelimiter. This is what lets a database
				// statement have no options. For example, a name followed directly by
				// StatementDelimiter takes alternative 2, and its loop exits at once.
				alt407 = 2;
			}
			else 
			{
                // Any other token is neither 1403, nor an option start, nor an end of statement.
                // It is reported as no viable alternative, and the method returns with nothing
                // consumed.
                NoViableAltException nvae_d407s0 =
                    new NoViableAltException("", 205, 0, input);

                ConfirmLookAheadTokens(-1, false);
                ProcessSyntaxError(nvae_d407s0);
				return ;
			}
            switch (alt407) 
			{
			case 1:
				// MyResources\\RedShiftPlSql.g:1155:3: WITH ( databaseOption )+
				{
					// Token 1403 is consumed first. From here on, at least one option is required.
					Match(input,1403,FOLLOW_1403_in_databaseOptions5606, PHRASE_FOLLOW_1403_in_databaseOptions5606); if (failed) return ;
					// MyResources\\RedShiftPlSql.g:1155:13: ( databaseOption )+
					int cnt405 = 0;
					// cnt405 counts the options matched after 1403. For 1403, two options, then
					// StatementDelimiter, the loop runs twice, cnt405 reaches 2, and the delimiter
					// makes the third pass break out.
					while (true) 
					{
                        int alt405 = 2;
                        int LA405_0 = input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_328, true, suppressEmanateTokens ? null : PHRASE_ARRAY_143);
						// These nine token types (135, 288, 426, 682, 744, 745, 901, 1257 and
						// 1260) are the ones that can start a databaseOption. The same test is
						// repeated in the decision above and in the star loop below.
						if ( ( LA405_0 == 135 || LA405_0 == 288 || LA405_0 == 426 || LA405_0 == 682 || ( LA405_0 >= 744 && LA405_0 <= 745 ) || LA405_0 == 901 || LA405_0 == 1257 || LA405_0 == 1260 ) ) 
						{
                            alt405 = 1;
                        }
                        else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Rebuild2)
						{
                            // In Rebuild2 mode, when the next token cannot start another option,
                            // lookahead is confirmed before the loop decides whether stopping is
                            // allowed.
                            ConfirmLookAheadTokens(-1, true);
						}

						if (alt405 == 1)
						{
							// MyResources\\RedShiftPlSql.g:1155:15: databaseOption
							PushFollow(FOLLOW_databaseOption_in_databaseOptions5608);
							databaseOption();
							EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions5608, PHRASE_FOLLOW_databaseOption_in_databaseOptions5608);
							followingStackPointer_--;
							if (failed) return ;
						}
						else
						{
							// Once at least one option has been read, a non-option token simply
							// ends the list.
							if ( cnt405 >= 1 ) break;
							// When 1403 is followed by no option at all during a speculative pass,
							// failed is set and the method returns quietly. The enclosing attempt
							// can then try another path instead of reporting an error.
							if (backtracking > 0) {failed = true; return ;}
							// Outside backtracking, a 1403 with no following option is reported as
							// an early-exit error and the rule returns.
							EarlyExitException eee405 = new EarlyExitException(203, input);
							ProcessSyntaxError(eee405);
							return ;
						}
						// The count is advanced only after a successful databaseOption call,
						// because a failure has already returned.
						cnt405++;
					}

				}
				break;
			case 2:
				// MyResources\\RedShiftPlSql.g:1156:3: ( databaseOption )*
				{
					// This loop keeps no count, since zero options are valid here. It stops at the
					// first token outside the nine option starts.
					while (true) 
					{
                        int alt406 = 2;
                        int LA406_0 = input.LA(1);

                        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_329, true, suppressEmanateTokens ? null : PHRASE_ARRAY_144);
						if ( ( LA406_0 == 135 || LA406_0 == 288 || LA406_0 == 426 || LA406_0 == 682 || ( LA406_0 >= 744 && LA406_0 <= 745 ) || LA406_0 == 901 || LA406_0 == 1257 || LA406_0 == 1260 ) ) 
						{
                            alt406 = 1;
                        }
                        else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Rebuild2)
						{
                            ConfirmLookAheadTokens(-1, true);
						}

						// A non-option token ends the list without any error. Whether that token
						// may legally follow is left to the caller's follow set.
						if (alt406 != 1) break;

						// MyResources\\RedShiftPlSql.g:1156:5: databaseOption
						PushFollow(FOLLOW_databaseOption_in_databaseOptions5614);
						databaseOption();
						EmanateFollowTokens(-1, FOLLOW_databaseOption_in_databaseOptions5614, PHRASE_FOLLOW_databaseOption_in_databaseOptions5614);
						followingStackPointer_--;
						if (failed) return ;
					}

				}
				break;

			}
	}
		catch (RecognitionException e)
		{
			// Errors thrown inside either loop end the whole option list at this point. Options
			// already matched stay consumed.
			ReportError(e);
			this.Recover(input,e);		}
		finally 
    	{
			// The same top-level cleanup as in the other rules runs here. It is skipped whenever
			// the method was entered during backtracking.
			if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Rebuild2)
			{
				synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}

	#endregion databaseOptions method

} // End of Class 'RedShiftPlParser'
