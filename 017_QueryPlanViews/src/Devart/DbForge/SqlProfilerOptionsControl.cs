using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge
{
	/// <summary>
	/// The General profiler options page: edits the Delta of a SqlProfilerOptionGroup.
	/// </summary>
	public class SqlProfilerOptionsControl : BaseOptionsControl
	{
		private readonly string optionGroupId;
		private readonly NumericUpDown deltaEdit;
		private SqlProfilerOptionGroup editedGroup;

		public SqlProfilerOptionsControl(string optionGroupId)
		{
			this.optionGroupId = optionGroupId;
			var label = new Label { Text = "Mark compared values that differ by more than (%):", AutoSize = true, Location = new System.Drawing.Point(8, 12) };
			this.deltaEdit = new NumericUpDown { Minimum = 0, Maximum = 1000, DecimalPlaces = 1, Location = new System.Drawing.Point(8, 36), Name = "deltaEdit" };
			this.Controls.Add(label);
			this.Controls.Add(this.deltaEdit);
		}

		public NumericUpDown DeltaEdit => this.deltaEdit;

		public override void LoadToControls()
		{
			this.editedGroup = ServiceManager.Options.StartEditGroup(this.optionGroupId) as SqlProfilerOptionGroup;
			if (this.editedGroup != null)
			{
				this.deltaEdit.Value = (decimal)this.editedGroup.Delta;
			}
		}

		public override void ApplyChanges()
		{
			if (this.editedGroup != null)
			{
				this.editedGroup.Delta = (double)this.deltaEdit.Value;
				ServiceManager.Options.FinishEditGroup(this.optionGroupId, true);
				this.editedGroup = null;
			}
		}

		public override void DiscardChanges()
		{
			ServiceManager.Options.FinishEditGroup(this.optionGroupId, false);
			this.editedGroup = null;
		}
	}
}
