/*
 * A diagram action that writes the work area to an image file the user picks. The save dialog's
 * filters and the chosen filter index both come from the image export service.
 */
using System.IO;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.Diagram;
using Devart.Shell;

namespace QueryPlanViews
{
    internal class ExportToImageAction : Action
    {
        public ExportToImageAction(ControllerService controllerService) 
            : base(controllerService)
        {
        }

        public override string Name
        {
            get { return DiagrammingSR.ExportToImageCmdToolTip; }
        }

        public override bool Enabled
        {
            // Enabled only when the work area has content.
            get { return !controllerService.RootController.WorkArea.IsEmpty; }
        }

        /// <summary>
        /// Returns false on every path, whether the user cancels, the file is read-only, the export
        /// fails or the export succeeds.
        /// </summary>
        protected override bool InternalExecute()
        {
            string filename = null;
            int filterIndex = 0;
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Filter = string.Join("|", controllerService.ImageExportService.GetFileExportFilters());

                IDocument document = controllerService.GetService<IDocument>();
                if (document != null)
                {
                    // The suggested file name is the open document's name without its extension.
                    saveDialog.FileName = Path.GetFileNameWithoutExtension(document.Name);
                }

                if (saveDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                filename = saveDialog.FileName;
                filterIndex = saveDialog.FilterIndex;
            }

            // An existing read-only file stops the export with a warning. A writable one is
            // truncated by File.Create.
            if (File.Exists(filename) && (File.GetAttributes(filename) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                ServiceManager.Messages.ShowWarning(null, DiagrammingSR.CannotExportToReadOnlyFile, filename);
                return false;
            }

            using (FileStream stream = File.Create(filename))
            {
                try
                {
                    // The dialog's FilterIndex counts from 1 and is passed through unchanged, so
                    // the export service must read it the same way.
                    controllerService.ImageExportService.Export(filterIndex, stream);
                }
                catch
                {
                    // On any exception the partial file is closed and deleted. The finally block
                    // still shows the message when the delete fails, and the exception is not
                    // rethrown.
                    try
                    {
                        stream.Close();
                        File.Delete(filename);
                    }
                    finally
                    {
                        ServiceManager.Messages.ShowMessage(null, DiagrammingSR.ExDiagramCannotBeExported, null,
                            DiagramHelpKeywords.ExportDiagramKeyword,
                            new string[] { GlossaryRes.OkButton }, 0, 0, MessageIcon.Warning);
                    }
                }
            }

            return false;
        }
    }
}
