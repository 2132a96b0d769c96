using System;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.SqlComplete;
using Devart.Shell;
using Xunit;

namespace TestsCompletion
{
    public class OptionsAndSnippetsTests
    {
        private static Type PageType(string name) => typeof(Devart.DbForge.SqlComplete.PostgreSql.IocModuleRegistration).Assembly.GetType("PostgreSqlCompletion." + name);

        [Fact]
        public void PagesChangeTheCompletionSettings()
        {
            using (CompletionTests.Start())
            foreach (var page in new[] { Tuple.Create("AdvancedCompletionOptionsPage", "IncludeDefaultSchema", false),
                Tuple.Create("GeneralCompletionOptionsPage", "EnableSqlComplete", true), Tuple.Create("ListMembersCompletionOptionsPage", "AutoShowMemberList", true) })
            {
                var control = (CompletionOptionPage)Activator.CreateInstance(PageType(page.Item1), true);
                control.LoadToControls();
                CheckBox box = control.GetCheckBox(page.Item2);
                Assert.Equal(page.Item3, box.Checked);
                box.Checked = !page.Item3;
                control.ApplyChanges();
                Assert.Equal(!page.Item3, ServiceManager.Options.GetOptionGroup("SqlCompleteOptions").GetValue(page.Item2));
            }
        }

        [Fact]
        public void SnippetVariablesGiveUserAndServer()
        {
            using (PgHost host = CompletionTests.Start())
            {
                var generator = host.Container.Resolve<SnippetGenerator>();
                IDataConnectionSupport connection = host.Connect(PgHost.Env("PGDATABASE", "postgres"));
                var environment = new SqlCompleteEnvironmentDescriptor(() => connection);
                Assert.Equal(Environment.GetEnvironmentVariable("PGUSER") ?? "postgres", generator.GetVariableValue("CurrentUser", environment));
                Assert.Equal(Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1", generator.GetVariableValue("Server", environment));
                Assert.Equal("", generator.GetVariableValue("Server", new SqlCompleteEnvironmentDescriptor(() => null)));
            }
        }
    }
}
