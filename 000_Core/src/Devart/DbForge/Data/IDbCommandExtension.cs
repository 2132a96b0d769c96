using System.Data;

namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider command as the studio's connection support creates it.
	/// </summary>
	public interface IDbCommandExtension : IDbCommand
	{
		/// <summary>The characters that start a parameter name in the command text; empty for none.</summary>
		string[] ParameterPrefixes { get; set; }
	}
}
