using System.Drawing;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Diagramming
{
	/// <summary>
	/// The Page options page of a diagramming option group: orientation and margins (in
	/// hundredths of an inch).
	/// </summary>
	public class OptionsPagePage : BaseOptionsControl
	{
		private readonly string optionGroupId;
		private readonly CheckBox landscapeCheck;
		private readonly NumericUpDown[] marginEdits = new NumericUpDown[4];
		private DiagrammingOptionsGroup editedGroup;

		public OptionsPagePage(string optionGroupId)
		{
			this.optionGroupId = optionGroupId;
			this.landscapeCheck = new CheckBox { Text = "Landscape", Name = "landscapeCheck", Location = new Point(8, 8), AutoSize = true };
			this.Controls.Add(this.landscapeCheck);
			string[] names = { "Left", "Right", "Top", "Bottom" };
			for (int i = 0; i < names.Length; i++)
			{
				this.Controls.Add(new Label { Text = names[i] + " margin:", Location = new Point(8, 40 + i * 28), AutoSize = true });
				this.marginEdits[i] = new NumericUpDown { Name = names[i].ToLowerInvariant() + "MarginEdit", Maximum = 1000, Location = new Point(110, 38 + i * 28) };
				this.Controls.Add(this.marginEdits[i]);
			}
		}

		public CheckBox LandscapeCheck => this.landscapeCheck;

		public override void LoadToControls()
		{
			this.editedGroup = ServiceManager.Options.StartEditGroup(this.optionGroupId) as DiagrammingOptionsGroup;
			if (this.editedGroup != null)
			{
				var margins = this.editedGroup.PageOptions.Margins;
				this.landscapeCheck.Checked = this.editedGroup.PageOptions.Landscape;
				this.marginEdits[0].Value = margins.Left;
				this.marginEdits[1].Value = margins.Right;
				this.marginEdits[2].Value = margins.Top;
				this.marginEdits[3].Value = margins.Bottom;
			}
		}

		public override void ApplyChanges()
		{
			if (this.editedGroup != null)
			{
				this.editedGroup.PageOptions.Landscape = this.landscapeCheck.Checked;
				this.editedGroup.PageOptions.Margins = new System.Drawing.Printing.Margins((int)this.marginEdits[0].Value, (int)this.marginEdits[1].Value, (int)this.marginEdits[2].Value, (int)this.marginEdits[3].Value);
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
