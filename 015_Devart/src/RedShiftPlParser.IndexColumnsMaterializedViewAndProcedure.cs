/*
 * Recognizes the parts of index definitions (the indexed table, the access method, the
 * parenthesized column list and each column expression), plus materialized-view and procedure
 * creation statements, as one rule method per construct. Each method matches tokens from the
 * shared input stream and calls sub-rules between PushFollow and a follow-stack pop. It returns at
 * once when the shared failed flag is set. Formatting, token tracking and declaration registration
 * run only when backtracking is zero, so speculative parses leave them untouched. Recognition
 * errors are caught, reported and recovered inside each method. Every exit path goes through a
 * finally block that clears synpredHelper at top level in Sql2005 recovery mode.
 */
using Antlr.Runtime;

public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
    // $ANTLR start "indexTable"
    public  void indexTable()
    {
        // Opens the IndexTable code context at the current token. The matching close, Do(131077),
        // is issued only after the table name has parsed, so the context covers the keyword, the
        // optional token and the name.
        Do( 131075, Devart.DbForge.SqlComplete.CodeContexts.IndexTable, TE(-1));
        // Called with false before anything is matched. It is called again with true only after
        // the optional token and outside backtracking, so the formatter sees both positions.
        StartFormatIndexTable(false);
        try 
        {
            Match(input,878,FOLLOW_878_in_indexTable6873, PHRASE_FOLLOW_878_in_indexTable6873); if (failed) return ;
            // alt257 starts at 2, which no switch case handles, so the optional token is skipped
            // unless lookahead is exactly token type 879.
            int alt257 = 2;
            int LA257_0 = input.LA(1);
            // Publishes the set of tokens expected at this point before the decision is made. When
            // suppressEmanateTokens is set, nulls are passed instead of the check and phrase
            // arrays.
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_412, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA257_0 == 879) )
            {
                alt257 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                // When the optional token is absent, only Sql2005 recovery mode confirms the
                // lookahead; other modes fall through without a call.
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt257) 
            {
                case 1 :
                    {
                    Match(input,879,FOLLOW_879_in_indexTable6875, PHRASE_FOLLOW_879_in_indexTable6875); if (failed) return ;

                    }
                    break;

            }

            // Tracking starts after the optional token, so the tracked text and span cover only
            // the tokens that schemaObjectName consumes.
            if ( (backtracking == 0) )
            {
                StartTrackTokens();
                StartFormatIndexTable(true);
            }
            // PushFollow and the followingStackPointer_ decrement must stay paired around each
            // sub-rule call. The pop happens before the failed check, so the follow stack is
            // balanced even when the sub-rule fails.
            PushFollow(FOLLOW_schemaObjectName_in_indexTable6884);
            schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_indexTable6884, PHRASE_FOLLOW_schemaObjectName_in_indexTable6884);
            followingStackPointer_--;
            if (failed) return ;
            Do( 131077);
            if ( backtracking == 0 )
            {
                EndTrackTokens();
                // Reads the text of the tokens consumed since StartTrackTokens. Because tracking
                // began after the optional token, the result is the table name alone.
                string tableName = GetTrackedText(false, false, string.Empty);
                // Registers the name with a combined flag value, Table ORed with MaterializedView,
                // together with the tracked span. The reference can therefore resolve to either
                // kind of object.
                Do( 262192, tableName, Devart.DbForge.DeclarationRepository.DeclarationType.Table | Devart.DbForge.DeclarationRepository.DeclarationType.MaterializedView, GetTrackedSpan(true));
                EndFormatIndexTable();
            }

        }
        catch (RecognitionException re) 
        {
            // Reports the exception first, then lets Recover resynchronize the input so the caller
            // can continue after the faulty tokens.
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            // Runs on every exit, including the early returns on failed. The helper is cleared
            // only at top level and only in Sql2005 recovery mode.
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "indexAccessMethod"
    public  void indexAccessMethod()
    {
        // The false/true pair brackets the access-method keyword. EndFormatIndexMethod runs only
        // when indexAccessMethods succeeded outside backtracking.
        StartFormatIndexMethod(false);
        try 
        {
            Match(input,1373,FOLLOW_1373_in_indexAccessMethod6907, PHRASE_FOLLOW_1373_in_indexAccessMethod6907); if (failed) return ;
            if ( (backtracking == 0) )
            {
                StartFormatIndexMethod(true);
            }
            PushFollow(FOLLOW_indexAccessMethods_in_indexAccessMethod6911);
            indexAccessMethods();
            EmanateFollowTokens(-1, FOLLOW_indexAccessMethods_in_indexAccessMethod6911, PHRASE_FOLLOW_indexAccessMethods_in_indexAccessMethod6911);
            followingStackPointer_--;
            if (failed) return ;
            if ( backtracking == 0 )
            {
                EndFormatIndexMethod();
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "indexAccessMethods"
    public  void indexAccessMethods()
    {
        try 
        {
            {
            // Accepts one token whose type equals either the value that MetaIdentifier computes
            // from CHECK_ARRAY_413 or one of the six literal token types listed. The test reads
            // lookahead 1 for each comparison without consuming anything.
            if ( input.LA(1) == MetaIdentifier(1, CHECK_ARRAY_413) || input.LA(1) == 218 || input.LA(1) == 220 || input.LA(1) == 533 || input.LA(1) == 535 || input.LA(1) == 555 || input.LA(1) == 1194 )
            {
                // On a match, the expected set is published, the token is consumed through
                // NextToken, and both errorRecovery and failed are reset. Any earlier recovery
                // state ends once a valid token has been taken.
                EmanateFollowTokens(1, FOLLOW_set_in_indexAccessMethods0, PHRASE_FOLLOW_set_in_indexAccessMethods0);
                NextToken(CHECK_ARRAY_414);
                errorRecovery = false;failed = false;
            }
            else 
            {
                // No exception is thrown here. The MismatchedSetException is handed to
                // ProcessSyntaxError and the method returns without consuming input, so the catch
                // block does not run on this path.
                MismatchedSetException mse = new MismatchedSetException(null,input);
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
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "indexColumns"
    public  void indexColumns()
    {
        // Formatting of the whole list starts before the opening token type 73. It ends only after
        // the closing token type 74 has matched outside backtracking.
        StartFormatIndexColumnList();
        try 
        {
            Match(input,73,FOLLOW_73_in_indexColumns6975, PHRASE_FOLLOW_73_in_indexColumns6975); if (failed) return ;
            PushFollow(FOLLOW_indexColumnList_in_indexColumns6977);
            indexColumnList();
            EmanateFollowTokens(-1, FOLLOW_indexColumnList_in_indexColumns6977, PHRASE_FOLLOW_indexColumnList_in_indexColumns6977);
            followingStackPointer_--;
            if (failed) return ;
            Match(input,74,FOLLOW_74_in_indexColumns6979, PHRASE_FOLLOW_74_in_indexColumns6979); if (failed) return ;
            if ( backtracking == 0 )
            {
                EndFormatIndexColumnList();
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "indexColumnList"
    public  void indexColumnList()
    {
        // The flag returned here is kept until the finally block, where EndFormatIndexColumns
        // receives it together with this method itself. The start and end calls therefore pair up
        // on every exit, including failure and recovery.
        bool recodeColumnText = StartFormatIndexColumns();
        try 
        {
            // The first column is required; further columns come only through the separator loop
            // below.
            PushFollow(FOLLOW_indexColumn_in_indexColumnList6996);
            indexColumn();
            EmanateFollowTokens(-1, FOLLOW_indexColumn_in_indexColumnList6996, PHRASE_FOLLOW_indexColumn_in_indexColumnList6996);
            followingStackPointer_--;
            if (failed) return ;

            while (!failed)
             {
                int alt258 = 2;
                int LA258_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_415, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                if ( (LA258_0 == 77) )
                {
                    alt258 = 1;
                }
                else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
                {
                    ConfirmLookAheadTokens(-1, true);
                }
                if (alt258 != 1)
                {
                    break;
                }
                if ( backtracking == 0 )
                {
                    // One stack item is added per additional column, before its separator is
                    // matched. A list of n columns therefore adds n − 1 items here.
                    AddStackItem();
                }
                Match(input,77,FOLLOW_77_in_indexColumnList7001, PHRASE_FOLLOW_77_in_indexColumnList7001); if (failed) return ;
                PushFollow(FOLLOW_indexColumn_in_indexColumnList7003);
                indexColumn();
                EmanateFollowTokens(-1, FOLLOW_indexColumn_in_indexColumnList7003, PHRASE_FOLLOW_indexColumn_in_indexColumnList7003);
                followingStackPointer_--;
            }
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
            EndFormatIndexColumns(recodeColumnText, indexColumnList);
        }
        return ;
    }

    // $ANTLR start "indexColumn"
    public  void indexColumn()
    {
        try 
        {
            PushFollow(FOLLOW_indexColumnExpression_in_indexColumn7021);
            indexColumnExpression();
            EmanateFollowTokens(-1, FOLLOW_indexColumnExpression_in_indexColumn7021, PHRASE_FOLLOW_indexColumnExpression_in_indexColumn7021);
            followingStackPointer_--;
            if (failed) return ;
            if ( backtracking == 0 )
            {
                // The column is recorded right after its expression and before its options, so
                // option parsing cannot change what is recorded. Nothing is recorded when the
                // expression fails or during backtracking.
                AddStackColumn();
            }
            PushFollow(FOLLOW_indexColumnOptions_in_indexColumn7025);
            indexColumnOptions();
            EmanateFollowTokens(-1, FOLLOW_indexColumnOptions_in_indexColumn7025, PHRASE_FOLLOW_indexColumnOptions_in_indexColumn7025);
            followingStackPointer_--;
            if (failed) return ;

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "indexColumnExpression"
    public  void indexColumnExpression()
    {
        // The value returned by Do<int>(131079) is saved so that Do(131077, outerAlt259) at the
        // end can close this rule with it. That closing call is reached only on the success paths,
        // not on early returns.
        int outerAlt259 = Do<int>( 131079);
        Do( 131075, Devart.DbForge.SqlComplete.CodeContexts.IndexColumnExpression, TE(-1));
        try 
        {
            int alt263 = 3;
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_416, true, suppressEmanateTokens ? null : PHRASE_ARRAY_167);
            // CheckIdentifier maps lookahead 1 through the two check arrays to a token type. Type
            // 15 selects the identifier path (alt 1), the long list of types selects a built-in
            // function call (alt 2), and type 73 selects a parenthesized expression (alt 3).
            switch (CheckIdentifier(1, CHECK_ARRAY_417, CHECK_ARRAY_418))
            {
            	case 15 :
            		alt263 = 1;
            		break;
            	case 152 :
            	case 153 :
            	case 192 :
            	case 207 :
            	case 209 :
            	case 211 :
            	case 212 :
            	case 241 :
            	case 265 :
            	case 269 :
            	case 304 :
            	case 309 :
            	case 310 :
            	case 311 :
            	case 320 :
            	case 322 :
            	case 324 :
            	case 326 :
            	case 327 :
            	case 330 :
            	case 331 :
            	case 332 :
            	case 380 :
            	case 445 :
            	case 461 :
            	case 500 :
            	case 538 :
            	case 736 :
            	case 741 :
            	case 746 :
            	case 749 :
            	case 750 :
            	case 759 :
            	case 760 :
            	case 784 :
            	case 796 :
            	case 855 :
            	case 856 :
            	case 861 :
            	case 898 :
            	case 914 :
            	case 1022 :
            	case 1060 :
            	case 1086 :
            	case 1087 :
            	case 1088 :
            	case 1089 :
            	case 1090 :
            	case 1091 :
            	case 1092 :
            	case 1093 :
            	case 1094 :
            	case 1123 :
            	case 1130 :
            	case 1132 :
            	case 1166 :
            	case 1217 :
            	case 1218 :
            	case 1219 :
            	case 1223 :
            	case 1232 :
            	case 1238 :
            	case 1307 :
            	case 1371 :
            	case 1380 :
            	case 1381 :
            	case 1386 :
            	case 1416 :
            	case 1419 :
            	case 1420 :
            	case 1421 :
            	case 1422 :
            	case 1423 :
            	case 1424 :
            	case 1425 :
            	case 1426 :
            		alt263 = 2;
            		break;
            	case 73 :
            		alt263 = 3;
            	    break;
            	// For any other type there is no viable alternative. Lookahead is confirmed with
            	// false, the error goes through ProcessSyntaxError, and the method returns without
            	// consuming a token.
            	default:
            	    NoViableAltException nvae_d263s0 =
            	        new NoViableAltException("", 263, 0, input);

            	    ConfirmLookAheadTokens(-1, false);
            	    ProcessSyntaxError(nvae_d263s0);
            	    return ;
            }
            switch (alt263) 
            {
                case 1 :
                    {
                    // After the first Identifier, lookahead 81 starts a dotted name and lookahead
                    // 73 goes straight to arguments. Any other token leaves alt262 at 3, which no
                    // case handles, so a bare identifier is accepted as the whole expression.
                    Match(input,Identifier,FOLLOW_Identifier_in_indexColumnExpression7048, PHRASE_FOLLOW_Identifier_in_indexColumnExpression7048); if (failed) return ;
                    int alt262 = 3;
                    int LA262_0 = input.LA(1);
                    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_419, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                    if ( (LA262_0 == 81) )
                    {
                        alt262 = 1;
                    }
                    else if ( (LA262_0 == 73) )
                    {
                        alt262 = 2;
                    }
                    else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
                    {
                        ConfirmLookAheadTokens(-1, true);
                    }
                    switch (alt262) 
                    {
                        case 1 :
                            {
                            // Within the dotted form, at most one more 81 Identifier pair is
                            // allowed, so names have two or three parts. For example, Identifier
                            // 81 Identifier 81 Identifier must then be followed by arguments,
                            // because arguments is required once the first 81 has been taken.
                            Match(input,81,FOLLOW_81_in_indexColumnExpression7051, PHRASE_FOLLOW_81_in_indexColumnExpression7051); if (failed) return ;
                            Match(input,Identifier,FOLLOW_Identifier_in_indexColumnExpression7053, PHRASE_FOLLOW_Identifier_in_indexColumnExpression7053); if (failed) return ;
                            int alt261 = 2;
                            int LA261_0 = input.LA(1);
                            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_420, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
                            if ( (LA261_0 == 81) )
                            {
                                alt261 = 1;
                            }
                            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
                            {
                                ConfirmLookAheadTokens(-1, true);
                            }
                            switch (alt261) 
                            {
                                case 1 :
                                    {
                                    Match(input,81,FOLLOW_81_in_indexColumnExpression7056, PHRASE_FOLLOW_81_in_indexColumnExpression7056); if (failed) return ;
                                    Match(input,Identifier,FOLLOW_Identifier_in_indexColumnExpression7058, PHRASE_FOLLOW_Identifier_in_indexColumnExpression7058); if (failed) return ;

                                    }
                                    break;

                            }

                            PushFollow(FOLLOW_arguments_in_indexColumnExpression7062);
                            arguments();
                            EmanateFollowTokens(-1, FOLLOW_arguments_in_indexColumnExpression7062, PHRASE_FOLLOW_arguments_in_indexColumnExpression7062);
                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;
                        case 2 :
                            {
                            PushFollow(FOLLOW_arguments_in_indexColumnExpression7066);
                            arguments();
                            EmanateFollowTokens(-1, FOLLOW_arguments_in_indexColumnExpression7066, PHRASE_FOLLOW_arguments_in_indexColumnExpression7066);
                            followingStackPointer_--;
                            if (failed) return ;

                            }
                            break;

                    }


                    }
                    break;
                case 2 :
                    {
                    PushFollow(FOLLOW_builtinFunctionCall_in_indexColumnExpression7073);
                    builtinFunctionCall();
                    EmanateFollowTokens(-1, FOLLOW_builtinFunctionCall_in_indexColumnExpression7073, PHRASE_FOLLOW_builtinFunctionCall_in_indexColumnExpression7073);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;
                case 3 :
                    {
                    // The parenthesized form opens a nested IndexExpression context around
                    // expressionScalar. It closes that context before matching the closing token
                    // type 74, so the inner context does not include the closing token.
                    Match(input,73,FOLLOW_73_in_indexColumnExpression7078, PHRASE_FOLLOW_73_in_indexColumnExpression7078); if (failed) return ;
                    Do( 131075, Devart.DbForge.SqlComplete.CodeContexts.IndexExpression, TE(-1));
                    PushFollow(FOLLOW_expressionScalar_in_indexColumnExpression7082);
                    expressionScalar();
                    EmanateFollowTokens(-1, FOLLOW_expressionScalar_in_indexColumnExpression7082, PHRASE_FOLLOW_expressionScalar_in_indexColumnExpression7082);
                    followingStackPointer_--;
                    if (failed) return ;
                    Do( 131077);
                    Match(input,74,FOLLOW_74_in_indexColumnExpression7086, PHRASE_FOLLOW_74_in_indexColumnExpression7086); if (failed) return ;

                    }
                    break;

            }

            Do( 131077, outerAlt259);
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "createMaterializedView"
    public  void createMaterializedView()
    {
        // Holds the name returned by schemaObjectName so it can be registered as a declaration. It
        // stays null if parsing stops before the name.
        string declNS = null;
        // This format point is closed by EndFormatPoint in the finally block, so it is released on
        // every exit path.
        StartFormatPoint(OraProgramLabelEnd);
        try 
        {
            // Two fixed tokens, types 783 then 1390, must both match before anything optional is
            // considered.
            Match(input,783,FOLLOW_783_in_createMaterializedView7103, PHRASE_FOLLOW_783_in_createMaterializedView7103); if (failed) return ;
            Match(input,1390,FOLLOW_1390_in_createMaterializedView7105, PHRASE_FOLLOW_1390_in_createMaterializedView7105); if (failed) return ;
            int alt265 = 2;
            int LA265_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_421, true, suppressEmanateTokens ? null : PHRASE_ARRAY_168);
            if ( (LA265_0 == 569) )
            {
                alt265 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt265) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_ifNotExists_in_createMaterializedView7107);
                    ifNotExists();
                    EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createMaterializedView7107, PHRASE_FOLLOW_ifNotExists_in_createMaterializedView7107);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            PushFollow(FOLLOW_schemaObjectName_in_createMaterializedView7114);
            declNS = schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createMaterializedView7114, PHRASE_FOLLOW_schemaObjectName_in_createMaterializedView7114);
            followingStackPointer_--;
            if (failed) return ;
            // The name is registered as a MaterializedView declaration only outside backtracking,
            // and only after schemaObjectName has succeeded.
            if ( backtracking == 0 ) {Do( 458761, declNS, Devart.DbForge.DeclarationRepository.DeclarationType.MaterializedView);}
            int alt266 = 2;
            int LA266_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_422, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA266_0 == 73) )
            {
                alt266 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt266) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_columnAliases_in_createMaterializedView7122);
                    columnAliases();
                    EmanateFollowTokens(-1, FOLLOW_columnAliases_in_createMaterializedView7122, PHRASE_FOLLOW_columnAliases_in_createMaterializedView7122);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            // Token type 1403 starts tableStorageBase here and also starts withData after
            // viewDefinition. Which rule takes the token depends only on whether it appears before
            // or after the view definition.
            int alt267 = 2;
            int LA267_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_423, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA267_0 == 1403) )
            {
                alt267 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt267) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_tableStorageBase_in_createMaterializedView7125);
                    tableStorageBase();
                    EmanateFollowTokens(-1, FOLLOW_tableStorageBase_in_createMaterializedView7125, PHRASE_FOLLOW_tableStorageBase_in_createMaterializedView7125);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            int alt268 = 2;
            int LA268_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_424, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
            if ( (LA268_0 == 1257) )
            {
                alt268 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt268) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_tablespace_in_createMaterializedView7128);
                    tablespace();
                    EmanateFollowTokens(-1, FOLLOW_tablespace_in_createMaterializedView7128, PHRASE_FOLLOW_tablespace_in_createMaterializedView7128);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            // viewDefinition is the only required part after the name. The column aliases,
            // storage, tablespace and with-data clauses are each optional and tried in this fixed
            // order.
            PushFollow(FOLLOW_viewDefinition_in_createMaterializedView7131);
            viewDefinition();
            EmanateFollowTokens(-1, FOLLOW_viewDefinition_in_createMaterializedView7131, PHRASE_FOLLOW_viewDefinition_in_createMaterializedView7131);
            followingStackPointer_--;
            if (failed) return ;
            int alt269 = 2;
            int LA269_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_425, true, suppressEmanateTokens ? null : PHRASE_ARRAY_169);
            if ( (LA269_0 == 1403) )
            {
                alt269 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt269) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_withData_in_createMaterializedView7133);
                    withData();
                    EmanateFollowTokens(-1, FOLLOW_withData_in_createMaterializedView7133, PHRASE_FOLLOW_withData_in_createMaterializedView7133);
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
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
            EndFormatPoint();
        }

        return ;
    }

    // $ANTLR start "withData"
    public  void withData()
    {
        // Requests a line break before the clause with the ByMaxInvisibleCount priority, and opens
        // an indent that EndIndent closes only after a successful match outside backtracking.
        NL("MaterializedView_WithData_LineBreakBefore", Devart.DbForge.LanguageService.FormatActionPriority.ByMaxInvisibleCount);
        BeginIndent("MaterializedView_WithData_IndentClause", null);
        try 
        {
            // Accepts token type 1403, then an optional 827, then a required 338. The two accepted
            // shapes are 1403 338 and 1403 827 338.
            Match(input,1403,FOLLOW_1403_in_withData7162, PHRASE_FOLLOW_1403_in_withData7162); if (failed) return ;
            int alt270 = 2;
            int LA270_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_426, true, suppressEmanateTokens ? null : PHRASE_ARRAY_170);
            if ( (LA270_0 == 827) )
            {
                alt270 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt270) 
            {
                case 1 :
                    {
                    Match(input,827,FOLLOW_827_in_withData7164, PHRASE_FOLLOW_827_in_withData7164); if (failed) return ;

                    }
                    break;

            }

            Match(input,338,FOLLOW_338_in_withData7167, PHRASE_FOLLOW_338_in_withData7167); if (failed) return ;
            if ( backtracking == 0 )
            {
                EndIndent("MaterializedView_WithData_IndentClause");
            }

        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }

        return ;
    }

    // $ANTLR start "createProcedureStatement"
    public  void createProcedureStatement()
    {
        string declNS = null;
        try 
        {
            // The optional orReplace prefix is taken only when lookahead is token type 887.
            int alt271 = 2;
            int LA271_0 = input.LA(1);
            EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_427, true, suppressEmanateTokens ? null : PHRASE_ARRAY_171);
            if ( (LA271_0 == 887) )
            {
                alt271 = 1;
            }
            else if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
            {
                ConfirmLookAheadTokens(-1, true);
            }
            switch (alt271) 
            {
                case 1 :
                    {
                    PushFollow(FOLLOW_orReplace_in_createProcedureStatement7178);
                    orReplace();
                    EmanateFollowTokens(-1, FOLLOW_orReplace_in_createProcedureStatement7178, PHRASE_FOLLOW_orReplace_in_createProcedureStatement7178);
                    followingStackPointer_--;
                    if (failed) return ;

                    }
                    break;

            }

            // Clause support is checked before the procedure keyword is matched and only outside
            // backtracking, so speculative parses skip this check.
            if ( backtracking == 0 ) {CheckClauseSupport("CreateProcedureStatementSupport");}
            Match(input,1037,FOLLOW_1037_in_createProcedureStatement7185, PHRASE_FOLLOW_1037_in_createProcedureStatement7185); if (failed) return ;
            PushFollow(FOLLOW_schemaObjectName_in_createProcedureStatement7191);
            declNS = schemaObjectName();
            EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createProcedureStatement7191, PHRASE_FOLLOW_schemaObjectName_in_createProcedureStatement7191);
            followingStackPointer_--;
            if (failed) return ;
            // The procedure name is registered as a Procedure declaration before its parameters
            // are parsed. Registration happens even if the parameters or attributes that follow
            // fail.
            if ( backtracking == 0 ) {Do( 458761, declNS, Devart.DbForge.DeclarationRepository.DeclarationType.Procedure);}
            PushFollow(FOLLOW_routineParametersFull_in_createProcedureStatement7197);
            routineParametersFull();
            EmanateFollowTokens(-1, FOLLOW_routineParametersFull_in_createProcedureStatement7197, PHRASE_FOLLOW_routineParametersFull_in_createProcedureStatement7197);
            followingStackPointer_--;
            if (failed) return ;
            // cnt272 counts parsed attribute groups, and the loop needs at least one. For two
            // groups, passes 0 and 1 parse them, and pass 2 sees another token type; because
            // cnt272 is then 2, the loop breaks.
            int cnt272 = 0;
            do 
            {
                int alt272 = 2;
                int LA272_0 = input.LA(1);
                EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_428, true, suppressEmanateTokens ? null : PHRASE_ARRAY_172);
                switch (LA272_0)
                {
                	// Only these six token types start an attribute group. Any other token ends
                	// the loop, or triggers the early-exit handling below when no group has been
                	// parsed yet.
                	case 166:
                	case 458:
                	case 737:
                	case 1153:
                	case 1167:
                	case 1300:
                	    {
                	    alt272 = 1;
                	    }
                	    break;
                	default:
                	    if ( recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005 )
                	    {
                	        ConfirmLookAheadTokens(-1, true);
                	    }
                	    break;
                }
                if (alt272 == 1)
                {
                    PushFollow(FOLLOW_procedureAttributes_in_createProcedureStatement7199);
                    procedureAttributes();
                    EmanateFollowTokens(-1, FOLLOW_procedureAttributes_in_createProcedureStatement7199, PHRASE_FOLLOW_procedureAttributes_in_createProcedureStatement7199);
                    followingStackPointer_--;
                    if (failed) return ;
                }
                else
                {
                    if ( cnt272 >= 1 )
                    {
                        break;
                    }
                    // With zero groups during backtracking, the method only sets failed and
                    // returns, so nothing is reported. Outside backtracking, an EarlyExitException
                    // goes through ProcessSyntaxError instead.
                    if (backtracking > 0)
                    {
                        failed = true; 
                        return ;
                    }
                    EarlyExitException eee =
                          new EarlyExitException(271, input);
                    ProcessSyntaxError(eee);
                    return ;
                }
                cnt272++;
            } while (true);
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
            if ( backtracking == 0 && recoveryMode == Devart.DbForge.SyntaxErrorRecoveryMode.Sql2005) synpredHelper.Clear(backtracking); 
        }
        return ;
    }
}
