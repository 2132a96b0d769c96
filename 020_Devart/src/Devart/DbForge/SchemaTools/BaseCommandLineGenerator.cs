using System.Linq;
using System.Text;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>Writes a command line of a verb from its parameters (/verb /name:"value" ...).</summary>
	public abstract class BaseCommandLineGenerator
	{
		protected abstract string Verb { get; }

		public string Generate(BaseCommandLineParameters parameters)
		{
			var result = new StringBuilder("/" + Verb);
			foreach (var option in parameters.Options.Where(o => !string.IsNullOrEmpty(o.Value)))
				result.Append(" /").Append(option.Key).Append(":\"").Append(option.Value).Append('"');
			return result.ToString();
		}
	}
}
