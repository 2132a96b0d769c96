using System.Windows.Forms;
using Devart.DbForge.Compare.Wizards;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The handlers of the compare commands: "New Data Comparison" runs the data comparison wizard and opens the
    /// result as a comparison document.
    /// </summary>
    public class CompareModuleCommandHandlers
    {
        private readonly CompareModule module;
        private readonly CompareUIConsts consts;

        public CompareModuleCommandHandlers(CompareModule module, CompareUIConsts consts)
        {
            this.module = module;
            this.consts = consts;
            if (ServiceManager.Commands is CommandsService commands)
                commands.RegisterCommandHandlers(consts.NewDataComparisonCommand, consts.CommandGroup, OnNewDataComparison, OnUpdate);
        }

        private static void OnUpdate(ICommand command, ref CommandStatus status, object param)
        {
            status = CommandStatus.Enabled;
        }

        private void OnNewDataComparison(ICommand command, ref CommandStatus status, object param)
        {
            NewDataComparison(ServiceManager.Windows?.DialogOwner);
        }

        /// <summary>Runs the wizard; when it finishes, opens the comparison document (returned, null when cancelled).</summary>
        public DataComparisonControl NewDataComparison(IWin32Window owner)
        {
            IIocContainer container = module.CompareContainer;
            var wizard = container.Resolve<IDataComparisonWizard>();
            try
            {
                if (wizard.ShowDialog(owner) != DialogResult.OK)
                    return null;
                return OpenDocument(container, wizard.Comparison);
            }
            finally
            {
                (wizard as Form)?.Dispose();
            }
        }

        /// <summary>Shows a comparison's result in a new document.</summary>
        public static DataComparisonControl OpenDocument(IIocContainer container, DataComparison comparison)
        {
            var control = container.Resolve<DataComparisonControl>();
            control.Comparison = comparison;
            var document = new Devart.Shell.Common.Document.Document(CompareSR.DataComparisonDocumentCaption, string.Empty);
            document.SetView(control);
            control.Document = document;
            ServiceManager.Windows?.CreateDocumentWindow(document);
            control.ShowResult();
            return control;
        }
    }
}
