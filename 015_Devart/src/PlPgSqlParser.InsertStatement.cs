/*
 * Parses an insert statement as a chain of recursive-descent rules that share the parser's input,
 * failed flag, backtracking level and follow stack. insertStatementRule matches two leading tokens
 * and then hands off in a fixed order: insertTarget, an optional column list, an optional
 * overriding clause, insertValues, an optional conflict clause and an optional returning clause.
 * Each sub-rule call is wrapped by PushFollow and a decrement of followingStackPointer_, and
 * EmanateFollowTokens reports the tokens that may come next. Formatting, declaration and
 * completion-context side effects mostly run only when backtracking is 0, so speculative parses
 * leave no trace.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

public partial class PlPgSqlParser : global::Devart.DbForge.LanguageService.PgSql.PgSqlParserBase 
{
	/// <summary>
	/// Each optional part is decided from one token of lookahead (two for the column list), and
	/// each alt block appears in clause order. A failed flag after any match or sub-rule returns at
	/// once, but the finally block still restores the alias state.
	/// </summary>
	public void insertStatementRule()
	{
		// The returned value is handed back to EndAddingAlias in the finally block, so the prior
		// alias-adding state is restored on every exit from the try, including early returns.
		bool oldAddingAlias__AddingAlias = BeginAddingAlias();
		// The completion context opened here is closed by the Do(131077u) call at the end of the
		// rule. Any path that adds or removes that close leaves the context unbalanced.
		this.Do(131075u, (CodeContexts)AtIdentifier, TE(1));
		try
		{
			this.Match(input, 605, FOLLOW_605_in_insertStatementRule15013, PHRASE_FOLLOW_605_in_insertStatementRule15013); if (failed) return; 
			
			// Formatting for the second keyword starts here, and insertColumns calls
			// EndFormatIntoKeyword(true) once a column list has been parsed.
			if (backtracking == 0) StartFormatIntoKeyword();
			
			this.Match(input, 625, FOLLOW_625_in_insertStatementRule15017, PHRASE_FOLLOW_625_in_insertStatementRule15017); if (failed) return; 
			
			if (backtracking == 0) FormatIntoKeyword();
			
			// insertTarget registers the target name, an EXCLUDED column prefix and any alias as
			// declarations before any of the optional clauses are parsed.
			PushFollow(FOLLOW_insertTarget_in_insertStatementRule15021);
			this.insertTarget();
			this.EmanateFollowTokens(-1, FOLLOW_insertTarget_in_insertStatementRule15021, PHRASE_FOLLOW_insertTarget_in_insertStatementRule15021);
			followingStackPointer_--;
			if (failed) return;
			
			// Records whether the extra context was opened, so that the matching close after the
			// column-list switch runs only in that case.
			bool parenContextOpened = false;
			if (backtracking == 0) 
			{
			  InitInsertValuesTokenSet();
			  // Opens only when the next token has type 73, the token insertColumns matches first,
			  // and passes 74, the token insertColumns matches last.
			  if (input.LA(1) == 73) {this.Do(131075u, (CodeContexts)OraRemark, TE(1), 74); parenContextOpened = true;}
			}
			int alt528 = 2;
			int LA528_0 = input.LA(1);
			
			// With suppressEmanateTokens set, null arrays are passed, so expected-token reporting
			// is skipped but the branch decision below is unchanged.
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_772, true, suppressEmanateTokens ? null : PHRASE_ARRAY_299);
			// The column list is chosen only when token 1 has type 73 and token 2 equals
			// MetaIdentifier(2, CHECK_ARRAY_774). For example, type 73 followed by any other token
			// leaves alt528 at 2, and that 73 is left for insertValues, whose subquery branch
			// accepts it.
			if ((LA528_0 == 73))
			{
			  int LA528_1 = input.LA(2);
			  this.EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_773, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			  if ((LA528_1 == MetaIdentifier(2, CHECK_ARRAY_774)))
			  {
			    alt528 = 1;
			  }
			  else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			  {
			    this.ConfirmLookAheadTokens(1, true);
			  }
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			{
			  // Only in ErrorElement recovery mode is the lookahead confirmed when an optional
			  // part is absent; otherwise the part is simply skipped.
			  this.ConfirmLookAheadTokens(-1, true);
			}
			// alt528 stays 2 unless a check above sets it to 1, and there is no case 2, so the
			// default is to parse nothing.
			switch (alt528) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_insertColumns_in_insertStatementRule15029);
			        this.insertColumns();
			        this.EmanateFollowTokens(-1, FOLLOW_insertColumns_in_insertStatementRule15029, PHRASE_FOLLOW_insertColumns_in_insertStatementRule15029);
			        followingStackPointer_--;
			        if (failed) return; 
			        
			        }
			        break;
			
			}
			
			// Closes the completion context opened at the parenthesis, so completion no longer
			// offers identifiers from the target.
			if (backtracking == 0 && parenContextOpened) {this.Do(131077u);}
			
			// The overriding clause is taken only on token type 899, which is the first token
			// overridingClause matches.
			int alt529 = 2;
			int LA529_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_775, true, suppressEmanateTokens ? null : PHRASE_ARRAY_300);
			if ((LA529_0 == 899))
			{
			  alt529 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			{
			  this.ConfirmLookAheadTokens(-1, true);
			}
			switch (alt529) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_overridingClause_in_insertStatementRule15034);
			        this.overridingClause();
			        this.EmanateFollowTokens(-1, FOLLOW_overridingClause_in_insertStatementRule15034, PHRASE_FOLLOW_overridingClause_in_insertStatementRule15034);
			        followingStackPointer_--;
			        if (failed) return; 
			        
			        }
			        break;
			
			}
			
			// insertValues is required here, but it returns without consuming anything when
			// NeedToSkipValues is true.
			PushFollow(FOLLOW_insertValues_in_insertStatementRule15037);
			this.insertValues();
			this.EmanateFollowTokens(-1, FOLLOW_insertValues_in_insertStatementRule15037, PHRASE_FOLLOW_insertValues_in_insertStatementRule15037);
			followingStackPointer_--;
			if (failed) return;
			
			int alt530 = 2;
			int LA530_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_776, true, suppressEmanateTokens ? null : PHRASE_ARRAY_301);
			// Type 878 is also the first token conflictClause matches, so this single check is
			// enough to enter it.
			if ((LA530_0 == 878))
			{
			  alt530 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			{
			  this.ConfirmLookAheadTokens(-1, true);
			}
			switch (alt530) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_conflictClause_in_insertStatementRule15039);
			        this.conflictClause();
			        this.EmanateFollowTokens(-1, FOLLOW_conflictClause_in_insertStatementRule15039, PHRASE_FOLLOW_conflictClause_in_insertStatementRule15039);
			        followingStackPointer_--;
			        if (failed) return; 
			        
			        }
			        break;
			
			}
			
			int alt531 = 2;
			int LA531_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_777, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The returning clause is decided by token type 1119 alone, and without it the rule
			// ends after the conflict clause.
			if ((LA531_0 == 1119))
			{
			  alt531 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			{
			  this.ConfirmLookAheadTokens(-1, true);
			}
			switch (alt531) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_returningClause_in_insertStatementRule15042);
			        this.returningClause();
			        this.EmanateFollowTokens(-1, FOLLOW_returningClause_in_insertStatementRule15042, PHRASE_FOLLOW_returningClause_in_insertStatementRule15042);
			        followingStackPointer_--;
			        if (failed) return; 
			        
			        }
			        break;
			
			}
			
			
			// Reached only when no part set failed. A RecognitionException jumps to the catch
			// block instead, so this close runs only on a complete parse.
			this.Do(131077u);
			
		}
		catch (RecognitionException exception)
		{
			// The error is reported and the input resynchronized, so the exception does not
			// propagate to the caller. The finally block still runs afterwards.
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking);
		// The rule itself is passed as a delegate, together with the flag saved at entry.
		EndAddingAlias(oldAddingAlias__AddingAlias, insertStatementRule);}
		return ;
	}

	/// <summary>
	/// Parses a composite name and an optional alias. Then, outside backtracking, it declares the
	/// name, an EXCLUDED prefix and the alias using the tracked text and span.
	/// </summary>
	public void insertTarget()
	{
		// Stays null unless the alias branch runs. Null means no alias declaration is made below.
		IToken alias = null;

		try 
		{
			
			// Tracking brackets only compositeName, so the tracked text and span cover the name
			// and never the alias tokens.
			if (backtracking == 0) {StartTrackTokens();}
			
			PushFollow(FOLLOW_compositeName_in_insertTarget15067);
			this.compositeName();
			this.EmanateFollowTokens(-1, FOLLOW_compositeName_in_insertTarget15067, PHRASE_FOLLOW_compositeName_in_insertTarget15067);
			followingStackPointer_--;
			if (failed) return;
			
			if (backtracking == 0) {EndTrackTokens();}
			
			int alt532 = 2;
			int LA532_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_778, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			// The alias branch needs token type 166 followed by a Declaration token, and any other
			// next token skips it.
			if ((LA532_0 == 166))
			{
			  alt532 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			{
			  this.ConfirmLookAheadTokens(-1, true);
			}
			switch (alt532) 
			{
			    case 1 :
			        {
			        {
			        this.Match(input, 166, FOLLOW_166_in_insertTarget15072, PHRASE_FOLLOW_166_in_insertTarget15072); if (failed) return;
						
			        // The token is read with LT(1) before Match consumes it, so alias holds the
			        // very token that Match accepts.
			        alias = input.LT(1);
			        this.Match(input, Declaration, FOLLOW_Declaration_in_insertTarget15078, PHRASE_FOLLOW_Declaration_in_insertTarget15078); if (failed) return;
			        
			        }
			        
			        }
			        break;
			
			}
			
			if (backtracking == 0) 
			{
			  // relname is the text of the tokens tracked across compositeName and is reused as
			  // the owner name in both declarations that follow.
			  string relname = GetTrackedText(false, false, string.Empty);
			  TextSpan span = GetTrackedSpan(true);
			  // The null-conditional means DmlUpdateTarget is set only when Do returns a
			  // declaration. A null result skips the property without error.
			  this.Do<IDeclaration>(262192u, relname, DeclarationType.DmlTarget, span)?.Properties.SetProperty("DmlUpdateTarget", true);
			  // Declares the fixed name EXCLUDED as a column prefix tied to relname, with the
			  // combined DmlTarget | Alias flags and the same tracked span.
			  this.Do(262153u, "EXCLUDED", DeclarationType.ColumnPrefix, relname, DeclarationType.DmlTarget | DeclarationType.Alias, span);
			  // The alias is tied to relname as a Table, but its span comes from the alias token
			  // itself rather than from the tracked span of the name.
			  if (alias != null) {this.Do(262153u, alias.Text, DeclarationType.Alias, relname, DeclarationType.Table, GetTokenSpan(alias));}
			}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

	public void insertColumns()
	{
		// StartFormatInsertColumnList runs before the try and regardless of backtracking. The
		// closing formatting calls run only after the final match, and only at backtracking 0.
		StartFormatInsertColumnList();
		try 
		{
			
			this.Match(input, 73, FOLLOW_73_in_insertColumns15103, PHRASE_FOLLOW_73_in_insertColumns15103); if (failed) return;
					
			PushFollow(FOLLOW_columnsToModify_in_insertColumns15105);
			this.columnsToModify();
			this.EmanateFollowTokens(-1, FOLLOW_columnsToModify_in_insertColumns15105, PHRASE_FOLLOW_columnsToModify_in_insertColumns15105);
			followingStackPointer_--;
			if (failed) return;
			
			this.Match(input, 74, FOLLOW_74_in_insertColumns15107, PHRASE_FOLLOW_74_in_insertColumns15107); if (failed) return;
			
			// EndFormatIntoKeyword(true) ends the formatting that insertStatementRule began with
			// StartFormatIntoKeyword. Without a column list, this rule does not run and the call
			// is not made here.
			if (backtracking == 0) {EndFormatInsertColumnList(); EndFormatIntoKeyword(true);}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

	/// <summary>
	/// Parses one or more columnToModify entries separated by token type 77. The loop continues
	/// while the next token is 77, so a list of one entry is valid.
	/// </summary>
	public void columnsToModify()
	{
		// The flag computed before parsing goes to FormatInsertColumnListBeforeClosingBrace in the
		// finally block, so the closing-side formatting runs on any exit from the try.
		bool insertColumnListAfterOpenBrace = FormatInsertColumnListAfterOpenBrace();
		try 
		{
			
			PushFollow(FOLLOW_columnToModify_in_columnsToModify15124);
			this.columnToModify();
			this.EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify15124, PHRASE_FOLLOW_columnToModify_in_columnsToModify15124);
			followingStackPointer_--;
			if (failed) return;
			
			bool loop533 = true;
			do
			{
				int alt533 = 2;
				int LA533_0 = input.LA(1);
				
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_779, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA533_0 == 77))
				{
				  alt533 = 1;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
				{
				  this.ConfirmLookAheadTokens(-1, true);
				}
				
				switch (alt533) 
				{
					case 1 :
					    {
					    // Called once per separator, before it is matched. For example, three
					    // columns give two AddStackItem calls.
					    if (backtracking == 0) {AddStackItem();}
					    
					    this.Match(input, 77, FOLLOW_77_in_columnsToModify15129, PHRASE_FOLLOW_77_in_columnsToModify15129); if (failed) return;
					    
					    PushFollow(FOLLOW_columnToModify_in_columnsToModify15131);
					    this.columnToModify();
					    this.EmanateFollowTokens(-1, FOLLOW_columnToModify_in_columnsToModify15131, PHRASE_FOLLOW_columnToModify_in_columnsToModify15131);
					    followingStackPointer_--;
					    if (failed) return;
					    
					    }
					    break;
				
					// Any token other than 77 ends the loop without an error; the enclosing rule
					// then matches the closing token.
					default:
					    loop533 = false;
					    break;
				}
			} while (loop533);
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking);
		FormatInsertColumnListBeforeClosingBrace(insertColumnListAfterOpenBrace, columnsToModify);}
		return ;
	}

	/// <summary>
	/// Matches an Identifier and then zero or more suffixes in any order: arrayElementAccess on
	/// type 114, or type 81 followed by another Identifier. For example, Identifier 81 Identifier
	/// 114 loops twice.
	/// </summary>
	public void columnToModify()
	{
		try 
		{
			
			this.Match(input, Identifier, FOLLOW_Identifier_in_columnToModify15149, PHRASE_FOLLOW_Identifier_in_columnToModify15149); if (failed) return;
					
			bool loop534 = true;
			do
			{
				// Starts at 3, which falls to the default case and exits the loop; only types 114
				// and 81 change it.
				int alt534 = 3;
				int LA534_0 = input.LA(1);
				
				this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_780, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA534_0 == 114))
				{
				  alt534 = 1;
				}
				else if ((LA534_0 == 81))
				{
				  alt534 = 2;
				}
				else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
				{
				  this.ConfirmLookAheadTokens(-1, true);
				}
				
				switch (alt534) 
				{
					case 1 :
					    {
					    PushFollow(FOLLOW_arrayElementAccess_in_columnToModify15152);
					    this.arrayElementAccess();
					    this.EmanateFollowTokens(-1, FOLLOW_arrayElementAccess_in_columnToModify15152, PHRASE_FOLLOW_arrayElementAccess_in_columnToModify15152);
					    followingStackPointer_--;
					    if (failed) return;
					    
					    }
					    break;
					case 2 :
					    {
					    {
					    this.Match(input, 81, FOLLOW_81_in_columnToModify15156, PHRASE_FOLLOW_81_in_columnToModify15156); if (failed) return;
					    
					    this.Match(input, Identifier, FOLLOW_Identifier_in_columnToModify15158, PHRASE_FOLLOW_Identifier_in_columnToModify15158); if (failed) return;
					    
					    }
					    
					    
					    }
					    break;
					default:
					    loop534 = false;
					    break;
				}
			} while (loop534);
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

	/// <summary>
	/// The line break and indent are requested before any token is matched, while EndIndent runs
	/// only after the last match and only at backtracking 0.
	/// </summary>
	public void overridingClause()
	{
		this.NL("Insert_OverridingClause_LineBreakBeforeOverriding", FormatActionPriority.Normal);
		this.BeginIndent("Insert_OverridingClause_IndentOverriding", null);
		try 
		{
			this.Match(input, 899, FOLLOW_899_in_overridingClause15183, PHRASE_FOLLOW_899_in_overridingClause15183); if (failed) return;
			
			// The middle token must have type 1247 or 1371. NextToken consumes it, and
			// errorRecovery and failed are reset because the set match succeeded.
			if (input.LA(1) == 1247 || input.LA(1) == 1371 )
			{
			    this.EmanateFollowTokens(1, FOLLOW_set_in_overridingClause15185, PHRASE_FOLLOW_set_in_overridingClause15185);
			    this.NextToken(CHECK_ARRAY_781);
			    errorRecovery = false;failed = false;
			}
			else
			{
			    // Any other token is reported through ProcessSyntaxError as a
			    // MismatchedSetException. The rule then returns before the final match, and no
			    // exception reaches the catch block.
			    MismatchedSetException mse = new MismatchedSetException(null,input);
			    ProcessSyntaxError(mse);
			    return ;
			}this.Match(input, 1378, FOLLOW_1378_in_overridingClause15193, PHRASE_FOLLOW_1378_in_overridingClause15193); if (failed) return;
			
			if (backtracking == 0) {this.EndIndent("Insert_OverridingClause_IndentOverriding");}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

	public void insertValues()
	{
		// A true result returns before the try block, so neither StartFormatInsertValues nor
		// EndFormatInsertValues in the finally block runs.
		if (NeedToSkipValues())
		{
		  return;
		}
		(bool mayBeOnlySingleRowInserted, bool afterValuesKeyword) = StartFormatInsertValues();
		try 
		{
			int alt535 = 2;
			int LA535_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_782, true, suppressEmanateTokens ? null : PHRASE_ARRAY_302);
			// Type 370 selects the two-token form 370 then 1379. Types 73, 1155, 1249, 1379 and
			// 1403 select subQuery. Any other token is a syntax error.
			if ((LA535_0 == 370))
			{
			  alt535 = 1;
			}
			else if ((LA535_0 == 73 || LA535_0 == 1155 || LA535_0 == 1249 || LA535_0 == 1379 || LA535_0 == 1403))
			{
			  alt535 = 2;
			}
			else
			{
			  // The error is reported through ProcessSyntaxError and the rule returns, but the
			  // finally block still calls EndFormatInsertValues.
			  NoViableAltException nvae = new NoViableAltException("", 527, 0, input);
			    this.ConfirmLookAheadTokens(-1, false);
			
			  ProcessSyntaxError(nvae);
			  return ;
			}
			switch (alt535) 
			{
			    case 1 :
			        {
			        this.Match(input, 370, FOLLOW_370_in_insertValues15210, PHRASE_FOLLOW_370_in_insertValues15210); if (failed) return;
			         
			        this.Match(input, 1379, FOLLOW_1379_in_insertValues15212, PHRASE_FOLLOW_1379_in_insertValues15212); if (failed) return; 
			        
			        }
			        break;
			    case 2 :
			        {
			        PushFollow(FOLLOW_subQuery_in_insertValues15217);
			        this.subQuery();
			        this.EmanateFollowTokens(-1, FOLLOW_subQuery_in_insertValues15217, PHRASE_FOLLOW_subQuery_in_insertValues15217);
			        followingStackPointer_--;
			        if (failed) return; 
			        
			        }
			        break;
			
			}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking);
		EndFormatInsertValues(mayBeOnlySingleRowInserted, afterValuesKeyword, insertValues);}
		return ;
	}

	/// <summary>
	/// Matches type 878 then type 286, then an optional conflictTarget, then a required
	/// conflictAction, all inside an indent that begins before the first match.
	/// </summary>
	public void conflictClause()
	{
		this.NL("Insert_OnConflictClause_LineBreakBeforeOnConflict", FormatActionPriority.Normal);
		this.BeginIndent("Insert_OnConflictClause_IndentOnConflictClause", null);
		try 
		{
			this.Match(input, 878, FOLLOW_878_in_conflictClause15245, PHRASE_FOLLOW_878_in_conflictClause15245); if (failed) return;
			 
			this.Match(input, 286, FOLLOW_286_in_conflictClause15247, PHRASE_FOLLOW_286_in_conflictClause15247); if (failed) return; 
			
			int alt536 = 2;
			int LA536_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_783, true, suppressEmanateTokens ? null : PHRASE_ARRAY_303);
			// These are exactly the two types that open conflictTarget's branches, so this check
			// agrees with conflictTarget's own decision and never enters it on a token it would
			// reject.
			if ((LA536_0 == 73 || LA536_0 == 878))
			{
			  alt536 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement )
			{
			  this.ConfirmLookAheadTokens(-1, true);
			}
			switch (alt536) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_conflictTarget_in_conflictClause15249);
			        this.conflictTarget();
			        this.EmanateFollowTokens(-1, FOLLOW_conflictTarget_in_conflictClause15249, PHRASE_FOLLOW_conflictTarget_in_conflictClause15249);
			        followingStackPointer_--;
			        if (failed) return; 
			        
			        }
			        break;
			
			}
			
			PushFollow(FOLLOW_conflictAction_in_conflictClause15252);
			this.conflictAction();
			this.EmanateFollowTokens(-1, FOLLOW_conflictAction_in_conflictClause15252, PHRASE_FOLLOW_conflictAction_in_conflictClause15252);
			followingStackPointer_--;
			if (failed) return;
			
			// The indent is closed only when conflictAction returns without failed set, and only
			// at backtracking 0.
			if (backtracking == 0) {this.EndIndent("Insert_OnConflictClause_IndentOnConflictClause");}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

	/// <summary>
	/// Two forms are accepted. One is a list of items between types 73 and 74, with an optional
	/// condition on type 1396. The other is types 878 and 293 followed by an Identifier.
	/// </summary>
	public void conflictTarget()
	{
		try 
		{
			int alt537 = 2;
			int LA537_0 = input.LA(1);
			
			this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_784, true, suppressEmanateTokens ? null : PHRASE_ARRAY_304);
			if ((LA537_0 == 73))
			{
			  alt537 = 1;
			}
			else if ((LA537_0 == 878))
			{
			  alt537 = 2;
			}
			else
			{
			  // Reached only when the next token is neither 73 nor 878. The error is reported and
			  // the rule returns without consuming anything.
			  NoViableAltException nvae = new NoViableAltException("", 531, 0, input);
			    this.ConfirmLookAheadTokens(-1, false);
			
			  ProcessSyntaxError(nvae);
			  return ;
			}
			switch (alt537) 
			{
			    case 1 :
			        {
			        this.Match(input, 73, FOLLOW_73_in_conflictTarget15263, PHRASE_FOLLOW_73_in_conflictTarget15263); if (failed) return;
			         
			        PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget15265);
			        this.conflictTargetItem();
			        this.EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget15265, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget15265);
			        followingStackPointer_--;
			        if (failed) return;
			        
			        // Items are separated by type 77. For example, 73 item 77 item 74 runs the
			        // loop body once and exits on 74.
			        bool loop538 = true;
			        do
			        {
			            int alt538 = 2;
			            int LA538_0 = input.LA(1);
			            
			            this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_785, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			            if ((LA538_0 == 77))
			            {
			                alt538 = 1;
			            }
			            else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			            {
			              this.ConfirmLookAheadTokens(-1, true);
			            }
			            
			
			            switch (alt538) 
			          {
			            case 1 :
			                {
			                this.Match(input, 77, FOLLOW_77_in_conflictTarget15268, PHRASE_FOLLOW_77_in_conflictTarget15268); if (failed) return; 
			                
			                PushFollow(FOLLOW_conflictTargetItem_in_conflictTarget15270);
			                this.conflictTargetItem();
			                this.EmanateFollowTokens(-1, FOLLOW_conflictTargetItem_in_conflictTarget15270, PHRASE_FOLLOW_conflictTargetItem_in_conflictTarget15270);
			                followingStackPointer_--;
			                if (failed) return;
			                
			                }
			                break;
			
			            default:
			                loop538 = false;
			                break;
			            }
			        } while (loop538);
			
			        this.Match(input, 74, FOLLOW_74_in_conflictTarget15274, PHRASE_FOLLOW_74_in_conflictTarget15274); if (failed) return;
			        
			        int alt539 = 2;
			        int LA539_0 = input.LA(1);
			        
			        this.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_786, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			        // The condition is optional and is entered only on type 1396, which is the
			        // first token conflictTargetCondition matches.
			        if ((LA539_0 == 1396))
			        {
			          alt539 = 1;
			        }
			        else if ( recoveryMode == SyntaxErrorRecoveryMode.ErrorElement ) 
			        {
			          this.ConfirmLookAheadTokens(-1, true);
			        }
			        switch (alt539) 
			        {
			            case 1 :
			                {
			                PushFollow(FOLLOW_conflictTargetCondition_in_conflictTarget15276);
			                this.conflictTargetCondition();
			                this.EmanateFollowTokens(-1, FOLLOW_conflictTargetCondition_in_conflictTarget15276, PHRASE_FOLLOW_conflictTargetCondition_in_conflictTarget15276);
			                followingStackPointer_--;
			                if (failed) return; 
			                
			                }
			                break;
			
			        }
			        
			
			        }
			        break;
			    case 2 :
			        {
			        this.Match(input, 878, FOLLOW_878_in_conflictTarget15282, PHRASE_FOLLOW_878_in_conflictTarget15282); if (failed) return;
			         
			        this.Match(input, 293, FOLLOW_293_in_conflictTarget15284, PHRASE_FOLLOW_293_in_conflictTarget15284); if (failed) return;
			         
			        // A completion context for index names is opened just before the Identifier
			        // and closed right after it, both only at backtracking 0.
			        if (backtracking == 0) {this.Do(131075u, CodeContexts.AtIndexName, TE(-1));}
			         
			        this.Match(input, Identifier, FOLLOW_Identifier_in_conflictTarget15288, PHRASE_FOLLOW_Identifier_in_conflictTarget15288); if (failed) return;
			         
			        if (backtracking == 0) {this.Do(131077u);} 
			        
			        }
			        break;
			
			}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

	/// <summary>
	/// Matches type 1396 and then an expression inside a column-reference completion context. The
	/// context is closed only when expression returns without failed set.
	/// </summary>
	public void conflictTargetCondition()
	{
		try 
		{
			this.Match(input, 1396, FOLLOW_1396_in_conflictTargetCondition15307, PHRASE_FOLLOW_1396_in_conflictTargetCondition15307); if (failed) return;
			 
			if (backtracking == 0) {this.Do(131075u, CodeContexts.AtColumnReference, TE(-1));}
			 
			PushFollow(FOLLOW_expression_in_conflictTargetCondition15311);
			this.expression();
			this.EmanateFollowTokens(-1, FOLLOW_expression_in_conflictTargetCondition15311, PHRASE_FOLLOW_expression_in_conflictTargetCondition15311);
			followingStackPointer_--;
			if (failed) return;
			
			if (backtracking == 0) {this.Do(131077u);}
			
		}
		catch (RecognitionException exception)
		{
			this.ReportError(exception);
			this.Recover(input, exception);
		}
		finally { if ( (backtracking == 0) && (recoveryMode == SyntaxErrorRecoveryMode.ErrorElement) )
		    synpredHelper.Clear(backtracking); }
		return ;
	}

}
