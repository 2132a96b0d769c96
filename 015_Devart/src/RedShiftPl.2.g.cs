using Antlr.Runtime;
using System.Resources;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;


public partial class RedShiftPlParser : PgSqlParserBase
{

	public void notifyStatement()
	{
		this.CreateNode(2, false, VisibilityState.AllVisible);

		try
		{

			this.Match(input, 850, FOLLOW_850_in_notifyStatement13745, PHRASE_FOLLOW_850_in_notifyStatement13745);
			if (this.failed) { return; }

			this.Match(input, Declaration, FOLLOW_Declaration_in_notifyStatement13747, PHRASE_FOLLOW_Declaration_in_notifyStatement13747);
			if (this.failed) { return; }

			int alt199 = 2;

			int LA199_1 = input.LA(1);


			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_799, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);




			if (LA199_1 == 77)
			{
				alt199 = 1;
			}
			else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
			{
				ConfirmLookAheadTokens(-1, true);
			}

			switch (alt199)
			{
				case 1:
					{
						this.Match(input, 77, FOLLOW_77_in_notifyStatement13750, PHRASE_FOLLOW_77_in_notifyStatement13750);
						if (this.failed) { return; }
						PushFollow(FOLLOW_stringConstant_in_notifyStatement13752);
						this.stringConstant();
						EmanateFollowTokens(-1, FOLLOW_stringConstant_in_notifyStatement13752, PHRASE_FOLLOW_stringConstant_in_notifyStatement13752);

						this.followingStackPointer_--;
						if (this.failed) { return; }
					}
					break;

			}

		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
			this.CloseNode(false);
		}
		return;
	}

	// $ANTLR start "prepareStatement"
	public void prepareStatement()
	{
		this.CreateNode(2, false, VisibilityState.AllVisible);

		try
		{
			{
				this.Match(input, 1029, FOLLOW_1029_in_prepareStatement13776, PHRASE_FOLLOW_1029_in_prepareStatement13776);
				if (this.failed) { return; }

				this.Match(input, Declaration, FOLLOW_Declaration_in_prepareStatement13778, PHRASE_FOLLOW_Declaration_in_prepareStatement13778);
				if (this.failed) { return; }

				int alt201 = 2;

				int LA201_1 = input.LA(1);


				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_800, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);




				if (LA201_1 == 73)
				{
					alt201 = 1;
				}
				else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
				{
					ConfirmLookAheadTokens(-1, true);
				}

				switch (alt201)
				{
					case 1:
						{
							this.Match(input, 73, FOLLOW_73_in_prepareStatement13781, PHRASE_FOLLOW_73_in_prepareStatement13781);
							if (this.failed) { return; }
							PushFollow(FOLLOW_dataType_in_prepareStatement13783);
							this.dataType();
							EmanateFollowTokens(-1, FOLLOW_dataType_in_prepareStatement13783, PHRASE_FOLLOW_dataType_in_prepareStatement13783);

							this.followingStackPointer_--;
							if (this.failed) { return; }
							while (true)
							{
								int alt200 = 2;
								int LA200_1 = input.LA(1);


								EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_801, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


								if (LA200_1 == 77)
								{
									alt200 = 1;
								}
								else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
								{
									ConfirmLookAheadTokens(-1, true);
								}

								if (alt200 != 1)
								{
									break;
								}

								this.Match(input, 77, FOLLOW_77_in_prepareStatement13786, PHRASE_FOLLOW_77_in_prepareStatement13786);
								if (this.failed) { return; }
								PushFollow(FOLLOW_dataType_in_prepareStatement13788);
								this.dataType();
								EmanateFollowTokens(-1, FOLLOW_dataType_in_prepareStatement13788, PHRASE_FOLLOW_dataType_in_prepareStatement13788);

								this.followingStackPointer_--;
								if (this.failed) { return; }
							}

							this.Match(input, 74, FOLLOW_74_in_prepareStatement13792, PHRASE_FOLLOW_74_in_prepareStatement13792);
							if (this.failed) { return; }
						}
						break;

				}

				this.Match(input, 166, FOLLOW_166_in_prepareStatement13796, PHRASE_FOLLOW_166_in_prepareStatement13796);
				if (this.failed) { return; }
				PushFollow(FOLLOW_statementToPrepare_in_prepareStatement13798);
				this.statementToPrepare();
				EmanateFollowTokens(-1, FOLLOW_statementToPrepare_in_prepareStatement13798, PHRASE_FOLLOW_statementToPrepare_in_prepareStatement13798);

				this.followingStackPointer_--;
				if (this.failed) { return; }
			}

		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
			this.CloseNode(false);
		}
		return;
	}

	public void statementToPrepare()
	{
		try
		{
			int alt202 = 3;

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_802, true, suppressEmanateTokens ? null : PHRASE_ARRAY_306);


			switch (input.LA(1))
			{
				case 376:
				case 605:
				case 1363:
					{
						alt202 = 1;
					}
					break;
				case 73:
				case 1155:
					{
						alt202 = 2;
					}
					break;
				case 1379:
					{
						alt202 = 3;
					}
					break;
				default:
					{
						NoViableAltException nvae = new NoViableAltException("", 545, 0, input);
						ConfirmLookAheadTokens(-1, false);
						this.ProcessSyntaxError(nvae);
					}
					return;
			}

			switch (alt202)
			{
				case 1:
					{
						PushFollow(FOLLOW_dmlStatement_in_statementToPrepare13814);
						this.dmlStatement();
						EmanateFollowTokens(-1, FOLLOW_dmlStatement_in_statementToPrepare13814, PHRASE_FOLLOW_dmlStatement_in_statementToPrepare13814);

						this.followingStackPointer_--;
						if (this.failed) { return; }
					}
					break;
				case 2:
					{
						PushFollow(FOLLOW_selectStatement_in_statementToPrepare13819);
						this.selectStatement();
						EmanateFollowTokens(-1, FOLLOW_selectStatement_in_statementToPrepare13819, PHRASE_FOLLOW_selectStatement_in_statementToPrepare13819);

						this.followingStackPointer_--;
						if (this.failed) { return; }
					}
					break;
				case 3:
					{
						PushFollow(FOLLOW_valuesStatement_in_statementToPrepare13824);
						this.valuesStatement();
						EmanateFollowTokens(-1, FOLLOW_valuesStatement_in_statementToPrepare13824, PHRASE_FOLLOW_valuesStatement_in_statementToPrepare13824);

						this.followingStackPointer_--;
						if (this.failed) { return; }
					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
		}
		return;
	}

	public void refreshMaterializedViewStatement()
	{
		this.CreateNode(2, false, VisibilityState.AllVisible);

		try
		{
			{
				this.Match(input, 1073, FOLLOW_1073_in_refreshMaterializedViewStatement13841, PHRASE_FOLLOW_1073_in_refreshMaterializedViewStatement13841);
				if (this.failed) { return; }

				this.Match(input, 783, FOLLOW_783_in_refreshMaterializedViewStatement13843, PHRASE_FOLLOW_783_in_refreshMaterializedViewStatement13843);
				if (this.failed) { return; }

				this.Match(input, 1390, FOLLOW_1390_in_refreshMaterializedViewStatement13845, PHRASE_FOLLOW_1390_in_refreshMaterializedViewStatement13845);
				if (this.failed) { return; }
				PushFollow(FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement13847);
				this.refreshMaterializedViewOptions();
				EmanateFollowTokens(-1, FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement13847, PHRASE_FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement13847);

				this.followingStackPointer_--;
				if (this.failed) { return; }
			}

		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
			this.CloseNode(false);
		}
		return;
	}

	public void refreshMaterializedViewOptions()
	{

		this.Do(131075U, new object[] { CodeContexts.ObjectAddition, this.TE(1) });

		try
		{
			int alt206 = 2;

			int LA206_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_803, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


			if (LA206_0 == MetaIdentifier(1, CHECK_ARRAY_804))
			{
				alt206 = 1;
			}
			else if (LA206_0 == 282)
			{
				alt206 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 549, 0, input);
				ConfirmLookAheadTokens(-1, false);
				this.ProcessSyntaxError(nvae);
				return;
			}
			switch (alt206)
			{
				case 1:
					{
						this.PushFollow(FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13875);
						this.schemaObjectName();
						EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13875, PHRASE_FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13875);

						this.followingStackPointer_--;
						if (this.failed) { return; }

						int alt204 = 2;

						int LA204_1 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_805, true, suppressEmanateTokens ? null : PHRASE_ARRAY_307);


						if (LA204_1 == 1403)
						{
							alt204 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt204)
						{
							case 1:
								{
									this.Match(input, 1403, FOLLOW_1403_in_refreshMaterializedViewOptions13878, PHRASE_FOLLOW_1403_in_refreshMaterializedViewOptions13878);
									if (this.failed) { return; }

									int alt205 = 2;

									int LA205_1 = input.LA(1);

									EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_806, true, suppressEmanateTokens ? null : PHRASE_ARRAY_308);


									if (LA205_1 == 827)
									{
										alt205 = 1;
									}
									else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
									{
										ConfirmLookAheadTokens(-1, true);
									}
									switch (alt205)
									{
										case 1:
											{
												this.Match(input, 827, FOLLOW_827_in_refreshMaterializedViewOptions13880, PHRASE_FOLLOW_827_in_refreshMaterializedViewOptions13880);
												if (this.failed) { return; }
											}
											break;

									}
									this.Match(input, 338, FOLLOW_338_in_refreshMaterializedViewOptions13883, PHRASE_FOLLOW_338_in_refreshMaterializedViewOptions13883);
									if (this.failed) { return; }
								}
								break;

						}
					}
					break;
				case 2:
					{
						this.Match(input, 282, FOLLOW_282_in_refreshMaterializedViewOptions13890, PHRASE_FOLLOW_282_in_refreshMaterializedViewOptions13890);
						if (this.failed) { return; }
						PushFollow(FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13892);
						this.schemaObjectName();
						EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13892, PHRASE_FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions13892);

						this.followingStackPointer_--;
						if (this.failed) { return; }

						int alt207 = 2;

						int LA207_1 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_807, true, suppressEmanateTokens ? null : PHRASE_ARRAY_309);


						if (LA207_1 == 1403)
						{
							alt207 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt207)
						{
							case 1:
								{
									this.Match(input, 1403, FOLLOW_1403_in_refreshMaterializedViewOptions13895, PHRASE_FOLLOW_1403_in_refreshMaterializedViewOptions13895);
									if (this.failed) { return; }

									this.Match(input, 338, FOLLOW_338_in_refreshMaterializedViewOptions13897, PHRASE_FOLLOW_338_in_refreshMaterializedViewOptions13897);
									if (this.failed) { return; }
								}
								break;

						}
					}
					break;

			}

			this.Do(131077U);

		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
		}
		return;
	}

	// $ANTLR start "revokeStatement"
	public void revokeStatement()
	{
		this.CreateNode(2, false, VisibilityState.AllVisible);

		try
		{
			{
				this.Match(input, 1122, FOLLOW_1122_in_revokeStatement13916, PHRASE_FOLLOW_1122_in_revokeStatement13916);
				if (this.failed) { return; }
				PushFollow(FOLLOW_revokeStatementBody_in_revokeStatement13918);
				this.revokeStatementBody();
				EmanateFollowTokens(-1, FOLLOW_revokeStatementBody_in_revokeStatement13918, PHRASE_FOLLOW_revokeStatementBody_in_revokeStatement13918);

				this.followingStackPointer_--;
				if (this.failed) { return; }
			}

		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
			this.CloseNode(false);
		}
		return;
	}

	public void revokeStatementBody()
	{
		try
		{
			int alt213 = 2;

			int LA213_0 = input.LA(1);

			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_808, true, suppressEmanateTokens ? null : PHRASE_ARRAY_310);
			switch (LA213_0)
			{
				case 134:
				case 287:
				case 313:
				case 376:
				case 451:
				case 537:
				case 605:
				case 1071:
				case 1155:
				case 1259:
				case 1261:
				case 1303:
				case 1311:
				case 1363:
				case 1368:
					{
						alt213 = 1;
					}
					break;
				default:
					if (!(LA213_0 == MetaIdentifier(1, CHECK_ARRAY_809) || LA213_0 == 127))
					{
						NoViableAltException nvae = new NoViableAltException("", 553, 0, input);
						ConfirmLookAheadTokens(-1, false);
						this.ProcessSyntaxError(nvae);
						return;
					}
					alt213 = 2;
					break;
			}
			switch (alt213)
			{
				case 1:
					{

						int alt210 = 2;
						int LA210_1 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_810, true, suppressEmanateTokens ? null : PHRASE_ARRAY_311);

						if (LA210_1 == 537)
						{
							alt210 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt210)
						{
							case 1:
								{
									this.Match(input, 537, FOLLOW_537_in_revokeStatementBody13935, PHRASE_FOLLOW_537_in_revokeStatementBody13935);
									if (this.failed) { return; }
									this.Match(input, 885, FOLLOW_885_in_revokeStatementBody13937, PHRASE_FOLLOW_885_in_revokeStatementBody13937);
									if (this.failed) { return; }
									this.Match(input, 507, FOLLOW_507_in_revokeStatementBody13939, PHRASE_FOLLOW_507_in_revokeStatementBody13939);
									if (this.failed) { return; }
								}
								break;

						}
						PushFollow(FOLLOW_revokeGrantOption_in_revokeStatementBody13943);
						this.revokeGrantOption();
						EmanateFollowTokens(-1, FOLLOW_revokeGrantOption_in_revokeStatementBody13943, PHRASE_FOLLOW_revokeGrantOption_in_revokeStatementBody13943);

						this.followingStackPointer_--;
						if (this.failed) { return; }
						PushFollow(FOLLOW_revokeFromClause_in_revokeStatementBody13945);
						this.revokeFromClause();
						EmanateFollowTokens(-1, FOLLOW_revokeFromClause_in_revokeStatementBody13945, PHRASE_FOLLOW_revokeFromClause_in_revokeStatementBody13945);

						this.followingStackPointer_--;
						if (this.failed) { return; }
					}
					break;
				case 2:
					{
						int alt211 = 2;
						int LA211_1 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_811, true, suppressEmanateTokens ? null : PHRASE_ARRAY_312);

						if (LA211_1 == 127)
						{
							alt211 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt211)
						{
							case 1:
								{
									this.Match(input, 127, FOLLOW_127_in_revokeStatementBody13951, PHRASE_FOLLOW_127_in_revokeStatementBody13951);
									if (this.failed) { return; }
									this.Match(input, 885, FOLLOW_885_in_revokeStatementBody13953, PHRASE_FOLLOW_885_in_revokeStatementBody13953);
									if (this.failed) { return; }
									this.Match(input, 507, FOLLOW_507_in_revokeStatementBody13955, PHRASE_FOLLOW_507_in_revokeStatementBody13955);
									if (this.failed) { return; }
								}
								break;

						}
						PushFollow(FOLLOW_identifierList_in_revokeStatementBody13959);
						this.identifierList();
						EmanateFollowTokens(-1, FOLLOW_identifierList_in_revokeStatementBody13959, PHRASE_FOLLOW_identifierList_in_revokeStatementBody13959);

						this.followingStackPointer_--;
						if (this.failed) { return; }
						this.Match(input, 517, FOLLOW_517_in_revokeStatementBody13961, PHRASE_FOLLOW_517_in_revokeStatementBody13961);
						if (this.failed) { return; }
						PushFollow(FOLLOW_identifierList_in_revokeStatementBody13963);
						this.identifierList();
						EmanateFollowTokens(-1, FOLLOW_identifierList_in_revokeStatementBody13963, PHRASE_FOLLOW_identifierList_in_revokeStatementBody13963);

						this.followingStackPointer_--;
						if (this.failed) { return; }

						int alt212 = 2;

						int LA212_1 = input.LA(1);

						EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_812, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


						if (LA212_1 == 237 || LA212_1 == 1113)
						{
							alt212 = 1;
						}
						else if (recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync)
						{
							ConfirmLookAheadTokens(-1, true);
						}
						switch (alt212)
						{
							case 1:
								{
									this.PushFollow(FOLLOW_dropOption_in_revokeStatementBody13965);
									this.dropOption();
									EmanateFollowTokens(-1, FOLLOW_dropOption_in_revokeStatementBody13965, PHRASE_FOLLOW_dropOption_in_revokeStatementBody13965);

									this.followingStackPointer_--;
									if (this.failed) { return; }
								}
								break;

						}
					}
					break;

			}
		}
		catch (RecognitionException re)
		{
			this.ReportError(re);
			this.Recover(input, re);
		}
		finally
		{
			if (this.backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AdvanceSelectionSync) { synpredHelper.Clear(backtracking); }
		}
		return;
	}

}
