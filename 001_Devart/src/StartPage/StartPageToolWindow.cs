/*
 * Start page tool window whose only logic is disposing its page model together with the control.
 */
namespace StartPage
{
    [Devart.Shell.ToolWindow(Id = "22FAD0BA-CC6D-49EE-9C0C-0A12BA977E93",
        ImageId = 23, Name = "StartPageCaption", Resource = typeof(Devart.DbForge.StudioSR))]
    [Devart.Shell.ToolWindowLayout(RestoreVisibility = false, Pinned = true)]
    internal class StartPageToolWindow : Devart.Shell.Controls.ToolWindowControl
    {
        private const string StartPageId = "Pro";
        private readonly Devart.DbForge.Shell.StartPage.Model.StudioStartPageModel model;

        protected override void Dispose(bool disposing)
        {
            // The model is released only on explicit disposal, not from a finalizer, and the
            // null-conditional call tolerates a null model. Base disposal runs in every case
            // afterwards.
            if (disposing)
            {
                ((Devart.DbForge.Shell.StartPage.Model.StartPageModel)model)?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
