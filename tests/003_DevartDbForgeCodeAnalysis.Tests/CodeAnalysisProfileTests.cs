using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Devart.DbForge.CodeAnalysis;
using Devart.Shell;
using Devart.Shell.Controls;
using Xunit;

namespace Devart.Tests
{
    public class CodeAnalysisProfileTests
    {
        // The repo holds no rule set: the test's own profile names three rules, two of them in one group.
        private sealed class TestProfile : CodeAnalysisProfile
        {
            private sealed class Texts : ResourceManager
            {
                public override string GetString(string name) => name;
            }

            protected override ResourceManager ResourceManager { get; } = new Texts();

            [CodeAnalysisRuleInfo("T0001", CodeAnalysisRuleGroup.Design, null)]
            public CodeAnalysisRule First { get; set; }

            [CodeAnalysisRuleInfo("T0002", CodeAnalysisRuleGroup.Design, ErrorCategory.Error, null)]
            public CodeAnalysisRule Second { get; set; }

            [CodeAnalysisRuleInfo("T0003", CodeAnalysisRuleGroup.Naming, null)]
            [HelpTopic("ca", 3)]
            public CodeAnalysisRule Third { get; set; }
        }

        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Fact]
        public void TheEditDialogShowsRulesByGroupAndWritesTheEditsBackToTheProfile()
        {
            var profile = new TestProfile();
            profile.SetDefaults();
            Assert.Equal(new[] { "T0001", "T0002", "T0003" }, profile.GetRules().Select(r => r.Id));
            Assert.Equal("T0003: T0003_Message", profile.Third.Name);
            Assert.Equal("ca3", profile.Third.Keyword);
            Assert.Equal(ErrorCategory.Warning, profile.First.Status);
            Assert.Equal(ErrorCategory.Error, profile.Second.Status);

            using (var dialog = new CodeAnalysisProfileEditDialog { Profile = profile })
            {
                dialog.Show();
                var tree = All(dialog).OfType<CustomTreeList>().Single();
                var selectAll = All(dialog).OfType<CheckEdit>().Single();
                TreeListNode design = tree.Nodes[0], naming = tree.Nodes[1];
                Assert.Equal(new object[] { CodeAnalysisRuleGroup.Design, CodeAnalysisRuleGroup.Naming }, tree.Nodes.Select(n => n.Tag));
                Assert.Equal(2, design.Nodes.Count);
                // A group whose rules differ in status shows none (mixed); one whose rules agree shows theirs.
                Assert.Null(design["Status"]);
                Assert.Equal("Warning", naming["Status"]);
                Assert.True(selectAll.Checked);

                // The status chosen for a rule in the in-place combo box becomes its group's.
                tree.FocusedNode = naming.Nodes[0];
                var status = All(tree).OfType<ComboBox>().Single();
                Assert.Equal("Warning", status.SelectedItem);
                status.SelectedItem = "Error";
                Assert.Equal("Error", naming["Status"]);

                // Clearing Select All clears every group and rule; the Design group is then unchecked.
                selectAll.Checked = false;
                Assert.Equal(false, design["Name"]);
                Assert.Equal(false, design.Nodes[1]["Name"]);

                All(dialog).OfType<SimpleButton>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
            }
            Assert.All(profile.GetRules(), rule => Assert.False(rule.Enabled));
            Assert.Equal(ErrorCategory.Error, profile.Third.Status);
            Assert.Equal(ErrorCategory.Warning, profile.First.Status);

            // The profile file keeps each rule's status and switch under its rule id.
            string file = Path.GetTempFileName();
            profile.Name = "Strict";
            profile.Save(file);
            Assert.Contains("<T0003>", File.ReadAllText(file));
            var loaded = new TestProfile();
            loaded.Load(file);
            File.Delete(file);
            Assert.Equal("Strict", loaded.Name);
            Assert.Equal(profile.GetRules(), loaded.GetRules());
        }
    }
}
