using System.Drawing;
using System.Windows.Forms;

namespace Devart.DbForge.Diagramming
{
	/// <summary>
	/// The controls of the Print options page.
	/// </summary>
	public class PrintOptionsControl : UserControl
	{
		public PrintOptionsControl()
		{
			this.PrintGridCheck = new CheckBox { Text = "Print grid", Name = "printGridCheck", Location = new Point(8, 8), AutoSize = true };
			this.FitToPageCheck = new CheckBox { Text = "Fit to page", Name = "fitToPageCheck", Location = new Point(8, 36), AutoSize = true };
			this.Controls.Add(this.PrintGridCheck);
			this.Controls.Add(this.FitToPageCheck);
		}

		public CheckBox PrintGridCheck { get; }

		public CheckBox FitToPageCheck { get; }

		/// <summary>Takes the grid option away, for diagrams printed without a grid.</summary>
		public void DisablePrintGrid()
		{
			this.PrintGridCheck.Checked = false;
			this.PrintGridCheck.Enabled = false;
			this.PrintGridCheck.Visible = false;
		}
	}
}
