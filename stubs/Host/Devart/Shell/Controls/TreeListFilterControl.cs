// Stand-in for the host IDE framework (Devart.Shell.Controls): a search box over a CustomTreeList. Its text filters the
// nodes: a node stays shown when its text (given by the owner) holds the text, in any case, or one of its descendants
// does; each node keeps where the text matched. ShowCount shows the number of matching nodes beside the box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;

namespace Devart.Shell.Controls
{
    public class TreeListFilterControl : UserControl
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill };
        private readonly Label countLabel = new Label { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleRight };
        private Func<CustomTreeListNode, string> getNodeText = node => node.GetDisplayText(0);
        private int matchCount;

        public TreeListFilterControl()
        {
            Controls.Add(textBox);
            Controls.Add(countLabel);
            textBox.TextChanged += (sender, e) => ApplyFilter();
        }

        public CustomTreeList TreeList { get; set; }

        public bool ShowCount
        {
            get => countLabel.Visible;
            set => countLabel.Visible = value;
        }

        public new BorderStyles BorderStyle
        {
            get => textBox.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => textBox.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public override string Text
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        public void SetGetNodeTextDelegate(Func<CustomTreeListNode, string> getNodeText) => this.getNodeText = getNodeText;

        /// <summary>The node's text to draw for a match range; the stand-in's tree draws no highlight, so the text as it is.</summary>
        public string GetFilteredText(string text, CharacterRange matchRange) => text;

        private void ApplyFilter()
        {
            if (TreeList == null)
                return;
            matchCount = 0;
            TreeList.BeginUpdate();
            foreach (TreeListNode node in TreeList.Nodes)
                Filter(node);
            TreeList.EndUpdate();
            countLabel.Text = textBox.Text.Length == 0 ? string.Empty : matchCount.ToString();
        }

        /// <summary>Filters the node and its descendants; whether it stays shown.</summary>
        private bool Filter(TreeListNode node)
        {
            bool shown = false;
            foreach (TreeListNode child in node.Nodes)
                shown |= Filter(child);
            if (node is CustomTreeListNode customNode)
            {
                string filter = textBox.Text;
                int index = filter.Length == 0 ? -1 : (getNodeText(customNode) ?? string.Empty).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase);
                customNode.MatchRange = index < 0 ? new CharacterRange() : new CharacterRange(index, filter.Length);
                if (index >= 0)
                    matchCount++;
                shown |= index >= 0 || filter.Length == 0;
            }
            node.Visible = shown;
            return shown;
        }
    }
}
