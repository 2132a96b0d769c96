// Stand-in for the host IDE framework (Devart.Shell): the message service of a headless command-line run. Messages go
// to the verb's output; questions are answered with their default (nobody is there to answer).
using System;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class ConsoleMessageService : IMessageService
    {
        private readonly IOutput output;

        public ConsoleMessageService(IOutput output)
        {
            this.output = output;
        }

        public string DefaultCaption { get; set; } = string.Empty;

        private static string Format(string format, object[] args) => args == null || args.Length == 0 ? format : string.Format(format, args);

        public void ShowWarning(IWin32Window owner, string format, params object[] args) => output.WriteWarning(Format(format, args));

        public void ShowError(IWin32Window owner, string format, params object[] args) => output.WriteError(Format(format, args));

        public void ShowError(IWin32Window owner, Exception exception) => output.WriteError(exception.Message);

        public bool AskQuestion(IWin32Window owner, string question)
        {
            output.WriteMessage(question);
            return false;
        }

        public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon)
        {
            output.WriteMessage(text);
            return defaultButton;
        }

        public int ShowMessage(IWin32Window owner, string text, string caption, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon)
        {
            output.WriteMessage(text);
            return defaultButton;
        }

        public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, ref bool isChecked)
        {
            output.WriteMessage(text);
            return defaultButton;
        }

        public int ShowMessage(IWin32Window owner, string text, string caption, object detail, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, out bool isChecked)
        {
            output.WriteMessage(text);
            isChecked = false;
            return defaultButton;
        }
    }
}
