/*
 * Recursive-descent rules of the partial parser class that read table storage parameters, the
 * action after onCommit, type-based and partition table bodies with their member lists, and
 * partition bounds. Each rule picks an alternative from one token of lookahead read through
 * input.LA(1), consumes fixed token types with Match and calls sub-rules between PushFollow and a
 * decrement of followingStackPointer_. After every step the shared failed flag is checked, and the
 * rule returns at once when it is set. typeBasedTable and partitionTable share
 * enclosedTypeBasedTableMembers, which drives typeBasedTableMembers and typeBasedTableMember. Most
 * formatting hooks run only when backtracking is zero.
 */
using Antlr.Runtime;

	#region Parser
	public partial class PlPgSqlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
	{
                /// <summary>
                /// Accepts one of three forms chosen by the next token: token 181 optionally
                /// preceded by toastPrefix, token 1372 alone, or token 875 alone. Types 181 and
                /// 1289 both lead to the first form because 1289 begins toastPrefix. For input 1289
                /// 81 181 the outer switch picks 1, the inner check sees 1289 and calls
                /// toastPrefix, and then 181 is matched.
                /// </summary>
                public void tableStorageBoolParameters() 
    		{   
        try
        {
            			int alt451 = 3;
			// Reports the token types acceptable at this point; when suppressEmanateTokens is set,
			// null is passed in place of both arrays.
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_674, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			switch ( input.LA(1) )
			{
			case 181:
			case 1289:
				{
				alt451 = 1;
				}
				break;
			case 1372:
				{
				alt451 = 2;
				}
				break;
			case 875:
				{
				alt451 = 3;
				}
				break;
			// No alternative fits, so the exception object is handed to ProcessSyntaxError rather
			// than thrown, and the catch block below is not involved.
			default:
				NoViableAltException nvae5199 =
					new NoViableAltException("", 442, 0, input);
 
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae5199);
				return ;
			}

			switch ( alt451 ) 
			{
			case 1 :
				// Defaults to 2, which skips the optional toastPrefix.
				int alt450 = 2;
				int LA450_175 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_675, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				if ( (LA450_175 == 1289) )
				{
				    alt450 = 1;
				}
				else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
				{
				    ConfirmLookAheadTokens(-1, true);
				}
				switch ( alt450 ) 
				{
				case 1 :
					PushFollow(FOLLOW_toastPrefix_in_tableStorageBoolParameters12953);
					toastPrefix();
					EmanateFollowTokens(-1, FOLLOW_toastPrefix_in_tableStorageBoolParameters12953, PHRASE_FOLLOW_toastPrefix_in_tableStorageBoolParameters12953);
					// Pops the follow set pushed just before toastPrefix; each PushFollow and this
					// decrement must stay paired.
					followingStackPointer_--;

					if (failed)
					return ;

				    break;

				}

				// Token 181 is required in this branch whether or not the prefix was present.
				Match(input, 181, FOLLOW_181_in_tableStorageBoolParameters12956, PHRASE_FOLLOW_181_in_tableStorageBoolParameters12956
				);
				if ( failed )
					return ;

				break;
			case 2 :
				Match(input, 1372, FOLLOW_1372_in_tableStorageBoolParameters12961, PHRASE_FOLLOW_1372_in_tableStorageBoolParameters12961
				);
				if ( failed )
					return ;

				break;
			case 3 :
				Match(input, 875, FOLLOW_875_in_tableStorageBoolParameters12966, PHRASE_FOLLOW_875_in_tableStorageBoolParameters12966
				);
				if ( failed )
					return ;

				break;

			}
			} catch (RecognitionException re) { 
			// A thrown RecognitionException is reported and Recover resynchronises the input; the
			// method then returns normally.
			ReportError(re);
			Recover(input,re); 
       } finally {
		// Runs on every exit, including the early returns. At backtracking level zero in
		// strict-maximum mode, synpredHelper.Clear is called with that level.
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// Accepts token 179 alone, or token 190 optionally preceded by toastPrefix.
                /// Lookahead 190 or 1289 picks the second form, and for 190 the inner check skips
                /// toastPrefix and matches 190 directly.
                /// </summary>
                public void tableStorageFloatParameters() 
    		{   
        try
        {
            			int alt452 = 2;
			int LA452_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_676, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			if ( (LA452_0 == 179) )
			{
			    alt452 = 1;
			}
			else if ( (LA452_0 == 190 || LA452_0 == 1289) )
			{
			    alt452 = 2;
			}
			else
			{
			    NoViableAltException nvae_d452s0 =
				new NoViableAltException("", 444, 0, input);

					ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae_d452s0);
			    return ;
			}
			switch (alt452) 
			{
				case 1 :
					Match(input, 179, FOLLOW_179_in_tableStorageFloatParameters12977, PHRASE_FOLLOW_179_in_tableStorageFloatParameters12977
					);
					if (failed)
						return ;

					break;
				case 2 :
					int alt454 = 2;
					int LA454_178 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_677, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

					if ( (LA454_178 == 1289) )
					{
					    alt454 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
					{
					    ConfirmLookAheadTokens(-1, true);
					}
					switch ( alt454 ) 
					{
					case 1 :
						PushFollow(FOLLOW_toastPrefix_in_tableStorageFloatParameters12982);
						toastPrefix();
						EmanateFollowTokens(-1, FOLLOW_toastPrefix_in_tableStorageFloatParameters12982, PHRASE_FOLLOW_toastPrefix_in_tableStorageFloatParameters12982);
						followingStackPointer_--;

						if (failed)
						return ;

					    break;

					}

					// 190 is mandatory after the optional prefix, so 1289 81 followed by any other
					// token makes this Match fail.
					Match(input, 190, FOLLOW_190_in_tableStorageFloatParameters12985, PHRASE_FOLLOW_190_in_tableStorageFloatParameters12985
					);
					if (failed)
						return ;

					break;
			}

			} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// Matches token 1289 followed by token 81, with no alternatives. Both
                /// storage-parameter rules call it only after seeing 1289 ahead.
                /// </summary>
                public void toastPrefix() 
    		{   
        try
        {
            		Match(input, 1289, FOLLOW_1289_in_toastPrefix12996, PHRASE_FOLLOW_1289_in_toastPrefix12996
		);
			if (failed)
				return ;
			Match(input, 81, FOLLOW_81_in_toastPrefix12998, PHRASE_FOLLOW_81_in_toastPrefix12998
		);
			if (failed)
				return ;
		} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// StartFormatOnCommit(true) is called before the try block, and so also while
                /// backtracking. The false call and EndFormatOnCommit are guarded by backtracking
                /// == 0.
                /// </summary>
                public void onCommitAction() 
    		{   
			StartFormatOnCommit(true);

        try
        {
            		Match(input, 878, FOLLOW_878_in_onCommitAction13021, PHRASE_FOLLOW_878_in_onCommitAction13021
		);
			if (failed)
				return ;
			Match(input, 276, FOLLOW_276_in_onCommitAction13023, PHRASE_FOLLOW_276_in_onCommitAction13023
		);
			if (failed)
				return ;
		if ( backtracking == 0 )
			StartFormatOnCommit(false);
			int alt455 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_678, true, suppressEmanateTokens ? null : PHRASE_ARRAY_264);

			// Three endings: 1030 then 1134, 376 then 1134, or 407 alone. Tokens 1030 and 376 each
			// commit to a two-token branch.
			switch ( input.LA(1) ) 
			{
			case 1030:
				{
				alt455 = 1;
				}
				break;
			case 376:
				{
				alt455 = 2;
				}
				break;
			case 407:
				{
				alt455 = 3;
				}
				break;
			default:
			    NoViableAltException nvae_d455s0 =
				new NoViableAltException("", 445, 0, input);

			    ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae_d455s0);
			    return ;
			}

			switch (alt455) 
			{
				case 1 :
					Match(input, 1030, FOLLOW_1030_in_onCommitAction13028, PHRASE_FOLLOW_1030_in_onCommitAction13028
					);
					if (failed)
						return ;
					Match(input, 1134, FOLLOW_1134_in_onCommitAction13030, PHRASE_FOLLOW_1134_in_onCommitAction13030
					);
					if (failed)
						return ;
					break;
				case 2 :
					Match(input, 376, FOLLOW_376_in_onCommitAction13034, PHRASE_FOLLOW_376_in_onCommitAction13034
					);
					if (failed)
						return ;
					Match(input, 1134, FOLLOW_1134_in_onCommitAction13036, PHRASE_FOLLOW_1134_in_onCommitAction13036
					);
					if (failed)
						return ;
					break;
				case 3 :
					Match(input, 407, FOLLOW_407_in_onCommitAction13040, PHRASE_FOLLOW_407_in_onCommitAction13040
					);
					if (failed)
						return ;
					break;

			}
		// Reached only when every Match succeeded; any early return leaves this call out.
		if ( backtracking == 0 )
			EndFormatOnCommit();
		} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// Reads token 871, a schemaObjectName, an optional enclosed member list when the
                /// next token is 73, and then tableAttributes, which is always required.
                /// </summary>
                public void typeBasedTable() 
    		{   
        try
        {
            		Match(input, 871, FOLLOW_871_in_typeBasedTable13052, PHRASE_FOLLOW_871_in_typeBasedTable13052
		);
			if (failed)
				return ;
			PushFollow(FOLLOW_schemaObjectName_in_typeBasedTable13054);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_typeBasedTable13054, PHRASE_FOLLOW_schemaObjectName_in_typeBasedTable13054);
			followingStackPointer_--;

			if (failed)
				return ;
			int alt456 = 2;
			int LA456_184 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_679, true, suppressEmanateTokens ? null : PHRASE_ARRAY_265);

			if ( (LA456_184 == 73) )
			{
			    alt456 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt456) 
			{
				case 1 :
					PushFollow(FOLLOW_enclosedTypeBasedTableMembers_in_typeBasedTable13056);
					enclosedTypeBasedTableMembers();
					EmanateFollowTokens(-1, FOLLOW_enclosedTypeBasedTableMembers_in_typeBasedTable13056, PHRASE_FOLLOW_enclosedTypeBasedTableMembers_in_typeBasedTable13056);
					followingStackPointer_--;

					if (failed)
						return ;
					break;
			}

			PushFollow(FOLLOW_tableAttributes_in_typeBasedTable13059);
			tableAttributes();
			EmanateFollowTokens(-1, FOLLOW_tableAttributes_in_typeBasedTable13059, PHRASE_FOLLOW_tableAttributes_in_typeBasedTable13059);
			followingStackPointer_--;

			if (failed)
				return ;
		} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// Matches 73, the member list, then 74. StartFormatTableColumnList runs before
                /// parsing regardless of backtracking, while EndFormatTableColumnList runs only
                /// after 74 is matched and outside backtracking.
                /// </summary>
                public void enclosedTypeBasedTableMembers() 
    		{   
StartFormatTableColumnList();
        try
        {
            		Match(input, 73, FOLLOW_73_in_enclosedTypeBasedTableMembers13082, PHRASE_FOLLOW_73_in_enclosedTypeBasedTableMembers13082
		);
			if (failed)
				return ;
			PushFollow(FOLLOW_typeBasedTableMembers_in_enclosedTypeBasedTableMembers13084);
			typeBasedTableMembers();
			EmanateFollowTokens(-1, FOLLOW_typeBasedTableMembers_in_enclosedTypeBasedTableMembers13084, PHRASE_FOLLOW_typeBasedTableMembers_in_enclosedTypeBasedTableMembers13084);
			followingStackPointer_--;

			if (failed)
				return ;
			Match(input, 74, FOLLOW_74_in_enclosedTypeBasedTableMembers13086, PHRASE_FOLLOW_74_in_enclosedTypeBasedTableMembers13086
		);
			if (failed)
				return ;
		if ( backtracking == 0 )
			EndFormatTableColumnList();
		} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                public void typeBasedTableMembers() 
    		{   
			// The result is kept so that the finally block can pass it back to
			// EndFormatColumnList.
			bool __columnListExists__ = StartFormatColumnList();

        try
        {
            		PushFollow(FOLLOW_typeBasedTableMember_in_typeBasedTableMembers13103);
			typeBasedTableMember();
			EmanateFollowTokens(-1, FOLLOW_typeBasedTableMember_in_typeBasedTableMembers13103, PHRASE_FOLLOW_typeBasedTableMember_in_typeBasedTableMembers13103);
			followingStackPointer_--;

			if (failed)
				return ;
			// Members are separated by token 77. The loop stops when the next token is not 77 or
			// when a member sets failed. For member 77 member 77 member it runs three passes,
			// matching two separators with two AddStackItem calls.
			do 
			{
			    int alt457 = 2;
			    int LA457_190 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_680, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

			    if ( (LA457_190 == 77) )
			    {
			        alt457 = 1;
			    }
			    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
			    {
			        ConfirmLookAheadTokens(-1, true);
			    }

			    if (alt457 != 1)
			        break;

				// AddStackItem is called before the separator is consumed, and only outside
				// backtracking.
				if ( backtracking == 0 )
				AddStackItem();

				Match(input, 77, FOLLOW_77_in_typeBasedTableMembers13108, PHRASE_FOLLOW_77_in_typeBasedTableMembers13108
				);
				if (failed)
					return ;
				PushFollow(FOLLOW_typeBasedTableMember_in_typeBasedTableMembers13110);
				typeBasedTableMember();
				EmanateFollowTokens(-1, FOLLOW_typeBasedTableMember_in_typeBasedTableMembers13110, PHRASE_FOLLOW_typeBasedTableMember_in_typeBasedTableMembers13110);
				followingStackPointer_--;
			} while (!failed)
			;
		} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
// Sits in the finally block, so EndFormatColumnList runs on every exit, including failures and
// caught exceptions. It receives the saved flag and a delegate that invokes tableMembers.
EndFormatColumnList(__columnListExists__, delegate{tableMembers();});
	}
    		}
                /// <summary>
                /// A member is either an identifier with an optional 1403 886 pair and zero or more
                /// column constraints, or a table constraint starting with 255, 293, 448, 510, 1031
                /// or 1352.
                /// </summary>
                public void typeBasedTableMember() 
    		{   
        try
        {
            			int alt460 = 2;
			int LA460_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_681, true, suppressEmanateTokens ? null : PHRASE_ARRAY_266);

			// The first alternative is chosen when the lookahead equals the value MetaIdentifier
			// returns for these arguments. This test comes first, so it takes priority over the
			// token list below.
			if ( (LA460_0 == MetaIdentifier(1, CHECK_ARRAY_682)) )
			{
			    alt460 = 1;
			}
			else if ( (LA460_0 == 255 || LA460_0 == 293 || LA460_0 == 448 || LA460_0 == 510 || LA460_0 == 1031 || LA460_0 == 1352) )
			{
			    alt460 = 2;
			}
			else
			{
			    NoViableAltException nvae_d460s0 =
				new NoViableAltException("", 450, 0, input);

					ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae_d460s0);
			    return ;
			}
			switch (alt460) 
			{
				case 1 :
					Match(input, Identifier, FOLLOW_Identifier_in_typeBasedTableMember13128, PHRASE_FOLLOW_Identifier_in_typeBasedTableMember13128
					);
					if (failed)
						return ;
				// AddStackColumn runs only after the identifier has matched and only outside
				// backtracking.
				if ( backtracking == 0 )
					AddStackColumn();
					int alt458 = 2;
					int LA458_196 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_683, true, suppressEmanateTokens ? null : PHRASE_ARRAY_267);

					if ( (LA458_196 == 1403) )
					{
					    alt458 = 1;
					}
					else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
					{
					    ConfirmLookAheadTokens(-1, true);
					}
				    switch (alt458) 
					{
					case 1 :
						Match(input, 1403, FOLLOW_1403_in_typeBasedTableMember13133, PHRASE_FOLLOW_1403_in_typeBasedTableMember13133
						);
						if (failed)
							return ;
						Match(input, 886, FOLLOW_886_in_typeBasedTableMember13135, PHRASE_FOLLOW_886_in_typeBasedTableMember13135
						);
						if (failed)
							return ;
						break;
					}

					do 
					{
					    int alt459 = 2;
					    int LA459_198 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_684, true, suppressEmanateTokens ? null : PHRASE_ARRAY_268);

					    // After an identifier, 255, 293, 1031 and 1352 start column constraints,
					    // although the same types start a table constraint at the beginning of a
					    // member.
					    if ( (LA459_198 == 255 || LA459_198 == 293 || LA459_198 == 370 || LA459_198 == 526 || LA459_198 == 845 || LA459_198 == 857 || LA459_198 == 1031 || LA459_198 == 1071 || LA459_198 == 1352) )
					    {
					        alt459 = 1;
					    }
					    else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
					    {
					        ConfirmLookAheadTokens(-1, true);
					    }

					    if (alt459 != 1)
					        break;

						PushFollow(FOLLOW_columnConstraint_in_typeBasedTableMember13139);
						columnConstraint();
						EmanateFollowTokens(-1, FOLLOW_columnConstraint_in_typeBasedTableMember13139, PHRASE_FOLLOW_columnConstraint_in_typeBasedTableMember13139);
						followingStackPointer_--;
					} while (!failed)
					;

					// A failing columnConstraint ends the loop through the while condition, and
					// the branch then breaks without an explicit return.
					break;
				case 2 :
					PushFollow(FOLLOW_tableConstraint_in_typeBasedTableMember13145);
					tableConstraint();
					EmanateFollowTokens(-1, FOLLOW_tableConstraint_in_typeBasedTableMember13145, PHRASE_FOLLOW_tableConstraint_in_typeBasedTableMember13145);
					followingStackPointer_--;

					if (failed)
						return ;
					break;
			}
			} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// Reads 908 then 871, a schemaObjectName, an optional enclosed member list when 73
                /// follows, and then the required partitionBounds and tableAttributes. It shares
                /// the member-list rules with typeBasedTable and differs by the leading 908 and the
                /// bounds clause.
                /// </summary>
                public void partitionTable() 
    		{   
        try
        {
            		Match(input, 908, FOLLOW_908_in_partitionTable13156, PHRASE_FOLLOW_908_in_partitionTable13156
		);
			if (failed)
				return ;
			Match(input, 871, FOLLOW_871_in_partitionTable13158, PHRASE_FOLLOW_871_in_partitionTable13158
		);
			if (failed)
				return ;
			PushFollow(FOLLOW_schemaObjectName_in_partitionTable13160);
			schemaObjectName();
			EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_partitionTable13160, PHRASE_FOLLOW_schemaObjectName_in_partitionTable13160);
			followingStackPointer_--;

			if (failed)
				return ;
			int alt461 = 2;
			int LA461_201 = input.LA(1);
		EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_685, true, suppressEmanateTokens ? null : PHRASE_ARRAY_269);

			if ( (LA461_201 == 73) )
			{
			    alt461 = 1;
			}
			else if (recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
			{
			    ConfirmLookAheadTokens(-1, true);
			}
			switch (alt461) 
			{
				case 1 :
					PushFollow(FOLLOW_enclosedTypeBasedTableMembers_in_partitionTable13162);
					enclosedTypeBasedTableMembers();
					EmanateFollowTokens(-1, FOLLOW_enclosedTypeBasedTableMembers_in_partitionTable13162, PHRASE_FOLLOW_enclosedTypeBasedTableMembers_in_partitionTable13162);
					followingStackPointer_--;

					if (failed)
						return ;
					break;
			}

			PushFollow(FOLLOW_partitionBounds_in_partitionTable13165);
			partitionBounds();
			EmanateFollowTokens(-1, FOLLOW_partitionBounds_in_partitionTable13165, PHRASE_FOLLOW_partitionBounds_in_partitionTable13165);
			followingStackPointer_--;

			if (failed)
				return ;
			PushFollow(FOLLOW_tableAttributes_in_partitionTable13167);
			tableAttributes();
			EmanateFollowTokens(-1, FOLLOW_tableAttributes_in_partitionTable13167, PHRASE_FOLLOW_tableAttributes_in_partitionTable13167);
			followingStackPointer_--;

			if (failed)
				return ;
		} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
                /// <summary>
                /// Two forms: 507 then 1379 then partitionBoundsSpec, or token 370 alone. Any other
                /// lookahead goes to ProcessSyntaxError.
                /// </summary>
                public void partitionBounds() 
    		{   
        try
        {
            			int alt462 = 2;
			int LA462_0 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_686, true, suppressEmanateTokens ? null : PHRASE_ARRAY_270);

			if ( (LA462_0 == 507) )
			{
			    alt462 = 1;
			}
			else if ( (LA462_0 == 370) )
			{
			    alt462 = 2;
			}
			else
			{
			    NoViableAltException nvae5222 =
				new NoViableAltException("", 452, 0, input);

					ConfirmLookAheadTokens(-1, false);
			    ProcessSyntaxError(nvae5222);
			    return ;
			}
			switch (alt462) 
			{
				case 1 :
					Match(input, 507, FOLLOW_507_in_partitionBounds13178, PHRASE_FOLLOW_507_in_partitionBounds13178
					);
					if (failed)
						return ;
					Match(input, 1379, FOLLOW_1379_in_partitionBounds13180, PHRASE_FOLLOW_1379_in_partitionBounds13180
					);
					if (failed)
						return ;
					PushFollow(FOLLOW_partitionBoundsSpec_in_partitionBounds13182);
					partitionBoundsSpec();
					EmanateFollowTokens(-1, FOLLOW_partitionBoundsSpec_in_partitionBounds13182, PHRASE_FOLLOW_partitionBoundsSpec_in_partitionBounds13182);
					followingStackPointer_--;

					if (failed)
						return ;
					break;
				case 2 :
					Match(input, 370, FOLLOW_370_in_partitionBounds13187, PHRASE_FOLLOW_370_in_partitionBounds13187
					);
					if (failed)
						return ;
					break;
			}

			} catch (RecognitionException re) { 
			ReportError(re);
			Recover(input,re); 
       } finally {
		if (backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.StrictMaximum)
		{
			synpredHelper.Clear(backtracking); 
		} 
	}
    		}
	}
	#endregion Parser
