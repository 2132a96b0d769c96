using Xunit;

namespace Tests005
{
    [Collection("host")]
    public class HelpTests
    {
        [Fact]
        public void DataCompareAndSchemaCompareHelp()
        {
            Host.Start();
            Assert.Equal(0, Host.Run(out string help, "/datacompare", "/?"));
            Assert.Contains("/datacompare", help);
            Assert.Contains("/source", help);
            Assert.Contains("/sync", help);
            Assert.Contains("/tran", help);
            Assert.Contains("/norules", help);
            Assert.Contains("/bulk", help);
            Assert.Contains("/miserial", help);
            Assert.DoesNotContain("/noddl", help);
            Assert.Contains("/SOURCETYPE:DATABASE", help);
            Assert.Contains("100", help);

            Assert.Equal(0, Host.Run(out help, "/schemacompare", "/?"));
            Assert.Contains("/schemacompare", help);
            Assert.Contains("/target", help);
            Assert.DoesNotContain("/norules", help);
        }
    }
}
