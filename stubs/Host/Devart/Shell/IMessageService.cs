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

        /// <summary>As ShowMessage, with a check box under the text (none when checkText is empty); isChecked gives its state in and out (the callers pass ref).</summary>
        int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, ref bool isChecked);

        /// <summary>As above, with a detail text under the message instead of a help keyword; the check box starts cleared (014 passes out).</summary>
        int ShowMessage(IWin32Window owner, string text, string caption, object detail, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, out bool isChecked);
    }
}
