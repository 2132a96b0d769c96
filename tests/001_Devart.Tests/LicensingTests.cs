using System;
using System.IO;
using System.Threading;
using Devart.LicensingService;
using Devart.Shell;
using Licensing.Activation;
using Licensing.File;
using Licensing.Storage;
using Xunit;

namespace Devart.Tests
{
    /// <summary>J3, the edition, J9, J12, J13: the licensing pieces behind the check.</summary>
    [Collection("program")]
    public class LicensingTests
    {
        /// <summary>A product info answering only its edition.</summary>
        private sealed class EditionInfo : IProductInfo
        {
            private readonly string edition;

            public EditionInfo(string edition) => this.edition = edition;

            public Version Version => new Version(1, 0);

            public BuildType BuildType => BuildType.Release;

            public System.Drawing.Icon Icon => null;

            public string GetString(string name) => name == "ProductEditionSite" ? edition : string.Empty;

            public System.Drawing.Image GetImage(ProductImage id) => null;

            public System.Drawing.Image GetImage(ProductImage id, double width, double height) => null;

            public DevExpress.Utils.Svg.SvgImage GetLogo() => null;
        }

        [Fact]
        public void FeaturesFollowTheEdition()
        {
            var full = new FeaturesContainer();
            global::Features.FeatureRegistry.ApplyEdition(new EditionInfo("Ent"), full);
            var express = new FeaturesContainer();
            global::Features.FeatureRegistry.ApplyEdition(new EditionInfo("Exp"), express);
            Assert.True(full.IsAvailable("SchemaComparer") && !full.IsAvailable("Advertisement"));
            Assert.True(express.IsAvailable("Advertisement") && !express.IsAvailable("SchemaComparer"));
            Assert.Throws<InvalidOperationException>(() => global::Features.FeatureRegistry.ApplyEdition(new EditionInfo("Other"), new FeaturesContainer()));
        }

        [Fact]
        public void WithNoLicenceTheEditionIsTheFullBuild()
        {
            Assert.Equal("Ent", Studio.Get().Product.GetString("ProductEditionSite"));
        }

        [Fact]
        public void AnExpressLicenceInForceGivesTheExpressFeaturesAtStart()
        {
            Assert.Equal(0, Program.RunWith("001_Devart.Tests.exe", Program.NewHome(), out string output, "express"));
            Assert.Contains("Advertisement: True", output);
            Assert.Contains("DataExportLimitedRows: True", output);
            Assert.Contains("SchemaComparer: False", output);
        }

        [Fact]
        public void StatusCheckRefusedByTheServerReadsValid()
        {
            Studio studio = Studio.Get();
            using (var server = new RefusingServer())
            {
                LisenseStatus status = new global::Trial.Licensing.Validation.LicenseValidator().Validate(studio.Settings, studio.Product, "KEY", "0000-0000-0000-0000-0000-0000");
                Assert.Equal(LisenseStatus.Valid, status);
                Assert.Equal("/api/check-status", server.LastPath);
            }
        }

        [Fact]
        public void WatcherReportsANewLicenceFile()
        {
            Studio studio = Studio.Get();
            var file = new LicenseFile(studio.Product, studio.Settings, "0000-0000-0000-0000-0000-0001");
            using (var changed = new ManualResetEventSlim())
            using (var watcher = new App.Licensing.Monitoring.LicenseFileWatcher(file))
            {
                watcher.LicenseChanged += (sender, e) => changed.Set();
                File.WriteAllText(file.GetFilePath(), "licence");
                Assert.True(changed.Wait(10000));
            }
            File.Delete(file.GetFilePath());
        }

        [Fact]
        public void ManualRequestIsBuiltAndALoadedFileDoesNotVerify()
        {
            Studio studio = Studio.Get();
            var request = new ActivationRequestViewModel();
            request.SetActivationRequest(new ActivationRequest(studio.Product, "MANUAL-KEY", "0000-0000-0000-0000-0000-0002", default(LockFlags)));
            Assert.Contains("MANUAL-KEY", request.ActivationRequest);

            string source = Path.Combine(Program.NewHome(), "loaded.lic");
            File.WriteAllText(source, "not signed");
            var file = new LicenseFile(studio.Product, studio.Settings, "0000-0000-0000-0000-0000-0002");
            file.CopyFrom(source);
            var licence = new FileLicense(file);
            licence.Refresh();
            Assert.False(licence.Licensed);
            Assert.True(licence.IsPendingActivation());
            File.Delete(file.GetFilePath());
        }

        [Fact]
        public void ALicenceFileLoadedAfterARefusedActivationIsStoredWithItsKeyAndDoesNotLicense()
        {
            Studio studio = Studio.Get();
            App.Licensing.LicenseManager2 manager = Devart.DbForge.Trial.ProductLicense.GetLicenseController();
            string source = Path.Combine(Program.NewHome(), "loaded.lic");
            File.WriteAllText(source, "not signed");
            using (new RefusingServer())
                Assert.Equal(bv.ActivationErrorCode.Unknown, manager.ActivateLicenseWatched(studio.Product, "ONLINE-KEY", CancellationToken.None).ErrorCode);
            var store = new Licensing.Registry2.RegistryLicenseStore();
            try
            {
                // As the activation dialog loads a licence file: the key of the online try is stored with it.
                Assert.Equal(bv.ActivationErrorCode.None, manager.ActivateLicense(source, studio.Product).ErrorCode);
                Assert.Equal("ONLINE-KEY", store.GetLicenseKey(studio.Product));
                Assert.False(LicenseState.LicenseManager2.IsLicensed());
            }
            finally
            {
                foreach (string file in Directory.GetFiles(studio.Settings.GetLicenseFolder(), "*.lic"))
                    File.Delete(file);
                store.ClearLicense(studio.Product);
            }
        }
    }
}
