/*
 * Keeps the per-campaign show history that is cached on disk as a JSON list. Load reads the cache
 * and drops nameless entries. SyncWithCampaigns reshapes the list to match the current campaigns.
 * After a show, Save writes the whole list back. Dispose clears and nulls the list, so the
 * repository cannot be used afterwards.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using Devart.Shell;

namespace Devart.SytaTor.Ad.Model
{
    class ShowInfoRepository : IDisposable
    {
        private List<ShowInfo> campaignsShowInfo = new List<ShowInfo>();

        public ShowInfoRepository()
        {
        }

        public void Dispose()
        {
            if (campaignsShowInfo != null)
            {
                campaignsShowInfo.Clear();
                campaignsShowInfo = null;
            }
        }

        #region Methods

        public IEnumerable<ShowInfo> CampaignsShowInfo
        {
            get
            {
                return campaignsShowInfo;
            }
        }

        public void Add(ShowInfo showInfo)
        {
            campaignsShowInfo.Add(showInfo);
        }

        public void Load(StreamReader stringReader)
        {
            try
            {
                JsonSerializer serializer = JsonSerializer.Create();
                using (JsonTextReader reader = new JsonTextReader(stringReader))
                {
                    // Unreadable or null content leaves an empty history, which makes every
                    // campaign look never shown once the list is synced.
                    campaignsShowInfo = serializer.Deserialize<List<ShowInfo>>(reader);
                    if (campaignsShowInfo == null)
                    {
                        throw new JsonReaderException();
                    }

                    Validate(campaignsShowInfo);
                }
            }
            catch (JsonReaderException ex)
            {
                campaignsShowInfo = new List<ShowInfo>();
                ServiceManager.TraceException(this, ex);
            }
        }

        public void Save(StreamWriter stringWriter)
        {
            try
            {
                JsonSerializer serializer = JsonSerializer.Create();
                // Disposing the JSON writer also closes the StreamWriter passed in.
                using (JsonTextWriter reader = new JsonTextWriter(stringWriter))
                {
                    serializer.Serialize(reader, campaignsShowInfo);
                }
            }
            catch (JsonReaderException)
            {
                campaignsShowInfo = null;
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the history in campaign order. An existing entry with the same name keeps its
        /// LastShowed, and a new campaign gets DateTime.MinValue.Date, which DaysScheduler treats
        /// as never shown. Entries for campaigns no longer listed are dropped. Example: a cache of
        /// {A, X} with campaigns [A, B] gives [A with its old date, B with MinValue].
        /// </summary>
        internal void SyncWithCampaigns(IEnumerable<Campaign> campaigns)
        {
            List<ShowInfo> result = new List<ShowInfo>();
            foreach (var campaign in campaigns)
            {
                var showInfo = campaignsShowInfo.FirstOrDefault(c => c.Name == campaign.Name);

                if (showInfo != null)
                {
                    result.Add(showInfo);
                }
                else
                {
                    result.Add(new ShowInfo { Name = campaign.Name, LastShowed = DateTime.MinValue.Date });
                }
            }

            campaignsShowInfo = result;
        }

        private void Validate(List<ShowInfo> list)
        {
            list.RemoveAll(si => String.IsNullOrEmpty(si.Name));
        }
        #endregion
    }
}
