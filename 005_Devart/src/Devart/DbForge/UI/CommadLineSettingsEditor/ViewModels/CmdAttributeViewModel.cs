using System.Collections.Generic;

namespace Devart.DbForge.UI.CommadLineSettingsEditor.ViewModels
{
    /// <summary>A switch of the command-line editor: its name, value, whether it is written, and its sub-switches.</summary>
    public class CmdAttributeViewModel
    {
        public CmdAttributeViewModel(string name, CmdAttributeViewModel parent)
        {
            Name = name;
            Parent = parent;
        }

        public string Name { get; }

        public CmdAttributeViewModel Parent { get; }

        public string Value { get; set; }

        /// <summary>Written into the command line.</summary>
        public bool IsChecked { get; set; }

        /// <summary>The user may switch it off.</summary>
        public bool IsEnabled { get; set; }

        public IList<CmdAttributeViewModel> Children { get; } = new List<CmdAttributeViewModel>();

        public void Add(CmdAttributeViewModel child) => Children.Add(child);

        /// <summary>" /name:value" of it and its checked children (when it is checked).</summary>
        public string ToCommandLine()
        {
            if (!IsChecked)
                return string.Empty;
            string text = " /" + Name + (string.IsNullOrEmpty(Value) ? string.Empty : ":\"" + Value + "\"");
            foreach (CmdAttributeViewModel child in Children)
                text += child.ToCommandLine();
            return text;
        }
    }
}
