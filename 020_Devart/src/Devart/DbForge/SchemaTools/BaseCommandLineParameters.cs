using System.Collections.Generic;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>The options of a command line, by name.</summary>
	public abstract class BaseCommandLineParameters
	{
		public IDictionary<string, string> Options { get; } = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
	}
}
