// Stand-in for the host IDE framework (Devart.Shell): a code editor; positions are (column, line), 0-based.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public interface ICodeEditor : IPropertyProvider, ITextEditor
    {
        /// <summary>The control that shows the editor.</summary>
        Control Control { get; }

        string Text { get; set; }

        bool ReadOnly { get; set; }

        /// <summary>What the language service attached (see ILanguageService.CreateEditorSource).</summary>
        object EditorSource { get; set; }

        string GetSpanText(TextSpan span);

        void ReplaceText(Point start, Point end, string text);

        void StartCompoundAction(string name);

        void FinishCompoundAction();

        CommandStatus InvokeCommand(ICommand command, object parameter);

        event KeyEventHandler KeyDown;

        event KeyEventHandler KeyUp;

        event EventHandler<TextMouseEventArgs> MouseAction;
    }
}
