using System.Drawing;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Draws the caption of an operation centred under its box; lines longer than 30 characters
	/// are cut to 27 plus "...".
	/// </summary>
	internal class PlanCommentController : Controller
	{
		private const int MaxLineLength = 30;
		private static readonly Graphics MeasureGraphics = Graphics.FromImage(new Bitmap(1, 1));
		private string text;

		public PlanCommentController(ControllerService controllerService, ModelBase model) : base(controllerService, model)
		{
		}

		protected CommentModel CommentModel => (CommentModel)this.Model;

		protected Font Font => this.ControllerService.ViewService.GetService<IStyleService>()?.GetCommentFont() ?? SystemFonts.DefaultFont;

		/// <summary>The caption as drawn.</summary>
		public string Text
		{
			get
			{
				if (this.text == null)
				{
					string[] lines = (this.CommentModel.Text ?? string.Empty).Split('\n');
					for (int i = 0; i < lines.Length; i++)
					{
						if (lines[i].Length > MaxLineLength)
						{
							lines[i] = lines[i].Substring(0, MaxLineLength - 3) + "...";
						}
					}
					this.text = string.Join("\n", lines);
				}
				return this.text;
			}
		}

		protected virtual PointF GetAnchor(out SizeF size)
		{
			LinkableModelBase holder = this.CommentModel.HolderModel;
			size = MeasureGraphics.MeasureString(this.Text, this.Font);
			double offset = this.CommentModel is PlanOperationCommentModel comment ? comment.Offset : 4d;
			return new PointF((float)(holder.Location.XValue + holder.Size.WidthValue / 2d - size.Width / 2d), (float)(holder.Location.YValue + holder.Size.HeightValue + offset));
		}

		public override RectangleF Bounds
		{
			get
			{
				PointF location = this.GetAnchor(out SizeF size);
				return new RectangleF(location, size);
			}
		}

		public override bool HitTest(PointD point)
		{
			return false;
		}

		public override void Paint(GdiCanvas canvas)
		{
			PointF location = this.GetAnchor(out SizeF size);
			var colors = this.ControllerService.ViewService.GetService<PlanColorService>();
			using (var brush = new SolidBrush(colors?.GetTextColor() ?? SystemColors.WindowText))
			using (var format = new StringFormat { Alignment = StringAlignment.Center })
			{
				canvas.UsedGraphics.DrawString(this.Text, this.Font, brush, new RectangleF(location, size), format);
			}
		}
	}
}
