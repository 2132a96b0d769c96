// Stand-in for the host IDE framework (Devart.Shell): the plain code editor, a multi-line TextBox with a fixed-width
// font; the editor commands Copy, Cut, Paste, SelectAll, Undo and the properties WordWrap and ReadOnly are supported.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class CodeEditor : TextBox, ICodeEditor
    {
        private int compoundDepth;

        public CodeEditor()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10f);
        }

        public Control Control => this;

        public bool IsEmpty => TextLength == 0;

        public TextMarkerCollection Markers { get; } = new TextMarkerCollection();

        public object EditorSource { get; set; }

        /// <summary>True while a compound edit (several changes undone as one) is open.</summary>
        public bool InCompoundAction => compoundDepth > 0;

        private int ToOffset(Point position)
        {
            if (position.Y >= Lines.Length)
                return TextLength;
            int lineStart = GetFirstCharIndexFromLine(Math.Max(position.Y, 0));
            return Math.Min(lineStart + Math.Max(position.X, 0), TextLength);
        }

        private Point ToPosition(int offset)
        {
            int line = GetLineFromCharIndex(offset);
            return new Point(offset - GetFirstCharIndexFromLine(line), line);
        }

        public Point CaretPosition
        {
            get => ToPosition(SelectionStart);
            set => Select(ToOffset(value), 0);
        }

        public string GetSpanText(TextSpan span)
        {
            int start = ToOffset(span.Start);
            return Text.Substring(start, Math.Max(ToOffset(span.End) - start, 0));
        }

        public void ReplaceText(Point start, Point end, string text)
        {
            int from = ToOffset(start);
            Select(from, Math.Max(ToOffset(end) - from, 0));
            SelectedText = text;
        }

        public Point PosToClient(int column, int line) => GetPositionFromCharIndex(ToOffset(new Point(column, line)));

        public void StartCompoundAction(string name) => compoundDepth++;

        public void FinishCompoundAction() => compoundDepth = Math.Max(compoundDepth - 1, 0);

        public bool IsPropertySupported(string propertyName) => propertyName == "WordWrap" || propertyName == "ReadOnly";

        public object GetProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "WordWrap":
                    return WordWrap;
                case "ReadOnly":
                    return ReadOnly;
                default:
                    return null;
            }
        }

        /// <summary>Sets WordWrap or ReadOnly; the settings of richer editors (gutter, outlining...) do not apply here.</summary>
        public void SetProperty(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "WordWrap":
                    WordWrap = (bool)value;
                    break;
                case "ReadOnly":
                    ReadOnly = (bool)value;
                    break;
            }
        }

        public CommandStatus InvokeCommand(ICommand command, object parameter)
        {
            switch (command?.Name)
            {
                case "Copy":
                    Copy();
                    return CommandStatus.Enabled;
                case "Cut":
                    Cut();
                    return CommandStatus.Enabled;
                case "Paste":
                    Paste();
                    return CommandStatus.Enabled;
                case "SelectAll":
                    SelectAll();
                    return CommandStatus.Enabled;
                case "Undo":
                    Undo();
                    return CommandStatus.Enabled;
                default:
                    return CommandStatus.Unsupported;
            }
        }

        public event EventHandler<TextMouseEventArgs> MouseAction;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseAction?.Invoke(this, new TextMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, ToPosition(GetCharIndexFromPosition(e.Location))));
        }
    }
}
