using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Shows the plan as XML text; it can select all and print the text.
	/// </summary>
	public abstract class PlanXmlView : ProfilerResultBaseControl, IProfilerElementView
	{
		private readonly TextBox textBox;

		protected PlanXmlView()
		{
			this.textBox = new TextBox
			{
				Dock = DockStyle.Fill,
				Multiline = true,
				ReadOnly = true,
				ScrollBars = ScrollBars.Both,
				WordWrap = false,
				Font = new Font(FontFamily.GenericMonospace, 9f)
			};
			this.Controls.Add(this.textBox);
		}

		public string XmlText => this.textBox.Text;

		public bool CanSelectAll => true;

		public bool CanPrint => true;

		public abstract string GetPlanXml(IQueryProfilerElement element);

		public void ShowInfo(ProfilerHistoryElement profilerResult, IQueryProfilerElement element, string headerText)
		{
			this.ProfilerResult = profilerResult;
			this.HeaderText = headerText;
			this.textBox.Text = (this.GetPlanXml(element) ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
		}

		public void OnDeactivate()
		{
		}

		public void SelectAll()
		{
			this.textBox.SelectAll();
		}

		public void SelectAll(ICommand sender, object param)
		{
			this.SelectAll();
		}

		public void Print(ICommand sender, object param)
		{
			this.Print();
		}

		/// <summary>Prints the text, page by page, after the print dialog is confirmed.</summary>
		public void Print()
		{
			string[] lines = this.textBox.Lines;
			int next = 0;
			using (var document = new PrintDocument { DocumentName = this.HeaderText })
			using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
			{
				document.PrintPage += (sender, e) =>
				{
					float y = e.MarginBounds.Top;
					float height = this.textBox.Font.GetHeight(e.Graphics);
					while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(lines[next++], this.textBox.Font, Brushes.Black, e.MarginBounds.Left, y);
						y += height;
					}
					e.HasMorePages = next < lines.Length;
				};
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					document.Print();
				}
			}
		}
	}
}
