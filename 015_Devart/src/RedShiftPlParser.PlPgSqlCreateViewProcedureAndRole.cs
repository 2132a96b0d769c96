/*
 * Recursive-descent parsing routines on the partial RedShiftPlParser class, each recognizing one
 * statement or clause from the token stream `input`. Each method matches fixed tokens with Match,
 * chooses optional, repeated or alternative parts by looking one token ahead with input.LA(1), and
 * calls sub-rule methods wrapped in PushFollow, EmanateFollowTokens and a followingStackPointer_
 * decrement. The methods share parser state: the failed flag, which makes every step return at
 * once, the backtracking depth, recoveryMode and suppressEmanateTokens. Parsed object names are
 * passed to Do with a DeclarationType only when backtracking is 0. A RecognitionException is
 * reported and recovered inside each method, and the finally block clears synpredHelper.
 */
using Antlr;
using Antlr.Runtime;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService;
using Devart.DbForge.DeclarationRepository;
#pragma warning disable 168, 219
#pragma warning disable 162

public partial class RedShiftPlParser : PgSqlParserBase
{
	//$ANTLR start "createMaterializedView_PlPgSql"
	public void createMaterializedView_PlPgSql()
	{
		// Receives the name returned by schemaObjectName; starts as null, and is only read after
		// that call has succeeded.
		string	schemaObject_var = default(string);

		// Opens a formatting scope that the finally block closes with EndFormatPoint, so the scope
		// is closed on every exit, including the early returns after a failed match.
		StartFormatPoint(OraProgramLabelEnd);
		try {
			{
				// Two fixed tokens, 783 and then 1390, must open the statement. After every Match
				// here a set failed flag returns at once, leaving the state for the caller to
				// inspect.
				Match(input,783,FOLLOW_783_in_createMaterializedView_PlPgSql34307, PHRASE_FOLLOW_783_in_createMaterializedView_PlPgSql34307); if (failed) return ;
				Match(input,1390,FOLLOW_1390_in_createMaterializedView_PlPgSql34309, PHRASE_FOLLOW_1390_in_createMaterializedView_PlPgSql34309); if (failed) return ;
				// Optional-part decision: alt 2 means skip, and alt 1 is chosen only when the next
				// token is type 569, which then parses ifNotExists. In Indirect recovery mode a
				// non-matching token is passed to ConfirmLookAheadTokens before the part is
				// skipped.
				int alt774 = 2;
				int LA774_0 = input.LA(1);
				// The tokens acceptable at this point are announced before the decision is taken;
				// when suppressEmanateTokens is true, null arrays are passed instead.
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1818, true, suppressEmanateTokens ? null : PHRASE_ARRAY_651);

				if ( (LA774_0 == 569) )
				{
					alt774 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt774)
				{
				case 1:
					{
						// PushFollow pushes this call site's follow set for recovery inside the
						// sub-rule, and the followingStackPointer_ decrement pops it afterwards.
						// Each push must be matched by one pop, even on the failed path, which is
						// why the pop comes before the failed check.
						PushFollow(FOLLOW_ifNotExists_in_createMaterializedView_PlPgSql34311);
						ifNotExists();
						EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createMaterializedView_PlPgSql34311, PHRASE_FOLLOW_ifNotExists_in_createMaterializedView_PlPgSql34311);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}
				PushFollow(FOLLOW_schemaObjectName_in_createMaterializedView_PlPgSql34318);
				schemaObject_var = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createMaterializedView_PlPgSql34318, PHRASE_FOLLOW_schemaObjectName_in_createMaterializedView_PlPgSql34318);
				followingStackPointer_--;
				if (failed) return ;
				// Skipped while backtracking, so a speculative parse records nothing; the name is
				// passed with DeclarationType.MaterializedView.
				if ( backtracking == 0 ) {
					Do(458761, schemaObject_var, DeclarationType.MaterializedView );
				}
				int alt775 = 2;
				int LA775_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1819, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Example: if the token after the name is type 73, columnAliases is parsed;
				// otherwise the parser moves straight on to the next optional part.
				if ( (LA775_0 == 73) )
				{
					alt775 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt775)
				{
				case 1:
					{
						PushFollow(FOLLOW_columnAliases_in_createMaterializedView_PlPgSql34326);
						columnAliases();
						EmanateFollowTokens(-1, FOLLOW_columnAliases_in_createMaterializedView_PlPgSql34326, PHRASE_FOLLOW_columnAliases_in_createMaterializedView_PlPgSql34326);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}
				int alt776 = 2;
				int LA776_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1820, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Token 1403 selects tableStorageBase here, before the view definition. The same
				// token type after viewDefinition selects withData, so position alone tells the
				// two apart.
				if ( (LA776_0 == 1403) )
				{
					alt776 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt776)
				{
				case 1:
					{
						PushFollow(FOLLOW_tableStorageBase_in_createMaterializedView_PlPgSql34329);
						tableStorageBase();
						EmanateFollowTokens(-1, FOLLOW_tableStorageBase_in_createMaterializedView_PlPgSql34329, PHRASE_FOLLOW_tableStorageBase_in_createMaterializedView_PlPgSql34329);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}
				int alt777 = 2;
				int LA777_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1821, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

				// Token 1257 selects the optional tablespace clause.
				if ( (LA777_0 == 1257) )
				{
					alt777 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt777)
				{
				case 1:
					{
						PushFollow(FOLLOW_tablespace_in_createMaterializedView_PlPgSql34332);
						tablespace();
						EmanateFollowTokens(-1, FOLLOW_tablespace_in_createMaterializedView_PlPgSql34332, PHRASE_FOLLOW_tablespace_in_createMaterializedView_PlPgSql34332);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}
				// viewDefinition is mandatory, so it is called with no lookahead test.
				PushFollow(FOLLOW_viewDefinition_in_createMaterializedView_PlPgSql34335);
				viewDefinition();
				EmanateFollowTokens(-1, FOLLOW_viewDefinition_in_createMaterializedView_PlPgSql34335, PHRASE_FOLLOW_viewDefinition_in_createMaterializedView_PlPgSql34335);
				followingStackPointer_--;
				if (failed) return ;
				int alt778 = 2;
				int LA778_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1822, true, suppressEmanateTokens ? null : PHRASE_ARRAY_652);

				// Example: tokens 783 1390 name viewDefinition 1403 parse withData at the end. The
				// same stream without the final 1403 ends the rule here.
				if ( (LA778_0 == 1403) )
				{
					alt778 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt778)
				{
				case 1:
					{
						PushFollow(FOLLOW_withData_in_createMaterializedView_PlPgSql34337);
						withData();
						EmanateFollowTokens(-1, FOLLOW_withData_in_createMaterializedView_PlPgSql34337, PHRASE_FOLLOW_withData_in_createMaterializedView_PlPgSql34337);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}

			}

		}
		catch (RecognitionException re)
		{
			// The exception is reported and then Recover resynchronizes the input, so a
			// RecognitionException never leaves this method and it returns normally.
			ReportError(re);
			Recover(input,re);
		}
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
			EndFormatPoint(); }
		return ;
	}

	//$ANTLR start "withData_PlPgSql"
	public void withData_PlPgSql()
	{
		// Formatting calls run before any token is matched. The indent opened here is closed by
		// EndIndent only after the whole clause has matched and only when not backtracking.
		NL("MaterializedView_WithData_LineBreakBefore");
		BeginIndent("MaterializedView_WithData_IndentClause");
		try {
			{
				// Accepted shapes: 1403 827 338, or 1403 338 when the optional 827 is absent.
				Match(input,1403,FOLLOW_1403_in_withData_PlPgSql34366, PHRASE_FOLLOW_1403_in_withData_PlPgSql34366); if (failed) return ;
				int alt779 = 2;
				int LA779_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1823, true, suppressEmanateTokens ? null : PHRASE_ARRAY_653);

				if ( (LA779_0 == 827) )
				{
					alt779 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt779)
				{
				case 1:
					{
						Match(input,827,FOLLOW_827_in_withData_PlPgSql34368, PHRASE_FOLLOW_827_in_withData_PlPgSql34368); if (failed) return ;

					}
					break;

				}
				Match(input,338,FOLLOW_338_in_withData_PlPgSql34371, PHRASE_FOLLOW_338_in_withData_PlPgSql34371); if (failed) return ;
				if ( backtracking == 0 ) {
					EndIndent("MaterializedView_WithData_IndentClause");
				}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
		}
		return ;
	}

	//$ANTLR start "createProcedureStatement_PlPgSql"
	public void createProcedureStatement_PlPgSql()
	{
		// Receives the procedure name from schemaObjectName for the declaration recorded below.
		string	schemaObject_var = default(string);

		try {
			{
				// Optional orReplace, chosen only when the first token is type 887.
				int alt783 = 2;
				int LA783_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1824, true, suppressEmanateTokens ? null : PHRASE_ARRAY_654);

				if ( (LA783_0 == 887) )
				{
					alt783 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt783)
				{
				case 1:
					{
						PushFollow(FOLLOW_orReplace_in_createProcedureStatement_PlPgSql34382);
						orReplace();
						EmanateFollowTokens(-1, FOLLOW_orReplace_in_createProcedureStatement_PlPgSql34382, PHRASE_FOLLOW_orReplace_in_createProcedureStatement_PlPgSql34382);
						followingStackPointer_--;
						if (failed) return ;

					}
					break;

				}
				// The support check runs after the optional orReplace and before token 1037, and
				// never during backtracking.
				if ( backtracking == 0 ) {
					CheckClauseSupport("CreateProcedureStatementSupport");
				}
				Match(input,1037,FOLLOW_1037_in_createProcedureStatement_PlPgSql34389, PHRASE_FOLLOW_1037_in_createProcedureStatement_PlPgSql34389); if (failed) return ;
				PushFollow(FOLLOW_schemaObjectName_in_createProcedureStatement_PlPgSql34395);
				schemaObject_var = schemaObjectName();
				EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createProcedureStatement_PlPgSql34395, PHRASE_FOLLOW_schemaObjectName_in_createProcedureStatement_PlPgSql34395);
				followingStackPointer_--;
				if (failed) return ;
				if ( backtracking == 0 ) {
					// Records the parsed name with DeclarationType.Procedure, only outside
					// backtracking.
					Do(458761, schemaObject_var, DeclarationType.Procedure );
				}
				// The parameter list is mandatory and comes directly after the name.
				PushFollow(FOLLOW_routineParametersFull_in_createProcedureStatement_PlPgSql34401);
				routineParametersFull();
				EmanateFollowTokens(-1, FOLLOW_routineParametersFull_in_createProcedureStatement_PlPgSql34401, PHRASE_FOLLOW_routineParametersFull_in_createProcedureStatement_PlPgSql34401);
				followingStackPointer_--;
				if (failed) return ;
				// One-or-more loop: cnt784 counts parsed attributes. When the next token is not
				// one of the six types, the loop ends if at least one attribute was parsed. With
				// none parsed, it sets failed during backtracking, or otherwise reports an
				// EarlyExitException for decision 1189 and returns. Example: 737 1300 … then
				// another token gives two iterations and a normal exit.
				bool loop784 = true;
				for ( int cnt784 = 0; loop784; cnt784++ )
				{
					int alt784 = 2;
					int LA784_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1825, true, suppressEmanateTokens ? null : PHRASE_ARRAY_655);

					// These six token types are exactly the ones procedureAttributes_PlPgSql maps
					// to its five alternatives.
					if ( (LA784_0 == 166 || LA784_0 == 458 || LA784_0 == 737 || LA784_0 == 1153 || LA784_0 == 1167 || LA784_0 == 1300) )
					{
						alt784 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
						ConfirmLookAheadTokens(-1, true);
					switch ( alt784 )
					{
					case 1:
						{
							PushFollow(FOLLOW_procedureAttributes_in_createProcedureStatement_PlPgSql34403);
							procedureAttributes();
							EmanateFollowTokens(-1, FOLLOW_procedureAttributes_in_createProcedureStatement_PlPgSql34403, PHRASE_FOLLOW_procedureAttributes_in_createProcedureStatement_PlPgSql34403);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

					default:
						if (cnt784 >= 1)
						{
							loop784 = false;
							// This break only leaves the switch; clearing loop784 is what stops
							// the for loop.
							break;
						}

						if ( backtracking > 0 )
						{
						 failed = true; return ;
						}

						var eee = new EarlyExitException(1189, input);
						ProcessSyntaxError(eee);
						return ;
					}
				}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
		}
		return ;
	}

	//$ANTLR start "procedureAttributes_PlPgSql"
	public void procedureAttributes_PlPgSql()
	{
		try {
			// The initial 5 is never used, because every case below either sets alt786 or returns.
			// The mapping is 737→1, 1300→2, 458 or 1153→3, 1167→4 and 166→5.
			int alt786 = 5;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1826, true, suppressEmanateTokens ? null : PHRASE_ARRAY_656);
			switch ( input.LA(1) )
			{
			case 737:
				{
					alt786 = 1;
				}
				break;
			case 1300:
				{
					alt786 = 2;
				}
				break;
			case 458:
			case 1153:
				{
					alt786 = 3;
				}
				break;
			case 1167:
				{
					alt786 = 4;
				}
				break;
			case 166:
				{
					alt786 = 5;
				}
				break;
			// No alternative fits. ConfirmLookAheadTokens is called with false here, unlike the
			// true used at optional decisions. The error goes to ProcessSyntaxError instead of
			// being thrown, so the catch block does not run.
			default:
				var nvaeMark786 = new NoViableAltException("", 1191, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark786);
				return ;
			}

			switch (alt786) 
			{
			case 1:
				{
					PushFollow(FOLLOW_codeBlockLanguage_in_procedureAttributes_PlPgSql34415);
					codeBlockLanguage();
					EmanateFollowTokens(-1, FOLLOW_codeBlockLanguage_in_procedureAttributes_PlPgSql34415, PHRASE_FOLLOW_codeBlockLanguage_in_procedureAttributes_PlPgSql34415);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 2:
				{
					Match(input,1300,FOLLOW_1300_in_procedureAttributes_PlPgSql34420, PHRASE_FOLLOW_1300_in_procedureAttributes_PlPgSql34420); if (failed) return ;
					PushFollow(FOLLOW_transformType_in_procedureAttributes_PlPgSql34422);
					transformType();
					EmanateFollowTokens(-1, FOLLOW_transformType_in_procedureAttributes_PlPgSql34422, PHRASE_FOLLOW_transformType_in_procedureAttributes_PlPgSql34422);
					followingStackPointer_--;
					if (failed) return ;
					// Separator loop: after the first transformType, each token 77 introduces
					// another one, and the loop breaks as soon as the next token is not 77.
					// Example: 1300 T 77 T 77 T parses three transform types.
					do 
					{
						int alt785 = 2;
						int LA785_0 = input.LA(1);
						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1827, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);

						if ( (LA785_0 == 77) )
						{
							alt785 = 1;
						}
						else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
							ConfirmLookAheadTokens(-1, true);
						if ( alt785 != 1 )
						{
							break;
						}
						Match(input,77,FOLLOW_77_in_procedureAttributes_PlPgSql34425, PHRASE_FOLLOW_77_in_procedureAttributes_PlPgSql34425); if (failed) return ;
						PushFollow(FOLLOW_transformType_in_procedureAttributes_PlPgSql34427);
						transformType();
						EmanateFollowTokens(-1, FOLLOW_transformType_in_procedureAttributes_PlPgSql34427, PHRASE_FOLLOW_transformType_in_procedureAttributes_PlPgSql34427);
						followingStackPointer_--;
						if (failed) return ;
					} while (true);

				}
				break;
			case 3:
				{
					PushFollow(FOLLOW_securityAttribute_in_procedureAttributes_PlPgSql34434);
					securityAttribute();
					EmanateFollowTokens(-1, FOLLOW_securityAttribute_in_procedureAttributes_PlPgSql34434, PHRASE_FOLLOW_securityAttribute_in_procedureAttributes_PlPgSql34434);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 4:
				{
					// Token 1167 must be followed by a configurationParameter.
					Match(input,1167,FOLLOW_1167_in_procedureAttributes_PlPgSql34439, PHRASE_FOLLOW_1167_in_procedureAttributes_PlPgSql34439); if (failed) return ;
					PushFollow(FOLLOW_configurationParameter_in_procedureAttributes_PlPgSql34441);
					configurationParameter();
					EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_procedureAttributes_PlPgSql34441, PHRASE_FOLLOW_configurationParameter_in_procedureAttributes_PlPgSql34441);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 5:
				{
					// Token 166 must be followed by a routineBody.
					Match(input,166,FOLLOW_166_in_procedureAttributes_PlPgSql34446, PHRASE_FOLLOW_166_in_procedureAttributes_PlPgSql34446); if (failed) return ;
					PushFollow(FOLLOW_routineBody_in_procedureAttributes_PlPgSql34448);
					routineBody();
					EmanateFollowTokens(-1, FOLLOW_routineBody_in_procedureAttributes_PlPgSql34448, PHRASE_FOLLOW_routineBody_in_procedureAttributes_PlPgSql34448);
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
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
		}
		return ;
	}

	//$ANTLR start "createRoleStatement_PlPgSql"
	public void createRoleStatement_PlPgSql()
	{
		// Holds the name token so that its Text can be read after Match has consumed it.
		IToken Declaration2 = default(IToken);

		try {
			{
				// Set match: either 1124 or 1371 is consumed through NextToken, and errorRecovery
				// and failed are reset after a successful match. Any other token raises a
				// MismatchedSetException, which is processed, and the method returns.
				if ( input.LA(1) == 1124 || input.LA(1) == 1371 )
				{
					EmanateFollowTokens(1, FOLLOW_set_in_createRoleStatement_PlPgSql34459, PHRASE_FOLLOW_set_in_createRoleStatement_PlPgSql34459);
					NextToken(CHECK_ARRAY_1828);
					errorRecovery = false;
					failed = false;
				}
				else
				{
					MismatchedSetException mse = new MismatchedSetException(null, input);
					ProcessSyntaxError(mse);
					return ;
				}

				// The name token is read with LT(1) before Match, because Match advances past it.
				Declaration2 = (IToken)input.LT(1);
				Match(input,Declaration,FOLLOW_Declaration_in_createRoleStatement_PlPgSql34471, PHRASE_FOLLOW_Declaration_in_createRoleStatement_PlPgSql34471); if (failed) return ;
				if ( backtracking == 0 ) {
					// Passes null to Do if no token was captured; otherwise passes the token text
					// with DeclarationType.Role.
					Do(458761, Declaration2!=null?Declaration2.Text:null, DeclarationType.Role );
				}
				int alt789 = 2;
				int LA789_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1829, true, suppressEmanateTokens ? null : PHRASE_ARRAY_657);

				// The role options are optional. Their ten starting token types are the nine that
				// start a roleOption in the loop of roleOptions_PlPgSql, plus 1403, which that
				// method accepts as a leading token.
				if ( (LA789_0 == 288 || LA789_0 == 314 || LA789_0 == 316 || LA789_0 == 574 || LA789_0 == 834 || LA789_0 == 836 || LA789_0 == 911 || LA789_0 == 1246 || LA789_0 == 1376 || LA789_0 == 1403) )
				{
					alt789 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt789)
				{
				case 1:
					{
						PushFollow(FOLLOW_roleOptions_in_createRoleStatement_PlPgSql34479);
						roleOptions();
						EmanateFollowTokens(-1, FOLLOW_roleOptions_in_createRoleStatement_PlPgSql34479, PHRASE_FOLLOW_roleOptions_in_createRoleStatement_PlPgSql34479);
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
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
		}
		return ;
	}

	//$ANTLR start "roleOptions_PlPgSql"
	public void roleOptions_PlPgSql()
	{
		try {
			{
				// An optional leading token 1403, matched at most once before the options.
				int alt790 = 2;
				int LA790_0 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1830, true, suppressEmanateTokens ? null : PHRASE_ARRAY_658);

				if ( (LA790_0 == 1403) )
				{
					alt790 = 1;
				}
				else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
					ConfirmLookAheadTokens(-1, true);
				switch (alt790)
				{
				case 1:
					{
						Match(input,1403,FOLLOW_1403_in_roleOptions_PlPgSql34491, PHRASE_FOLLOW_1403_in_roleOptions_PlPgSql34491); if (failed) return ;

					}
					break;

				}
				// One-or-more loop over roleOption. cnt791 is incremented at the end of every
				// pass, including the pass that only sets loop791 to false. With zero options
				// parsed, the loop sets failed while backtracking, or otherwise reports an
				// EarlyExitException for decision 1194. Example: 1403 288 574 … parses two
				// options.
				int cnt791 = 0;
				bool loop791 = true;
				for ( ; loop791; )
				{
					int alt791 = 2;
					int LA791_0 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1831, true, suppressEmanateTokens ? null : PHRASE_ARRAY_659);

					if ( (LA791_0 == 288 || LA791_0 == 314 || LA791_0 == 316 || LA791_0 == 574 || LA791_0 == 834 || LA791_0 == 836 || LA791_0 == 911 || LA791_0 == 1246 || LA791_0 == 1376) )
					{
						alt791 = 1;
					}
					else if ( (recoveryMode == SyntaxErrorRecoveryMode.Indirect) )
						ConfirmLookAheadTokens(-1, true);
					switch ( alt791 )
					{
					case 1:
						{
							PushFollow(FOLLOW_roleOption_in_roleOptions_PlPgSql34494);
							roleOption();
							EmanateFollowTokens(-1, FOLLOW_roleOption_in_roleOptions_PlPgSql34494, PHRASE_FOLLOW_roleOption_in_roleOptions_PlPgSql34494);
							followingStackPointer_--;
							if (failed) return ;

						}
						break;

					default:
						if (cnt791 >= 1)
						{
							loop791 = false;
							break;
						}

						if ( backtracking > 0 )
						{
						 failed = true; return ;
						}

						var eee = new EarlyExitException(1194, input);
						ProcessSyntaxError(eee);
						return ;
					}
				cnt791++;
				}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
		}
		return ;
	}

	//$ANTLR start "roleOption_PlPgSql"
	public void roleOption_PlPgSql()
	{
		try {
			// Four alternatives: the eight token types listed first go to roleOptionBase, 574 to
			// alternative 2, 127, 1124 or 1371 to alternative 3, and 1245 to alternative 4.
			int alt792 = 4;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_1832, true, suppressEmanateTokens ? null : PHRASE_ARRAY_660);
			switch ( input.LA(1) )
			{
			case 288:
			case 314:
			case 316:
			case 834:
			case 836:
			case 911:
			case 1246:
			case 1376:
				{
					alt792 = 1;
				}
				break;
			case 574:
				{
					alt792 = 2;
				}
				break;
			case 127:
			case 1124:
			case 1371:
				{
					alt792 = 3;
				}
				break;
			case 1245:
				{
					alt792 = 4;
				}
				break;
			default:
				// With no alternative fitting, a NoViableAltException for decision 1195 is
				// processed and the method returns without throwing.
				var nvaeMark792 = new NoViableAltException("", 1195, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvaeMark792);
				return ;
			}

			switch (alt792) 
			{
			case 1:
				{
					PushFollow(FOLLOW_roleOptionBase_in_roleOption_PlPgSql34506);
					roleOptionBase();
					EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_roleOption_PlPgSql34506, PHRASE_FOLLOW_roleOptionBase_in_roleOption_PlPgSql34506);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 2:
				{
					// Alternative 2: token 574, then exactly one of 539 or 1124, then an
					// identifierList. Example: 574 1124 a, b.
					Match(input,574,FOLLOW_574_in_roleOption_PlPgSql34511, PHRASE_FOLLOW_574_in_roleOption_PlPgSql34511); if (failed) return ;
					if ( input.LA(1) == 539 || input.LA(1) == 1124 )
					{
						EmanateFollowTokens(1, FOLLOW_set_in_roleOption_PlPgSql34513, PHRASE_FOLLOW_set_in_roleOption_PlPgSql34513);
						NextToken(CHECK_ARRAY_1833);
						errorRecovery = false;
						failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return ;
					}

					PushFollow(FOLLOW_identifierList_in_roleOption_PlPgSql34521);
					identifierList();
					EmanateFollowTokens(-1, FOLLOW_identifierList_in_roleOption_PlPgSql34521, PHRASE_FOLLOW_identifierList_in_roleOption_PlPgSql34521);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 3:
				{
					// Re-tests the same three token types that selected this alternative, consumes
					// that token, then parses an identifierList.
					if ( input.LA(1) == 127 || input.LA(1) == 1124 || input.LA(1) == 1371 )
					{
						EmanateFollowTokens(1, FOLLOW_set_in_roleOption_PlPgSql34526, PHRASE_FOLLOW_set_in_roleOption_PlPgSql34526);
						NextToken(CHECK_ARRAY_1834);
						errorRecovery = false;
						failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null, input);
						ProcessSyntaxError(mse);
						return ;
					}

					PushFollow(FOLLOW_identifierList_in_roleOption_PlPgSql34538);
					identifierList();
					EmanateFollowTokens(-1, FOLLOW_identifierList_in_roleOption_PlPgSql34538, PHRASE_FOLLOW_identifierList_in_roleOption_PlPgSql34538);
					followingStackPointer_--;
					if (failed) return ;

				}
				break;
			case 4:
				{
					// Token 1245 must be followed by a token of type 9, which the follow-set name
					// labels IntegerDecimalNumber.
					Match(input,1245,FOLLOW_1245_in_roleOption_PlPgSql34543, PHRASE_FOLLOW_1245_in_roleOption_PlPgSql34543); if (failed) return ;
					Match(input,9,FOLLOW_IntegerDecimalNumber_in_roleOption_PlPgSql34545, PHRASE_FOLLOW_IntegerDecimalNumber_in_roleOption_PlPgSql34545); if (failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
 finally { if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.Indirect ) synpredHelper.Clear(backtracking);
		}
		return ;
	}

}
