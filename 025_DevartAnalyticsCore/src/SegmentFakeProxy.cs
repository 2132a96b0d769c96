/*
 * Accepts every proxy call and does nothing, so events are dropped and no client is created when
 * analytics is disabled.
 */
using System;
using System.Collections.Generic;

namespace Devart.AnalyticsCore {
  internal sealed class SegmentFakeProxy: ISegmentProxy {
    public void Identify(string writeKey, string userId, Dictionary<string, object> parameters) { }

    public void Track(String userId, String eventName, Dictionary<String, Object> parameters) { }

    public void Dispose() {}

    public void Flush() {}
  }
}
