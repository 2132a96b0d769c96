/*
 * A comment attached to a plan operation shape. On construction it styles itself from the style
 * service and places itself relative to its holder: centred horizontally, and above or below
 * depending on its alignment. It cuts long text down when filled, and swaps the built-in
 * selection, deletion, movement and focus handlers for a plan-operation handler.
 */
#region Using Directives

using System.Drawing;
using System.Windows.Forms;

using Devart.Diagram;
using Devart.DbForge.QueryProfiler.PostgreSql.Diagram;
using Devart.Shell.Common.Utils;
using JNibgVrVm0K4vsvGC3H;
using Vc5OibrAtORZGvkdVk9;

#endregion

namespace PlanOperationDiagram
{
    internal class PlanOperationCommentController : CommentController
    {
        private PlanOperationCommentModel commentModel;
        private PlanOperationModel planOperation;
        private readonly Devart.Diagram.Diagram diagram;

        public PlanOperationCommentController(ControllerService controllerService, IModel model)
            : base(controllerService, model)
        {
            // This must be assigned before Init, which reaches the style service through it.
            diagram = controllerService.Diagram;
            Init();
        }

        protected override void FillShape(IShape shape)
        {
            base.FillShape(shape);

            // Text longer than 30 characters becomes its first 27 plus "...", exactly 30 in all; a
            // 40-character text loses 13 characters. The model's own Text is replaced, not just
            // the drawn copy.
            if (commentModel.Text.Length > 30)
            {
                commentModel.Text = commentModel.Text.Substring(0, 27) + "...";
            }
        }

        protected override void RegisterCommandHandlers()
        {
            base.RegisterCommandHandlers();

            //override_behaviors
            CommandHandlers.RemoveAll(item => item is SelectCommand);
            CommandHandlers.RemoveAll(item => item is DeleteCommand);
            CommandHandlers.RemoveAll(item => item is MoveCommand);
            CommandHandlers.RemoveAll(item => item is CommentMoveCommand);
            CommandHandlers.RemoveAll(item => item is FocusCommand);
            // This handler is added last, after the built-in select, delete, move, comment-move
            // and focus handlers have been stripped.
            CommandHandlers.Add(new PlanOperationCommandHandler(this, diagram.ControllerService));
        }

        private void Init()
        {

            var settingsProvider = diagram.ViewService.GetService<IStyleService>();

            this.commentModel = (PlanOperationCommentModel)this.Model;
            this.commentModel.Color = Color.Transparent;
            this.commentModel.Font = settingsProvider.GetCommentFont();

            // The x offset is half the holder's width scaled by WinUtils.ScaleFactor, which puts
            // the comment at the holder's horizontal middle. For example, width 100 at factor 1.5
            // gives 75.
            double num = this.GetPlanOperation().Size.WidthValue / 2d * WinUtils.ScaleFactor;
            if (this.commentModel.Align == ShapeAlignStyle.BottomOutside)
            {
                // Below the holder, the y offset is the holder's height plus Offset, both scaled.
                // For example, height 40 and Offset 5 at factor 1 give 45.
                double CommentOffset = (double)((this.GetPlanOperation().Size.HeightValue + this.commentModel.Offset) * WinUtils.ScaleFactor);
                this.commentModel.CommentOffset = new PointD(num, CommentOffset, new PixelUnit());

            }
            else if (this.commentModel.Align == ShapeAlignStyle.TopOutside)
            {
                // Above the holder, the y offset is the negated Offset alone, with no height or
                // ScaleFactor. Any other Align value leaves CommentOffset as it was.
                this.commentModel.CommentOffset = new PointD(num, -this.commentModel.Offset, new PixelUnit());
            }
        }

        public PlanOperationModel GetPlanOperation()
        {
            // The holder is resolved on first use and cached. If HolderModel isn't a
            // PlanOperationModel, the cast yields null and the lookup runs again on the next call.
            if (planOperation == null)
                planOperation = this.commentModel.HolderModel as PlanOperationModel;
            return planOperation;
        }
    }
}
