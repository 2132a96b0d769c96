/*
 * Adjusts the data-file synchronization strategy for PostgreSQL. Initialize must run first: it
 * creates the rule filter that EnableObjects and DisableObjects dereference. Custom actions are
 * forwarded to the base, except unresolved-reference actions, which are dropped. Object types the
 * filter allows are enabled or disabled through the base. The exception is "Rule", which goes to
 * PostgreSQL rule statements built by the synchronization helper.
 */
namespace DataSynchronization
{
    using System .Collections .Generic ;
    using System .Globalization ;
    using Devart .DbForge .Compare ;
    using Devart .DbForge .Compare .PostgreSql ;
    using IDbColumn  =  Devart .DbForge .IDbColumn ;
    using IDbTable  =  Devart .DbForge .IDbTable ;
    using IIocContainer  =  Devart .Shell .IIocContainer ;
    using PgSqlCompareSR  =  Devart .DbForge .PostgreSql .PgSqlCompareSR ;
    
    internal class  DataFileSynchronization  : DataFileSynchronizationStrategy
    {
        private bool  triggersDisabled ;
        /// <summary>
        /// Stays null until Initialize runs.
        /// </summary>
        private RuleFilter  ruleFilter ;
        public   DataFileSynchronization (IIocContainer  container )
										:
									base (container )
        {
        }

        public override  void  Initialize (Devart .DbForge .Compare .Cache .IDataSerializer  serializer )
        {
            base .Initialize (serializer );
            // Set after base.Initialize so the base call cannot overwrite this value.
            DeleteCriteriaLength  =  0 ;
            // The filter is given this strategy instance.
            ruleFilter  =  new RuleFilter (this );
        }
        
        public override  void  ProcessCustomAction (StatementType  data )
        {
            switch (data )
            {
                // The trigger toggles record their state and are still forwarded to the base.
                case    StatementType .DisableTriggers :
                    triggersDisabled  =  true ;
                    base .ProcessCustomAction (data );
                    break ;
                case    StatementType .EnableTriggers :
                    triggersDisabled  =  false ;
                    base .ProcessCustomAction (data );
                    break ;
                // Not forwarded, so this action produces no base output.
                case    StatementType .UnresolvedReferences :
                    break ;
                default :
                    base .ProcessCustomAction (data );
                    break ;
            }
        }

        public override  void  EnableObjects (string  type ,IDictionary <IDbTable , IList <IDbColumn >>  tables )
        {
            // Types the filter rejects produce nothing, neither rule statements nor base output.
            if (ruleFilter .IsAllowed (type ))
            {
                // An exact, case-sensitive match. For rules only the table keys are used, and the
                // column lists are ignored.
                if (type  ==  "Rule" )
                {
                    WriteRuleStatements (tables .Keys ,true );
                }
                else
                {
                    base .EnableObjects (type ,tables );
                }
            }
        }

        public override  void  DisableObjects (string  type ,
						IDictionary <IDbTable , IList <IDbColumn >>  tables )
        {
            if (ruleFilter .IsAllowed (type ))
            {
                // Mirrors EnableObjects, but passes false so the helper builds disabling
                // statements.
                if (type  ==  "Rule" )
                {
                    WriteRuleStatements (tables .Keys ,false );
                }
                else
                {
                    base .DisableObjects (type ,tables );
                }
            }
        }

        /// <summary>
        /// Casts the helper to the PostgreSQL type, which throws InvalidCastException for any other
        /// helper type. It then gets per-table statement lists for the requested state and writes
        /// them out.
        /// </summary>
        private  void  WriteRuleStatements (ICollection <IDbTable >  tables ,bool  enable )
        {
            IList <KeyValuePair <IDbTable ,IList <string >>>  statements  = 
						((PgSqlDatabaseSynchronizationHelper )
						SynchronizationHelper ).EnableRules (tables ,enable ,Options ,
						TargetConnectionSupport .ServerInformation );
            // The header text for each table comes from the enable or disable resource, formatted
            // with the object's full name. The object key is ignored.
            WriteProcessedStatements (statements ,false ,   (objectKey ,  objectFullName )  =>
					string .Format (CultureInfo .CurrentCulture ,enable  ? 
						PgSqlCompareSR .ScriptEnablingRules  : 
						PgSqlCompareSR .ScriptDisablingRules ,objectFullName ));
        }
    }
}
