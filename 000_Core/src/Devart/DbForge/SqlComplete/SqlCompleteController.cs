using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Devart.DbForge.SqlComplete.Core.ContextDetection;
using Devart.DbForge.SqlComplete.Core.Features.Common.Options;
using Devart.DbForge.SqlComplete.Core.Features.MemberList;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>
    /// Completion in one editor: Ctrl+Space (and, with AutoShowMemberList, a dot or the blank after
    /// FROM/JOIN) opens the suggestion list at the caret; Up/Down move, Enter/Tab/double click insert
    /// the chosen name in place of the typed part, Escape closes.
    /// </summary>
    public class SqlCompleteController
    {
        private readonly IIocContainer container;
        private readonly ICodeEditor editor;
        private readonly TextBoxBase textBox;
        private readonly ListBox list = new ListBox { Visible = false, Width = 300, Height = 160, IntegralHeight = false, Name = "memberList" };
        private DetectedContext syntax;

        public SqlCompleteController(IIocContainer container, ICodeEditor codeEditor, ISqlCompleteEnvironmentDescriptor environment, Control parent)
        {
            this.container = container;
            textBox = (codeEditor?.Control ?? parent) as TextBoxBase;
            editor = codeEditor ?? (textBox != null ? new TextBoxCodeEditor(textBox) : null);
            Environment = environment;
            if (textBox == null)
                return;
            textBox.KeyDown += OnKeyDown;
            textBox.KeyPress += OnKeyPress;
            textBox.TextChanged += (s, e) => { if (IsListVisible) Refresh(); };
            list.DoubleClick += (s, e) => Commit(list.SelectedIndex);
            list.KeyDown += OnKeyDown;
        }

        public ISqlCompleteEnvironmentDescriptor Environment { get; }

        public IList<ICompletionItem> Items { get; private set; } = new List<ICompletionItem>();

        public bool IsListVisible => list.Visible;

        public ListBox MemberList => list;

        private SqlCompleteOptionGroup Options => SqlCompleteBaseModule.GetOptionGroup(container) as SqlCompleteOptionGroup;

        /// <summary>Fills the suggestion list for the caret and shows it when there is something to show.</summary>
        public void ShowMemberList()
        {
            if (textBox == null || Options?.EnableSqlComplete == false)
                return;
            Refresh();
        }

        private void Refresh()
        {
            var provider = (MemberListViewModelProvider)container.Resolve<Core.Features.Common.Interfaces.ISqlCompleteViewModelProvider>("MemberListViewModelProvider");
            Items = provider.GetItems(textBox.Text, textBox.SelectionStart, Environment, out syntax);
            list.BeginUpdate();
            list.Items.Clear();
            foreach (ICompletionItem item in Items)
                list.Items.Add(item.DisplayText);
            list.EndUpdate();
            if (Items.Count == 0)
            {
                HideList();
                return;
            }
            list.SelectedIndex = 0;
            if (!list.Visible)
            {
                Control host = textBox.Parent ?? textBox;
                if (list.Parent != host)
                    host.Controls.Add(list);
                Point caret = textBox.GetPositionFromCharIndex(Math.Max(0, Math.Min(textBox.SelectionStart, textBox.TextLength - 1)));
                list.Location = new Point(textBox.Left + caret.X, textBox.Top + caret.Y + textBox.Font.Height + 2);
                list.Visible = true;
                list.BringToFront();
            }
        }

        public void HideList() => list.Visible = false;

        /// <summary>Inserts the suggestion at <paramref name="index"/> in place of the typed part.</summary>
        public void Commit(int index)
        {
            if (index < 0 || index >= Items.Count || syntax == null)
                return;
            HideList();
            int start = syntax.ReplaceStart;
            int end = textBox.SelectionStart;
            textBox.Select(start, Math.Max(0, end - start));
            textBox.SelectedText = Items[index].InsertText;
            textBox.Focus();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Space)
            {
                ShowMemberList();
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (!IsListVisible)
                return;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    list.SelectedIndex = Math.Min(list.Items.Count - 1, list.SelectedIndex + 1);
                    break;
                case Keys.Up:
                    list.SelectedIndex = Math.Max(0, list.SelectedIndex - 1);
                    break;
                case Keys.Enter:
                case Keys.Tab:
                    Commit(list.SelectedIndex);
                    break;
                case Keys.Escape:
                    HideList();
                    break;
                default:
                    return;
            }
            e.Handled = e.SuppressKeyPress = true;
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != ' ')
                return;
            if (Options?.AutoShowMemberList == false || Options?.EnableSqlComplete == false)
                return;
            // The character is in the text once the key press is handled.
            textBox.BeginInvoke((Action)(() =>
            {
                DetectedContext detected = ContextDetector.Detect(textBox.Text, textBox.SelectionStart);
                if (e.KeyChar == '.' || detected.Kind == CodeContexts.QueryTargetContext)
                    ShowMemberList();
            }));
        }
    }
}
