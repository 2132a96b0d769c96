/*
 * Parses the PL/pgSQL forms of three ALTER statements (sequence, schema and table) as
 * recursive-descent rule methods on the partial RedShiftPlParser class, built on Antlr.Runtime.
 * Each method reads upcoming token types to choose an alternative, then matches tokens or calls
 * sub-rule methods, wrapping every sub-rule call in a PushFollow and a followingStackPointer_
 * decrement so the follow stack stays balanced. Each statement method hands the rest of the
 * statement to an action rule, and the sequence action rule loops over sequenceRedefinition. The
 * methods share the parser fields failed, backtracking, recoveryMode and suppressEmanateTokens.
 * Side effects such as the Do calls and EndIndent run only when backtracking is zero. Recognition
 * errors are reported and recovered from in each method's catch block, while no-viable-alternative
 * cases go to ProcessSyntaxError and return without throwing.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.DeclarationRepository;


#region New Implementation
public partial class RedShiftPlParser : PgSqlParserBase
{
	#region PlPgSql methods
	/// <summary>
	/// Matches token 1157, then an optional ifExists when the next type is 569, then the object
	/// name, then alterSequenceAction. Do is called with the name before the action is parsed, so
	/// it has already run if the action later fails.
	/// </summary>
	public void alterSequenceStatement_PlPgSql()
	{
		// Filled from schemaObjectName's return value and passed to Do; it stays null if the rule
		// stops before the name is parsed.
		string objectName = null;
		// StartFormatPoint comes before the try and EndFormatPoint sits in the finally block, so
		// the pair stays matched on every exit, including the early returns taken when failed is
		// set.
		StartFormatPoint( OraRemark ); try
		{
			{
			// Each Match and sub-rule call is followed by a failed check, so a failure ends the
			// rule at once and no later step or Do call runs.
			Match(input,1157,FOLLOW_1157_in_alterSequenceStatement_PlPgSql31072, PHRASE_FOLLOW_1157_in_alterSequenceStatement_PlPgSql31072); if (failed) return ;
			// alt553 starts at 2, which means the optional part is skipped. The switch has no case
			// 2, so the optional ifExists is entered only when LA553_0 is 569.
			int alt553 = 2;
			int LA553_0 = input.LA(1);
			// The check and phrase arrays are passed only when suppressEmanateTokens is false;
			// otherwise both arguments are null.
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1586 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_567 : null );
			if ( (LA553_0 == 569) ) 
			{
			    alt553 = 1;
			}
			else if ( this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) 
			{
			    // In ExactMatchOnError mode, the lookahead is confirmed even when the optional
			    // part is not taken.
			    ConfirmLookAheadTokens( -1 );
			}
			switch (alt553) 
			{
			    case 1 :
			        {
			        // PushFollow before the call and the followingStackPointer_ decrement after it
			        // form a pair. The decrement comes before the failed check, so a failed
			        // sub-rule still has its entry removed before the method returns.
			        PushFollow(FOLLOW_ifExists_in_alterSequenceStatement_PlPgSql31074);
			        ifExists();
			        EmanateFollowTokens( -1, FOLLOW_ifExists_in_alterSequenceStatement_PlPgSql31074, PHRASE_FOLLOW_ifExists_in_alterSequenceStatement_PlPgSql31074);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;

			}

			PushFollow(FOLLOW_schemaObjectName_in_alterSequenceStatement_PlPgSql31081);
			objectName = schemaObjectName();
			EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_alterSequenceStatement_PlPgSql31081, PHRASE_FOLLOW_schemaObjectName_in_alterSequenceStatement_PlPgSql31081);
			followingStackPointer_--;
			if (failed) return ;
			// The guard on backtracking keeps a speculative parse from recording anything, so Do
			// runs only on the real pass.
			if (backtracking == 0) {

			      { Do(458761, objectName, DeclarationType.Sequence, global::Devart.DbForge.LanguageService.DdlAction.Alter); }
			    }
			PushFollow(FOLLOW_alterSequenceAction_in_alterSequenceStatement_PlPgSql31089);
			alterSequenceAction();
			EmanateFollowTokens( -1, FOLLOW_alterSequenceAction_in_alterSequenceStatement_PlPgSql31089, PHRASE_FOLLOW_alterSequenceAction_in_alterSequenceStatement_PlPgSql31089);
			followingStackPointer_--;
			if (failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// ReportError runs first and Recover second, so the error is recorded before the input
			// is resynchronised.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			// The helper is cleared only at the outermost level (backtracking zero) and only in
			// ExactMatchOnError mode, the same condition used by every method here.
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
			EndFormatPoint();
		}
		return ;
	}

	/// <summary>
	/// Chooses from one token: 901, 1104 or 1167 leads to alterActionBase, and the ten listed
	/// values lead to one or more sequenceRedefinition calls. Any other token type ends the rule as
	/// a syntax error.
	/// </summary>
	public void alterSequenceAction_PlPgSql()
	{
		try 
		{
			int alt555 = 2;
			int LA555_0 = input.LA(1);
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1587 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_568 : null );
			if ( (LA555_0 == 901 || LA555_0 == 1104 || LA555_0 == 1167) ) 
			{
			    alt555 = 1;
			}
			else if ( (LA555_0 == 166 || LA555_0 == 229 || LA555_0 == 337 || LA555_0 == 580 || LA555_0 == 785 || LA555_0 == 800 || LA555_0 == 827 || LA555_0 == 900 || LA555_0 == 1112 || LA555_0 == 1211) ) 
			{
			    alt555 = 2;
			}
			else 
			{
			    // The exception is built but not thrown. It is passed to ProcessSyntaxError and
			    // the rule returns, so the catch block below does not handle this case.
			    NoViableAltException nvae_d555s0 =
			        new NoViableAltException("", 1048, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError(nvae_d555s0);
			    return ;
			}
			switch (alt555) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_alterActionBase_in_alterSequenceAction_PlPgSql31105);
			        alterActionBase();
			        EmanateFollowTokens( -1, FOLLOW_alterActionBase_in_alterSequenceAction_PlPgSql31105, PHRASE_FOLLOW_alterActionBase_in_alterSequenceAction_PlPgSql31105);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        // cnt554 counts completed sequenceRedefinition calls, making the loop
			        // one-or-more. Example: with next types 166, 229 and then 901, two passes run,
			        // cnt554 reaches 2, and the third check breaks out. The first pass always
			        // finds a listed token, because alternative 2 was chosen on the same ten
			        // values.
			        int cnt554 = 0;
			        do 
			        {
			            int alt554 = 2;
			            int LA554_0 = input.LA(1);
			            EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1588 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_569 : null );
			            // This set must stay the same as the decision set above, or the loop could
			            // stop on its first pass after alternative 2 was chosen.
			            if ( (LA554_0 == 166 || LA554_0 == 229 || LA554_0 == 337 || LA554_0 == 580 || LA554_0 == 785 || LA554_0 == 800 || LA554_0 == 827 || LA554_0 == 900 || LA554_0 == 1112 || LA554_0 == 1211) ) 
			            {
			                alt554 = 1;
			            }
			            else if ( this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) 
			            {
			                ConfirmLookAheadTokens( -1 );
			            }

			            if (alt554 == 1) 
			            {
			                PushFollow(FOLLOW_sequenceRedefinition_in_alterSequenceAction_PlPgSql31110);
			                sequenceRedefinition();
			                EmanateFollowTokens( -1, FOLLOW_sequenceRedefinition_in_alterSequenceAction_PlPgSql31110, PHRASE_FOLLOW_sequenceRedefinition_in_alterSequenceAction_PlPgSql31110);
			                followingStackPointer_--;
			                if (failed) return ;
			            }
			            else 
			            {
			                // Leaving the loop is allowed only after at least one redefinition has
			                // been parsed.
			                if (cnt554 >= 1) break;
			                // While backtracking, a zero-iteration loop only sets failed and
			                // returns, so no error is reported for the speculative path.
			                if (backtracking > 0) {failed = true; return ;}
			                // On the real pass, zero iterations produce an EarlyExitException,
			                // which is handed to ProcessSyntaxError instead of being thrown.
			                EarlyExitException eee554 = new EarlyExitException(1047, input);
			                ProcessSyntaxError(eee554);
			                return ;
			            }
			            cnt554++;
			        } while (true);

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
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
		}
		return ;
	}

	/// <summary>
	/// Picks one alternative from one token: any of the nine listed values calls
	/// sequenceDefinition, and 1112 calls sequenceRestart. Any other value is reported as a
	/// no-viable-alternative error.
	/// </summary>
	public void sequenceRedefinition_PlPgSql()
	{
		try 
		{
			int alt556 = 2;
			int LA556_0 = input.LA(1);
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1589 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_570 : null );
			if ( (LA556_0 == 166 || LA556_0 == 229 || LA556_0 == 337 || LA556_0 == 580 || LA556_0 == 785 || LA556_0 == 800 || LA556_0 == 827 || LA556_0 == 900 || LA556_0 == 1211) ) 
			{
			    alt556 = 1;
			}
			else if ( (LA556_0 == 1112) ) 
			{
			    alt556 = 2;
			}
			else 
			{
			    NoViableAltException nvae_d556s0 =
			        new NoViableAltException("", 1049, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError(nvae_d556s0);
			    return ;
			}
			switch (alt556) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_sequenceDefinition_in_sequenceRedefinition_PlPgSql31122);
			        sequenceDefinition();
			        EmanateFollowTokens( -1, FOLLOW_sequenceDefinition_in_sequenceRedefinition_PlPgSql31122, PHRASE_FOLLOW_sequenceDefinition_in_sequenceRedefinition_PlPgSql31122);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        PushFollow(FOLLOW_sequenceRestart_in_sequenceRedefinition_PlPgSql31127);
			        sequenceRestart();
			        EmanateFollowTokens( -1, FOLLOW_sequenceRestart_in_sequenceRedefinition_PlPgSql31127, PHRASE_FOLLOW_sequenceRestart_in_sequenceRedefinition_PlPgSql31127);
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
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
		}
		return ;
	}

	/// <summary>
	/// NL and BeginIndent run before the try, on every call. The rule then matches 1112 followed by
	/// an optional value part.
	/// </summary>
	public void sequenceRestart_PlPgSql()
	{
		NL( "Sequence_Start_LineBreak", FormatActionPriority.Normal );
		BeginIndent( "Sequence_Start_Indent" );
		try 
		{
			{
			Match(input,1112,FOLLOW_1112_in_sequenceRestart_PlPgSql31150, PHRASE_FOLLOW_1112_in_sequenceRestart_PlPgSql31150); if (failed) return ;
			int alt557 = 2;
			int LA557_0 = input.LA(1);
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1590 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			// The optional value part is entered when the next type is 9, 78 or 1403.
			if ( (LA557_0 == 9 || LA557_0 == 78 || LA557_0 == 1403) ) 
			{
			    alt557 = 1;
			}
			else if ( this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) 
			{
			    ConfirmLookAheadTokens( -1 );
			}
			// Inside the value part, 1403 is matched only if present, and integerValue always
			// follows. Example: next types 1403 then a number match both tokens. A next type of 9
			// or 78 skips the inner Match and calls integerValue directly. Any other type skips
			// the whole part.
			switch (alt557) 
			{
			    case 1 :
			        {

			        int alt558 = 2;
			        int LA558_0 = input.LA(1);
			        EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1591 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			        if ( (LA558_0 == 1403) ) 
			        {
			            alt558 = 1;
			        }
			        else if ( this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) 
			        {
			            ConfirmLookAheadTokens( -1 );
			        }
			        switch (alt558) 
			        {
			            case 1 :
			                {
			                Match(input,1403,FOLLOW_1403_in_sequenceRestart_PlPgSql31153, PHRASE_FOLLOW_1403_in_sequenceRestart_PlPgSql31153); if (failed) return ;

			                }
			                break;

			        }

			        PushFollow(FOLLOW_integerValue_in_sequenceRestart_PlPgSql31156);
			        integerValue();
			        EmanateFollowTokens( -1, FOLLOW_integerValue_in_sequenceRestart_PlPgSql31156, PHRASE_FOLLOW_integerValue_in_sequenceRestart_PlPgSql31156);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;

			}

			}

			// EndIndent runs only when the body reaches its end with backtracking at zero. Any
			// early return on failed, or a caught RecognitionException, skips it, while
			// BeginIndent above has already run.
			if ( backtracking == 0 ) EndIndent( "Sequence_Start_Indent" );
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
		}
		return ;
	}

	/// <summary>
	/// Matches token 1143 and an Identifier, records the identifier's text with Do, then parses
	/// alterSchemaAction.
	/// </summary>
	public void alterSchemaStatement_PlPgSql()
	{
		// Holds the identifier token itself so its Text can be passed to Do once the match
		// succeeds.
		IToken secondName = null;
		try 
		{
			{
			Match(input,1143,FOLLOW_1143_in_alterSchemaStatement_PlPgSql31169, PHRASE_FOLLOW_1143_in_alterSchemaStatement_PlPgSql31169); if (failed) return ;
			// The token is read with LT(1) before Match consumes it, so secondName refers to the
			// Identifier that Match is about to check.
			secondName=(IToken)input.LT(1);
			Match(input,Identifier,FOLLOW_Identifier_in_alterSchemaStatement_PlPgSql31175, PHRASE_FOLLOW_Identifier_in_alterSchemaStatement_PlPgSql31175); if (failed) return ;
			// Do runs only after the Identifier matched (failed is checked first) and only outside
			// backtracking, so secondName is not null when Text is read.
			if (backtracking == 0) 
			{

				  { Do(458761, secondName.Text, DeclarationType.Schema, global::Devart.DbForge.LanguageService.DdlAction.Alter); }
			}
			PushFollow(FOLLOW_alterSchemaAction_in_alterSchemaStatement_PlPgSql31183);
			alterSchemaAction();
			EmanateFollowTokens( -1, FOLLOW_alterSchemaAction_in_alterSchemaStatement_PlPgSql31183, PHRASE_FOLLOW_alterSchemaAction_in_alterSchemaStatement_PlPgSql31183);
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
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
		}
		return ;
	}

	/// <summary>
	/// A one-token choice: 1104 calls renameAction and 901 calls changeOwnerAction. Any other type
	/// is handed to ProcessSyntaxError as a no-viable-alternative error with decision number 1052.
	/// </summary>
	public void alterSchemaAction_PlPgSql()
	{
		try 
		{
			int alt559 = 2;
			int LA559_0 = input.LA(1);
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1592 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_571 : null );
			if ( (LA559_0 == 1104) ) 
			{
			    alt559 = 1;
			}
			else if ( (LA559_0 == 901) ) 
			{
			    alt559 = 2;
			}
			else 
			{
			    NoViableAltException nvae_d559s0 =
			        new NoViableAltException("", 1052, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError(nvae_d559s0);
			    return ;
			}
			switch (alt559) 
			{
			    case 1 :
			        {
			        PushFollow(FOLLOW_renameAction_in_alterSchemaAction_PlPgSql31194);
			        renameAction();
			        EmanateFollowTokens( -1, FOLLOW_renameAction_in_alterSchemaAction_PlPgSql31194, PHRASE_FOLLOW_renameAction_in_alterSchemaAction_PlPgSql31194);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        PushFollow(FOLLOW_changeOwnerAction_in_alterSchemaAction_PlPgSql31199);
			        changeOwnerAction();
			        EmanateFollowTokens( -1, FOLLOW_changeOwnerAction_in_alterSchemaAction_PlPgSql31199, PHRASE_FOLLOW_changeOwnerAction_in_alterSchemaAction_PlPgSql31199);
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
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
		}
		return ;
	}

	/// <summary>
	/// Both alternatives begin with token 1249, so the choice needs the second token. If it equals
	/// MetaIdentifier(2, CHECK_ARRAY_1595), 569 or 879, alternative 1 is taken; if it is 134,
	/// alternative 2 is taken.
	/// </summary>
	public void alterTableStatement_PlPgSql()
	{
		StartFormatPoint( OraWrapped ); try
		{
			{

			int alt561 = 2;
			int LA561_0 = input.LA(1);
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1593 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			// Without 1249 first, neither alternative can start, so the error is raised at depth
			// zero; a wrong second token raises it at depth one instead.
			if ( (LA561_0 == 1249) ) 
			{
			    int LA561_1 = input.LA(2);
			    // This call uses 1 as its first argument, the same offset passed to
			    // ConfirmLookAheadTokens in the error branch below, while the depth-zero calls use
			    // -1.
			    EmanateFollowTokens( 1, ! suppressEmanateTokens ? CHECK_ARRAY_1594 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_572 : null );
			    // MetaIdentifier is compared like a token type, so its return value at position 2
			    // takes part in the decision alongside the fixed values 569 and 879.
			    if ( (LA561_1 == MetaIdentifier(2, CHECK_ARRAY_1595) || LA561_1 == 569 || LA561_1 == 879) ) 
			    {
			        alt561 = 1;
			    }
			    else if ( (LA561_1 == 134) ) 
			    {
			        alt561 = 2;
			    }
			    else 
			    {
			        NoViableAltException nvae_d561s1 =
			            new NoViableAltException("", 1054, 1, input);
			        ConfirmLookAheadTokens( 1, false );
			        ProcessSyntaxError(nvae_d561s1);
			        return ;
			    }
			}
			else 
			{
			    NoViableAltException nvae_d561s0 =
			        new NoViableAltException("", 1054, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError(nvae_d561s0);
			    return ;
			}
			switch (alt561) 
			{
			    case 1 :
			        {
			        // Alternative 1 matches 1249, an optional ifExists when the next type is 569,
			        // and then alterSingleTable.
			        Match(input,1249,FOLLOW_1249_in_alterTableStatement_PlPgSql31216, PHRASE_FOLLOW_1249_in_alterTableStatement_PlPgSql31216); if (failed) return ;
			        int alt560 = 2;
			        int LA560_0 = input.LA(1);
			        EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1596 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_573 : null );
			        if ( (LA560_0 == 569) ) 
			        {
			            alt560 = 1;
			        }
			        else if ( this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) 
			        {
			            ConfirmLookAheadTokens( -1 );
			        }
			        switch (alt560) 
			        {
			            case 1 :
			                {
			                PushFollow(FOLLOW_ifExists_in_alterTableStatement_PlPgSql31218);
			                ifExists();
			                EmanateFollowTokens( -1, FOLLOW_ifExists_in_alterTableStatement_PlPgSql31218, PHRASE_FOLLOW_ifExists_in_alterTableStatement_PlPgSql31218);
			                followingStackPointer_--;
			                if (failed) return ;

			                }
			                break;

			        }

			        PushFollow(FOLLOW_alterSingleTable_in_alterTableStatement_PlPgSql31221);
			        alterSingleTable();
			        EmanateFollowTokens( -1, FOLLOW_alterSingleTable_in_alterTableStatement_PlPgSql31221, PHRASE_FOLLOW_alterSingleTable_in_alterTableStatement_PlPgSql31221);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        // Alternative 2 matches 1249 and goes straight to alterAllTablespace, with no
			        // ifExists step.
			        Match(input,1249,FOLLOW_1249_in_alterTableStatement_PlPgSql31226, PHRASE_FOLLOW_1249_in_alterTableStatement_PlPgSql31226); if (failed) return ;
			        PushFollow(FOLLOW_alterAllTablespace_in_alterTableStatement_PlPgSql31228);
			        alterAllTablespace();
			        EmanateFollowTokens( -1, FOLLOW_alterAllTablespace_in_alterTableStatement_PlPgSql31228, PHRASE_FOLLOW_alterAllTablespace_in_alterTableStatement_PlPgSql31228);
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
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
			EndFormatPoint();
		}
		return ;
	}

	/// <summary>
	/// Chooses between two shapes, looking up to four tokens ahead. Alternative 1 is an optional
	/// 879 prefix or a descendants marker followed by alterTableWithDescedants. Alternative 2 is a
	/// name followed by alterTableAnyForm. Both end with the same Do call for a table.
	/// </summary>
	public void alterSingleTable_PlPgSql()
	{
		// Set by whichever branch parses the name; both alternatives assign it before the Do call
		// at the end.
		string objectName = null;
		try 
		{
			int alt564 = 2;
			int LA564_0 = input.LA(1);
			EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1597 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			// A leading 879 settles the choice at once in favour of alternative 1.
			if ( (LA564_0 == 879) ) 
			{
			    alt564 = 1;
			}
			else if ( (LA564_0 == MetaIdentifier(1, CHECK_ARRAY_1598)) ) 
			{
			    EmanateFollowTokens( 1, ! suppressEmanateTokens ? CHECK_ARRAY_1599 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			    // When position 2 holds 81, the test that would otherwise apply at position 2
			    // moves two tokens further, to position 4. Example: types [MetaIdentifier value,
			    // 81, MetaIdentifier value, 75] give alternative 1, and [MetaIdentifier value,
			    // 1104] gives alternative 2.
			    int LA564_2 = input.LA(2);
			    if ( (LA564_2 == 81) ) 
			    {
			        int LA564_3 = input.LA(3);
			        EmanateFollowTokens( 2, ! suppressEmanateTokens ? CHECK_ARRAY_1600 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			        // Position 3 must equal MetaIdentifier(3, CHECK_ARRAY_EMPTY); anything else is
			        // a syntax error at decision state 3.
			        if ( (LA564_3 == MetaIdentifier(3, CHECK_ARRAY_EMPTY)) ) 
			        {
			            int LA564_5 = input.LA(4);
			            EmanateFollowTokens( 3, ! suppressEmanateTokens ? CHECK_ARRAY_1601 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			            // These seventeen values are the same set checked at position 2 when no 81
			            // is present, and both lead to alternative 2.
			            if ( (LA564_5 == 126 || LA564_5 == 137 || LA564_5 == 264 || LA564_5 == 392 || LA564_5 == 407 || LA564_5 == 424 || LA564_5 == 508 || LA564_5 == 594 || LA564_5 == 827 || LA564_5 == 845 || LA564_5 == 871 || LA564_5 == 901 || LA564_5 == 1104 || LA564_5 == 1108 || LA564_5 == 1111 || LA564_5 == 1167 || LA564_5 == 1377) ) 
			            {
			                alt564 = 2;
			            }
			            else if ( (LA564_5 == 75) ) 
			            {
			                alt564 = 1;
			            }
			            else 
			            {
			                NoViableAltException nvae_d564s5 =
			                    new NoViableAltException("", 1056, 5, input);
			                ConfirmLookAheadTokens( 3, false );
			                ProcessSyntaxError(nvae_d564s5);
			                return ;
			            }
			        }
			        else 
			        {
			            NoViableAltException nvae_d564s3 =
			                new NoViableAltException("", 1056, 3, input);
			            ConfirmLookAheadTokens( 2, false );
			            ProcessSyntaxError(nvae_d564s3);
			            return ;
			        }
			    }
			    else if ( (LA564_2 == 126 || LA564_2 == 137 || LA564_2 == 264 || LA564_2 == 392 || LA564_2 == 407 || LA564_2 == 424 || LA564_2 == 508 || LA564_2 == 594 || LA564_2 == 827 || LA564_2 == 845 || LA564_2 == 871 || LA564_2 == 901 || LA564_2 == 1104 || LA564_2 == 1108 || LA564_2 == 1111 || LA564_2 == 1167 || LA564_2 == 1377) ) 
			    {
			        alt564 = 2;
			    }
			    else if ( (LA564_2 == 75) ) 
			    {
			        alt564 = 1;
			    }
			    else 
			    {
			        // Each error branch passes a different state number (0, 2, 3 or 5) and
			        // confirms lookahead up to the depth already examined, so the report reflects
			        // how far the decision got.
			        NoViableAltException nvae_d564s2 =
			            new NoViableAltException("", 1056, 2, input);
			        ConfirmLookAheadTokens( 1, false );
			        ProcessSyntaxError(nvae_d564s2);
			        return ;
			    }
			}
			else 
			{
			    NoViableAltException nvae_d564s0 =
			        new NoViableAltException("", 1056, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError(nvae_d564s0);
			    return ;
			}
			switch (alt564) 
			{
			    case 1 :
			        {
			        // Within alternative 1, a second decision is made from the first token alone:
			        // 879 is matched before the name, while a MetaIdentifier value means the name
			        // comes first and includeDescedants follows.
			        int alt562 = 2;
			        int LA562_0 = input.LA(1);
			        EmanateFollowTokens( -1, ! suppressEmanateTokens ? CHECK_ARRAY_1602 : null, true, ! suppressEmanateTokens ? PHRASE_ARRAY_EMPTY : null );
			        if ( (LA562_0 == 879) ) 
			        {
			            alt562 = 1;
			        }
			        else if ( (LA562_0 == MetaIdentifier(1, CHECK_ARRAY_1603)) ) 
			        {
			            alt562 = 2;
			        }
			        else 
			        {
			            NoViableAltException nvae_d562s0 =
			                new NoViableAltException("", 1055, 0, input);
			            ConfirmLookAheadTokens( -1, false );
			            ProcessSyntaxError(nvae_d562s0);
			            return ;
			        }
			        switch (alt562) 
			        {
			            case 1 :
			                {
			                Match(input,879,FOLLOW_879_in_alterSingleTable_PlPgSql31251, PHRASE_FOLLOW_879_in_alterSingleTable_PlPgSql31251); if (failed) return ;
			                PushFollow(FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31257);
			                objectName = schemaObjectName();
			                EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31257, PHRASE_FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31257);
			                followingStackPointer_--;
			                if (failed) return ;

			                }
			                break;
			            case 2 :
			                {
			                PushFollow(FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31265);
			                objectName = schemaObjectName();
			                EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31265, PHRASE_FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31265);
			                followingStackPointer_--;
			                if (failed) return ;
			                PushFollow(FOLLOW_includeDescedants_in_alterSingleTable_PlPgSql31267);
			                includeDescedants();
			                EmanateFollowTokens( -1, FOLLOW_includeDescedants_in_alterSingleTable_PlPgSql31267, PHRASE_FOLLOW_includeDescedants_in_alterSingleTable_PlPgSql31267);
			                followingStackPointer_--;
			                if (failed) return ;

			                }
			                break;

			        }

			        // alterTableWithDescedants is called after either inner branch, so it always
			        // follows the name parsed above.
			        PushFollow(FOLLOW_alterTableWithDescedants_in_alterSingleTable_PlPgSql31270);
			        alterTableWithDescedants();
			        EmanateFollowTokens( -1, FOLLOW_alterTableWithDescedants_in_alterSingleTable_PlPgSql31270, PHRASE_FOLLOW_alterTableWithDescedants_in_alterSingleTable_PlPgSql31270);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;
			    case 2 :
			        {
			        // Alternative 2 parses the name and then alterTableAnyForm, with no
			        // descendants step.
			        PushFollow(FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31279);
			        objectName = schemaObjectName();
			        EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31279, PHRASE_FOLLOW_schemaObjectName_in_alterSingleTable_PlPgSql31279);
			        followingStackPointer_--;
			        if (failed) return ;
			        PushFollow(FOLLOW_alterTableAnyForm_in_alterSingleTable_PlPgSql31281);
			        alterTableAnyForm();
			        EmanateFollowTokens( -1, FOLLOW_alterTableAnyForm_in_alterSingleTable_PlPgSql31281, PHRASE_FOLLOW_alterTableAnyForm_in_alterSingleTable_PlPgSql31281);
			        followingStackPointer_--;
			        if (failed) return ;

			        }
			        break;

			}
			// Unlike the sequence rule, Do here runs only after the whole alternative has been
			// parsed, because each failed check above returns before reaching it.
			if (backtracking == 0) 
			{

			      { Do(458761, objectName, DeclarationType.Table, global::Devart.DbForge.LanguageService.DdlAction.Alter); }
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			if ( backtracking == 0 && this.recoveryMode == SyntaxErrorRecoveryMode.ExactMatchOnError ) {synpredHelper.Clear(backtracking);}
		}
		return ;
	}

	#endregion PlPgSql methods
}
#endregion New Implementation
