/*
 * Passes calls on to a Segment client that Identify creates with the given write key. Track, Flush
 * and Dispose depend on that client, so Identify must be called before them.
 */
using System;
using System.Collections.Generic;

namespace Devart.AnalyticsCore {
  internal sealed class SegmentRealProxy: ISegmentProxy {
    private Segment.Client client;

    public void Identify(string writeKey, string userId, Dictionary<string, object> parameters) {
      client = new Segment.Client(writeKey);
      client.Identify(userId, parameters);
    }

    public void Track(String userId, String eventName, Dictionary<String, Object> parameters) {
      client.Track(userId, eventName, parameters);
    }

    public void Flush() {
      client.Flush();
    }

    public void Dispose() {
      // Pending events are sent before the client is released.
      client.Flush();
      client.Dispose();
    }
  }
}
