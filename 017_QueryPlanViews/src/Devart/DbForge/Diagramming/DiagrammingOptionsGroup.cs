using Devart.Diagram;
using Devart.Shell;

namespace Devart.DbForge.Diagramming
{
	/// <summary>
	/// Page and print settings of a diagram; copies hold their own page and print options.
	/// </summary>
	public class DiagrammingOptionsGroup : OptionGroup
	{
		public PageOptions PageOptions { get; set; } = new PageOptions();

		public PrintOptions PrintOptions { get; set; } = new PrintOptions();

		public override object Clone()
		{
			var clone = (DiagrammingOptionsGroup)base.Clone();
			clone.PageOptions = (PageOptions)this.PageOptions.Clone();
			clone.PrintOptions = (PrintOptions)this.PrintOptions.Clone();
			return clone;
		}
	}
}
