using System.Collections.Generic;
using System.Data;

namespace Devart.DbForge.Documents.ParametersEditor
{
	/// <summary>
	/// Finds, edits and substitutes the dynamic parameters of a SQL text (registered per provider).
	/// </summary>
	public interface IDynamicSqlParameterManager
	{
		/// <summary>Returns the query with the parameter values put in place of their names.</summary>
		string ApplyParameters(string query, IDataParameterCollection parameters);

		/// <summary>The parameters named in the text, by name, each with the places it occurs.</summary>
		IDictionary<string, IDynamicSqlParameter> GetParameters(string text, IServerInformation serverInformation);

		/// <summary>Lets the user give the parameters' values: whether the user accepted, and whether a value changed.</summary>
		(bool parametersModified, bool isResultOk) EditParameters(IDataParameterCollection parameters);
	}
}
