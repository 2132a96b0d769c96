/*
 * Recursive-descent rules for statements that alter a sequence, a schema or a table, with warning
 * 1591 (missing XML doc comments) turned off for the file. Each rule peeks ahead with input.LA,
 * reports candidate tokens through EmanateFollowTokens, and picks a numbered alternative. It then
 * runs that alternative as PushFollow, the subrule call, EmanateFollowTokens, a pop of
 * followingStackPointer_, and a check of the shared failed flag. A lookahead with no viable
 * alternative goes to ProcessSyntaxError and the rule returns, while a thrown RecognitionException
 * is reported and recovered. Side effects such as Do calls and indentation changes run only when
 * backtracking is zero, so speculative parses leave no trace.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

using Devart.DbForge.DeclarationRepository;

public partial class RedShiftPlParser : PgSqlParserBase
{
	#region parser
	#region sequenceRedefinition

	/// <summary>
		/// Parses grammar rule "sequenceRedefinition".
	/// </summary>
	public void sequenceRedefinition()
    {
		try
		{

			{
				// The initial value 2 is overwritten on every path that reaches the switch,
				// because any token not listed ends in the error branch.
				var alt37 = 2;
				int la37_1 = input.LA(1);
				// When suppressEmanateTokens is set, null is passed in place of both arrays, so
				// the candidate reporting still runs but gets no token lists.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_192, true, suppressEmanateTokens ? null : PHRASE_ARRAY_87);
				// Any of the nine listed token types selects sequenceDefinition, and only 1112
				// selects sequenceRestart, so one token of lookahead settles the choice.
				if ((la37_1 == 166 || la37_1 == 229 || la37_1 == 337 || la37_1 == 580 || la37_1 == 785 || la37_1 == 800 || la37_1 == 827 || la37_1 == 900 || la37_1 == 1211))
				{
					alt37 = 1;
				}
				else if ((la37_1 == 1112))
				{
					alt37 = 2;
				}
				else 
				{
					// The exception is built with decision 131, state 0 and handed to
					// ProcessSyntaxError rather than thrown, so the catch block below is not
					// entered and the rule simply returns.
					var nvaeMark = new NoViableAltException("", 131, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}

				switch (alt37) 
				{
				case 1:
					{
					// PushFollow records the follow set for error recovery inside
					// sequenceDefinition, and the decrement after the call pops it again before
					// failed is checked, so the follow stack stays balanced even when the subrule
					// fails.
					PushFollow(FOLLOW_sequenceDefinition_in_sequenceRedefinition3918);
					sequenceDefinition();
					EmanateFollowTokens(-1, FOLLOW_sequenceDefinition_in_sequenceRedefinition3918, PHRASE_FOLLOW_sequenceDefinition_in_sequenceRedefinition3918);
					followingStackPointer_--;
					if (failed) return;
					}
					break;
				case 2:
					{
					PushFollow(FOLLOW_sequenceRestart_in_sequenceRedefinition3923);
					sequenceRestart();
					EmanateFollowTokens(-1, FOLLOW_sequenceRestart_in_sequenceRedefinition3923, PHRASE_FOLLOW_sequenceRestart_in_sequenceRedefinition3923);
					followingStackPointer_--;
					if (failed) return;
					}
					break;

				}
			}
		}
		catch (RecognitionException reportedError)
		{
			// ReportError comes first so the error is recorded against the current position, then
			// Recover moves the input on to let the caller continue.
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			// Because this sits in finally, it also runs on every early return inside try, and it
			// clears synpredHelper only at the outermost level and only in OperationExecutor
			// recovery mode.
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion sequenceRedefinition

	#region sequenceRestart

	/// <summary>
		/// Parses grammar rule "sequenceRestart".
	/// </summary>
	public void sequenceRestart()
    {   NL("Sequence_Start_LineBreak", global::Devart.DbForge.LanguageService.FormatActionPriority.Low);BeginIndent("Sequence_Start_Indent", null);

		try
		{
			{
			// Token 1112 is matched unconditionally before the optional part, and a failed match
			// returns at once.
			Match(input,1112,FOLLOW_1112_in_sequenceRestart3946, PHRASE_FOLLOW_1112_in_sequenceRestart3946); if (failed) return;
			{
			// The optional tail is entered only when the next token is 9, 78 or 1403; otherwise
			// alt40 stays 2 and the switch does nothing, with ConfirmLookAheadTokens(-1, true)
			// called first in OperationExecutor mode.
			int alt40 = 2;
			int la40_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_193, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((la40_1 == 9 || la40_1 == 78 || la40_1 == 1403))
			{
				alt40 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor) ConfirmLookAheadTokens(-1, true);

			switch (alt40) 
			{
			case 1:
				{
				// For input 1112 1403 followed by a number, alt40 = 1 and alt39 = 1, so 1403 is
				// matched before integerValue. For input 1112 9, alt40 = 1 but alt39 = 2, so
				// integerValue is called directly on token 9.
				int alt39 = 2;
				int la39_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_194, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((la39_1 == 1403))
				{
					alt39 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor) ConfirmLookAheadTokens(-1, true);
				switch (alt39) 
				{
				case 1:
					{
					Match(input,1403,FOLLOW_1403_in_sequenceRestart3949, PHRASE_FOLLOW_1403_in_sequenceRestart3949); if (failed) return;
					}
					break;

				}

				// integerValue is required once the tail is entered, whether or not 1403 was
				// present.
				PushFollow(FOLLOW_integerValue_in_sequenceRestart3952);
				integerValue();
				EmanateFollowTokens(-1, FOLLOW_integerValue_in_sequenceRestart3952, PHRASE_FOLLOW_integerValue_in_sequenceRestart3952);
				followingStackPointer_--;
				if (failed) return;
				}
				break;

			}
			}

			// EndIndent closes the indent opened at entry and is reached only on the normal path
			// through try, and only when not backtracking.
			if (backtracking == 0) {EndIndent("Sequence_Start_Indent");}
			}

		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion sequenceRestart

	#region alterSchemaStatement

	/// <summary>
		/// Parses grammar rule "alterSchemaStatement".
	/// </summary>
	public void alterSchemaStatement()
    {
		// schemaName holds the token itself, not its text, so the text is read only after the
		// identifier has been matched.
		IToken schemaName = null;

		try
		{
			{
			Match(input,1143,FOLLOW_1143_in_alterSchemaStatement3965, PHRASE_FOLLOW_1143_in_alterSchemaStatement3965); if (failed) return;
			{
			// LT(1) is captured before Match consumes the token; reading it afterwards would give
			// the token that follows the identifier.
			schemaName = input.LT(1);
			Match(input,Identifier,FOLLOW_Identifier_in_alterSchemaStatement3971, PHRASE_FOLLOW_Identifier_in_alterSchemaStatement3971); if (failed) return;
			}


				// The schema is recorded as a modified Schema declaration before alterSchemaAction
				// is parsed, so it is recorded even if the action that follows fails. A failed
				// Identifier match returns first, so Do never sees an unmatched token.
				if (backtracking == 0)
				{
				Do(458761u, new object[] { schemaName.Text, DeclarationType.Schema, DdlAction.Modify });
				}
			PushFollow(FOLLOW_alterSchemaAction_in_alterSchemaStatement3979);
			alterSchemaAction();
			EmanateFollowTokens(-1, FOLLOW_alterSchemaAction_in_alterSchemaStatement3979, PHRASE_FOLLOW_alterSchemaAction_in_alterSchemaStatement3979);
			followingStackPointer_--;
			if (failed) return;
			}

		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion alterSchemaStatement

	#region alterSchemaAction

	/// <summary>
		/// Parses grammar rule "alterSchemaAction".
	/// </summary>
	public void alterSchemaAction()
    {
		try
		{
			{
			// One token decides the alternative: 1104 leads to renameAction and 901 to
			// changeOwnerAction.
			int alt42 = 2;
			int la42_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_195, true, suppressEmanateTokens ? null : PHRASE_ARRAY_88);
			if ((la42_1 == 1104))
			{
				alt42 = 1;
			}
			else if ((la42_1 == 901))
			{
				alt42 = 2;
			}
			else 
			{
				// Decision 134 is reported here, and as in the other rules the method returns
				// without throwing.
				var nvaeMark = new NoViableAltException("", 134, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark);
				return;
			}

			switch (alt42) 
			{
			case 1:
				{
				PushFollow(FOLLOW_renameAction_in_alterSchemaAction3990);
				renameAction();
				EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterSchemaAction3990, PHRASE_FOLLOW_renameAction_in_alterSchemaAction3990);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_changeOwnerAction_in_alterSchemaAction3995);
				changeOwnerAction();
				EmanateFollowTokens(-1, FOLLOW_changeOwnerAction_in_alterSchemaAction3995, PHRASE_FOLLOW_changeOwnerAction_in_alterSchemaAction3995);
				followingStackPointer_--;
				if (failed) return;
				}
				break;

			}
			}
		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion alterSchemaAction

	#region alterTableStatement

	/// <summary>
		/// Parses grammar rule "alterTableStatement".
	/// </summary>
	public void alterTableStatement()
    {   StartFormatPoint(OraWrapped);

		try
		{
			{
			// Both alternatives start with 1249, so the choice is made on the second token, and
			// the decision looks two tokens ahead without consuming either.
			int alt44 = 2;
			int la44_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_196, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((la44_1 == 1249))
			{
				int la44_2 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_197, true, suppressEmanateTokens ? null : PHRASE_ARRAY_89);
				// A second token of 134 selects alterAllTablespace. A second token equal to
				// MetaIdentifier(2, ...), 569 or 879 selects the single-table form, and anything
				// else is an error at decision 136, state 1.
				if ((la44_2 == 134))
				{
					alt44 = 2;
				}
				else if ((la44_2 == MetaIdentifier(2, CHECK_ARRAY_198) || la44_2 == 569 || la44_2 == 879))
				{
					alt44 = 1;
				}
				else 
				{
					// The first argument to ConfirmLookAheadTokens matches how far the lookahead
					// went: 1 for a failure at the second token, -1 for one at the first.
					var nvaeMark = new NoViableAltException("", 136, 1, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}
			}
			else 
			{
				var nvaeMark = new NoViableAltException("", 136, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark);
				return;
			}

			switch (alt44) 
			{
			case 1:
				{
				// The branch consumes 1249 itself; the decision above only peeked at it.
				Match(input,1249,FOLLOW_1249_in_alterTableStatement4012, PHRASE_FOLLOW_1249_in_alterTableStatement4012); if (failed) return;
				int alt43 = 2;
				int la43_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_199, true, suppressEmanateTokens ? null : PHRASE_ARRAY_90);
				// 569 is the only token that enters ifExists, and any other token skips it and
				// goes straight to alterSingleTable.
				if ((la43_1 == 569))
				{
					alt43 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor) ConfirmLookAheadTokens(-1, true);
				switch (alt43) 
				{
				case 1:
					{
					PushFollow(FOLLOW_ifExists_in_alterTableStatement4014);
					ifExists();
					EmanateFollowTokens(-1, FOLLOW_ifExists_in_alterTableStatement4014, PHRASE_FOLLOW_ifExists_in_alterTableStatement4014);
					followingStackPointer_--;
					if (failed) return;
					}
					break;

				}

				PushFollow(FOLLOW_alterSingleTable_in_alterTableStatement4017);
				alterSingleTable();
				EmanateFollowTokens(-1, FOLLOW_alterSingleTable_in_alterTableStatement4017, PHRASE_FOLLOW_alterSingleTable_in_alterTableStatement4017);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 2:
				{
				// This branch also matches 1249 on its own before handing the rest to
				// alterAllTablespace.
				Match(input,1249,FOLLOW_1249_in_alterTableStatement4022, PHRASE_FOLLOW_1249_in_alterTableStatement4022); if (failed) return;
				PushFollow(FOLLOW_alterAllTablespace_in_alterTableStatement4024);
				alterAllTablespace();
				EmanateFollowTokens(-1, FOLLOW_alterAllTablespace_in_alterTableStatement4024, PHRASE_FOLLOW_alterAllTablespace_in_alterTableStatement4024);
				followingStackPointer_--;
				if (failed) return;
				}
				break;

			}
			}
		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
			// EndFormatPoint in finally pairs with StartFormatPoint at entry on every exit,
			// including the early returns after a syntax error.
			EndFormatPoint();
		}
		return ;
	}
	#endregion alterTableStatement

	#region alterSingleTable

	/// <summary>
		/// Parses grammar rule "alterSingleTable".
	/// </summary>
	public void alterSingleTable()
    {	string schemaName = null;


		// schemaName is set from schemaObjectName in every branch and passed to Do once the whole
		// statement has parsed.
		try
		{
			// The decision looks up to four tokens ahead. Alternative 1 is the form that reaches
			// alterTableWithDescedants, and alternative 2 is the form that reaches
			// alterTableAnyForm.
			int alt47 = 2;
			int la47_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_200, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
			if ((la47_1 == 879))
			{
				alt47 = 1;
			}
			else if ((la47_1 == MetaIdentifier(1, CHECK_ARRAY_201)))
			{
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_202, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				int la47_2 = input.LA(2);
				// When the second token is 81, the decision skips to the fourth token and applies
				// the same test there that it otherwise applies to the second. For example, name
				// 81 name 1104 gives alt47 = 2, and name 81 name 75 gives alt47 = 1.
				if ((la47_2 == 81))
				{
					int la47_3 = input.LA(3);
					EmanateFollowTokens(2, suppressEmanateTokens ? null : CHECK_ARRAY_203, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
					if ((la47_3 == MetaIdentifier(3, CHECK_ARRAY_EMPTY)))
					{
						int la47_4 = input.LA(4);
						EmanateFollowTokens(3, suppressEmanateTokens ? null : CHECK_ARRAY_204, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
						// This token list is the same as the one tested on the second token below,
						// so both paths classify the token that follows the name in the same way.
						if ((la47_4 == 126 || la47_4 == 137 || la47_4 == 264 || la47_4 == 392 || la47_4 == 407 || la47_4 == 424 || la47_4 == 508 || la47_4 == 594 || la47_4 == 827 || la47_4 == 845 || la47_4 == 871 || la47_4 == 901 || la47_4 == 1104 || la47_4 == 1108 || la47_4 == 1111 || la47_4 == 1167 || la47_4 == 1377))
						{
							alt47 = 2;
						}
						else if ((la47_4 == 75))
						{
							alt47 = 1;
						}
						else 
						{
							var nvaeMark = new NoViableAltException("", 138, 5, input);
							ConfirmLookAheadTokens(3, false);
							ProcessSyntaxError(nvaeMark);
							return;
						}
					}
					else 
					{
						var nvaeMark = new NoViableAltException("", 138, 3, input);
						ConfirmLookAheadTokens(2, false);
						ProcessSyntaxError(nvaeMark);
						return;
					}
				}
				else if ((la47_2 == 126 || la47_2 == 137 || la47_2 == 264 || la47_2 == 392 || la47_2 == 407 || la47_2 == 424 || la47_2 == 508 || la47_2 == 594 || la47_2 == 827 || la47_2 == 845 || la47_2 == 871 || la47_2 == 901 || la47_2 == 1104 || la47_2 == 1108 || la47_2 == 1111 || la47_2 == 1167 || la47_2 == 1377))
				{
					// A name followed directly by one of the listed tokens, such as name 1104,
					// selects alterTableAnyForm.
					alt47 = 2;
				}
				else if ((la47_2 == 75))
				{
					alt47 = 1;
				}
				else 
				{
					// Here the failure is at the second token, so ConfirmLookAheadTokens gets 1,
					// while the deeper failures above get 2 and 3.
					var nvaeMark = new NoViableAltException("", 138, 2, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}
			}
			else 
			{
				var nvaeMark = new NoViableAltException("", 138, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark);
				return;
			}

			switch (alt47) 
			{
			case 1:
				{
				// Within alternative 1, a leading 879 is matched before the name. Otherwise the
				// name is parsed first and includeDescedants must follow it.
				int alt45 = 2;
				int la45_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_205, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((la45_1 == 879))
				{
					alt45 = 1;
				}
				else if ((la45_1 == MetaIdentifier(1, CHECK_ARRAY_206)))
				{
					alt45 = 2;
				}
				else 
				{
					var nvaeMark = new NoViableAltException("", 137, 0, input);
					ConfirmLookAheadTokens(-1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}
				switch (alt45) 
				{
				case 1:
					{
					// Token 879 is consumed here, so schemaObjectName starts at the token after
					// it.
					Match(input,879,FOLLOW_879_in_alterSingleTable4047, PHRASE_FOLLOW_879_in_alterSingleTable4047); if (failed) return;
					PushFollow(FOLLOW_schemaObjectName_in_alterSingleTable4053);
					schemaName = schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSingleTable4053, PHRASE_FOLLOW_schemaObjectName_in_alterSingleTable4053);
					followingStackPointer_--;
					if (failed) return;
					}
					break;
				case 2:
					{
					// includeDescedants is called after the name and is mandatory in this branch.
					PushFollow(FOLLOW_schemaObjectName_in_alterSingleTable4061);
					schemaName = schemaObjectName();
					EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSingleTable4061, PHRASE_FOLLOW_schemaObjectName_in_alterSingleTable4061);
					followingStackPointer_--;
					if (failed) return;
					PushFollow(FOLLOW_includeDescedants_in_alterSingleTable4063);
					includeDescedants();
					EmanateFollowTokens(-1, FOLLOW_includeDescedants_in_alterSingleTable4063, PHRASE_FOLLOW_includeDescedants_in_alterSingleTable4063);
					followingStackPointer_--;
					if (failed) return;
					}
					break;

				}

				PushFollow(FOLLOW_alterTableWithDescedants_in_alterSingleTable4066);
				alterTableWithDescedants();
				EmanateFollowTokens(-1, FOLLOW_alterTableWithDescedants_in_alterSingleTable4066, PHRASE_FOLLOW_alterTableWithDescedants_in_alterSingleTable4066);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 2:
				{
				// Alternative 2 parses the name and then alterTableAnyForm, which can also reach
				// the rename-table and change-schema actions.
				PushFollow(FOLLOW_schemaObjectName_in_alterSingleTable4075);
				schemaName = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSingleTable4075, PHRASE_FOLLOW_schemaObjectName_in_alterSingleTable4075);
				followingStackPointer_--;
				if (failed) return;
				PushFollow(FOLLOW_alterTableAnyForm_in_alterSingleTable4077);
				alterTableAnyForm();
				EmanateFollowTokens(-1, FOLLOW_alterTableAnyForm_in_alterSingleTable4077, PHRASE_FOLLOW_alterTableAnyForm_in_alterSingleTable4077);
				followingStackPointer_--;
				if (failed) return;
				}
				break;

			}

			// Unlike alterSchemaStatement, the table is recorded only after the whole statement
			// has parsed, so a failure anywhere above returns before Do runs.
			if (backtracking == 0)
			{
			Do(458761u, new object[] { schemaName, DeclarationType.Table, DdlAction.Modify });
			}
		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion alterSingleTable

	#region alterTableWithDescedants

	/// <summary>
		/// Parses grammar rule "alterTableWithDescedants".
	/// </summary>
	public void alterTableWithDescedants()
    {
		try
		{
			{
			// One token decides unless it is 1104. In that case the second token separates the 293
			// form, which is matched inline, from renameColumnAction.
			int alt48 = 3;
			int la48_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_207, true, suppressEmanateTokens ? null : PHRASE_ARRAY_91);
			// This list omits 1104, which is handled separately below, and sends 1167 straight to
			// alterTableActions.
			if ((la48_1 == 126 || la48_1 == 137 || la48_1 == 264 || la48_1 == 392 || la48_1 == 407 || la48_1 == 424 || la48_1 == 508 || la48_1 == 594 || la48_1 == 827 || la48_1 == 845 || la48_1 == 871 || la48_1 == 901 || la48_1 == 1108 || la48_1 == 1111 || la48_1 == 1167 || la48_1 == 1377))
			{
				alt48 = 1;
			}
			else if ((la48_1 == 1104))
			{
				int la48_4 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_208, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// 293 after 1104 selects the inline five-token form. MetaIdentifier(2, ...) or 271
				// selects renameColumnAction.
				if ((la48_4 == 293))
				{
					alt48 = 3;
				}
				else if ((la48_4 == MetaIdentifier(2, CHECK_ARRAY_209) || la48_4 == 271))
				{
					alt48 = 2;
				}
				else 
				{
					var nvaeMark = new NoViableAltException("", 139, 2, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}
			}
			else 
			{
				var nvaeMark = new NoViableAltException("", 139, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark);
				return;
			}

			switch (alt48) 
			{
			case 1:
				{
				PushFollow(FOLLOW_alterTableActions_in_alterTableWithDescedants4088);
				alterTableActions();
				EmanateFollowTokens(-1, FOLLOW_alterTableActions_in_alterTableWithDescedants4088, PHRASE_FOLLOW_alterTableActions_in_alterTableWithDescedants4088);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_renameColumnAction_in_alterTableWithDescedants4093);
				renameColumnAction();
				EmanateFollowTokens(-1, FOLLOW_renameColumnAction_in_alterTableWithDescedants4093, PHRASE_FOLLOW_renameColumnAction_in_alterTableWithDescedants4093);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 3:
				{
				// The sequence 1104 293 Identifier 1278 Declaration is matched token by token with
				// no subrule, so no follow entry is pushed, and each failed match returns
				// immediately.
				Match(input,1104,FOLLOW_1104_in_alterTableWithDescedants4098, PHRASE_FOLLOW_1104_in_alterTableWithDescedants4098); if (failed) return;
				Match(input,293,FOLLOW_293_in_alterTableWithDescedants4100, PHRASE_FOLLOW_293_in_alterTableWithDescedants4100); if (failed) return;
				Match(input,Identifier,FOLLOW_Identifier_in_alterTableWithDescedants4102, PHRASE_FOLLOW_Identifier_in_alterTableWithDescedants4102); if (failed) return;
				Match(input,1278,FOLLOW_1278_in_alterTableWithDescedants4104, PHRASE_FOLLOW_1278_in_alterTableWithDescedants4104); if (failed) return;
				Match(input,Declaration,FOLLOW_Declaration_in_alterTableWithDescedants4106, PHRASE_FOLLOW_Declaration_in_alterTableWithDescedants4106); if (failed) return;
				}
				break;

			}
			}
		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion alterTableWithDescedants

	#region alterTableAnyForm

	/// <summary>
		/// Parses grammar rule "alterTableAnyForm".
	/// </summary>
	public void alterTableAnyForm()
    {
		try
		{
			{
			// The initial value 3 is overwritten on every path that reaches the second switch,
			// since any token not handled ends in a return.
			int alt49 = 3;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_210, true, suppressEmanateTokens ? null : PHRASE_ARRAY_92);
			int la49_1 = input.LA(1);
			// Token 1104 also appears in renameColumnAction's path, and 1167 in alterTableActions'
			// path, so for these two a second token is read before deciding; every other listed
			// token decides at once.
			switch ( la49_1 ) 
			{
			case 126:
			case 137:
			case 264:
			case 392:
			case 407:
			case 424:
			case 508:
			case 594:
			case 827:
			case 845:
			case 871:
			case 901:
			case 1108:
			case 1111:
			case 1377:
			{
				alt49 = 1;
			}
			break;
			// 1167 needs a second token here: 1143 after it selects changeSchemaAction, while 73,
			// 767, 1257, 1356, 1403 or 1405 send the input to alterTableWithDescedants.
			case 1167:
			{
				int la49_4 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_211, true, suppressEmanateTokens ? null : PHRASE_ARRAY_93);
				switch ( la49_4 ) 
				{
				case 73:
				case 767:
				case 1257:
				case 1356:
				case 1403:
				case 1405:
				{
					alt49 = 1;
				}
				break;
				case 1143:
				{
					// Only 1143 after 1167 reaches changeSchemaAction; any other second token
					// outside the listed six is an error at decision 140, state 2.
					alt49 = 3;
				}
				break;
				default:
				{
					var nvaeMark = new NoViableAltException("", 140, 2, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}
				}
			}
			break;
			case 1104:
			{
				int la49_5 = input.LA(2);
				EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_212, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				// 1104 followed by MetaIdentifier(2, ...), 271 or 293 goes to
				// alterTableWithDescedants, which decides again on the same two tokens. For
				// example, 1104 293 gives alt49 = 1 here and then alt48 = 3 there.
				if ((la49_5 == MetaIdentifier(2, CHECK_ARRAY_213) || la49_5 == 271 || la49_5 == 293))
				{
					alt49 = 1;
				}
				else if ((la49_5 == 1278))
				{
					// 1104 followed by 1278 is the only path to renameAction from this rule.
					alt49 = 2;
				}
				else 
				{
					var nvaeMark = new NoViableAltException("", 140, 3, input);
					ConfirmLookAheadTokens(1, false);
					ProcessSyntaxError(nvaeMark);
					return;
				}
			}
			break;
			default:
			{
				var nvaeMark = new NoViableAltException("", 140, 0, input);
				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark);
				return;
			}
			}
			switch (alt49) 
			{
			case 1:
				{
				PushFollow(FOLLOW_alterTableWithDescedants_in_alterTableAnyForm4117);
				alterTableWithDescedants();
				EmanateFollowTokens(-1, FOLLOW_alterTableWithDescedants_in_alterTableAnyForm4117, PHRASE_FOLLOW_alterTableWithDescedants_in_alterTableAnyForm4117);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 2:
				{
				PushFollow(FOLLOW_renameAction_in_alterTableAnyForm4122);
				renameAction();
				EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterTableAnyForm4122, PHRASE_FOLLOW_renameAction_in_alterTableAnyForm4122);
				followingStackPointer_--;
				if (failed) return;
				}
				break;
			case 3:
				{
				PushFollow(FOLLOW_changeSchemaAction_in_alterTableAnyForm4127);
				changeSchemaAction();
				EmanateFollowTokens(-1, FOLLOW_changeSchemaAction_in_alterTableAnyForm4127, PHRASE_FOLLOW_changeSchemaAction_in_alterTableAnyForm4127);
				followingStackPointer_--;
				if (failed) return;
				}
				break;

			}
			}
		}
		catch (RecognitionException reportedError)
		{
			ReportError(reportedError); 
			Recover(input,reportedError);
		}
		finally 
		{
			if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.OperationExecutor ) { synpredHelper.Clear(backtracking);
			}
		}
		return ;
	}
	#endregion alterTableAnyForm

	#endregion parser
}
#pragma warning restore 1591
