// Stand-in for the Segment analytics client library (package "Analytics", namespace Segment), which is not served.
// It records every call in memory for tests to read and sends nothing anywhere.
using System;
using System.Collections.Generic;

namespace Segment {
  public class Client : IDisposable {
    /// <summary>One recorded call: Identify, Track, Flush or Dispose.</summary>
    public sealed class Call {
      public string Method;
      public string WriteKey;
      public string UserId;
      public string EventName;
      public Dictionary<string, object> Properties;
    }

    private static readonly List<Call> calls = new List<Call>();

    private readonly string writeKey;

    public Client(string writeKey) {
      this.writeKey = writeKey;
    }

    /// <summary>A copy of the calls recorded so far, oldest first.</summary>
    public static List<Call> Calls {
      get { lock (calls) return new List<Call>(calls); }
    }

    public static void ClearCalls() {
      lock (calls) calls.Clear();
    }

    public void Identify(string userId, IDictionary<string, object> traits) {
      Record("Identify", userId, null, traits);
    }

    public void Track(string userId, string eventName, IDictionary<string, object> properties) {
      Record("Track", userId, eventName, properties);
    }

    public void Flush() {
      Record("Flush", null, null, null);
    }

    public void Dispose() {
      Record("Dispose", null, null, null);
    }

    private void Record(string method, string userId, string eventName, IDictionary<string, object> properties) {
      var call = new Call {
        Method = method, WriteKey = writeKey, UserId = userId, EventName = eventName,
        Properties = properties == null ? null : new Dictionary<string, object>(properties)
      };
      lock (calls) calls.Add(call);
    }
  }
}
