using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Devart.Tests
{
    /// <summary>J6 and J11: the protector check and the command-line licence verbs, through runs of the program.</summary>
    [Collection("program")]
    public class LicenceCheckTests
    {
        [Fact]
        public void FirstStartIsGrantedTheTrialAndRecordsIt()
        {
            string home = Program.NewHome();
            int exit = Program.Run(home, out string output, "deactivate");
            Assert.True(exit == 0, exit + output);
            string state = Path.Combine(Program.StateKeys(home).Single(), "values.xml");
            Assert.Contains("name=\"Start\"", File.ReadAllText(state));
        }

        [Fact]
        public void StartPastTheTrialIsRefusedAndTheStateKept()
        {
            string home = Program.NewHome();
            Program.Run(home, out _, "deactivate");
            string state = Path.Combine(Program.StateKeys(home).Single(), "values.xml");
            string old = DateTime.UtcNow.AddDays(-29).Ticks.ToString(CultureInfo.InvariantCulture);
            File.WriteAllText(state, Regex.Replace(File.ReadAllText(state), "(name=\"Start\"[^>]*>)[0-9]+", "${1}" + old));
            Assert.Equal(1, Program.Run(home, out _, "deactivate"));
            Assert.Contains(old, File.ReadAllText(state));
        }

        [Fact]
        public void UnreadableStateIsRefusedNotRestarted()
        {
            string home = Program.NewHome();
            Program.Run(home, out _, "deactivate");
            string state = Path.Combine(Program.StateKeys(home).Single(), "values.xml");
            File.WriteAllText(state, Regex.Replace(File.ReadAllText(state), "(name=\"Start\"[^>]*>)[0-9]+", "${1}lost"));
            Assert.Equal(1, Program.Run(home, out _, "deactivate"));
        }

        [Fact]
        public void ActivateAgainstTheRefusingServerExits3AndWritesNoLicence()
        {
            string home = Program.NewHome();
            using (var server = new RefusingServer())
            {
                Assert.Equal(3, Program.Run(home, out string output, "activate", "/key:TEST-KEY"));
                // The code maps a refusal it does not know to "Unknown error".
                Assert.Contains("Error code: Unknown", output);
                Assert.Equal("/api/activate", server.LastPath);
            }
            Assert.Empty(Directory.GetFiles(home, "*.lic", SearchOption.AllDirectories));
        }

        [Fact]
        public void ActivateWithNoServerToConnectToExits40()
        {
            // Nothing listens at the activation server's address.
            Assert.Equal(40, Program.Run(Program.NewHome(), out string output, "activate", "/key:TEST-KEY"));
            Assert.DoesNotContain("Error code: Unknown", output);
        }

        [Fact]
        public void AGrantedStartLetsTheProviderConnect()
        {
            string a = "h001_a" + Guid.NewGuid().ToString("N"), b = "h001_b" + Guid.NewGuid().ToString("N");
            Psql("CREATE DATABASE " + a);
            Psql("CREATE DATABASE " + b);
            try
            {
                string server = string.Format("host={0};port={1};user={2};password={3};database=", Environment.GetEnvironmentVariable("PGHOST"),
                    Environment.GetEnvironmentVariable("PGPORT"), Environment.GetEnvironmentVariable("PGUSER"), Environment.GetEnvironmentVariable("PGPASSWORD"));
                int exit = Program.Run(Program.NewHome(), out string output, "datacompare", "/source:" + server + a, "/target:" + server + b);
                Assert.True(exit == 0, exit + output);
            }
            finally
            {
                Psql("DROP DATABASE " + a);
                Psql("DROP DATABASE " + b);
            }
        }

        private static void Psql(string sql)
        {
            var info = new System.Diagnostics.ProcessStartInfo(Path.Combine(Environment.GetEnvironmentVariable("PGBIN") ?? "/usr/lib/postgresql/15/bin", "psql"), "-q -c \"" + sql + "\"") { UseShellExecute = false };
            using (var process = System.Diagnostics.Process.Start(info))
                process.WaitForExit();
        }

        [Fact]
        public void ActivateWithoutAKeyIsAUsageError()
        {
            Assert.Equal(10, Program.Run(Program.NewHome(), out _, "activate"));
        }

        [Fact]
        public void UnlicensedGuiRunShowsTheActivationDialogAndEndsWith20WhenItIsClosed()
        {
            string home = Program.NewHome();
            int exit = Program.RunWith("001_Devart.Tests.exe", home, out string output);
            Assert.Contains("activation dialog shown", output);
            Assert.Equal(20, exit);
        }
    }
}
