/*
 * Recognizes four statement forms whose rules are quoted in the nearby grammar comments (NOTIFY,
 * PREPARE, REFRESH MATERIALIZED VIEW, REVOKE), along with the helper rules they delegate to. Each
 * method consumes tokens from the shared input stream with Match and peeks at input.LA(1) to
 * choose optional or alternative branches. Subrules are called between PushFollow and a decrement
 * of followingStackPointer_, so the follow stack stays balanced. Before each decision the expected
 * tokens go to EmanateFollowTokens, and in SmartRecovery mode ConfirmLookAheadTokens runs when a
 * branch is skipped or no alternative fits. A failure shows up either through the shared failed
 * flag, which makes each rule return at once, or as a RecognitionException, which each rule
 * reports and recovers from itself. The statement-level rules wrap their work in
 * CreateNode/CloseNode, while the body and option helpers open no node of their own.
 */
using Antlr.Runtime;

using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.SqlComplete;

public partial class PlPgSqlParser : PgSqlParserBase
{
	// $ANTLR start "notifyStatement"
	// PlPgSql.g:322:1: notifyStatement : NOTIFY identifier ( COMMA stringConstant )? ;
	public void notifyStatement() 
	{
		// Opens this statement's node. The CloseNode in the finally block runs on every exit,
		// including each early return taken when failed is set, so the two calls stay paired.
		CreateNode( 2, false );
		try
		{
			// Leading keyword token, then a Declaration token for the name. Each Match is followed
			// by a failed check, so a failed match stops the rule before any later token is
			// consumed.
			Match( input, 850, FOLLOW_850_in_notifyStatement16709, PHRASE_FOLLOW_850_in_notifyStatement16709 );
			if ( failed )
				return ;

			Match( input, Declaration, FOLLOW_Declaration_in_notifyStatement16711, PHRASE_FOLLOW_Declaration_in_notifyStatement16711 );
			if ( failed )
				return ;

			// alt285 starts at 2, meaning the optional tail is skipped, and becomes 1 only when
			// the next token is 77. For example, a name followed by 77 and a string runs the tail,
			// while a name followed by anything else ends the rule here.
			int alt285 = 2;
			int LA285_0 = input.LA( 1 );
			// Announces the tokens that may appear at this point before the decision is made; when
			// suppressEmanateTokens is set, both arrays are passed as null.
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_878, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

			if ( ( LA285_0 == 77 ) )
			{
				alt285 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				// Only in SmartRecovery mode is the skipped option confirmed against the
				// lookahead; in other modes control falls through with alt285 still 2.
				ConfirmLookAheadTokens( -1, true );
			}

			switch ( alt285 )
			{
				case 1 :
					// PlPgSql.g:323:10: COMMA stringConstant
					Match( input, 77, FOLLOW_77_in_notifyStatement16714, PHRASE_FOLLOW_77_in_notifyStatement16714 );
					if ( failed )
						return ;

					// Pushes the follow set for the subrule. The decrement after the call pops it
					// before failed is checked, so the stack is balanced even when stringConstant
					// fails.
					PushFollow( FOLLOW_stringConstant_in_notifyStatement16716 );
					stringConstant();
					EmanateFollowTokens( -1, FOLLOW_stringConstant_in_notifyStatement16716, PHRASE_FOLLOW_stringConstant_in_notifyStatement16716 );
					followingStackPointer_--;
					if ( failed )
						return ;

					break;
			}
		}
		catch ( RecognitionException e )
		{
			// A RecognitionException thrown by Match or by a subrule is reported and recovered
			// here, so it does not escape to the caller; the finally block still runs afterwards.
			ReportError( e );
			Recover( input, e );
		}
		finally
		{
			// Clears synpredHelper only at backtracking level 0 and only in SmartRecovery mode; at
			// other levels its state is left as is.
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
			CloseNode( false );

		}
	}
	// $ANTLR end "notifyStatement"

	// $ANTLR start "prepareStatement"
	// PlPgSql.g:583:1: prepareStatement : PREPARE identifier ( LEFT_PAREN dataType ( COMMA dataType )* RIGHT_PAREN )? AS statementToPrepare ;
	public void prepareStatement() 
	{
		// Rule shape: a keyword, a Declaration token, an optional type list opened by token 73,
		// then a required token 166 and the statement being prepared.
		CreateNode( 2, false );
		
		try
		{
			Match( input, 1029, FOLLOW_1029_in_prepareStatement16740, PHRASE_FOLLOW_1029_in_prepareStatement16740 );
			if ( failed )
				return ;

			Match( input, Declaration, FOLLOW_Declaration_in_prepareStatement16742, PHRASE_FOLLOW_Declaration_in_prepareStatement16742 );
			if ( failed )
				return ;

			// Only a next token of 73 enters the type list; any other token goes straight on to
			// the required token 166.
			int alt435 = 2;
			int LA435_0 = input.LA( 1 );
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_879, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

			if ( ( LA435_0 == 73 ) )
			{
				alt435 = 1;
			}
			else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				ConfirmLookAheadTokens( -1, true );
			}

			switch ( alt435 )
			{
				case 1 :
					// PlPgSql.g:584:9: LEFT_PAREN dataType ( COMMA dataType )* RIGHT_PAREN
					Match( input, 73, FOLLOW_73_in_prepareStatement16745, PHRASE_FOLLOW_73_in_prepareStatement16745 );
					if ( failed )
						return ;

					PushFollow( FOLLOW_dataType_in_prepareStatement16747 );
					dataType();
					EmanateFollowTokens( -1, FOLLOW_dataType_in_prepareStatement16747, PHRASE_FOLLOW_dataType_in_prepareStatement16747 );
					followingStackPointer_--;
					if ( failed )
						return ;

					// Handles zero or more repetitions of 77 plus dataType, rereading LA(1) on
					// each pass. Trace for two types: 73, then dataType, then 77 loops once into
					// the second dataType; the next token is not 77, so the loop exits and 74 is
					// matched.
					do 
					{
						int alt434 = 2;
						int LA434_0 = input.LA( 1 );
						EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_880, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

						if ( ( LA434_0 == 77 ) )
						{
							alt434 = 1;
						}
						else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
						{
							ConfirmLookAheadTokens( -1, true );
						}

						// Breaking here is the loop's only normal exit; a failed match or dataType
						// inside the loop returns from the whole rule instead.
						if ( alt434 != 1 )
							break;

						// PlPgSql.g:584:31: COMMA dataType
						Match( input, 77, FOLLOW_77_in_prepareStatement16750, PHRASE_FOLLOW_77_in_prepareStatement16750 );
						if ( failed )
						    return ;

						PushFollow( FOLLOW_dataType_in_prepareStatement16752 );
						dataType();
						EmanateFollowTokens( -1, FOLLOW_dataType_in_prepareStatement16752, PHRASE_FOLLOW_dataType_in_prepareStatement16752 );
						followingStackPointer_--;
						if ( failed )
						    return ;

					} while ( true );

					// Token 74 must close the list once it has been opened with 73.
					Match( input, 74, FOLLOW_74_in_prepareStatement16756, PHRASE_FOLLOW_74_in_prepareStatement16756 );
					if ( failed )
						return ;

					break;
			}

			// Token 166 is required whether or not the type list was present.
			Match( input, 166, FOLLOW_166_in_prepareStatement16760, PHRASE_FOLLOW_166_in_prepareStatement16760 );
			if ( failed )
				return ;

			// statementToPrepare picks one of three statement rules by its first token.
			PushFollow( FOLLOW_statementToPrepare_in_prepareStatement16762 );
			statementToPrepare();
			EmanateFollowTokens( -1, FOLLOW_statementToPrepare_in_prepareStatement16762, PHRASE_FOLLOW_statementToPrepare_in_prepareStatement16762 );
			followingStackPointer_--;
			if ( failed )
				return ;

		}
		catch ( RecognitionException e )
		{
			ReportError( e );
			Recover( input, e );
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
			CloseNode( false );

		}
	}
	// $ANTLR end "prepareStatement"

	// $ANTLR start "statementToPrepare"
	// PlPgSql.g:594:1: statementToPrepare : ( dmlStatement | selectStatement | valuesStatement );
	public void statementToPrepare() 
	{
		// Unlike prepareStatement, this rule opens no node, so its finally block has no CloseNode.
		try
		{
			int alt444 = 3;
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_881, true, suppressEmanateTokens ? null : PHRASE_ARRAY_328 );

			// One token of lookahead decides: 376, 605 or 1363 select dmlStatement, 73 or 1155
			// select selectStatement, and 1379 selects valuesStatement.
			switch ( input.LA( 1 ) )
			{
			case 376:
			case 605:
			case 1363:
				{
				alt444 = 1;
				}
				break;
			case 73:
			case 1155:
				{
				alt444 = 2;
				}
				break;
			case 1379:
				{
				alt444 = 3;
				}
				break;
			// Any other first token builds a NoViableAltException for decision 597 but passes it
			// to ProcessSyntaxError instead of throwing it. As a result, the catch below is not
			// entered and the rule returns without calling any subrule.
			default:
			    NoViableAltException nvae = new NoViableAltException("", 597, 0, input);
			    ConfirmLookAheadTokens( -1, false );
			    ProcessSyntaxError( nvae );
			    return ;
			}

			switch ( alt444 )
			{
			    case 1 :
			        // PlPgSql.g:595:9: dmlStatement
			        PushFollow( FOLLOW_dmlStatement_in_statementToPrepare16778 );
			        dmlStatement();
			        EmanateFollowTokens( -1, FOLLOW_dmlStatement_in_statementToPrepare16778, PHRASE_FOLLOW_dmlStatement_in_statementToPrepare16778 );
			        followingStackPointer_--;
			        if ( failed )
			        	return ;

			        break;
			    case 2 :
			        // PlPgSql.g:596:21: selectStatement
			        PushFollow( FOLLOW_selectStatement_in_statementToPrepare16783 );
			        selectStatement();
			        EmanateFollowTokens( -1, FOLLOW_selectStatement_in_statementToPrepare16783, PHRASE_FOLLOW_selectStatement_in_statementToPrepare16783 );
			        followingStackPointer_--;
			        if ( failed )
			        	return ;

			        break;
			    case 3 :
			        // PlPgSql.g:597:21: valuesStatement
			        PushFollow( FOLLOW_valuesStatement_in_statementToPrepare16788 );
			        valuesStatement();
			        EmanateFollowTokens( -1, FOLLOW_valuesStatement_in_statementToPrepare16788, PHRASE_FOLLOW_valuesStatement_in_statementToPrepare16788 );
			        followingStackPointer_--;
			        if ( failed )
			        	return ;

			        break;
			
			}
		}
		catch ( RecognitionException e )
		{
			ReportError( e );
			Recover( input, e );

		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
		}
		return ;
	}
	// $ANTLR end "statementToPrepare"

	// $ANTLR start "refreshMaterializedViewStatement"
	// PlPgSql.g:851:1: refreshMaterializedViewStatement : REFRESH MATERIALIZED VIEW refreshMaterializedViewOptions ;
	public void refreshMaterializedViewStatement() 
	{
		// Three fixed tokens must all match in order before the options subrule is tried; a
		// failure on any of them returns early, and finally still closes the node.
		CreateNode( 2, false );
		try
		{
			Match( input, 1073, FOLLOW_1073_in_refreshMaterializedViewStatement16805, PHRASE_FOLLOW_1073_in_refreshMaterializedViewStatement16805 );
			if ( failed )
			    return ;

			Match( input, 783, FOLLOW_783_in_refreshMaterializedViewStatement16807, PHRASE_FOLLOW_783_in_refreshMaterializedViewStatement16807 );
			if ( failed )
			    return ;

			Match( input, 1390, FOLLOW_1390_in_refreshMaterializedViewStatement16809, PHRASE_FOLLOW_1390_in_refreshMaterializedViewStatement16809 );
			if ( failed )
			    return ;

			PushFollow( FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement16811 );
			refreshMaterializedViewOptions();
			EmanateFollowTokens( -1, FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement16811, PHRASE_FOLLOW_refreshMaterializedViewOptions_in_refreshMaterializedViewStatement16811 );
			followingStackPointer_--;
			if ( failed )
			    return ;

		}
		catch ( RecognitionException e )
		{
			ReportError( e );
			Recover( input, e );
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
			CloseNode( false );

		}
	}
	// $ANTLR end "refreshMaterializedViewStatement"

	// $ANTLR start "refreshMaterializedViewOptions"
	public void refreshMaterializedViewOptions() 
	{
		// Brackets the options between two Do calls: this one with 131075, the TableOrView context
		// and TE(1), and Do(131077) at the end of the try block. The closing call is reached only
		// when the body finishes without a failed return, a syntax-error return or an exception.
		Do( 131075, CodeContexts.TableOrView, TE( 1 ) );
		try
		{
			int alt673 = 2;
			int LA673_0 = input.LA( 1 );
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_882, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );

			// The first alternative is taken when the next token equals the value returned by
			// MetaIdentifier(1, CHECK_ARRAY_883). That test comes before the check for 282, so it
			// wins if both would match.
			if ( ( LA673_0 == MetaIdentifier( 1, CHECK_ARRAY_883 ) ) )
			{
				alt673 = 1;
			}
			else if ( ( LA673_0 == 282 ) )
			{
				alt673 = 2;
			}
			else 
			{
				// Neither alternative fits, so decision 601 is reported through ProcessSyntaxError
				// and the rule returns without reaching Do(131077).
				NoViableAltException nvae =
				    new NoViableAltException("", 601, 0, input);
			
				ConfirmLookAheadTokens( -1, false );
				ProcessSyntaxError( nvae );
			
			    return ;
			}

			switch ( alt673 )
			{
			// Alternative 1 is schemaObjectName followed by an optional tail of 1403, an optional
			// 827 and a required 338. Trace: name, 1403, 338 gives alt675 = 1 and alt677 = 2, so
			// only 1403 and 338 are matched after the name.
			case 1 :
			    PushFollow( FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions16839 );
			    schemaObjectName();
			    EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions16839, PHRASE_FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions16839 );
			    followingStackPointer_--;
			    if ( failed )
			        return ;

			    int alt675 = 2;
			    int LA675_0 = input.LA( 1 );
			    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_884, true, suppressEmanateTokens ? null : PHRASE_ARRAY_329 );
			    if ( ( LA675_0 == 1403 ) )
			    {
			        alt675 = 1;
			    }
			    else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			    {
			        ConfirmLookAheadTokens( -1, true );
			    }

			    switch ( alt675 )
			    {
				case 1 :
				    Match( input, 1403, FOLLOW_1403_in_refreshMaterializedViewOptions16842, PHRASE_FOLLOW_1403_in_refreshMaterializedViewOptions16842 );
				    if ( failed )
				        return ;

				    int alt677 = 2;
				    int LA677_0 = input.LA( 1 );
				    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_885, true, suppressEmanateTokens ? null : PHRASE_ARRAY_330 );
				    if ( ( LA677_0 == 827 ) )
				    {
				        alt677 = 1;
				    }
				    else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
				    {
				        ConfirmLookAheadTokens( -1, true );
				    }

				    switch ( alt677 )
				    {
					case 1 :
					    Match( input, 827, FOLLOW_827_in_refreshMaterializedViewOptions16844, PHRASE_FOLLOW_827_in_refreshMaterializedViewOptions16844 );
					    if ( failed )
					        return ;

					    break;
				    }

				    // 338 is required whenever 1403 was matched, with or without 827 between them.
				    Match( input, 338, FOLLOW_338_in_refreshMaterializedViewOptions16847, PHRASE_FOLLOW_338_in_refreshMaterializedViewOptions16847 );
				    if ( failed )
				        return ;

				    break;
			    }

			    break;
			// In alternative 2, token 282 comes before schemaObjectName, and the optional tail is
			// 1403 followed directly by 338, with no slot for 827.
			case 2 :
				{
				    Match( input, 282, FOLLOW_282_in_refreshMaterializedViewOptions16854, PHRASE_FOLLOW_282_in_refreshMaterializedViewOptions16854 );
				    if ( failed )
				        return ;

				    PushFollow( FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions16856 );
				    schemaObjectName();
				    EmanateFollowTokens( -1, FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions16856, PHRASE_FOLLOW_schemaObjectName_in_refreshMaterializedViewOptions16856 );
				    followingStackPointer_--;
				    if ( failed )
				        return ;

				    int alt678 = 2;
				    int LA678_0 = input.LA( 1 );
				    EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_886, true, suppressEmanateTokens ? null : PHRASE_ARRAY_331 );
				    if ( ( LA678_0 == 1403 ) )
				    {
				        alt678 = 1;
				    }
				    else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
				    {
				        ConfirmLookAheadTokens( -1, true );
				    }

				    switch ( alt678 )
				    {
						case 1 :
						    Match( input, 1403, FOLLOW_1403_in_refreshMaterializedViewOptions16859, PHRASE_FOLLOW_1403_in_refreshMaterializedViewOptions16859 );
						    if ( failed )
						        return ;

						    Match( input, 338, FOLLOW_338_in_refreshMaterializedViewOptions16861, PHRASE_FOLLOW_338_in_refreshMaterializedViewOptions16861 );
						    if ( failed )
						        return ;

						    break;
				    }

				}

				break;
			}
			Do( 131077 );
		}
		catch ( RecognitionException e )
		{
			ReportError( e );
			Recover( input, e );
		}
		finally
		{
		    if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
		}
		return ;
	}
	// $ANTLR end "refreshMaterializedViewOptions"

	// $ANTLR start "revokeStatement"
	// PlPgSql.g:1097:1: revokeStatement : REVOKE revokeStatementBody ;
	public void revokeStatement() 
	{
		// Matches token 1122 and hands everything after it to revokeStatementBody inside this
		// statement's node.
		CreateNode( 2, false );
		try
		{
			Match( input, 1122, FOLLOW_1122_in_revokeStatement16880, PHRASE_FOLLOW_1122_in_revokeStatement16880 );
			if ( failed )
				return ;

			PushFollow( FOLLOW_revokeStatementBody_in_revokeStatement16882 );
			revokeStatementBody();
			EmanateFollowTokens( -1, FOLLOW_revokeStatementBody_in_revokeStatement16882, PHRASE_FOLLOW_revokeStatementBody_in_revokeStatement16882 );
			followingStackPointer_--;
			if ( failed )
				return ;

		}
		catch ( RecognitionException e )
		{
			ReportError( e );
			Recover( input, e );
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
			CloseNode( false );

		}
	}
	// $ANTLR end "revokeStatement"



	// $ANTLR start "revokeStatementBody"
	public void revokeStatementBody() 
	{
		try
		{
			int alt688 = 2;
			int LA688_0 = input.LA( 1 );
			EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_887, true, suppressEmanateTokens ? null : PHRASE_ARRAY_332 );

			// Any of the 15 listed tokens selects alternative 1. These cases are checked before
			// the MetaIdentifier test in default, so a listed token never reaches alternative 2.
			switch ( LA688_0 )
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
				alt688 = 1;
				}
				break;
			default:
				// Alternative 2 needs either the value returned by MetaIdentifier(1,
				// CHECK_ARRAY_888) or token 127; anything else is reported as decision 605 and the
				// rule returns.
				if ( ( LA688_0 == MetaIdentifier( 1, CHECK_ARRAY_888 ) || LA688_0 == 127 ) )
				{
					alt688 = 2;
				}
				else 
				{
				    NoViableAltException nvae =
				        new NoViableAltException("", 605, 0, input);
				
				    ConfirmLookAheadTokens( -1, false );
				    ProcessSyntaxError( nvae );
				
				    return ;
				}
				break;
			}

			switch ( alt688 )
			{
			    // Alternative 1 is an optional three-token prefix 537, 885, 507, then
			    // revokeGrantOption and revokeFromClause. Because 537 is also in the selecting
			    // set, a leading 537 both chooses this alternative and opens the prefix.
			    case 1 :
			        int alt687 = 2;
			        int LA687_0 = input.LA( 1 );
			        EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_889, true, suppressEmanateTokens ? null : PHRASE_ARRAY_333 );
			        if ( ( LA687_0 == 537 ) )
			        {
			            alt687 = 1;
			        }
			        else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			        {
			            ConfirmLookAheadTokens( -1, true );
			        }

			        switch ( alt687 )
			        {
			            case 1 :
			                Match( input, 537, FOLLOW_537_in_revokeStatementBody16899, PHRASE_FOLLOW_537_in_revokeStatementBody16899 );
			                if ( failed )
			                    return ;

			                Match( input, 885, FOLLOW_885_in_revokeStatementBody16901, PHRASE_FOLLOW_885_in_revokeStatementBody16901 );
			                if ( failed )
			                    return ;

			                Match( input, 507, FOLLOW_507_in_revokeStatementBody16903, PHRASE_FOLLOW_507_in_revokeStatementBody16903 );
			                if ( failed )
			                    return ;

			                break;
			        }

			        PushFollow( FOLLOW_revokeGrantOption_in_revokeStatementBody16907 );
			        revokeGrantOption();
			        EmanateFollowTokens( -1, FOLLOW_revokeGrantOption_in_revokeStatementBody16907, PHRASE_FOLLOW_revokeGrantOption_in_revokeStatementBody16907 );
			        followingStackPointer_--;
			        if ( failed )
			            return ;

			        PushFollow( FOLLOW_revokeFromClause_in_revokeStatementBody16909 );
			        revokeFromClause();
			        EmanateFollowTokens( -1, FOLLOW_revokeFromClause_in_revokeStatementBody16909, PHRASE_FOLLOW_revokeFromClause_in_revokeStatementBody16909 );
			        followingStackPointer_--;
			        if ( failed )
			            return ;

			        break;
			    // Alternative 2 has the same shape with the prefix 127, 885, 507, followed by
			    // identifierList, token 517, a second identifierList and an optional dropOption. A
			    // leading 127 likewise both selects this branch and opens the prefix.
			    case 2 :
			        int alt689 = 2;
			        int LA689_0 = input.LA( 1 );
			        EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_890, true, suppressEmanateTokens ? null : PHRASE_ARRAY_334 );
			        if ( ( LA689_0 == 127 ) )
			        {
			            alt689 = 1;
			        }
			        else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			        {
			            ConfirmLookAheadTokens( -1, true );
			        }

			        switch ( alt689 )
			        {
			            case 1 :
			                Match( input, 127, FOLLOW_127_in_revokeStatementBody16915, PHRASE_FOLLOW_127_in_revokeStatementBody16915 );
			                if ( failed )
			                    return ;

			                Match( input, 885, FOLLOW_885_in_revokeStatementBody16917, PHRASE_FOLLOW_885_in_revokeStatementBody16917 );
			                if ( failed )
			                    return ;

			                Match( input, 507, FOLLOW_507_in_revokeStatementBody16919, PHRASE_FOLLOW_507_in_revokeStatementBody16919 );
			                if ( failed )
			                    return ;

			                break;
			        }

			        PushFollow( FOLLOW_identifierList_in_revokeStatementBody16923 );
			        identifierList();
			        EmanateFollowTokens( -1, FOLLOW_identifierList_in_revokeStatementBody16923, PHRASE_FOLLOW_identifierList_in_revokeStatementBody16923 );
			        followingStackPointer_--;
			        if ( failed )
			            return ;

			        Match( input, 517, FOLLOW_517_in_revokeStatementBody16925, PHRASE_FOLLOW_517_in_revokeStatementBody16925 );
			        if ( failed )
			            return ;

			        PushFollow( FOLLOW_identifierList_in_revokeStatementBody16927 );
			        identifierList();
			        EmanateFollowTokens( -1, FOLLOW_identifierList_in_revokeStatementBody16927, PHRASE_FOLLOW_identifierList_in_revokeStatementBody16927 );
			        followingStackPointer_--;
			        if ( failed )
			            return ;

			        int alt690 = 2;
			        int LA690_0 = input.LA( 1 );
			        EmanateFollowTokens( -1, suppressEmanateTokens ? null : CHECK_ARRAY_891, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY );
			        // dropOption is tried only when the next token is 237 or 1113; otherwise the
			        // body ends after the second list.
			        if ( ( LA690_0 == 237 || LA690_0 == 1113 ) )
			        {
			            alt690 = 1;
			        }
			        else if ( recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			        {
			            ConfirmLookAheadTokens( -1, true );
			        }

			        switch ( alt690 )
			        {
			            case 1 :
			                PushFollow( FOLLOW_dropOption_in_revokeStatementBody16929 );
			                dropOption();
			                EmanateFollowTokens( -1, FOLLOW_dropOption_in_revokeStatementBody16929, PHRASE_FOLLOW_dropOption_in_revokeStatementBody16929 );
			                followingStackPointer_--;
			                if ( failed )
			                    return ;
			                break;

			        }

			        break;
			
			}
		}

		catch ( RecognitionException ex )
		{
			// Exceptions from either branch arrive here and are reported and recovered the same
			// way as in the other rules.
			ReportError( ex );
			Recover( input, ex );
		}
		finally
		{
			if ( backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.SmartRecovery )
			{
				synpredHelper.Clear( backtracking );
			}
		}
		return ;
	}
	// $ANTLR end "revokeStatementBody"
}
