/*
 * Starts code analysis on a BackgroundWorker. AnalyzeDocument proceeds only when the document's
 * editor is an ICodeEditor with an editor source. It builds a CodeAnalysisContext that reports
 * into that document and adds a progress dialog for long texts before handing off to AnalyzeText.
 */
using System.ComponentModel;
using Devart.DbForge.CodeEditor.Source;
using Devart.DbForge.LanguageService;
using Devart.Shell;

namespace Devart.DbForge.CodeAnalysis
{
  public class CodeAnalysisService : ICodeAnalysisService
  {
    /// <summary>
    /// Texts longer than 512000 get a progress dialog; shorter ones run with a null progress
    /// target.
    /// </summary>
    private const int ShowProgressTextLength = 512000;

    private IIocContainer container;

    public CodeAnalysisService(IIocContainer container)
    {
      Guard.ArgumentNotNull(container, nameof(container));
      
      this.container = container;
    }

    public void AnalyzeDocument(IDocument document)
    {
      Guard.ArgumentNotNull(document, nameof(document));

      var textEditor = document.GetTextEditor() as ICodeEditor;
      if (textEditor != null && textEditor.EditorSource != null)
      {
        // The editor source is cast to IDbEditorSource, so any other source throws
        // InvalidCastException.
        ISqlTokenSource tokenSource = ((IDbEditorSource) textEditor.EditorSource).GetTokenSource();
        CodeAnalysisContext context = new CodeAnalysisContext(document);

        var progressTarget = tokenSource.TextSource.TextLength > ShowProgressTextLength
          ? new ProgressDialogContext(textEditor) as IProgressTarget
          : null;

        AnalyzeText(tokenSource, context, progressTarget);
      }
    }

    public void AnalyzeText(ISqlTokenSource tokenSource, ICodeAnalysisContext context, IProgressTarget progressTarget)
    {
      Guard.ArgumentNotNull(tokenSource, "text");
      Guard.ArgumentNotNull(context, nameof(context));

      // Without a text source, no worker is started.
      if (tokenSource.TextSource == null)
        return;

      var backgroundWorker = new BackgroundWorker(container, tokenSource, context, progressTarget);
      backgroundWorker.Start(false);
    }
  }
}
