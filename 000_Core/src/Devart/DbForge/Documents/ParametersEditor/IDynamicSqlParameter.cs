using System.Collections.Generic;

namespace Devart.DbForge.Documents.ParametersEditor
{
	/// <summary>A parameter named in a SQL text: its name, its value as text, and where it occurs.</summary>
	public interface IDynamicSqlParameter
	{
		string Name { get; }

		string Text { get; set; }

		bool Ignored { get; set; }

		IEnumerable<int> Entries { get; }

		void AddEntry(int position);
	}
}
