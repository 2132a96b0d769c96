using System.Data;

namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider script: a text of several statements run one after another on a connection.
	/// </summary>
	public interface IDbScript
	{
		IDbConnection Connection { get; set; }

		string ScriptText { get; set; }

		void Execute();
	}
}
