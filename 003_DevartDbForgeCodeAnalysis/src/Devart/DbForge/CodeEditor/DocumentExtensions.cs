using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.CodeEditor
{
  public static class DocumentExtensions
  {
    /// <summary>
    /// The text editor control the document's window hosts, or null while the document has no window.
    /// </summary>
    public static Control GetTextEditor(this IDocument document)
    {
      return document.Window?.HostedControl;
    }
  }
}
