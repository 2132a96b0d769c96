using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Devart.Shell;

/// <summary>The host's messages as the tests see them: every text shown is kept; questions get the answer set.</summary>
public sealed class RecordingMessages : IMessageService
{
    public List<string> Warnings { get; } = new List<string>();

    public List<string> Errors { get; } = new List<string>();

    public List<string> Shown { get; } = new List<string>();

    public bool Answer { get; set; } = true;

    public string DefaultCaption => "test";

    private static string Format(string format, object[] args) => args == null || args.Length == 0 ? format : string.Format(format, args);

    public void ShowWarning(IWin32Window owner, string format, params object[] args) => Warnings.Add(Format(format, args));

    public void ShowError(IWin32Window owner, string format, params object[] args) => Errors.Add(Format(format, args));

    public void ShowError(IWin32Window owner, Exception exception) => Errors.Add(exception.Message);

    public bool AskQuestion(IWin32Window owner, string question)
    {
        Shown.Add(question);
        return Answer;
    }

    public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon)
    {
        Shown.Add(text);
        return defaultButton;
    }

    public int ShowMessage(IWin32Window owner, string text, string caption, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon) =>
        ShowMessage(owner, text, caption, null, buttons, defaultButton, cancelButton, icon);

    public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, ref bool isChecked) =>
        ShowMessage(owner, text, caption, helpKeyword, buttons, defaultButton, cancelButton, icon);

    public int ShowMessage(IWin32Window owner, string text, string caption, object detail, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, out bool isChecked)
    {
        isChecked = false;
        return ShowMessage(owner, text, caption, null, buttons, defaultButton, cancelButton, icon);
    }
}
