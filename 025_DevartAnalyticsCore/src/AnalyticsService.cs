/*
 * Collects application events and sends them through a proxy that Load picks once: a Segment
 * client when analytics is enabled, otherwise a proxy that does nothing. Each event is flattened
 * by DictionaryBuilder and gets this instance's SessionID, which is a new GUID for each service.
 * Load must run before any Track or Flush call, because the proxy field is null until then.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace Devart.AnalyticsCore {
  public sealed class AnalyticsService: IDisposable {
    private readonly string userId;
    private readonly string sessionId;

    private ISegmentProxy segment;
    private bool loaded;

    public AnalyticsService() {
      userId = AnalyticsUtils.UserId;
      sessionId = Guid.NewGuid().ToString();
    }

    public void Dispose() {
      segment?.Dispose();
    }

    public Boolean AnalyticEnabled {
      // True only after Load has picked the real proxy.
      get { return segment is SegmentRealProxy; }
    }

    public void Load(Boolean analyticEnabled, String segmentWriteKey = null) {
      // Later calls return here, so the first call's choice and write key stay in effect.
      if (loaded)
        return;
      loaded = true;
      segment = analyticEnabled ? (ISegmentProxy) new SegmentRealProxy() : new SegmentFakeProxy();
      segment.Identify(
        String.IsNullOrEmpty(segmentWriteKey) ? AnalyticsUtils.SegmentWriteKey : segmentWriteKey,
        AnalyticsUtils.UserId, new Dictionary<String, object>());
    }

    public void TrackLaunch(IEnumerable<IAnalyticsStartupDataSource> dataSources) {
      var builder = new DictionaryBuilder();
      // The properties of all data sources go into one event. If a property name appears in two
      // sources, or a source has a SessionID property, ToDictionary throws.
      foreach (var dataSource in dataSources)
        builder.Build(dataSource.GetData());
      Track("Application.Launch", builder);
    }

    public void TrackClose() {
      Track("Application.Close", (object) null);
      Dispose();
    }

    public void Track(string eventName, object properties = null) {
      Track(eventName, new DictionaryBuilder().Build(properties));
    }

    public void Track(Exception exception, object parameters = null) {
      Track("ErrorReport", new DictionaryBuilder()
        .Build(new {Exception = ExceptionSerializer.Serialize(exception)})
        .Build(parameters));
      Flush();
    }

    public void TrackFeature(String feature) {
      Track("Feature", new {feature});
    }

    public void Flush() {
      segment.Flush();
    }

    private void Track(String eventName, DictionaryBuilder builder) {
      builder.Build(new {SessionID = sessionId});
      segment.Track(userId, eventName, builder.ToDictionary());
    }
  }
}
