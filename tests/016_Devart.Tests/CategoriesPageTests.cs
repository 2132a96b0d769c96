using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.Shell;
using Xunit;

public class CategoriesPageTests
{
    private static Control Find(Control parent, string name) =>
        parent.Controls.Cast<Control>().Select(c => c.Name == name ? c : Find(c, name)).FirstOrDefault(c => c != null);

    [Fact]
    public void ThePageShowsTheDefaultCategoriesAndANewOneReachesTheProvider()
    {
        using (var host = new PgHost("DocumentsCategories"))
        {
            ServiceManager.RegisterService<ICategoryService>(new CategoryService());
            using (var form = new Form())
            {
                var page = new ConnectionSettings.PgSqlOptionPage { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                page.LoadToControls();
                var grid = (DevExpress.XtraGrid.GridControl)Find(page, "gcCategories");
                var table = (DataTable)grid.DataSource;
                Assert.Equal(new[] { "Development", "Production", "Sandbox", "Test" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));

                ((Button)Find(page, "btNewCategory")).PerformClick();
                table.Rows[table.Rows.Count - 1]["Name"] = "Staging";
                Assert.True(page.BeforeApplyChanges(form));
                page.ApplyChanges();
                form.Close();
            }
            var provider = ServiceManager.GetService<ICategoryService>().GetCategoryProvider(Constants.PgSqlProviderId);
            Assert.Contains("Staging", provider.GetCategories().Select(c => c.Name));
            Assert.Equal(5, provider.GetCategories().Count());
        }
    }
}
