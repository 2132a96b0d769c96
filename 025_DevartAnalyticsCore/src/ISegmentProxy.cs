/*
 * Hides the analytics client behind Identify, Track and Flush. For the real implementation,
 * Identify must be called first.
 */
using System;
using System.Collections.Generic;

namespace Devart.AnalyticsCore {
  internal interface ISegmentProxy: IDisposable {
    void Identify(String writeKey, String userId, Dictionary<String, Object> parameters);

    void Track(String userId, String eventName, Dictionary<String, Object> parameters);

    void Flush();
  }
}
