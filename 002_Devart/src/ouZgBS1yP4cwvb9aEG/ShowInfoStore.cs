/*
 * Holds one ShowInfo record per campaign name in a list that can be read from or written to JSON
 * with Newtonsoft.Json. UpdateFromCampaigns rebuilds that list so it matches a given set of
 * campaigns. It keeps existing records, matched by name, and creates records for campaigns it has
 * not seen.
 */
using Devart.DbForge.Ad.Model;
using Devart.Shell;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace ouZgBS1yP4cwvb9aEG
{
  internal class ShowInfoStore : IDisposable
  {
    private List<ShowInfo> showInfos = new List<ShowInfo>();
    public void Dispose()
    {
      if (this.showInfos == null)
        return;
      this.showInfos.Clear();
      this.showInfos = (List<ShowInfo>) null;
    }
    public IEnumerable<ShowInfo> GetShowInfos()
    {
      return (IEnumerable<ShowInfo>) this.showInfos;
    }
    public void AddShow(ShowInfo showInfo)
    {
      this.showInfos.Add(showInfo);
    }
    public void LoadFromJson(StreamReader streamReader)
    {
      try
      {
        using (JsonTextReader reader = new JsonTextReader((TextReader) streamReader))
        {
          this.showInfos = JsonSerializer.Create().Deserialize<List<ShowInfo>>((JsonReader) reader);
          // Null or empty JSON input deserializes to null, so it is thrown into the same fallback
          // as malformed input.
          if (this.showInfos == null)
            throw new JsonReaderException();
          this.RemoveUnnamed(this.showInfos);
        }
      }
      catch (JsonReaderException ex)
      {
        // Malformed input resets the store to an empty list, and the error is traced instead of
        // rethrown.
        this.showInfos = new List<ShowInfo>();
        ServiceManager.TraceException((object) this, (Exception) ex);
      }
    }
    public void SaveToJson(StreamWriter streamWriter)
    {
      try
      {
        using (JsonTextWriter writer = new JsonTextWriter((TextWriter) streamWriter))
          JsonSerializer.Create().Serialize((JsonWriter) writer, (object) this.showInfos);
      }
      catch (JsonReaderException)
      {
        this.showInfos = (List<ShowInfo>) null;
        throw;
      }
    }
    internal void UpdateFromCampaigns(IEnumerable<Campaign> campaigns)
    {
      List<ShowInfo> result = new List<ShowInfo>();
      using (IEnumerator<Campaign> enumerator = campaigns.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          ShowInfoStore.CampaignMatcher matcher = new ShowInfoStore.CampaignMatcher();
          matcher.Campaign = enumerator.Current;
          // Only the first stored record with the campaign's name is kept. For example, stored A,
          // A, B with campaigns B, C gives the existing B plus a new C.
          ShowInfo showInfo = this.showInfos.FirstOrDefault<ShowInfo>(new Func<ShowInfo, bool>(matcher.MatchesName));
          if (showInfo != null)
            result.Add(showInfo);
          else
            result.Add(new ShowInfo()
            {
              Name = matcher.Campaign.Name,
              LastShowed = new DateTime().Date
            });
        }
      }
      // Records whose name matches no campaign are dropped here.
      this.showInfos = result;
    }
    private void RemoveUnnamed(List<ShowInfo> infos)
    {
      infos.RemoveAll((Predicate<ShowInfo>) (si => string.IsNullOrEmpty(si.Name)));
    }
    private sealed class CampaignMatcher
    {
      public Campaign Campaign;
      internal bool MatchesName(ShowInfo showInfo)
      {
        return showInfo.Name == this.Campaign.Name;
      }
    }
  }
}
