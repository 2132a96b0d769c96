using Devart.DbForge;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;
using Xunit;

namespace Host.Tests
{
    /// <summary>The host's discovery of the parts' registrations, as the shell runs it at start.</summary>
    public class HostCoreTests
    {
        [Fact]
        public void RegistrationsFollowTheFeatures()
        {
            var assemblies = new[] { typeof(Devart.DbForge.QueryProfiler.PostgreSql.IocModuleRegistration).Assembly };
            ServiceManager.Reset();
            ServiceManager.RegisterParts(assemblies);
            Assert.False(ServiceManager.GetContainer(Constants.PgSqlProviderId).IsRegistered<IQueryProfiler>());

            ServiceManager.Reset();
            ServiceManager.Features.AddFeature("QueryProfilerModule");
            ServiceManager.RegisterParts(assemblies);
            Assert.True(ServiceManager.GetContainer(Constants.PgSqlProviderId).IsRegistered<IQueryProfiler>());
        }
    }
}
