/*
 * Holds the campaign list read from the configuration JSON. Load deserializes a JSON array, drops
 * invalid campaigns, and on unreadable or null content falls back to an empty list after tracing.
 * Dispose clears the list, after which Campaigns returns null.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Newtonsoft.Json;

using Devart.Shell;

namespace Devart.SytaTor.Ad.Model
{
    class CampaignRepository : IDisposable
    {
        private List<Campaign> campaigns = new List<Campaign>();

        public CampaignRepository()
        {
        }

        public void Dispose()
        {
            if (campaigns != null)
            {
                campaigns.Clear();
                campaigns = null;
            }
        }

        #region Methods

        public IEnumerable<Campaign> Campaigns
        {
            get
            {
                return campaigns;
            }
        }

        public void Load(StreamReader stringReader)
        {
            try
            {
                JsonSerializer serializer = JsonSerializer.Create();
                using (JsonTextReader reader = new JsonTextReader(stringReader))
                {
                    campaigns = serializer.Deserialize<List<Campaign>>(reader);
                    // A JSON null document deserializes to null; throwing here routes it through
                    // the same empty-list fallback as malformed JSON.
                    if (campaigns == null)
                    {
                        throw new JsonReaderException();
                    }

                    ValidateCampaigns(campaigns);
                }
            }
            catch (JsonReaderException ex)
            {
                campaigns = new List<Campaign>();
                ServiceManager.TraceException(this, ex);
            }
        }

        private void ValidateCampaigns(List<Campaign> list)
        {
            list.RemoveAll(c => !IsCampaignValid(c));
        }

        /// <summary>
        /// A campaign is usable only if it has a name, a Start not after its End, and at least one
        /// URL.
        /// </summary>
        private bool IsCampaignValid(Campaign c)
        {
            if (String.IsNullOrEmpty(c.Name))
                return false;

            if (c.Start > c.End)
                return false;

            if (c.Urls == null || c.Urls.Count == 0)
                return false;

            return true;
        }
        #endregion
    }
}
