using Devart.DbForge;
using Devart.Shell;
using System;
using System.Collections;
using System.Collections.Generic;


namespace Devart.DbForge.DbObjectModels.Controllers {

	/// <summary>
	/// Represents an object creating the actions over the DB objects.
	/// </summary>
	public class PgSqlActionComposer: IActionProvider {
		/// <summary>
		/// Keyed by DbObjectType; when no entry matches, the generic ModelScriptAction fallback is
		/// used.
		/// </summary>
		private Hashtable actionProviders;

		public PgSqlActionComposer() {
			actionProviders = new Hashtable();
		}

		/// <summary>
		/// Generates actions which will be applied to the DB object.
		/// </summary>
		/// <param name="actionType">Type of the action.</param>
		/// <param name="model">Model of the DB object.</param>
		/// <param name="options">Options defining the action generation.</param>
		/// <param name="serverInfo">Information about server.</param>
		public IScriptAction GenerateAction(int actionType, IDbObjectModel model, IOptionGroup options, IServerInformation serverInfo) {
			// With no provider for the object type, the raw action type is wrapped as a plain
			// model action.
			IActionProvider actionProvider = GetProviderByClassType(model.Type);

			if (actionProvider == null) {
				return new ModelScriptAction(actionType, model);
			}
			return actionProvider.GenerateAction(actionType, model, options, serverInfo);
		}

		/// <summary>
		/// Generates create actions over the DB object.
		/// </summary>
		/// <param name="model">Model of the DB object.</param>
		/// <param name="options">Options defining the actions generation.</param>
		/// <param name="serverInfo">Information about server.</param>
		public IList<IScriptAction> GenerateCreateActions(IDbObjectModel model, IOptionGroup options, IServerInformation serverInfo) {
			IList<IScriptAction> actions = new List<IScriptAction>();
			IActionProvider actionProvider = GetProviderByClassType(model.Type);

			if (actionProvider == null) {
				// Code 1 marks a create action in the fallback list.
				actions.Add(new ModelScriptAction(1, model));
			} else {
				return actionProvider.GenerateCreateActions(model, options, serverInfo);
			}
			return actions;
		}

		/// <summary>
		/// Generates drop actions over the DB object.
		/// </summary>
		/// <param name="model">Model of the DB object.</param>
		/// <param name="options">Options defining the actions generation.</param>
		/// <param name="serverInfo">Information about server.</param>
		public IList<IScriptAction> GenerateDropActions(IDbObjectModel model, IOptionGroup options, IServerInformation serverInfo) {
			IList<IScriptAction> actions = new List<IScriptAction>();
			IActionProvider actionProvider = GetProviderByClassType(model.Type);

			if (actionProvider == null) {
				// Code 2 marks a drop action in the fallback list.
				actions.Add(new ModelScriptAction(2, model));
			} else {
				return actionProvider.GenerateDropActions(model, options, serverInfo);
			}
			return actions;
		}

		/// <summary>
		/// Returns null when no provider is registered for the type, so callers must check before
		/// use.
		/// </summary>
		private IActionProvider GetProviderByClassType(DbObjectType classType) {
			if (actionProviders.ContainsKey(classType)) {
				return (IActionProvider)actionProviders[classType];
			}
			return null;
		}
	}

}
