using System.Drawing;
using Devart.Shell;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Colors of the plan diagram, taken from the visual style.
	/// </summary>
	internal class PlanColorService : IStyleService
	{
		private Color backColor = SystemColors.Window;
		private Color textColor = SystemColors.WindowText;
		private Color costBackColor = SystemColors.Info;
		private Color costForeColor = SystemColors.InfoText;
		private Color nodeBorderColor = SystemColors.ControlDark;
		private Color selectionColor = SystemColors.Highlight;
		private readonly Font commentFont = new Font(VisualStyleConstants.FontUI.FontFamily, 8f);

		public Color GetCostLabelBackColor() => this.costBackColor;

		public Color GetCostLabelForeColor() => this.costForeColor;

		public Color GetBackColor() => this.backColor;

		public Color GetTextColor() => this.textColor;

		public Color GetNodeBorderColor() => this.nodeBorderColor;

		public Color GetSelectionColor() => this.selectionColor;

		public Font GetCommentFont() => this.commentFont;

		public void OnVisualStyleChanged(IVisualStyleService visualStyle)
		{
			this.backColor = visualStyle.GetColor(SkinColors.Window);
			this.textColor = visualStyle.GetColor(SkinColors.WindowText);
			this.costBackColor = visualStyle.GetColor(SkinColors.Info);
			this.costForeColor = visualStyle.GetColor(SkinColors.InfoText);
			this.nodeBorderColor = visualStyle.GetColor(SkinColors.ToolWindowBorder);
			this.selectionColor = visualStyle.GetColor(SkinColors.Hilight);
		}
	}
}
