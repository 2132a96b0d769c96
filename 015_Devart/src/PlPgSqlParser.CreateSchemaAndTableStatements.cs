/*
 * Recognizes statements that create a schema, the elements allowed inside one, and the head of a
 * table creation statement, as part of a partial parser class reading an ANTLR token stream. Most
 * methods choose an alternative by comparing the next one or two token types from input.LA with
 * fixed values. They consume tokens with Match and call sub-rules between PushFollow and a
 * decrement of followingStackPointer_, returning as soon as the shared failed flag is set.
 * createSchemaStatement reaches schemaAuthorization and, through schemaElement,
 * schemaElementsCreate and schemaElementCreate, dispatches to the index, sequence, table, trigger
 * and view rules; createTableStatement calls creatingTableType before the table name. Declarations
 * are recorded through Do only when backtracking is zero, and the node and format point opened
 * before a try are closed in its finally.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;

public partial class PlPgSqlParser: PgSqlParserBase 
{
    /// <summary>Parses rule createSchemaStatement</summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void createSchemaStatement()
    {
        // A RecognitionException thrown in this block is reported and recovered in the catch
        // below, so the method returns normally instead of propagating it.
        try
        {
            // Alternative 2 is only the starting value; the checks below either confirm it,
            // replace it with 1, or return early, so the switch never runs with an unchecked
            // value.
            int alt357 = 2;
            // The first token only decides whether the statement can start at all: both
            // alternatives begin with token 1143, so the second token is needed to tell them
            // apart.
            int LA357_0 = input.LA(1);


            // The same call is made before every decision in this file, with that decision's check
            // and phrase arrays; when suppressEmanateTokens is set, both arrays are passed as
            // null.
            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_546, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


            if ((LA357_0 == 1143))
            {
                // Second-token lookahead: 569, the token createTableStatement also uses to predict
                // ifNotExists, selects alternative 1; a MetaIdentifier match or 177, the first
                // token schemaAuthorization matches, selects alternative 2.
                int LA357_1 = input.LA(2);


                // The first argument is 1 here rather than -1 because this decision rests on the
                // second token; the error path below passes the same 1 to ConfirmLookAheadTokens.
                base.EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_547, true, suppressEmanateTokens ? null : PHRASE_ARRAY_212);


                if ((LA357_1 == 569))
                {
                    alt357 = 1;
                }
                else if (((LA357_1 == MetaIdentifier(2, CHECK_ARRAY_548) || LA357_1 == 177)))
                {
                    alt357 = 2;
                }
                else
                {
                    // Example: 1143 followed by any token other than those three lands here, and
                    // the error carries decision 357 with state 1, unlike the state 0 used when
                    // the first token already fails.
                    NoViableAltException nvae =
                        new NoViableAltException("", 357, 1, input);


                    // The lookahead is confirmed as unmatched before the error is processed, and
                    // the method returns without consuming either token.
                    base.ConfirmLookAheadTokens(1, false);
                    this.ProcessSyntaxError(nvae);

                    return ;
                }
            }
            else
            {
                // Any first token other than 1143 is rejected here without consuming input.
                NoViableAltException nvae =
                    new NoViableAltException("", 357, 0, input);


                base.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);

                return ;
            }
            // Both alternatives start by matching 1143; alternative 1 continues with ifNotExists
            // and takes no schema elements, while alternative 2 has no ifNotExists but allows
            // trailing schema elements.
            switch (alt357)
            {
                case 1 :
                    // 'CREATE' 'SCHEMA' ifNotExists ( Declaration schemaAuthorization? | schemaAuthorization )
                    {
                        // 1143 is consumed, and ifNotExists then starts on the 569 that was seen
                        // as the second token during prediction.
                        Match(input,1143,FOLLOW_1143_in_createSchemaStatement11029, PHRASE_FOLLOW_1143_in_createSchemaStatement11029); if (failed) return ;
                        // PushFollow saves the follow set for this call so the sub-rule can use it
                        // while it runs.
                        PushFollow(FOLLOW_ifNotExists_in_createSchemaStatement11031);
                        ifNotExists();
                        base.EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createSchemaStatement11031, PHRASE_FOLLOW_ifNotExists_in_createSchemaStatement11031);
                        // Pops the follow set pushed before ifNotExists; it runs before the failed
                        // check, so the stack stays balanced even when the sub-rule fails.
                        followingStackPointer_--;
                        if (failed) return ;

                        // Inner choice: a MetaIdentifier match takes the Declaration branch, 177
                        // goes straight to schemaAuthorization, and any other token is a syntax
                        // error.
                        int alt353 = 2;
                        int LA353_0 = input.LA(1);


                        base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_549, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


                        if ((LA353_0 == MetaIdentifier(1, CHECK_ARRAY_550)))
                        {
                            alt353 = 1;
                        }
                        else if ((LA353_0 == 177))
                        {
                            alt353 = 2;
                        }
                        else
                        {
                            NoViableAltException nvae =
                                new NoViableAltException("", 353, 0, input);


                            base.ConfirmLookAheadTokens(-1, false);
                            this.ProcessSyntaxError(nvae);

                            return ;
                        }
                        switch (alt353)
                        {
                            case 1 :
                                {
                                    // After Declaration is matched, an optional
                                    // schemaAuthorization may follow, entered only when the next
                                    // token is 177.
                                    Match(input,Declaration,FOLLOW_Declaration_in_createSchemaStatement11034, PHRASE_FOLLOW_Declaration_in_createSchemaStatement11034); if (failed) return ;

                                    int alt354 = 2;
                                    int LA354_0 = input.LA(1);


                                    base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_551, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


                                    if ((LA354_0 == 177))
                                    {
                                        alt354 = 1;
                                    }
                                    else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                                    {
                                        // In the default recovery mode, skipping the optional part
                                        // is explicitly confirmed; in other modes nothing is
                                        // confirmed and alt354 simply stays 2, so the
                                        // authorization is skipped.
                                        base.ConfirmLookAheadTokens(-1, true);
                                    }

                                    if (alt354 == 1)
                                    {
                                        PushFollow(FOLLOW_schemaAuthorization_in_createSchemaStatement11036);
                                        schemaAuthorization();
                                        base.EmanateFollowTokens(-1, FOLLOW_schemaAuthorization_in_createSchemaStatement11036, PHRASE_FOLLOW_schemaAuthorization_in_createSchemaStatement11036);
                                        followingStackPointer_--;
                                        if (failed) return ;
                                    }
                                }
                                break;
                            case 2 :
                                {
                                    // Without a Declaration, schemaAuthorization is required, and
                                    // the 177 that selected this branch is the token it matches
                                    // first.
                                    PushFollow(FOLLOW_schemaAuthorization_in_createSchemaStatement11041);
                                    schemaAuthorization();
                                    base.EmanateFollowTokens(-1, FOLLOW_schemaAuthorization_in_createSchemaStatement11041, PHRASE_FOLLOW_schemaAuthorization_in_createSchemaStatement11041);
                                    followingStackPointer_--;
                                    if (failed) return ;
                                }
                                break;
                        }
                    }
                    break;
                case 2 :
                    // 'CREATE' ( Declaration schemaAuthorization? | schemaAuthorization ) schemaElement*
                    {
                        // 1143 is consumed, then the same Declaration or schemaAuthorization
                        // choice as in alternative 1 is parsed, followed by zero or more schema
                        // elements.
                        Match(input,1143,FOLLOW_1143_in_createSchemaStatement11047, PHRASE_FOLLOW_1143_in_createSchemaStatement11047); if (failed) return ;

                        int alt355 = 2;
                        int LA355_0 = input.LA(1);


                        base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_552, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


                        // Same test as in alternative 1, but with its own check array for the
                        // MetaIdentifier comparison.
                        if ((LA355_0 == MetaIdentifier(1, CHECK_ARRAY_553)))
                        {
                            alt355 = 1;
                        }
                        else if ((LA355_0 == 177))
                        {
                            alt355 = 2;
                        }
                        else
                        {
                            NoViableAltException nvae =
                                new NoViableAltException("", 355, 0, input);


                            base.ConfirmLookAheadTokens(-1, false);
                            this.ProcessSyntaxError(nvae);

                            return ;
                        }
                        switch (alt355)
                        {
                            case 1 :
                                {
                                    Match(input,Declaration,FOLLOW_Declaration_in_createSchemaStatement11050, PHRASE_FOLLOW_Declaration_in_createSchemaStatement11050); if (failed) return ;

                                    int alt356 = 2;
                                    int LA356_0 = input.LA(1);


                                    // Unlike the matching check in alternative 1, this optional
                                    // check passes PHRASE_ARRAY_213 instead of the empty phrase
                                    // array.
                                    base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_554, true, suppressEmanateTokens ? null : PHRASE_ARRAY_213);


                                    if ((LA356_0 == 177))
                                    {
                                        alt356 = 1;
                                    }
                                    else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                                    {
                                        base.ConfirmLookAheadTokens(-1, true);
                                    }

                                    if (alt356 == 1)
                                    {
                                        PushFollow(FOLLOW_schemaAuthorization_in_createSchemaStatement11052);
                                        schemaAuthorization();
                                        base.EmanateFollowTokens(-1, FOLLOW_schemaAuthorization_in_createSchemaStatement11052, PHRASE_FOLLOW_schemaAuthorization_in_createSchemaStatement11052);
                                        followingStackPointer_--;
                                        if (failed) return ;
                                    }
                                }
                                break;
                            case 2 :
                                {
                                    PushFollow(FOLLOW_schemaAuthorization_in_createSchemaStatement11057);
                                    schemaAuthorization();
                                    base.EmanateFollowTokens(-1, FOLLOW_schemaAuthorization_in_createSchemaStatement11057, PHRASE_FOLLOW_schemaAuthorization_in_createSchemaStatement11057);
                                    followingStackPointer_--;
                                    if (failed) return ;
                                }
                                break;
                        }

                        // ( schemaElement )*
                        while (true)
                        {
                            // alt358 is reset to 2 on every pass, so the loop ends at the first
                            // token that is neither 313 nor 537; with no schema elements, it exits
                            // on the first pass.
                            int alt358 = 2;
                            int LA358_0 = input.LA(1);


                            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_555, true, suppressEmanateTokens ? null : PHRASE_ARRAY_214);


                            if ((LA358_0 == 313 || LA358_0 == 537))
                            {
                                alt358 = 1;
                            }
                            else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                            {
                                base.ConfirmLookAheadTokens(-1, true);
                            }

                            // 313 and 537 are exactly the tokens schemaElement accepts, so every
                            // token that lets the loop continue has an alternative there.
                            if (alt358 != 1)
                                break;

                            PushFollow(FOLLOW_schemaElement_in_createSchemaStatement11060);
                            schemaElement();
                            base.EmanateFollowTokens(-1, FOLLOW_schemaElement_in_createSchemaStatement11060, PHRASE_FOLLOW_schemaElement_in_createSchemaStatement11060);
                            followingStackPointer_--;
                            // A failed schemaElement ends the whole statement, not just the loop.
                            if (failed) return ;
                        }
                    }
                    break;
            }

        }
        catch (RecognitionException re)
        {
            // The exception is reported and the input is resynchronized here, so callers of this
            // rule see a normal return.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // synpredHelper is cleared only at the outermost level, where backtracking is zero,
            // and only in the default recovery mode. Because this is a finally block, the cleanup
            // also runs after the early returns above.
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

        }
        return ;
    }

    /// <summary>Parses rule schemaDefinition</summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void schemaDefinition()
    {
        // Holds the Declaration token when the first alternative is taken; on the
        // authorization-only path it stays null.
        IToken id = null;
        try
        {
            int alt359 = 2;
            int LA359_0 = input.LA(1);


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_556, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


            // Same two-way choice as in createSchemaStatement: a MetaIdentifier match leads to
            // Declaration, and 177 leads to schemaAuthorization.
            if ((LA359_0 == MetaIdentifier(1, CHECK_ARRAY_557)))
            {
                alt359 = 1;
            }
            else if ((LA359_0 == 177))
            {
                alt359 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 359, 0, input);


                base.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);

                return ;
            }
            switch (alt359)
            {
                case 1 :
                    // id= Declaration schemaAuthorization?
                    {
                        // The token is read with LT(1) before Match consumes it, so id is the
                        // Declaration token itself and not the one after it.
                        id = input.LT(1);
                        Match(input,Declaration,FOLLOW_Declaration_in_schemaDefinition11082, PHRASE_FOLLOW_Declaration_in_schemaDefinition11082); if (failed) return ;

                        int alt360 = 2;
                        int LA360_0 = input.LA(1);


                        base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_558, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


                        // The authorization after the name is optional and is entered only on 177.
                        if ((LA360_0 == 177))
                        {
                            alt360 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                        {
                            base.ConfirmLookAheadTokens(-1, true);
                        }

                        if (alt360 == 1)
                        {
                            PushFollow(FOLLOW_schemaAuthorization_in_schemaDefinition11084);
                            schemaAuthorization();
                            base.EmanateFollowTokens(-1, FOLLOW_schemaAuthorization_in_schemaDefinition11084, PHRASE_FOLLOW_schemaAuthorization_in_schemaDefinition11084);
                            followingStackPointer_--;
                            if (failed) return ;
                        }
                    }
                    break;
                case 2 :
                    // schemaAuthorization
                    {
                        PushFollow(FOLLOW_schemaAuthorization_in_schemaDefinition11090);
                        schemaAuthorization();
                        base.EmanateFollowTokens(-1, FOLLOW_schemaAuthorization_in_schemaDefinition11090, PHRASE_FOLLOW_schemaAuthorization_in_schemaDefinition11090);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
            }

            // Only a parse that is not backtracking records the schema declaration, so speculative
            // passes leave no entries behind. Example: input with only an authorization clause
            // leaves id null, so Do receives string.Empty with DeclarationType.Schema.
            if ( backtracking == 0 )
            {
                Do(0x70009, new object[] {(id != null ? id.Text : null) ?? string.Empty, Devart.DbForge.DeclarationRepository.DeclarationType.Schema});
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

        }
        return ;
    }

    /// <summary>Parses rule schemaAuthorization</summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void schemaAuthorization()
    {
        try
        {
            // 'AUTHORIZATION' ( 'ROLE'? Identifier | 'CURRENT_USER' | 'SESSION_USER' )
            Match(input,177,FOLLOW_177_in_schemaAuthorization11101, PHRASE_FOLLOW_177_in_schemaAuthorization11101); if (failed) return ;

            // Every accepted case in the switch below assigns alt361, and any other token returns
            // before alt361 is read.
            int alt361 = 3;


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_559, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


            // CheckIdentifier resolves the next token against the two check arrays and returns a
            // token type. 15 and 539 both lead to alternative 1, whose leading 539 is optional;
            // 332 leads to alternative 2, and 1166 to alternative 3.
            switch (base.CheckIdentifier(1, CHECK_ARRAY_560, CHECK_ARRAY_561))
            {
                case 15 :
                case 539 :
                    alt361 = 1;
                    break;
                case 332 :
                    alt361 = 2;
                    break;
                case 1166 :
                    alt361 = 3;
                    break;

                default:
                    NoViableAltException nvae =
                        new NoViableAltException("", 361, 0, input);


                    base.ConfirmLookAheadTokens(-1, false);
                    ProcessSyntaxError(nvae);

                    return ;
            }

            switch (alt361)
            {
                case 1 :
                    {
                        // Inside alternative 1, the 539 prefix is consumed only if it is actually
                        // present; with 15 first, the Identifier is matched directly.
                        int alt360 = 2;
                        int LA360_0 = input.LA(1);


                        base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_562, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


                        if ((LA360_0 == 539))
                        {
                            alt360 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                        {
                            base.ConfirmLookAheadTokens(-1, true);
                        }

                        if (alt360 == 1)
                        {
                            Match(input,539,FOLLOW_539_in_schemaAuthorization11104, PHRASE_FOLLOW_539_in_schemaAuthorization11104); if (failed) return ;
                        }
                        // The Identifier is required on both paths, so a 539 followed by any other
                        // token fails at this Match.
                        Match(input,Identifier,FOLLOW_Identifier_in_schemaAuthorization11107, PHRASE_FOLLOW_Identifier_in_schemaAuthorization11107); if (failed) return ;
                    }
                    break;
                case 2 :
                    {
                        // Alternatives 2 and 3 each consume a single token and nothing more.
                        Match(input,332,FOLLOW_332_in_schemaAuthorization11111, PHRASE_FOLLOW_332_in_schemaAuthorization11111); if (failed) return ;
                    }
                    break;
                case 3 :
                    {
                        Match(input,1166,FOLLOW_1166_in_schemaAuthorization11115, PHRASE_FOLLOW_1166_in_schemaAuthorization11115); if (failed) return ;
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

        }
        return ;
    }

    /// <summary>Parses rule schemaElement</summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void schemaElement()
    {
        try
        {
            int alt362 = 2;
            int LA362_0 = input.LA(1);


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_563, true, suppressEmanateTokens ? null : PHRASE_ARRAY_215);


            // 313 leads to schemaElementsCreate and 537 to grantStatement; any other token is a
            // syntax error with decision 362.
            if ((LA362_0 == 313))
            {
                alt362 = 1;
            }
            else if ((LA362_0 == 537))
            {
                alt362 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 362, 0, input);


                base.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);

                return ;
            }
            switch (alt362)
            {
                case 1 :
                    // schemaElementsCreate
                    {
                        PushFollow(FOLLOW_schemaElementsCreate_in_schemaElement11127);
                        schemaElementsCreate();
                        base.EmanateFollowTokens(-1, FOLLOW_schemaElementsCreate_in_schemaElement11127, PHRASE_FOLLOW_schemaElementsCreate_in_schemaElement11127);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
                case 2 :
                    // grantStatement
                    {
                        PushFollow(FOLLOW_grantStatement_in_schemaElement11132);
                        grantStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_grantStatement_in_schemaElement11132, PHRASE_FOLLOW_grantStatement_in_schemaElement11132);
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

        }
        return ;
    }

    /// <summary>
    /// Parses grammar rule "schemaElementsCreate".
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void schemaElementsCreate()
    {
        // The DDL node is opened before the try and closed in its finally, so every exit closes
        // the node it opened, including the failed early returns and the catch path.
        base.CreateDdlNode( DdlAction.Create);
        try
        {
            // 313 is consumed here, so schemaElementCreate chooses its alternative from the token
            // after it.
            Match(input,313,FOLLOW_313_in_schemaElementsCreate11149, PHRASE_FOLLOW_313_in_schemaElementsCreate11149); if (failed) return ;
            PushFollow(FOLLOW_schemaElementCreate_in_schemaElementsCreate11151);
            schemaElementCreate();
            base.EmanateFollowTokens(-1, FOLLOW_schemaElementCreate_in_schemaElementsCreate11151, PHRASE_FOLLOW_schemaElementCreate_in_schemaElementsCreate11151);
            followingStackPointer_--;
            if (failed) return ;

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

            // Runs on every exit path, after the synpredHelper cleanup, and always with the
            // argument false.
            base.CloseNode(false );
        }
        return ;
    }

    /// <summary>
    /// Parses grammar rule "schemaElementCreate".
    /// </summary>
    /// <remarks><code><![CDATA[
    /// schemaElementCreate
    /// 	:	createIndexStatement
    /// 	|	createSequenceStatement
    /// 	|	createTableStatement
    /// 	|	createTriggerStatement
    /// 	|	createViewStatement
    /// 	;
    /// ]]></code></remarks>
    [System.Diagnostics.DebuggerStepThrough]
    public void schemaElementCreate()
    {
        try
        {
            // There are five alternatives; the switch below either assigns alt363 or returns.
            int alt363 = 5;


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_564, true, suppressEmanateTokens ? null : PHRASE_ARRAY_216);


            // Most first tokens decide the alternative on their own; 1259 and 1261 can start a
            // sequence, a table or a view, so for them the second token is also read.
            switch (input.LA(1))
            {
                case 583 :
                case 1352 :
                    alt363 = 1;
                    break;
                case 1259 :
                case 1261 :
                    {
                        base.EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_565, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);


                        // Example: 1259 followed by 1249 selects createTableStatement, where
                        // creatingTableType accepts 1259 as its prefix before the 1249 that
                        // createTableStatement requires.
                        switch (input.LA(2))
                        {
                            case 1157 :
                                alt363 = 2;
                                break;
                            case 1249 :
                                alt363 = 3;
                                break;
                            case 1068 :
                            case 1390 :
                                alt363 = 5;
                                break;

                            default:
                                // An unexpected token after 1259 or 1261 is reported with state 2
                                // and ConfirmLookAheadTokens offset 1, unlike the first-token
                                // failure below, which uses state 0 and offset -1.
                                NoViableAltException nvae =
                                    new NoViableAltException("", 363, 2, input);


                                base.ConfirmLookAheadTokens(1, false);
                                ProcessSyntaxError(nvae);

                                return ;
                        }
                    }
                    break;
                case 1157 :
                    alt363 = 2;
                    break;
                // These are creatingTableType's prefix tokens other than 1259 and 1261, plus 1249
                // itself; all of them mean createTableStatement without looking further.
                case 536 :
                case 758 :
                case 1249 :
                case 1356 :
                    alt363 = 3;
                    break;
                // Only 293 and 1303 start a trigger, and no second token is checked for them.
                case 293 :
                case 1303 :
                    alt363 = 4;
                    break;
                case 887 :
                case 1068 :
                case 1390 :
                    alt363 = 5;
                    break;

                default:
                    NoViableAltException nvae =
                        new NoViableAltException("", 363, 0, input);


                    base.ConfirmLookAheadTokens(-1, false);
                    this.ProcessSyntaxError(nvae);

                    return ;
            }
            // Each branch makes exactly one sub-rule call, with its own follow set, and returns as
            // soon as that call fails.
            switch (alt363)
            {
                case 1 :
                    // createIndexStatement
                    {
                        PushFollow(FOLLOW_createIndexStatement_in_schemaElementCreate11167);
                        createIndexStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_createIndexStatement_in_schemaElementCreate11167, PHRASE_FOLLOW_createIndexStatement_in_schemaElementCreate11167);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
                case 2 :
                    // createSequenceStatement
                    {
                        PushFollow(FOLLOW_createSequenceStatement_in_schemaElementCreate11172);
                        createSequenceStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_createSequenceStatement_in_schemaElementCreate11172, PHRASE_FOLLOW_createSequenceStatement_in_schemaElementCreate11172);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
                case 3 :
                    // createTableStatement
                    {
                        PushFollow(FOLLOW_createTableStatement_in_schemaElementCreate11177);
                        createTableStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_createTableStatement_in_schemaElementCreate11177, PHRASE_FOLLOW_createTableStatement_in_schemaElementCreate11177);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
                case 4 :
                    // createTriggerStatement
                    {
                        PushFollow(FOLLOW_createTriggerStatement_in_schemaElementCreate11182);
                        createTriggerStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_createTriggerStatement_in_schemaElementCreate11182, PHRASE_FOLLOW_createTriggerStatement_in_schemaElementCreate11182);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
                case 5 :
                    // createViewStatement
                    {
                        PushFollow(FOLLOW_createViewStatement_in_schemaElementCreate11187);
                        createViewStatement();
                        base.EmanateFollowTokens(-1, FOLLOW_createViewStatement_in_schemaElementCreate11187, PHRASE_FOLLOW_createViewStatement_in_schemaElementCreate11187);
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

        }
        return ;
    }

    /// <summary>Parses rule createTableStatement</summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void createTableStatement()
    {
        // Receives the string returned by schemaObjectName and is passed to Do unchanged.
        string id = null;
        // StartFormatPoint before the try is paired with EndFormatPoint in finally, so the format
        // point is closed on every exit, including the failed early returns.
        this.StartFormatPoint(OraWrapped);
        try
        {
            // creatingTableType? 'TABLE' ifNotExists? id= schemaObjectName tableDefinitionOptions
            int alt364 = 2;
            int LA364_0 = input.LA(1);


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_566, true, suppressEmanateTokens ? null : PHRASE_ARRAY_217);


            // The prefix is optional: any of the five tokens creatingTableType accepts enters it,
            // and any other token skips straight to matching 1249.
            if ((LA364_0 == 536 || LA364_0 == 758 || LA364_0 == 1259 || LA364_0 == 1261 || LA364_0 == 1356))
            {
                alt364 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
            {
                base.ConfirmLookAheadTokens(-1, true);
            }

            if (alt364 == 1)
            {
                PushFollow(FOLLOW_creatingTableType_in_createTableStatement11204);
                creatingTableType();
                base.EmanateFollowTokens(-1, FOLLOW_creatingTableType_in_createTableStatement11204, PHRASE_FOLLOW_creatingTableType_in_createTableStatement11204);
                followingStackPointer_--;
                if (failed) return ;
            }

            // 1249 is required after the optional prefix; there is no other path at this point.
            Match(input,1249,FOLLOW_1249_in_createTableStatement11207, PHRASE_FOLLOW_1249_in_createTableStatement11207); if (failed) return ;

            int alt365 = 2;
            int LA365_0 = input.LA(1);


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_567, true, suppressEmanateTokens ? null : PHRASE_ARRAY_218);


            // 569 is the only token that enters the optional ifNotExists.
            if ((LA365_0 == 569))
            {
                alt365 = 1;
            }
            else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
            {
                base.ConfirmLookAheadTokens(-1, true);
            }

            if (alt365 == 1)
            {
                PushFollow(FOLLOW_ifNotExists_in_createTableStatement11209);
                ifNotExists();
                base.EmanateFollowTokens(-1, FOLLOW_ifNotExists_in_createTableStatement11209, PHRASE_FOLLOW_ifNotExists_in_createTableStatement11209);
                followingStackPointer_--;
                if (failed) return ;
            }

            PushFollow(FOLLOW_schemaObjectName_in_createTableStatement11216);
            // schemaObjectName is the only sub-rule in this file whose result is used.
            id = schemaObjectName();
            base.EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_createTableStatement11216, PHRASE_FOLLOW_schemaObjectName_in_createTableStatement11216);
            followingStackPointer_--;
            if (failed) return ;
            // The table is recorded as soon as its name is parsed, before tableDefinitionOptions
            // runs, and only when not backtracking.
            if ( backtracking == 0 )
            {
                Do(0x70009, new object[] {id, Devart.DbForge.DeclarationRepository.DeclarationType.Table});
            }
            // tableDefinitionOptions is mandatory, with no lookahead check, so any token after the
            // name is handed to it.
            PushFollow(FOLLOW_tableDefinitionOptions_in_createTableStatement11222);
            tableDefinitionOptions();
            base.EmanateFollowTokens(-1, FOLLOW_tableDefinitionOptions_in_createTableStatement11222, PHRASE_FOLLOW_tableDefinitionOptions_in_createTableStatement11222);
            followingStackPointer_--;
            if (failed) return ;

        }
        catch (RecognitionException re)
        {
            // A recognition error in the table rule is handled here, and the finally block still
            // runs EndFormatPoint afterwards.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

            this.EndFormatPoint();
        }
        return ;
    }

    /// <summary>Parses rule creatingTableType</summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void creatingTableType()
    {
        try
        {
            int alt367 = 2;
            int LA367_0 = input.LA(1);


            base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_568, true, suppressEmanateTokens ? null : PHRASE_ARRAY_219);


            // 536, 758, 1259 and 1261 lead to the temporaryObject path; 1356 is matched on its own
            // as alternative 2.
            if ((LA367_0 == 536 || LA367_0 == 758 || LA367_0 == 1259 || LA367_0 == 1261))
            {
                alt367 = 1;
            }
            else if ((LA367_0 == 1356))
            {
                alt367 = 2;
            }
            else
            {
                NoViableAltException nvae =
                    new NoViableAltException("", 367, 0, input);


                base.ConfirmLookAheadTokens(-1, false);
                this.ProcessSyntaxError(nvae);

                return ;
            }
            switch (alt367)
            {
                case 1 :
                    // ( 'GLOBAL' | 'LOCAL' )? temporaryObject
                    {
                        int alt366 = 2;
                        int LA366_0 = input.LA(1);


                        base.EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_569, true, suppressEmanateTokens ? null : PHRASE_ARRAY_220);


                        // An optional 536 or 758 prefix comes before temporaryObject; with 1259 or
                        // 1261 first, nothing is consumed here and temporaryObject starts on that
                        // token.
                        if ((LA366_0 == 536 || LA366_0 == 758))
                        {
                            alt366 = 1;
                        }
                        else if (recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                        {
                            base.ConfirmLookAheadTokens(-1, true);
                        }

                        if (alt366 == 1)
                        {
                            if (input.LA(1) == 536 || input.LA(1) == 758)
                            {
                                // The set member is consumed with NextToken instead of Match, and
                                // errorRecovery and failed are then cleared directly.
                                base.EmanateFollowTokens(1, FOLLOW_set_in_creatingTableType11238, PHRASE_FOLLOW_set_in_creatingTableType11238);
                                base.NextToken(CHECK_ARRAY_570);
                                errorRecovery = false; failed = false;
                            }
                            else
                            {
                                MismatchedSetException mse = new MismatchedSetException(null, input);
                                this.ProcessSyntaxError(mse);

                                return ;
                            }
                        }
                        // temporaryObject is called on both paths of alternative 1, whether or not
                        // a prefix was consumed.
                        PushFollow(FOLLOW_temporaryObject_in_creatingTableType11247);
                        temporaryObject();
                        base.EmanateFollowTokens(-1, FOLLOW_temporaryObject_in_creatingTableType11247, PHRASE_FOLLOW_temporaryObject_in_creatingTableType11247);
                        followingStackPointer_--;
                        if (failed) return ;
                    }
                    break;
                case 2 :
                    // 'UNLOGGED'
                    {
                        // Alternative 2 consumes 1356 only; no temporaryObject follows it.
                        Match(input,1356,FOLLOW_1356_in_creatingTableType11252, PHRASE_FOLLOW_1356_in_creatingTableType11252); if (failed) return ;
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
            if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.AntlrDefault)
                synpredHelper.Clear(backtracking);

        }
        return ;
    }
}
