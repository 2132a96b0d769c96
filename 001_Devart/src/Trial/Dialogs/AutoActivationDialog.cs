/*
 * Windowless IActivationDialog: ShowDialog starts the view model's activation without awaiting it,
 * ignores the owner, and returns OK at once, before activation has finished.
 */
using App.Activation;
using Licensing.Dialogs2;

using System.Windows.Forms;

namespace Trial.Dialogs
{
    internal class AutoActivationDialog : IActivationDialog
    {
        private ActivationForm viewModel;

        public AutoActivationDialog(ActivationForm viewModel)
        {
            this.viewModel = viewModel;
        }

        public void Dispose()
        {
        }

        public DialogResult ShowDialog(IWin32Window owner /* unused */)
        {
            this.viewModel.ActivateAsync();
            return DialogResult.OK;
        }
    }
}
