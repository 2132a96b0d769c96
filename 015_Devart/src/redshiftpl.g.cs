using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;


public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase
{
	public void alterRoleStatement_PgSqlBase()
	{   
        IToken tproles=null;
        
		try 
		{
		    int alt126 = 4;
		    int LA126_0 = input.LA( 1 );
		    
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_172, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    if ( (LA126_0 == 1124 || LA126_0 == 1371) )
		    {
		        EmanateFollowTokens(1, suppressEmanateTokens ? null : CHECK_ARRAY_173, true, suppressEmanateTokens ? null : PHRASE_ARRAY_78);
		        switch ( CheckIdentifier(2, CHECK_ARRAY_174, CHECK_ARRAY_175) ) 
		        {
		            case 15:
		                alt126 = 1;
		                break;
		            case 332:
		            case 1166:
		                alt126 = 3;
		                break;
		            case 539:
		                alt126 = 2;
		                break;
		            case 134:
		                alt126 = 4;
		                break;
		            default:
		        		NoViableAltException nvae = new NoViableAltException("", 121, 1, input);
		    			ConfirmLookAheadTokens(1, false);
		    			ProcessSyntaxError( nvae );
		    			return ;
		        }
		    
		    }
		    else
		    {
		        NoViableAltException nvae = new NoViableAltException("", 121, 0, input);
		    	ConfirmLookAheadTokens(-1, false);
		    	ProcessSyntaxError( nvae );
		    	return ;
		    }
		    switch (alt126) 
		    {
		    	case 1 :
		    	    {
		    	    	int LA114_0 = input.LA(1);
		    	    	
		    	    	if ( (LA114_0 == 1124 || LA114_0 == 1371) )
		    	    	{
		    	    	    EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3704, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3704);
		    	    	    NextToken(CHECK_ARRAY_176);
		    	    	    errorRecovery = false; failed = false;
		    	    	}
		    	    	else 
		    	    	{
		    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    	    ProcessSyntaxError( mse );
		    	    	    return ;
		    	    	}
		    	    	
		    	    	tproles=(IToken)input.LT(1);
		    	    	Match(input,Identifier,FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3716, PHRASE_FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3716); if (failed) return ;
		    	    	
		    	    	int alt117 = 2;
	    	    	    int LA117_5 = input.LA(1);
	    	    	    
	    	    	    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_177, true, suppressEmanateTokens ? null : PHRASE_ARRAY_79);
	    	    	    switch ( LA117_5 ) 
	    	    	    {
	    	    	        case 288:
	    	    	        case 314:
	    	    	        case 316:
	    	    	        case 834:
	    	    	        case 836:
	    	    	        case 911:
	    	    	        case 1111:
	    	    	        case 1167:
	    	    	        case 1246:
	    	    	        case 1376:
	    	    	        case 1403:
	    	    	            {
	    	    	                alt117 = 1;
	    	    	            }
	    	    	            break;
	    	    	        case 1104:
	    	    	            {
	    	    	                alt117 = 2;
	    	    	            }
	    	    	            break;
	    	    	        default:
	    	    	            {
	    	    	        		NoViableAltException nvae = new NoViableAltException("", 120, 0, input);
	    	    				ConfirmLookAheadTokens(-1, false);
	    	    				ProcessSyntaxError( nvae );
	    	    				return ;
	    	    	            }
	    	    	    }
    	    	    	
    	    	    	switch (alt117) 
    	    	    	{
    	    	    	    case 1 :
    	    	    	        {
    	    	    	        	PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3719);
    	    	    	        	alterRoleAction();
    	    	    	        	EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3719, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3719);
    	    	    	        	followingStackPointer_--;
    	    	    	        	if (failed) return ;
    	    	    	        
    	    	    	        }
    	    	    	        break;
    	    	    	    case 2 :
    	    	    	        {
    	    	    	        	PushFollow(FOLLOW_renameAction_in_alterRoleStatement_PgSqlBase3723);
    	    	    	        	renameAction();
    	    	    	        	EmanateFollowTokens(-1, FOLLOW_renameAction_in_alterRoleStatement_PgSqlBase3723, PHRASE_FOLLOW_renameAction_in_alterRoleStatement_PgSqlBase3723);
    	    	    	        	followingStackPointer_--;
    	    	    	        	if (failed) return ;
    	    	    	        
    	    	    	        }
    	    	    	        break;
    	    	    	
    	    	    	}
		    	    }
		    	    break;
		    	case 2 :
		    	    {
		    	    	int LA118_0 = input.LA(1);
		    	    	
		    	    	if ( (LA118_0 == 1124 || LA118_0 == 1371) )
		    	    	{
		    	    	    EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3729, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3729);
		    	    	    NextToken(CHECK_ARRAY_178);
		    	    	    errorRecovery = false; failed = false;
		    	    	}
		    	    	else 
		    	    	{
		    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    	    ProcessSyntaxError( mse );
		    	    	    return ;
		    	    	}
		    	    	
		    	    	Match(input,539,FOLLOW_539_in_alterRoleStatement_PgSqlBase3737, PHRASE_FOLLOW_539_in_alterRoleStatement_PgSqlBase3737); if (failed) return ;
		    	    	tproles=(IToken)input.LT(1);
		    	    	Match(input,Identifier,FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3743, PHRASE_FOLLOW_Identifier_in_alterRoleStatement_PgSqlBase3743); if (failed) return ;
		    	    	PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3745);
		    	    	alterRoleAction();
		    	    	EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3745, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3745);
		    	    	followingStackPointer_--;
		    	    	if (failed) return ;
		    	    
		    	    }
		    	    break;
		    	case 3 :
		    	    {
		    	    	int LA119_0 = input.LA(1);
		    	    	
		    	    	if ( (LA119_0 == 1124 || LA119_0 == 1371) )
		    	    	{
		    	    	    EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3750, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3750);
		    	    	    NextToken(CHECK_ARRAY_179);
		    	    	    errorRecovery = false; failed = false;
		    	    	}
		    	    	else 
		    	    	{
		    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    	    ProcessSyntaxError( mse );
		    	    	    return ;
		    	    	}
		    	    	
		    	    	tproles=(IToken)input.LT(1);
		    	    	int LA120_0 = input.LA(1);
		    	    	
		    	    	if ( (LA120_0 == 332 || LA120_0 == 1166) )
		    	    	{
		    	    	    EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3762, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3762);
		    	    	    NextToken(CHECK_ARRAY_180);
		    	    	    errorRecovery = false; failed = false;
		    	    	}
		    	    	else 
		    	    	{
		    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    	    ProcessSyntaxError( mse );
		    	    	    return ;
		    	    	}
		    	    	
		    	    	PushFollow(FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3770);
		    	    	alterRoleAction();
		    	    	EmanateFollowTokens(-1, FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3770, PHRASE_FOLLOW_alterRoleAction_in_alterRoleStatement_PgSqlBase3770);
		    	    	followingStackPointer_--;
		    	    	if (failed) return ;
		    	    
		    	    }
		    	    break;
		    	case 4 :
		    	    {
		    	    	int LA121_0 = input.LA(1);
		    	    	
		    	    	if ( (LA121_0 == 1124 || LA121_0 == 1371) )
		    	    	{
		    	    	    EmanateFollowTokens(1, FOLLOW_set_in_alterRoleStatement_PgSqlBase3775, PHRASE_FOLLOW_set_in_alterRoleStatement_PgSqlBase3775);
		    	    	    NextToken(CHECK_ARRAY_181);
		    	    	    errorRecovery = false; failed = false;
		    	    	}
		    	    	else 
		    	    	{
		    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    	    ProcessSyntaxError( mse );
		    	    	    return ;
		    	    	}
		    	    	
		    	    	Match(input,134,FOLLOW_134_in_alterRoleStatement_PgSqlBase3783, PHRASE_FOLLOW_134_in_alterRoleStatement_PgSqlBase3783); if (failed) return ;
		    	    	PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleStatement_PgSqlBase3785);
		    	    	alterRoleActionBase();
		    	    	EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleStatement_PgSqlBase3785, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleStatement_PgSqlBase3785);
		    	    	followingStackPointer_--;
		    	    	if (failed) return ;
		    	    
		    	    }
		    	    break;
		    }
		    
				    	if ( backtracking == 0 )
				    	{
				    	    Do(458761u, new object[] { tproles!=null?tproles.Text:null, DeclarationType.Role, DdlAction.Alter});
				    	}
		    
		}
		catch ( RecognitionException e)
		{
			this.ReportError(e);
		    this.Recover(input, e);
		}
		finally
		{
            if(backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy)
                synpredHelper.Clear(backtracking);

        }
        return ;
	}
  	public void alterRoleAction_PgSqlBase()
	{   
        
		try 
		{
		    int alt129 = 2;
		    int LA129_0 = input.LA(1);
		    
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_182, true, suppressEmanateTokens ? null : PHRASE_ARRAY_80);
		    if ( (LA129_0 == 574 || LA129_0 == 1111 || LA129_0 == 1167) )
		    {
		        alt129 = 1;
		    }
		    else if ( (LA129_0 == 288 || LA129_0 == 314 || LA129_0 == 316 || LA129_0 == 834 || LA129_0 == 836 || LA129_0 == 911 || LA129_0 == 1246 || LA129_0 == 1376 || LA129_0 == 1403) )
		    {
		        alt129 = 2;
		    }
		    else
		    {
		        NoViableAltException nvae = new NoViableAltException("", 124, 0, input);
		    	ConfirmLookAheadTokens(-1, false);
		    	ProcessSyntaxError( nvae );
		    	return ;
		    }
		    switch (alt129) 
		    {
		    	case 1 :
		    	    {
		    	    	PushFollow(FOLLOW_alterRoleActionBase_in_alterRoleAction_PgSqlBase3796);
		    	    	alterRoleActionBase();
		    	    	EmanateFollowTokens(-1, FOLLOW_alterRoleActionBase_in_alterRoleAction_PgSqlBase3796, PHRASE_FOLLOW_alterRoleActionBase_in_alterRoleAction_PgSqlBase3796);
		    	    	followingStackPointer_--;
		    	    	if (failed) return ;
		    	    
		    	    }
		    	    break;
		    	case 2 :
		    	    {
		    	    	int alt127 = 2;
		    	    	int LA127_0 = input.LA(1);
		    	    	
		    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_183, true, suppressEmanateTokens ? null : PHRASE_ARRAY_81);
		    	    	if ( (LA127_0 == 1403) )
		    	    	{
		    	    	    alt127 = 1;
		    	    	}
		    	    	else if ( recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy )
		    	    	{
		    	    	    ConfirmLookAheadTokens(-1, true);
		    	    	}
		    	    	switch (alt127) 
		    	    	{
		    	    	    case 1 :
		    	    	        {
		    	    	        	Match(input,1403,FOLLOW_1403_in_alterRoleAction_PgSqlBase3801, PHRASE_FOLLOW_1403_in_alterRoleAction_PgSqlBase3801); if (failed) return ;
		    	    	        
		    	    	        }
		    	    	        break;
		    	    	
		    	    	}
		    	    	
		    	    	{
		    	    	    int cnt128 = 0;
		    	    	    while ( true )
		    	    	    {
		    	    	        int alt128 = 2;
		    	    	        int LA128_0 = input.LA(1);
		    	    	        
		    	    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_184, true, suppressEmanateTokens ? null : PHRASE_ARRAY_82);
		    	    	        if ( (LA128_0 == 288 || LA128_0 == 314 || LA128_0 == 316 || LA128_0 == 834 || LA128_0 == 836 || LA128_0 == 911 || LA128_0 == 1246 || LA128_0 == 1376) )
		    	    	        {
		    	    	            alt128 = 1;
		    	    	        }
		    	    	        else if ( recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy )
		    	    	        {
		    	    	            ConfirmLookAheadTokens(-1, true);
		    	    	        }
		    	    	        
		    	    	        if ( alt128 == 1 )
		    	    	        {
		    	    	        	PushFollow(FOLLOW_roleOptionBase_in_alterRoleAction_PgSqlBase3804);
		    	    	        	roleOptionBase();
		    	    	        	EmanateFollowTokens(-1, FOLLOW_roleOptionBase_in_alterRoleAction_PgSqlBase3804, PHRASE_FOLLOW_roleOptionBase_in_alterRoleAction_PgSqlBase3804);
		    	    	        	followingStackPointer_--;
		    	    	        	if (failed) return ;
		    	    	        }
		    	    	        else
		    	    	        {
		    	    	            if ( cnt128 >= 1 ) break;
		    			            if ( backtracking > 0 ) {failed = true; return ;}
		    	    	            EarlyExitException eee = new EarlyExitException(123, input);
		    	    	            ProcessSyntaxError( eee );
		    	    	            return ;
		    	    	        }
		    	    	        
		    	    	        cnt128++;
		    	    	    }
		    	    	}
		    	    
		    	    }
		    	    break;
		    
		    }
		    
		}
		catch ( RecognitionException e)
		{
			this.ReportError(e);
		    this.Recover(input, e);
		}
		finally
		{
            if(backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy)
                synpredHelper.Clear(backtracking);

        }
        return ;
	}
  	public void alterRoleActionBase()
	{   
        
		try 
		{
		    int alt130 = 2;
		    int LA130_0 = input.LA(1);
		    
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_185, true, suppressEmanateTokens ? null : PHRASE_ARRAY_83);
		    if ( (LA130_0 == 574) )
		    {
		        alt130 = 1;
		    }
		    else if ( recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy )
		    {
		        ConfirmLookAheadTokens(-1, true);
		    }
		    switch (alt130) 
		    {
		        case 1 :
		            {
		            	Match(input,574,FOLLOW_574_in_alterRoleActionBase3817, PHRASE_FOLLOW_574_in_alterRoleActionBase3817); if (failed) return ;
		            	Match(input,341,FOLLOW_341_in_alterRoleActionBase3819, PHRASE_FOLLOW_341_in_alterRoleActionBase3819); if (failed) return ;
		            	Match(input,Identifier,FOLLOW_Identifier_in_alterRoleActionBase3821, PHRASE_FOLLOW_Identifier_in_alterRoleActionBase3821); if (failed) return ;
		            
		            }
		            break;
		    
		    }
		    
		    PushFollow(FOLLOW_alterRoleParametersAction_in_alterRoleActionBase3825);
		    alterRoleParametersAction();
		    EmanateFollowTokens(-1, FOLLOW_alterRoleParametersAction_in_alterRoleActionBase3825, PHRASE_FOLLOW_alterRoleParametersAction_in_alterRoleActionBase3825);
		    followingStackPointer_--;
		    if (failed) return ;
		    
		}
		catch ( RecognitionException e)
		{
			this.ReportError(e);
		    this.Recover(input, e);
		}
		finally
		{
            if(backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy)
                synpredHelper.Clear(backtracking);

        }
        return ;
	}
  	public void alterRoleParametersAction()
	{   
        
		try 
		{
		    int alt135 = 2;
		    int LA135_0 = input.LA(1);
		    
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_186, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    if ( (LA135_0 == 1167) )
		    {
		        alt135 = 1;
		    }
		    else if ( (LA135_0 == 1111) )
		    {
		        alt135 = 2;
		    }
		    else
		    {
		        NoViableAltException nvae = new NoViableAltException("", 127, 0, input);
		    	ConfirmLookAheadTokens(-1, false);
		    	ProcessSyntaxError( nvae );
		    	return ;
		    }
		    switch (alt135) 
		    {
		    	case 1 :
		    	    {
		    	    	Match(input,1167,FOLLOW_1167_in_alterRoleParametersAction3836, PHRASE_FOLLOW_1167_in_alterRoleParametersAction3836); if (failed) return ;
		    	    	PushFollow(FOLLOW_configurationParameter_in_alterRoleParametersAction3838);
		    	    	configurationParameter();
		    	    	EmanateFollowTokens(-1, FOLLOW_configurationParameter_in_alterRoleParametersAction3838, PHRASE_FOLLOW_configurationParameter_in_alterRoleParametersAction3838);
		    	    	followingStackPointer_--;
		    	    	if (failed) return ;
		    	    
		    	    }
		    	    break;
		    	case 2 :
		    	    {
		    	    	Match(input,1111,FOLLOW_1111_in_alterRoleParametersAction3843, PHRASE_FOLLOW_1111_in_alterRoleParametersAction3843); if (failed) return ;
		    	    	
		    	    	int alt136 = 2;
		    	    	int LA136_0 = input.LA(1);
		    	    	
		    	    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_187, true, suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY);
		    	    	if ( (LA136_0 == MetaIdentifier(1, CHECK_ARRAY_188)) )
		    	    	{
		    	    	    alt136 = 1;
		    	    	}
		    	    	else if ( (LA136_0 == 134) )
		    	    	{
		    	    	    alt136 = 2;
		    	    	}
		    	    	else
		    	    	{
		    	    	    NoViableAltException nvae = new NoViableAltException("", 126, 0, input);
		    	    		ConfirmLookAheadTokens(-1, false);
		    	    		ProcessSyntaxError( nvae );
		    	    		return ;
		    	    	}
		    	    	switch (alt136) 
		    	    	{
		    	    	    case 1 :
		    	    	        {
		    	    	        	PushFollow(FOLLOW_configurationParameterName_in_alterRoleParametersAction3846);
		    	    	        	configurationParameterName();
		    	    	        	EmanateFollowTokens(-1, FOLLOW_configurationParameterName_in_alterRoleParametersAction3846, PHRASE_FOLLOW_configurationParameterName_in_alterRoleParametersAction3846);
		    	    	        	followingStackPointer_--;
		    	    	        	if (failed) return ;
		    	    	        
		    	    	        }
		    	    	        break;
		    	    	    case 2 :
		    	    	        {
		    	    	        	Match(input,134,FOLLOW_134_in_alterRoleParametersAction3850, PHRASE_FOLLOW_134_in_alterRoleParametersAction3850); if (failed) return ;
		    	    	        
		    	    	        }
		    	    	        break;
		    	    	
		    	    	}
		    	    
		    	    }
		    	    break;
		    
		    }
		    
		}
		catch ( RecognitionException e)
		{
			this.ReportError(e);
		    this.Recover(input, e);
		}
		finally
		{
            if(backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy)
                synpredHelper.Clear(backtracking);

        }
        return ;
	}
  	public void alterSequenceStatement()
	{   
		string tpviewname = null;
		StartFormatPoint(OraRemark);
		
		try 
		{
		    {
		    	Match(input,1157,FOLLOW_1157_in_alterSequenceStatement3868, PHRASE_FOLLOW_1157_in_alterSequenceStatement3868); if (failed) return ;
		    	int alt136 = 2;
		    	int LA136_1 = input.LA( 1 );
		    	
		    	EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_189, true, suppressEmanateTokens ? null : PHRASE_ARRAY_84);
		    	if ( (LA136_1 == 569) )
		    	{
		    	    alt136 = 1;
		    	}
		    	else if ( recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy )
		    	{
		    	    ConfirmLookAheadTokens(-1, true);
		    	}
		    	
		    	switch (alt136) 
		    	{
		    	    case 1 :
		    	        {
		    	        	PushFollow(FOLLOW_ifExists_in_alterSequenceStatement3870);
		    	        	ifExists();
		    	        	EmanateFollowTokens(-1, FOLLOW_ifExists_in_alterSequenceStatement3870, PHRASE_FOLLOW_ifExists_in_alterSequenceStatement3870);
		    	        	followingStackPointer_--;
		    	        	if (failed) return ;
		    	        
		    	        }
		    	        break;
		    	
		    	}
		    	
		    	PushFollow(FOLLOW_schemaObjectName_in_alterSequenceStatement3877);
		    	tpviewname = schemaObjectName();
		    	EmanateFollowTokens(-1, FOLLOW_schemaObjectName_in_alterSequenceStatement3877, PHRASE_FOLLOW_schemaObjectName_in_alterSequenceStatement3877);
		    	followingStackPointer_--;
		    	if (failed) return ;
		    	if ( backtracking == 0 )
		    	{
		    	  Do(458761u, new object[] { tpviewname, DeclarationType.Sequence, DdlAction.Alter});
		    	}
		    	PushFollow(FOLLOW_alterSequenceAction_in_alterSequenceStatement3885);
		    	alterSequenceAction();
		    	EmanateFollowTokens(-1, FOLLOW_alterSequenceAction_in_alterSequenceStatement3885, PHRASE_FOLLOW_alterSequenceAction_in_alterSequenceStatement3885);
		    	followingStackPointer_--;
		    	if (failed) return ;
		    }
		    
		}
		catch ( RecognitionException e)
		{
			this.ReportError(e);
		    this.Recover(input, e);
		}
		finally
		{
            if(backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy)
                synpredHelper.Clear(backtracking);
    		EndFormatPoint();
        }
        return ;
	}
  	public void alterSequenceAction()
	{   
        
		try 
		{
		    int alt137 = 2;
		    int LA137_0 = input.LA(1);
		    
		    EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_190, true, suppressEmanateTokens ? null : PHRASE_ARRAY_85);
		    if ( (LA137_0 == 901 || LA137_0 == 1104 || LA137_0 == 1167) )
		    {
		        alt137 = 1;
		    }
		    else if ( (LA137_0 == 166 || LA137_0 == 229 || LA137_0 == 337 || LA137_0 == 580 || LA137_0 == 785 || LA137_0 == 800 || LA137_0 == 827 || LA137_0 == 900 || LA137_0 == 1112 || LA137_0 == 1211) )
		    {
		        alt137 = 2;
		    }
		    else
		    {
		        NoViableAltException nvae = new NoViableAltException("", 130, 0, input);
		    	ConfirmLookAheadTokens(-1, false);
		    	ProcessSyntaxError( nvae );
		    	return ;
		    }
		    switch (alt137) 
		    {
		    	case 1 :
		    	    {
		    	    	PushFollow(FOLLOW_alterActionBase_in_alterSequenceAction3901);
		    	    	alterActionBase();
		    	    	EmanateFollowTokens(-1, FOLLOW_alterActionBase_in_alterSequenceAction3901, PHRASE_FOLLOW_alterActionBase_in_alterSequenceAction3901);
		    	    	followingStackPointer_--;
		    	    	if (failed) return ;
		    	    
		    	    }
		    	    break;
		    	case 2 :
		    	    {
		    	    	{
		    	    	    int cnt138 = 0;
		    	    	    while ( true )
		    	    	    {
		    	    	        int alt138 = 2;
		    	    	        int LA138_0 = input.LA(1);
		    	    	        
		    	    	        EmanateFollowTokens(-1, suppressEmanateTokens ? null : CHECK_ARRAY_191, true, suppressEmanateTokens ? null : PHRASE_ARRAY_86);
		    	    	        if ( (LA138_0 == 166 || LA138_0 == 229 || LA138_0 == 337 || LA138_0 == 580 || LA138_0 == 785 || LA138_0 == 800 || LA138_0 == 827 || LA138_0 == 900 || LA138_0 == 1112 || LA138_0 == 1211) )
		    	    	        {
		    	    	            alt138 = 1;
		    	    	        }
		    	    	        else if ( recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy )
		    	    	        {
		    	    	            ConfirmLookAheadTokens(-1, true);
		    	    	        }
		    	    	        
		    	    	        if ( alt138 == 1 )
		    	    	        {
		    	    	        	PushFollow(FOLLOW_sequenceRedefinition_in_alterSequenceAction3906);
		    	    	        	sequenceRedefinition();
		    	    	        	EmanateFollowTokens(-1, FOLLOW_sequenceRedefinition_in_alterSequenceAction3906, PHRASE_FOLLOW_sequenceRedefinition_in_alterSequenceAction3906);
		    	    	        	followingStackPointer_--;
		    	    	        	if (failed) return ;
		    	    	        }
		    	    	        else
		    	    	        {
		    	    	            if ( cnt138 >= 1 ) break;
		    			            if ( backtracking > 0 ) {failed = true; return ;}
		    	    	            EarlyExitException eee = new EarlyExitException(129, input);
		    	    	            ProcessSyntaxError( eee );
		    	    	            return ;
		    	    	        }
		    	    	        
		    	    	        cnt138++;
		    	    	    }
		    	    	}
		    	    
		    	    }
		    	    break;
		    
		    }
		    
		}
		catch ( RecognitionException e)
		{
			this.ReportError(e);
		    this.Recover(input, e);
		}
		finally
		{
            if(backtracking == 0 &&  recoveryMode == SyntaxErrorRecoveryMode.DefaultStrategy)
                synpredHelper.Clear(backtracking);

        }
        return ;
	}
}
