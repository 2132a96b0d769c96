using System.Text.RegularExpressions;

using Linq = System.Linq;

using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.VisualStudio;
using Devart.DbForge.LanguageService;
using Devart.DbForge.VisualStudio.LintIntegration;
using Devart.DbForge.SqlTokenParser;

using Devart.DbForge.LanguageService.PgSql;

namespace Devart.DbForge.LanguageService.PgSql {
public partial class RedShiftPlParser: PgSqlParserBase
{
	public void havingCondition_PlPgSql()
	{
		bool noFormattingData = StartHavingFormatting(true);
		try
		{
			PushFollow(FOLLOW_expression_in_havingCondition_PlPgSql42968);
			expression();
			EmanateFollowTokens(-1, FOLLOW_expression_in_havingCondition_PlPgSql42968, PHRASE_FOLLOW_expression_in_havingCondition_PlPgSql42968);
			followingStackPointer_--;
			if (failed)
			{
				return;
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
			EndHavingFormatting(noFormattingData, havingCondition);
		}

		return ;
	}
	  // $ANTLR start "windowClause"
	public void windowClause_PlPgSql()
	{
		NL("Select_Window_LineBreakBeforeWindow", FormatActionPriority.Default);
		BeginIndent("Select_Window_IndentWindowClause");

		try
		{
			Match(input,1400,FOLLOW_1400_in_windowClause_PlPgSql42996, PHRASE_FOLLOW_1400_in_windowClause_PlPgSql42996); if (failed) return ;
			PushFollow(FOLLOW_window_in_windowClause_PlPgSql42998);
			window();
			EmanateFollowTokens(-1, FOLLOW_window_in_windowClause_PlPgSql42998, PHRASE_FOLLOW_window_in_windowClause_PlPgSql42998);
			followingStackPointer_--;
			if (failed)
			{
				return ;
			}
			do 
			{
				int alt1045 = 2;
				int LA1045_1 = input.LA(1);
				EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2325, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
				if ((LA1045_1==77))
				{
					alt1045 = 1;
				}
				else {
				if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
				{
					ConfirmLookAheadTokens(-1, true);
				}
				}
				switch (alt1045) 
				{
					case 1 :
					{
						Match(input,77,FOLLOW_77_in_windowClause_PlPgSql43001, PHRASE_FOLLOW_77_in_windowClause_PlPgSql43001); if (failed) return ;
						PushFollow(FOLLOW_window_in_windowClause_PlPgSql43003);
						window();
						EmanateFollowTokens(-1, FOLLOW_window_in_windowClause_PlPgSql43003, PHRASE_FOLLOW_window_in_windowClause_PlPgSql43003);
						followingStackPointer_--;

					}
					break;

				default:
					if (backtracking == 0)
					{
						EndIndent("Select_Window_IndentWindowClause");
					}
					return ;
				}
			} while (!failed);

		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
		}

		return ;
	}
	// $ANTLR end "windowClause"


	  // $ANTLR start "window"
	public void window_PlPgSql()
	{
		try
		{
			Match(input,Declaration,FOLLOW_Declaration_in_window_PlPgSql43016, PHRASE_FOLLOW_Declaration_in_window_PlPgSql43016); if (failed) return ;
			Match(input,166,FOLLOW_166_in_window_PlPgSql43018, PHRASE_FOLLOW_166_in_window_PlPgSql43018); if (failed) return ;
			Match(input,73,FOLLOW_73_in_window_PlPgSql43020, PHRASE_FOLLOW_73_in_window_PlPgSql43020); if (failed) return ;
			PushFollow(FOLLOW_windowDefinition_in_window_PlPgSql43022);
			windowDefinition();
			EmanateFollowTokens(-1, FOLLOW_windowDefinition_in_window_PlPgSql43022, PHRASE_FOLLOW_windowDefinition_in_window_PlPgSql43022);
			followingStackPointer_--;
			if (failed)
			{
				return ;
			}
			Match(input,74,FOLLOW_74_in_window_PlPgSql43024, PHRASE_FOLLOW_74_in_window_PlPgSql43024); if (failed) return ;

		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
		}

		return ;
	}
	// $ANTLR end "window"


	  // $ANTLR start "windowDefinition"
	public void windowDefinition_PlPgSql()
	{
		Do(Command.OpenBlock, new object[] { CodeContexts.None, TE(-1)
		});
		try
		{
			int alt1072 = 4;
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2326, true, suppressEmanateTokens ? null : PHRASE_ARRAY_834);
			switch (CheckIdentifier(1, CHECK_ARRAY_2327, CHECK_ARRAY_2328))
			{
				case 15:
				{
					alt1072 = 1;
				}
				break;
				case 908:
				{
					alt1072 = 2;
				}
				break;
				case 888:
				{
					alt1072 = 3;
				}
				break;
				case 1059:
				case 1134:
				{
					alt1072 = 4;
				}
				break;
			default:
				NoViableAltException nvae1072_0 =
					new NoViableAltException("", 1554, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae1072_0);
				return ;
			}

			switch (alt1072) 
			{
				case 1 :
				{
					Match(input,Identifier,FOLLOW_Identifier_in_windowDefinition_PlPgSql43047, PHRASE_FOLLOW_Identifier_in_windowDefinition_PlPgSql43047); if (failed) return ;
					int alt1068 = 2;
					int LA1068_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2329, true, suppressEmanateTokens ? null : PHRASE_ARRAY_835);
					if ((LA1068_1==908))
					{
						alt1068 = 1;
					}
					else {
					if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					}
					switch (alt1068) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_windowPartition_in_windowDefinition_PlPgSql43049);
							windowPartition();
							EmanateFollowTokens(-1, FOLLOW_windowPartition_in_windowDefinition_PlPgSql43049, PHRASE_FOLLOW_windowPartition_in_windowDefinition_PlPgSql43049);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

					int alt1069 = 2;
					int LA1069_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2330, true, suppressEmanateTokens ? null : PHRASE_ARRAY_836);
					if ((LA1069_1==888))
					{
						alt1069 = 1;
					}
					else {
					if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					}
					switch (alt1069) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_orderByClause_in_windowDefinition_PlPgSql43052);
							orderByClause();
							EmanateFollowTokens(-1, FOLLOW_orderByClause_in_windowDefinition_PlPgSql43052, PHRASE_FOLLOW_orderByClause_in_windowDefinition_PlPgSql43052);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

					int alt1070 = 2;
					int LA1070_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2331, true, suppressEmanateTokens ? null : PHRASE_ARRAY_837);
					if ((LA1070_1==1059||LA1070_1==1134))
					{
						alt1070 = 1;
					}
					else {
					if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					}
					switch (alt1070) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_frameClause_in_windowDefinition_PlPgSql43055);
							frameClause();
							EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition_PlPgSql43055, PHRASE_FOLLOW_frameClause_in_windowDefinition_PlPgSql43055);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

				}

				break;
				case 2 :
				{
					PushFollow(FOLLOW_windowPartition_in_windowDefinition_PlPgSql43061);
					windowPartition();
					EmanateFollowTokens(-1, FOLLOW_windowPartition_in_windowDefinition_PlPgSql43061, PHRASE_FOLLOW_windowPartition_in_windowDefinition_PlPgSql43061);
					followingStackPointer_--;
					if (failed)
					{
						return ;
					}

					int alt1071 = 2;
					int LA1071_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2332, true, suppressEmanateTokens ? null : PHRASE_ARRAY_838);
					if ((LA1071_1==888))
					{
						alt1071 = 1;
					}
					else {
					if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					}
					switch (alt1071) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_orderByClause_in_windowDefinition_PlPgSql43063);
							orderByClause();
							EmanateFollowTokens(-1, FOLLOW_orderByClause_in_windowDefinition_PlPgSql43063, PHRASE_FOLLOW_orderByClause_in_windowDefinition_PlPgSql43063);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

					int alt1074 = 2;
					int LA1074_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2333, true, suppressEmanateTokens ? null : PHRASE_ARRAY_839);
					if ((LA1074_1==1059||LA1074_1==1134))
					{
						alt1074 = 1;
					}
					else {
					if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					}
					switch (alt1074) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_frameClause_in_windowDefinition_PlPgSql43066);
							frameClause();
							EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition_PlPgSql43066, PHRASE_FOLLOW_frameClause_in_windowDefinition_PlPgSql43066);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

				}

				break;
				case 3 :
				{
					PushFollow(FOLLOW_orderByClause_in_windowDefinition_PlPgSql43072);
					orderByClause();
					EmanateFollowTokens(-1, FOLLOW_orderByClause_in_windowDefinition_PlPgSql43072, PHRASE_FOLLOW_orderByClause_in_windowDefinition_PlPgSql43072);
					followingStackPointer_--;
					if (failed)
					{
						return ;
					}

					int alt1073 = 2;
					int LA1073_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2334, true, suppressEmanateTokens ? null : PHRASE_ARRAY_840);
					if ((LA1073_1==1059||LA1073_1==1134))
					{
						alt1073 = 1;
					}
					else {
					if (recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
					{
						ConfirmLookAheadTokens(-1, true);
					}
					}
					switch (alt1073) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_frameClause_in_windowDefinition_PlPgSql43074);
							frameClause();
							EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition_PlPgSql43074, PHRASE_FOLLOW_frameClause_in_windowDefinition_PlPgSql43074);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

				}

				break;
				case 4 :
				{
					PushFollow(FOLLOW_frameClause_in_windowDefinition_PlPgSql43080);
					frameClause();
					EmanateFollowTokens(-1, FOLLOW_frameClause_in_windowDefinition_PlPgSql43080, PHRASE_FOLLOW_frameClause_in_windowDefinition_PlPgSql43080);
					followingStackPointer_--;
					if (failed)
					{
						return ;
					}

				}

				break;

			}
		Do(Command.CloseBlock, new object[] {  });
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
		}

		return ;
	}
	// $ANTLR end "windowDefinition"


	  // $ANTLR start "windowPartition"
	public void windowPartition_PlPgSql()
	{
		Do(Command.OpenBlock, new object[] { (CodeContexts)BlockComment, TE(2)
		});
		try
		{
			Match(input,908,FOLLOW_908_in_windowPartition_PlPgSql43103, PHRASE_FOLLOW_908_in_windowPartition_PlPgSql43103); if (failed) return ;
			Match(input,224,FOLLOW_224_in_windowPartition_PlPgSql43105, PHRASE_FOLLOW_224_in_windowPartition_PlPgSql43105); if (failed) return ;
			PushFollow(FOLLOW_expressionList_in_windowPartition_PlPgSql43107);
			expressionList();
			EmanateFollowTokens(-1, FOLLOW_expressionList_in_windowPartition_PlPgSql43107, PHRASE_FOLLOW_expressionList_in_windowPartition_PlPgSql43107);
			followingStackPointer_--;
			if (failed)
			{
				return ;
			}
		Do(Command.CloseBlock, new object[] {  });
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
		}

		return ;
	}
	// $ANTLR end "windowPartition"


	  // $ANTLR start "orderByClause"
	public void orderByClause_PlPgSql()
	{
		Do(Command.OpenBlock, new object[] { CodeContexts.QuotedName, TE(2)
		});
		try
		{
			PushFollow(FOLLOW_orderingClause_in_orderByClause_PlPgSql43130);
			orderingClause();
			EmanateFollowTokens(-1, FOLLOW_orderingClause_in_orderByClause_PlPgSql43130, PHRASE_FOLLOW_orderingClause_in_orderByClause_PlPgSql43130);
			followingStackPointer_--;
			if (failed)
			{
				return ;
			}
		Do(Command.CloseBlock, new object[] {  });
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
		}

		return ;
	}
	// $ANTLR end "orderByClause"


	  // $ANTLR start "frameClause"
	public void frameClause_PlPgSql()
	{
		try
		{
			int alt1080 = 2;
			int LA1080_1 = input.LA(1);
			EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2335, true, suppressEmanateTokens ? null : PHRASE_ARRAY_841);
			if ((LA1080_1==1059))
			{
				alt1080 = 1;
			}
			else if ((LA1080_1==1134))
			{
				alt1080 = 2;
			}
			else {
				NoViableAltException nvae1080_0 =
					new NoViableAltException("", 1557, 0, input);

				ConfirmLookAheadTokens(-1, false);
				ProcessSyntaxError(nvae1080_0);
				return ;
			}
			switch (alt1080) 
			{
				case 1 :
				{
					Match(input,1059,FOLLOW_1059_in_frameClause_PlPgSql43141, PHRASE_FOLLOW_1059_in_frameClause_PlPgSql43141); if (failed) return ;
					int alt1078 = 2;
					int LA1078_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2336, true, suppressEmanateTokens ? null : PHRASE_ARRAY_842);
					if ((LA1078_1==321||LA1078_1==1341))
					{
						alt1078 = 1;
					}
					else if ((LA1078_1==201))
					{
						alt1078 = 2;
					}
					else {
						NoViableAltException nvae1078_0 =
							new NoViableAltException("", 1555, 0, input);

						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae1078_0);
						return ;
					}
					switch (alt1078) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_frameStart_in_frameClause_PlPgSql43144);
							frameStart();
							EmanateFollowTokens(-1, FOLLOW_frameStart_in_frameClause_PlPgSql43144, PHRASE_FOLLOW_frameStart_in_frameClause_PlPgSql43144);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;
						case 2 :
						{
							Match(input,201,FOLLOW_201_in_frameClause_PlPgSql43148, PHRASE_FOLLOW_201_in_frameClause_PlPgSql43148); if (failed) return ;
							PushFollow(FOLLOW_frameStart_in_frameClause_PlPgSql43150);
							frameStart();
							EmanateFollowTokens(-1, FOLLOW_frameStart_in_frameClause_PlPgSql43150, PHRASE_FOLLOW_frameStart_in_frameClause_PlPgSql43150);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

							Match(input,144,FOLLOW_144_in_frameClause_PlPgSql43152, PHRASE_FOLLOW_144_in_frameClause_PlPgSql43152); if (failed) return ;
							PushFollow(FOLLOW_frameEnd_in_frameClause_PlPgSql43154);
							frameEnd();
							EmanateFollowTokens(-1, FOLLOW_frameEnd_in_frameClause_PlPgSql43154, PHRASE_FOLLOW_frameEnd_in_frameClause_PlPgSql43154);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

				}
				break;
				case 2 :
				{
					Match(input,1134,FOLLOW_1134_in_frameClause_PlPgSql43160, PHRASE_FOLLOW_1134_in_frameClause_PlPgSql43160); if (failed) return ;
					int alt1079 = 2;
					int LA1079_1 = input.LA(1);
					EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_2337, true, suppressEmanateTokens ? null : PHRASE_ARRAY_843);
					if (((LA1079_1 >= 6 && LA1079_1 <= 9)||LA1079_1==MetaIdentifier(1, CHECK_ARRAY_2338)||LA1079_1==SingleQuotedString||LA1079_1==CustomQuotedString||LA1079_1==Parameter||LA1079_1==PostgreCustomOperator||LA1079_1==57||LA1079_1==61||LA1079_1==73||LA1079_1==76||LA1079_1==78||LA1079_1==84||LA1079_1==105||LA1079_1==107||(LA1079_1 >= 109 && LA1079_1 <= 110)||LA1079_1==112||(LA1079_1 >= 152 && LA1079_1 <= 153)||LA1079_1==192||LA1079_1==202||(LA1079_1 >= 206 && LA1079_1 <= 207)||LA1079_1==209||(LA1079_1 >= 211 && LA1079_1 <= 213)||LA1079_1==239||LA1079_1==241||LA1079_1==249||LA1079_1==251||LA1079_1==265||LA1079_1==269||LA1079_1==304||(LA1079_1 >= 309 && LA1079_1 <= 311)||(LA1079_1 >= 320 && LA1079_1 <= 322)||LA1079_1==324||(LA1079_1 >= 326 && LA1079_1 <= 327)||(LA1079_1 >= 330 && LA1079_1 <= 332)||LA1079_1==367||LA1079_1==380||LA1079_1==445||(LA1079_1 >= 461 && LA1079_1 <= 462)||(LA1079_1 >= 500 && LA1079_1 <= 501)||LA1079_1==538||LA1079_1==609||LA1079_1==616||LA1079_1==623||LA1079_1==736||LA1079_1==741||LA1079_1==746||(LA1079_1 >= 749 && LA1079_1 <= 750)||(LA1079_1 >= 759 && LA1079_1 <= 760)||LA1079_1==784||LA1079_1==796||LA1079_1==819||LA1079_1==821||LA1079_1==845||(LA1079_1 >= 855 && LA1079_1 <= 857)||LA1079_1==861||LA1079_1==863||LA1079_1==883||LA1079_1==898||LA1079_1==914||LA1079_1==1022||LA1079_1==1060||LA1079_1==1065||(LA1079_1 >= 1086 && LA1079_1 <= 1094)||LA1079_1==1123||LA1079_1==1130||LA1079_1==1132||LA1079_1==1166||LA1079_1==1187||(LA1079_1 >= 1217 && LA1079_1 <= 1219)||LA1079_1==1223||LA1079_1==1232||LA1079_1==1238||LA1079_1==1268||LA1079_1==1270||LA1079_1==1307||LA1079_1==1309||LA1079_1==1341||LA1079_1==1371||(LA1079_1 >= 1380 && LA1079_1 <= 1381)||LA1079_1==1383||LA1079_1==1386||LA1079_1==1416||(LA1079_1 >= 1419 && LA1079_1 <= 1426)||LA1079_1==1438||(LA1079_1 >= 1441 && LA1079_1 <= 1442)))
					{
						alt1079 = 1;
					}
					else if ((LA1079_1==201))
					{
						alt1079 = 2;
					}
					else {
						NoViableAltException nvae1079_0 =
							new NoViableAltException("", 1556, 0, input);

						ConfirmLookAheadTokens(-1, false);
						ProcessSyntaxError(nvae1079_0);
						return ;
					}
					switch (alt1079) 
					{
						case 1 :
						{
							PushFollow(FOLLOW_frameStartRows_in_frameClause_PlPgSql43163);
							frameStartRows();
							EmanateFollowTokens(-1, FOLLOW_frameStartRows_in_frameClause_PlPgSql43163, PHRASE_FOLLOW_frameStartRows_in_frameClause_PlPgSql43163);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;
						case 2 :
						{
							Match(input,201,FOLLOW_201_in_frameClause_PlPgSql43167, PHRASE_FOLLOW_201_in_frameClause_PlPgSql43167); if (failed) return ;
							PushFollow(FOLLOW_frameStartRows_in_frameClause_PlPgSql43169);
							frameStartRows();
							EmanateFollowTokens(-1, FOLLOW_frameStartRows_in_frameClause_PlPgSql43169, PHRASE_FOLLOW_frameStartRows_in_frameClause_PlPgSql43169);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

							Match(input,144,FOLLOW_144_in_frameClause_PlPgSql43171, PHRASE_FOLLOW_144_in_frameClause_PlPgSql43171); if (failed) return ;
							PushFollow(FOLLOW_frameEndRows_in_frameClause_PlPgSql43173);
							frameEndRows();
							EmanateFollowTokens(-1, FOLLOW_frameEndRows_in_frameClause_PlPgSql43173, PHRASE_FOLLOW_frameEndRows_in_frameClause_PlPgSql43173);
							followingStackPointer_--;
							if (failed)
							{
								return ;
							}

						}
						break;

					}

				}

				break;

			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			if (backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.ReFormatting)
			{
				synpredHelper.Clear(backtracking);
			}
		}

		return ;
	}
	// $ANTLR end "frameClause"

}

}
