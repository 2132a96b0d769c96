using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Diagramming
{
	/// <summary>
	/// The Print options page of a diagramming option group.
	/// </summary>
	public class OptionsPagePrint : BaseOptionsControl
	{
		protected readonly PrintOptionsControl optionsControl;
		private readonly string optionGroupId;
		private DiagrammingOptionsGroup editedGroup;

		public OptionsPagePrint(string optionGroupId)
		{
			this.optionGroupId = optionGroupId;
			this.optionsControl = new PrintOptionsControl { Dock = DockStyle.Fill };
			this.Controls.Add(this.optionsControl);
		}

		public PrintOptionsControl OptionsControl => this.optionsControl;

		public override void LoadToControls()
		{
			this.editedGroup = ServiceManager.Options.StartEditGroup(this.optionGroupId) as DiagrammingOptionsGroup;
			if (this.editedGroup != null)
			{
				this.optionsControl.PrintGridCheck.Checked = this.optionsControl.PrintGridCheck.Enabled && this.editedGroup.PrintOptions.PrintGrid;
				this.optionsControl.FitToPageCheck.Checked = this.editedGroup.PrintOptions.FitToPage;
			}
		}

		public override void ApplyChanges()
		{
			if (this.editedGroup != null)
			{
				this.editedGroup.PrintOptions.PrintGrid = this.optionsControl.PrintGridCheck.Checked;
				this.editedGroup.PrintOptions.FitToPage = this.optionsControl.FitToPageCheck.Checked;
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
