// Stand-in for the host IDE framework (Devart.Shell): the host's code editor over a WinForms text box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class TextBoxCodeEditor : ICodeEditor
    {
        private readonly TextBoxBase textBox;

        public TextBoxCodeEditor(TextBoxBase textBox)
        {
            this.textBox = textBox;
        }

        public string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        public Point CaretPosition
        {
            get { return ToPoint(textBox.SelectionStart); }
            set { textBox.Select(ToOffset(value), 0); }
        }

        public Control Control => textBox;

        public event KeyEventHandler KeyDown
        {
            add { textBox.KeyDown += value; }
            remove { textBox.KeyDown -= value; }
        }

        public string SelectedText
        {
            get { return textBox.SelectedText; }
            set { textBox.SelectedText = value; }
        }

        public bool IsEmpty => textBox.TextLength == 0;

        public TextMarkerCollection Markers { get; } = new TextMarkerCollection();

        public object EditorSource { get; set; }

        public string GetSpanText(TextSpan span)
        {
            int start = ToOffset(span.Start);
            return textBox.Text.Substring(start, Math.Max(ToOffset(span.End) - start, 0));
        }

        public Point PosToClient(int column, int line) => textBox.GetPositionFromCharIndex(ToOffset(new Point(column, line)));

        public void StartCompoundAction(string name)
        {
        }

        public void FinishCompoundAction()
        {
        }

        public bool IsPropertySupported(string propertyName) => propertyName == "ReadOnly";

        public object GetProperty(string propertyName) => propertyName == "ReadOnly" ? (object)textBox.ReadOnly : null;

        public void SetProperty(string propertyName, object value)
        {
            if (propertyName == "ReadOnly")
                textBox.ReadOnly = (bool)value;
        }

        public CommandStatus InvokeCommand(ICommand command, object parameter)
        {
            switch (command?.Name)
            {
                case "Copy":
                    textBox.Copy();
                    return CommandStatus.Enabled;
                case "SelectAll":
                    textBox.SelectAll();
                    return CommandStatus.Enabled;
                default:
                    return CommandStatus.Unsupported;
            }
        }

        public event KeyEventHandler KeyUp
        {
            add { textBox.KeyUp += value; }
            remove { textBox.KeyUp -= value; }
        }

        public event EventHandler<TextMouseEventArgs> MouseAction;

        public void ReplaceText(Point start, Point end, string text)
        {
            int from = ToOffset(start);
            textBox.Select(from, Math.Max(0, ToOffset(end) - from));
            textBox.SelectedText = text;
        }

        /// <summary>The offset in the text of a (column, line) position.</summary>
        public int ToOffset(Point position)
        {
            string text = textBox.Text;
            int offset = 0;
            for (int line = 0; line < position.Y && offset < text.Length; line++)
            {
                int next = text.IndexOf('\n', offset);
                offset = next < 0 ? text.Length : next + 1;
            }
            return Math.Min(text.Length, offset + position.X);
        }

        public Point ToPoint(int offset)
        {
            string text = textBox.Text;
            offset = Math.Min(offset, text.Length);
            int lineStart = text.LastIndexOf('\n', Math.Max(0, offset - 1)) + 1;
            if (offset == 0)
                lineStart = 0;
            int line = 0;
            for (int i = 0; i < lineStart; i++)
                if (text[i] == '\n')
                    line++;
            return new Point(offset - lineStart, line);
        }
    }
}
