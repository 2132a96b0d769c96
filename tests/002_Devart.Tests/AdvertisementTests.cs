using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Devart.DbForge.Shell;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Studio;
using Devart.SytaTor.Ad;
using Devart.SytaTor.Ad.Model;
using Devart.SytaTor.Ad.UI;
using DevExpress.Utils.Svg;
using Xunit;

namespace Devart.Tests
{
    // The product the shell runs for: its strings, and its assembly's configuration file holding the adConfig setting.
    public class ExpressProductInfo : IProductInfo
    {
        public string Edition { get; set; } = "Exp";
        public Version Version => new Version(1, 0);
        public BuildType BuildType => default(BuildType);
        public Icon Icon => null;
        public string GetString(string name) => name == "CompanyName" ? "Company" : name == "EditionName" ? "Express" : name == "ProductEditionSite" ? Edition : string.Empty;
        public string GetString(ProductInfoString id) => GetString(id.ToString());
        public Image GetImage(ProductImage id) => null;
        public Image GetImage(ProductImage id, double width, double height) => null;
        public SvgImage GetLogo() => null;
    }

    public class AdvertisementTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ad-" + Guid.NewGuid().ToString("N"));
        private readonly NotificationService notifications = new NotificationService();
        private readonly List<string> links = new List<string>();

        public AdvertisementTests()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(dir, "config"));
            ServiceManager.Reset();
            var product = new ExpressProductInfo();
            ServiceManager.RegisterService<IShell>(new DbForgeShell(new StudioInitParameters(product)));
            ServiceManager.RegisterService<INotificationService>(notifications);
            MiscUtils.LinkOpener = links.Add;

            string image = Path.Combine(dir, "ad.png");
            using (var bitmap = new Bitmap(40, 20))
                bitmap.Save(image, ImageFormat.Png);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string url = new Uri(image).AbsoluteUri;
            File.WriteAllText(Path.Combine(dir, "campaigns.json"), "[" +
                "{\"Name\":\"no-urls\",\"Start\":\"2020-01-01\",\"End\":\"2099-01-01\",\"Regularity\":\"OnceOnStart\",\"Urls\":[]}," +
                "{\"Name\":\"over\",\"Start\":\"2020-01-01\",\"End\":\"2020-02-01\",\"Regularity\":\"OnceOnStart\",\"Urls\":[{\"Url\":\"" + url + "\",\"RedirectUrl\":\"r0\"}]}," +
                "{\"Name\":\"two-days\",\"Start\":\"2020-01-01\",\"End\":\"2099-01-01\",\"Regularity\":\"EveryTwoDays\",\"Urls\":[{\"Url\":\"" + url + "\",\"RedirectUrl\":\"r1\"}]}," +
                "{\"Name\":\"weekly\",\"Start\":\"" + today + "\",\"End\":\"" + today + "\",\"Regularity\":\"Weekly\",\"WindowSize\":\"20, 10\",\"Urls\":[{\"Url\":\"" + url + "\",\"RedirectUrl\":\"r2\"}]}," +
                "{\"Name\":\"start\",\"Start\":\"2020-01-01\",\"End\":\"2099-01-01\",\"Regularity\":\"OnceOnStart\",\"IsDefault\":true,\"Urls\":[{\"Url\":\"" + url + "\",\"RedirectUrl\":\"r3\"}]}]");
            // The setting "adConfig" in the configuration file of the product's assembly (kept with what the build wrote there).
            string config = product.GetType().Assembly.Location + ".config";
            var xml = new System.Xml.XmlDocument();
            if (File.Exists(config))
                xml.Load(config);
            else
                xml.LoadXml("<configuration/>");
            var settings = xml.DocumentElement["appSettings"] ?? (System.Xml.XmlElement)xml.DocumentElement.AppendChild(xml.CreateElement("appSettings"));
            foreach (System.Xml.XmlNode old in settings.SelectNodes("add[@key='adConfig']"))
                settings.RemoveChild(old);
            var add = (System.Xml.XmlElement)settings.AppendChild(xml.CreateElement("add"));
            add.SetAttribute("key", "adConfig");
            add.SetAttribute("value", new Uri(Path.Combine(dir, "campaigns.json")).AbsoluteUri);
            xml.Save(config);
            // "two-days" was shown yesterday, so it is not due today.
            string cache = Path.Combine(dir, "config", "Company", "Express", "ad.cache");
            Directory.CreateDirectory(Path.GetDirectoryName(cache));
            File.WriteAllText(cache, "[{\"Name\":\"two-days\",\"LastShowed\":\"" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "\"}]");
        }

        public void Dispose()
        {
            foreach (System.Windows.Forms.Form toast in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                toast.Close();
            Directory.Delete(dir, true);
        }

        private static Scheduler StartRun(AdvertisementService service)
        {
            System.Threading.Tasks.Task.Run(() => service.Start()).Wait();
            return (Scheduler)typeof(AdvertisementService).GetField("scheduler", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
        }

        private static void Tick(AdvertisementService service) =>
            typeof(AdvertisementService).GetMethod("TimerElapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, null);

        [Fact]
        public void CampaignIsScheduledByRegularityShownOnceAndRecordedAcrossRuns()
        {
            using (var service = new AdvertisementService(new AdvertisementParameters(ServiceManager.Shell.ProductInfo)) { NagForm = new NagFormContract() })
            {
                Scheduler scheduler = StartRun(service);
                Assert.IsType<WeeklyScheduler>(scheduler);
                Assert.Equal("weekly", scheduler.Name);
                // The tick that fires shows the notice; the next one stops the service.
                Tick(service);
                Tick(service);
            }
            NotificationInfo shown = Assert.Single(notifications.OpenNotifications);
            Assert.Equal(new Size(20, 10), shown.Image.Size);
            Assert.IsType<NagFormLayout>(shown.Layout);
            shown.ItemClick(null);
            Assert.Equal(new[] { "r2" }, links);

            // The next run keeps the record: "weekly" was shown today, so the default campaign shown on every start is due.
            using (var service = new AdvertisementService(new AdvertisementParameters(ServiceManager.Shell.ProductInfo)))
            {
                Scheduler scheduler = StartRun(service);
                Assert.IsType<ApplicationStartScheduler>(scheduler);
                Assert.Equal("start", scheduler.Name);
            }
        }

        [Fact]
        public void OnlyTheExpressEditionStartsTheServiceAndFetchesTheList()
        {
            foreach (string edition in new[] { "Exp", "Ent" })
            {
                ServiceManager.Reset();
                var product = new ExpressProductInfo { Edition = edition };
                var shell = new DbForgeShell(new StudioInitParameters(product));
                ServiceManager.RegisterService<IShell>(shell);
                ServiceManager.RegisterService<INotificationService>(notifications);
                // The edition's features, as the program's start applies them.
                Type registry = Type.GetType("Features.FeatureRegistry, dbforgepostgresql", true);
                registry.GetMethod("ApplyEdition", BindingFlags.Static | BindingFlags.Public).Invoke(null, new object[] { product, ServiceManager.Features });
                System.Threading.Tasks.Task.Run(() => shell.StartModules(new[] { typeof(AdvertisementModule).Assembly })).Wait();

                AdvertisementModule module = shell.Modules.OfType<AdvertisementModule>().SingleOrDefault();
                Assert.Equal(edition == "Exp", module != null);
                if (module == null)
                    continue;
                var service = (AdvertisementService)typeof(AdvertisementModule).GetField("service", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(module);
                FieldInfo schedulerField = typeof(AdvertisementService).GetField("scheduler", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 0; i < 100 && schedulerField.GetValue(service) == null; i++)
                    System.Threading.Thread.Sleep(50);
                Assert.Equal("weekly", ((Scheduler)schedulerField.GetValue(service)).Name);
                service.Dispose();
            }
        }
    }
}
