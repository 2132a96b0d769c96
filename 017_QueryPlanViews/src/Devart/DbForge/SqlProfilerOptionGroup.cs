using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge
{
	/// <summary>
	/// General profiler settings: the percent by which compared values must differ to be
	/// marked.
	/// </summary>
	public class SqlProfilerOptionGroup : OptionGroup
	{
		[DefaultValue(10d)]
		public double Delta;
	}
}
