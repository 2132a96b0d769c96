using System;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.DeclarationRepository;
using Devart.Shell;
using Xunit;

namespace TestsCompletion
{
    public class CompletionTests : IClassFixture<PgFixture>
    {
        private static IIocContainer Start()
        {
            // As the shell starts: features, the parts' registrations, then the modules.
            ServiceManager.Reset();
            ServerScopeCache.Clear();
            ServiceManager.Features.AddFeature("CodeSnippets");
            ServiceManager.RegisterParts(new[] { typeof(IScopeProviderFactory).Assembly, typeof(Devart.DbForge.DeclarationRepository.PostgreSql.PgSqlServerScopeDescriber).Assembly,
                typeof(Devart.DbForge.DbObjectModels.PostgreSql.IocModuleRegistration).Assembly, typeof(Devart.DbForge.SqlComplete.Core.PostgreSql.Features.Common.PgSqlCompleteOptionGroup).Assembly,
                typeof(Devart.DbForge.SqlComplete.PostgreSql.IocModuleRegistration).Assembly });
            IIocContainer container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
            // Part 016's registration (its project does not build yet): the name converter and the editor helper.
            ((IIocContainerBuilder)container).Register<Devart.DbForge.PostgreSql.PgSqlSchemaObjectNameConverter, ISchemaObjectNameConverter>();
            Type module = typeof(Devart.DbForge.SqlComplete.PostgreSql.IocModuleRegistration).Assembly.GetType("Devart.DbForge.SqlComplete.PostgreSql.SqlServerCompleteModule");
            ((IModule)Activator.CreateInstance(module, true)).Attach();
            return container;
        }


        /// <summary>What 016's EnvironmentDescriptorAdapter adds (its project does not build yet): "public" current, then "pg_catalog".</summary>
        private sealed class PgEnvironment : ISqlCompleteEnvironmentDescriptor
        {
            private readonly SqlCompleteEnvironmentDescriptor inner;

            public PgEnvironment(IDataConnectionSupport connection) { inner = new SqlCompleteEnvironmentDescriptor(() => connection); }

            public string ActiveScope => inner.ActiveScope;
            public IDataConnectionSupport ConnectionSupport => inner.ConnectionSupport;
            public Guid FactoryId => inner.FactoryId;
            public System.Collections.Generic.IList<string> LegalScopes => inner.LegalScopes;
            public ISqlScriptState GetScriptState(System.Drawing.Point caret) => null;

            public IDefaultNameMap GetDefaultOwners(System.Drawing.Point caret)
            {
                IDefaultNameMap map = inner.GetDefaultOwners(caret);
                map.SetCurrentOwner(DeclarationType.Schema, "public");
                map.Add(DeclarationType.Schema, "pg_catalog");
                return map;
            }
        }

        [Fact]
        public void MemberListOffersAndInsertsNames()
        {
            IIocContainer container = Start();
            IDataConnectionSupport connection = PgFixture.ConnectionSupport(PgFixture.Database);
            var environment = new PgEnvironment(connection);
            using (var form = new Form())
            {
                var box = new TextBox { Multiline = true, Dock = DockStyle.Fill };
                form.Controls.Add(box);
                form.Show();
                var helper = new SqlCompleteWindowHostHelper(container, new TextBoxCodeEditor(box), environment, box);
                var controller = (SqlCompleteController)helper.Controller;

                box.Text = "SELECT * FROM ";
                box.SelectionStart = box.TextLength;
                controller.ShowMemberList();
                Assert.True(controller.IsListVisible);
                var names = controller.Items.Select(i => i.Declaration.Name + ":" + i.Declaration.Type).ToList();
                // Relations first (public, priority VeryHigh, before other schemas), then functions, schemas, databases.
                int t1 = names.IndexOf("t1:Table"), t2 = names.IndexOf("t2:Table"), f1 = names.IndexOf("f1:Function"), s2 = names.IndexOf("s2:Schema");
                Assert.True(t1 >= 0 && t1 < t2 && t2 < f1 && f1 < s2, string.Join(",", names.Take(10)));
                Assert.Equal("s2.t2", controller.Items[t2].InsertText.Replace("\"", ""));
                controller.Commit(t1);
                Assert.Equal("SELECT * FROM t1", box.Text);

                // The option: the default schema is written too.
                ServiceManager.Options.SetValue("SqlCompleteOptions", "IncludeDefaultSchema", true);
                box.Text = "SELECT * FROM ";
                box.SelectionStart = box.TextLength;
                controller.ShowMemberList();
                controller.Commit(controller.Items.ToList().FindIndex(i => i.Declaration.Name == "t1"));
                Assert.Equal("SELECT * FROM public.t1", box.Text.Replace("\"", ""));

                // After alias.: the columns of that table.
                box.Text = "SELECT x. FROM s2.t2 x";
                box.SelectionStart = "SELECT x.".Length;
                controller.ShowMemberList();
                Assert.Equal(new[] { "id", "t1_id", "tags" }, controller.Items.Where(i => i.Declaration.Id > 0).Select(i => i.DisplayText).OrderBy(n => n));

                // In expressions: columns, functions and types.
                box.Text = "SELECT  FROM t1";
                box.SelectionStart = "SELECT ".Length;
                controller.ShowMemberList();
                Assert.Contains(controller.Items, i => i.DisplayText == "code" && i.Declaration.Type == DeclarationType.Column);
                Assert.Contains(controller.Items, i => i.DisplayText == "f1");
                Assert.Contains(controller.Items, i => i.DisplayText == "posint" && i.Declaration.Type == DeclarationType.UserDataType);
                form.Close();
            }
        }
    }
}
