/*
 * Drives the advertisement cycle. Start downloads the campaign list from the configured URL,
 * merges it with the per-campaign show history cached under the user's application data, and picks
 * one scheduler for today. A one-minute timer then ticks that scheduler. When the scheduler raises
 * Done, today's date is written back to the cache and NagForm displays the campaign. The next tick
 * finds the scheduler done and calls Stop, which releases both repositories and disables the
 * timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Timers;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Devart.Shell;
using Devart.Shell.Common;
using Devart.SytaTor.Ad.Model;

namespace Devart.SytaTor.Ad
{
    class AdvertisementService : IDisposable
    {
        private Timer timer;
        private Scheduler scheduler;
        private CampaignRepository campaignRepository;
        private ShowInfoRepository showInfoRepository;
        private AdvertisementParameters parameters;
        /// <summary>
        /// Set by Stop so that a Done event arriving after shutdown is ignored in Scheduler_Done.
        /// </summary>
        private bool stopped;
        private string showInfoPath = String.Empty;

        public AdvertisementService(AdvertisementParameters parameters)
        {
            this.parameters = parameters;
            // 60000 ms gives one check per minute; the timer is enabled only after Start has
            // chosen a scheduler.
            timer = new Timer(60000);
            timer.Elapsed += Timer_Elapsed;
            timer.Enabled = false;
            // The history lives at ApplicationData\<company name>\<edition name>\ad.cache, so each
            // edition keeps its own show dates.
            showInfoPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                ServiceManager.Shell.ProductInfo.GetString(ProductInfoString.CompanyName),
                ServiceManager.Shell.ProductInfo.GetString(ProductInfoString.EditionName), "ad.cache");
        }

        public void Dispose()
        {
            Stop();

            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        public INagForm NagForm { get; set; }

        public async Task Start()
        {
            Tracer.WriteInfoLine("Ad | Service start.");

            // Without a configuration URL the service stays idle: no scheduler is built and the
            // timer is never enabled.
            if (String.IsNullOrEmpty(parameters.ConfigUrl))
            {
                Tracer.WriteInfoLine("Ad | Cannot find service configuration file.");
                return;
            }

            stopped = false;

            // Network and malformed-JSON failures end Start quietly after tracing; exceptions of
            // other types propagate out of the returned task.
            try
            {
                await LoadConfig();
            }
            catch (WebException ex)
            {
                ServiceManager.TraceException(this, ex);
                return;
            }
            catch (JsonReaderException ex)
            {
                ServiceManager.TraceException(this, ex);
                return;
            }

            // This is reached only after LoadConfig succeeded, so both repositories exist. A null
            // scheduler, meaning no campaign is eligible today, leaves the timer off.
            scheduler = CreateScheduler(campaignRepository.Campaigns, DateTime.Today);
            
            if (scheduler != null)
            {
                Tracer.WriteInfoLine("Ad | Create scheduler: '{0}'", scheduler.Name);

                // The handler is subscribed before the timer is enabled because the first elapsed
                // interval can already raise Done.
                scheduler.Done += Scheduler_Done;
                timer.Enabled = true;
            }
        }

        public void Stop()
        {         
            Tracer.WriteInfoLine("Ad | Service stop.", parameters.ConfigUrl);
            
            stopped = true;

            if (campaignRepository != null)
            {
                campaignRepository.Dispose();
                campaignRepository = null;
            }

            if (showInfoRepository != null)
            {
                showInfoRepository.Dispose();
                showInfoRepository = null;
            }

            scheduler = null;

            if (timer != null)
            {
                timer.Enabled = false;
            }
        }

        private async Task LoadConfig()
        {
            Tracer.WriteInfoLine("Ad | Load: '{0}'", parameters.ConfigUrl);

            WebRequest request = WebRequest.Create(parameters.ConfigUrl);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.Timeout = 5000;            
            WebResponse response = null;
            
            try
            {
                response = await request.GetResponseAsync();

                Stream dataStream = response.GetResponseStream();
                // CampaignRepository.Load turns unreadable or null JSON into an empty list, so
                // parse errors rarely reach Start.
                campaignRepository = new CampaignRepository();
                using (StreamReader reader = new StreamReader(dataStream))
                {
                    campaignRepository.Load(reader);
                }

                showInfoRepository = new ShowInfoRepository();

                // On a first run there is no cache, so the history starts empty and
                // SyncWithCampaigns creates a never-shown entry for each campaign.
                if (File.Exists(showInfoPath))
                {
                    using (StreamReader reader = new StreamReader(showInfoPath))
                    {
                        showInfoRepository.Load(reader);
                    }
                }

                showInfoRepository.SyncWithCampaigns(campaignRepository.Campaigns);
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        /// <summary>
        /// Keeps campaigns whose Start..End range contains actualDate, with both ends inclusive,
        /// and keeps those whose scheduler can tick. The first eligible non-default campaign in
        /// list order wins. A default one is used only when none qualifies, and the last eligible
        /// default is kept. Example: a default campaign, a weekly one shown 3 days ago and a
        /// once-on-start one; the weekly one fails 3 &gt;= 7, so the once-on-start scheduler is
        /// returned.
        /// </summary>
        private Scheduler CreateScheduler(IEnumerable<Campaign> campaigns, DateTime actualDate)
        {
            Campaign[] actualCampains = campaigns.Where(c => c.Start <= actualDate && actualDate <= c.End).ToArray();
            List<Scheduler> result = new List<Scheduler>();
            Scheduler defaultScheduler = null;

            foreach (var campaign in actualCampains)
            {
                // SyncWithCampaigns gave every loaded campaign a history entry with its name, so a
                // match is found here.
                ShowInfo showInfo = showInfoRepository.CampaignsShowInfo.FirstOrDefault(si => si.Name == campaign.Name);
                Scheduler tempScheduler = null;

                if (campaign.Regularity == Regularity.OnceOnStart)
                {
                    tempScheduler = new ApplicationStartScheduler(campaign, showInfo);
                }
                else if (campaign.Regularity == Regularity.EveryTwoDays)
                {
                    tempScheduler = new DaysScheduler(campaign, showInfo) { DaysInterval = 2 };
                }
                else if (campaign.Regularity == Regularity.Weekly)
                {
                    tempScheduler = new WeeklyScheduler(campaign, showInfo);
                }

                if (tempScheduler.CanTick())
                {
                    if (campaign.IsDefault)
                    {
                        defaultScheduler = tempScheduler;
                    }
                    else
                    {
                        result.Add(tempScheduler);
                    }
                }
            }

            if (result.Count == 0)
            {
                return defaultScheduler;
            }

            return result[0];
        }

        /// <summary>
        /// Runs on the thread that called Tick, which is the timer's thread. The whole history is
        /// saved before the form is shown. If writing the cache throws IOException, the form is not
        /// shown.
        /// </summary>
        void Scheduler_Done(object sender, EventArgs e)
        {
            if(stopped)
                return;

            Scheduler scheduler = (Scheduler) sender;
            Tracer.WriteInfoLine("Ad | Scheduler '{0}' done.", scheduler.Name);

            scheduler.ShowInfo.LastShowed = DateTime.Now.Date;

            try
            {
                // The first save creates the company and edition folders; StreamWriter then
                // overwrites the file with the full JSON list.
                Directory.CreateDirectory(Path.GetDirectoryName(showInfoPath));
                if (!File.Exists(showInfoPath))
                {
                    File.Create(showInfoPath).Close();
                }

                using (StreamWriter writer = new StreamWriter(showInfoPath))
                {
                    showInfoRepository.Save(writer);
                }
            }
            catch (IOException)
            {
                return;
            }

            if(this.NagForm != null)
                this.NagForm.Show(scheduler.Campaign);
        }

        /// <summary>
        /// The timer is paused during the tick so that a slow cache write or form display cannot
        /// overlap the next tick. It restarts only while the scheduler is still running.
        /// </summary>
        private void Timer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            if (TimerElapsed())
            {
                timer.Start();
            }
        }

        /// <summary>
        /// Returns false after calling Stop once the scheduler has fired, so a campaign shows at
        /// most once per Start.
        /// </summary>
        private bool TimerElapsed()
        {
            if (scheduler.IsDone)
            {
                Stop();
                return false;
            }

            scheduler.Tick();
            return true;
        }
    }
}
