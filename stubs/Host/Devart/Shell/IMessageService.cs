// Stand-in for the host IDE framework (Devart.Shell): message boxes of the host.
using System;
using System.Windows.Forms;

namespace Devart.Shell
{
    public interface IMessageService
    {
        string DefaultCaption { get; }

        void ShowWarning(IWin32Window owner, string format, params object[] args);

        void ShowError(IWin32Window owner, string format, params object[] args);

        void ShowError(IWin32Window owner, Exception exception);

        bool AskQuestion(IWin32Window owner, string question);

        /// <summary>Shows a message with the given buttons; returns the index of the button pressed.</summary>
        int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon);

        int ShowMessage(IWin32Window owner, string text, string caption, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon);

        /// <summary>As ShowMessage, with a check box under the text (none when checkText is empty); isChecked tells its state.</summary>
        int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, out bool isChecked);
    }
}
