/*
 * Reports code analysis results for one document into the shell's error list and output window. A
 * run calls BeforeAnalysis to clear the document's earlier errors, then AddAnalysisUnit once per
 * finding, then AfterAnalysis to show the outcome. Each step goes through InvokeActionSync, so the
 * UI work runs on the dispatcher's thread whichever thread the analyzer calls from.
 */
using System;
using Devart.DbForge.CodeEditor;
using Devart.Shell;

namespace Devart.DbForge.CodeAnalysis
{
  internal class CodeAnalysisContext : ICodeAnalysisContext
  {
    private readonly IDocument document;
    private readonly IErrorProvider errorProvider;
    private readonly IDispatcher dispatcher;

    public CodeAnalysisContext(IDocument document)
    {
      this.document = document;
      // The document is cast to IErrorProvider, so construction throws InvalidCastException for a
      // document that does not implement it.
      errorProvider = (IErrorProvider) document;
      dispatcher = ServiceManager.SyncInvoke;
    }

    public void BeforeAnalysis()
    {
      this.InvokeActionSync(ClearErrors);
    }

    public void AddAnalysisUnit(AnalysisUnit unit)
    {
      void AddError()
      {
        var result = unit.Rule;
        document.GetTextEditor();
        var span = unit.Span.Shift(1, 1);
        // The rule Id prefixes the text, e.g. Id "R1" and message "Avoid it" give "R1: Avoid it".
        var message = result.Id + ": " + unit.Message;
        var error = errorProvider.AddError(result.Status, message, document.Moniker, span);

        // Only errors that implement IHtmlError get a linked description, and only when the rule
        // has a non-empty help link; otherwise the plain message stays.
        if (error is IHtmlError htmlError)
        {
          var link = HelpLinks.GetHelpLink(unit.Rule);
          if (!string.IsNullOrEmpty(link))
            htmlError.HtmlDescription = $"<href={link}>{unit.Rule.Id}</href>: {unit.Message}";
        }

        // The output line uses the line and column the provider stored, and the error object is
        // passed along with it.
        var s = $"{error.Moniker}: {error.Category.GetDisplayText()} ({error.Line}, {error.Column}): {message}";
        ServiceManager.Output.OutputErrorString("General", s, error);
      }
      this.InvokeActionSync(AddError);
    }

    public void AfterAnalysis()
    {
      this.InvokeActionSync(ShowResult);
    }

    /// <summary>
    /// When InvokeRequired is true the action is queued with BeginInvoke and the caller does not
    /// wait for it; otherwise it runs inline.
    /// </summary>
    private void InvokeActionSync(Action action)
    {
      if (dispatcher.InvokeRequired)
        dispatcher.BeginInvoke(action, null);
      else
        action();
    }

    private void ClearErrors()
    {
      ServiceManager.ErrorList.RemoveErrors(document.Moniker);
    }

    private void ShowResult()
    {
      var errorList = ServiceManager.ErrorList;
      // Count is read from the shared error list; when it is zero, a completion message goes to
      // the output window instead.
      if (errorList.Count > 0)
      {
        errorList.Window.ShowNoActivate();
      }
      else
      {
        ServiceManager.Output.OutputString("General",
          $"{document.Moniker}: {CodeAnalysisSR.AnalyzeCompleteOutputMessage}", true);
        ServiceManager.Windows.FindToolWindow(ShellToolWindows.Output)?.ShowNoActivate();
      }
    }
  }
}
