/*
 * Routes DDL generation to a generator chosen by object type. The constructor fills a Hashtable
 * that maps each supported DbObjectType to its generator. GenerateDdl looks up the action model's
 * type and forwards the action, options and server information unchanged. A type with no entry
 * raises ArgumentException instead of returning text.
 */
using PostgreSqlScripting;
using Devart.Shell;
using System.Collections;

namespace Devart.DbForge.DbObjectModels.Controllers
{
	public class PgSqlDdlProvider : IDdlProvider
	{
		#region Fields

		/// <summary>
		/// Keys are DbObjectType values and values are IDdlProvider instances; the table is
		/// untyped, so GetProvider casts each lookup result.
		/// </summary>
		private Hashtable providers;

		#endregion

		#region Constructor

		public PgSqlDdlProvider()
		{
			providers = new Hashtable();

			// Hashtable.Add throws on a duplicate key, so each object type can be registered only
			// once.
			providers.Add(DbObjectType.CheckConstraint, new CheckConstraintDdlProvider());
			providers.Add(DbObjectType.ForeignKey, new ForeignKeyDdlProvider());
			providers.Add(DbObjectType.UniqueKey, new UniqueKeyDdlProvider());
			providers.Add(DbObjectType.Index, new IndexDdlProvider());
			providers.Add(DbObjectType.Trigger, new TriggerDdlProvider());
			providers.Add(DbObjectType.Table, new TableDdlProvider());
			providers.Add(DbObjectType.Rule, new RuleDdlProvider());
		}

		#endregion

		#region Methods

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			IDdlProvider provider = GetProvider(action.Model.Type);

			if (provider == null)
			{
				throw new System.ArgumentException(string.Format("Ddl generator does not exist for {0}", action.Model.Type));
			}

			return provider.GenerateDdl(action, options, serverInfo);
		}

		private IDdlProvider GetProvider(DbObjectType objectType)
		{
			if (providers.ContainsKey(objectType))
			{
				return (IDdlProvider)providers[objectType];
			}
			else
			{
				// Null tells GenerateDdl that the type is unsupported, and GenerateDdl turns it
				// into an ArgumentException.
				return null;
			}
		}

		#endregion
	}
}
