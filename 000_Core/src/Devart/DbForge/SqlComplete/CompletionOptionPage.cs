using System.Collections.Generic;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>
    /// A completion options page: one check box per boolean option of its group, loaded from the
    /// group and written back when the changes are applied.
    /// </summary>
    public class CompletionOptionPage : BaseOptionsControl
    {
        private readonly Dictionary<string, CheckBox> boxes = new Dictionary<string, CheckBox>();
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };

        protected CompletionOptionPage(string groupId)
        {
            GroupId = groupId;
            Controls.Add(panel);
        }

        public string GroupId { get; }

        public override IEnumerable<string> PageOptions => boxes.Keys;

        /// <summary>The check box of an option (made on first use).</summary>
        public CheckBox GetCheckBox(string option)
        {
            return boxes.TryGetValue(option, out CheckBox box) ? box : null;
        }

        protected void AddOption(string option, string text)
        {
            var box = new CheckBox { Name = option, Text = text, AutoSize = true };
            boxes[option] = box;
            panel.Controls.Add(box);
        }

        public override void LoadToControls()
        {
            IOptionGroup group = ServiceManager.Options.GetOptionGroup(GroupId);
            if (group == null)
                return;
            foreach (KeyValuePair<string, CheckBox> pair in boxes)
                pair.Value.Checked = group.GetValue(pair.Key) is bool value && value;
        }

        public override void ApplyChanges()
        {
            foreach (KeyValuePair<string, CheckBox> pair in boxes)
                ServiceManager.Options.SetValue(GroupId, pair.Key, pair.Value.Checked);
        }
    }
}
