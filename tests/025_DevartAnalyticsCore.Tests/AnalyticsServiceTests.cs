using System;
using System.Linq;
using Devart.AnalyticsCore;
using Newtonsoft.Json.Linq;
using Xunit;

public class AnalyticsServiceTests
{
    class DataSource : IAnalyticsStartupDataSource
    {
        readonly object data;
        public DataSource(object data) { this.data = data; }
        public object GetData() { return data; }
    }

    [Fact]
    public void SessionReachesTheClient()
    {
        Segment.Client.ClearCalls();
        var service = new AnalyticsService();
        service.Load(true, "test-key");
        service.Load(false);
        Assert.True(service.AnalyticEnabled);
        service.TrackLaunch(new[] { new DataSource(new { ProductVersion = "2.3", DataSource = "mssql" }), new DataSource(new { Edition = "Ent" }) });
        service.TrackFeature("Refactor.RenameServerObject");
        service.Track("Connection.Open", new { Provider = "PostgreSQL", Version = "15.0" });
        try { throw new InvalidOperationException("boom", new ArgumentException("inner")); }
        catch (Exception ex) { service.Track(ex, new { Place = "test" }); }
        service.TrackClose();

        var calls = Segment.Client.Calls;
        Assert.Equal(new[] { "Identify", "Track", "Track", "Track", "Track", "Flush", "Track", "Flush", "Dispose" }, calls.Select(c => c.Method));
        Assert.All(calls, c => Assert.Equal("test-key", c.WriteKey));
        var userId = calls[0].UserId;
        Assert.False(string.IsNullOrEmpty(userId));
        Assert.Empty(calls[0].Properties);

        var tracks = calls.Where(c => c.Method == "Track").ToList();
        Assert.Equal(new[] { "Application.Launch", "Feature", "Connection.Open", "ErrorReport", "Application.Close" }, tracks.Select(c => c.EventName));
        Assert.All(tracks, c => Assert.Equal(userId, c.UserId));
        var sessionId = (string)tracks[0].Properties["SessionID"];
        Assert.True(Guid.TryParse(sessionId, out _));
        Assert.All(tracks, c => Assert.Equal(sessionId, c.Properties["SessionID"]));

        Assert.Equal(new[] { "ProductVersion", "DataSource", "Edition", "SessionID" }, tracks[0].Properties.Keys);
        Assert.Equal("mssql", tracks[0].Properties["DataSource"]);
        Assert.Equal("Refactor.RenameServerObject", tracks[1].Properties["feature"]);
        Assert.Equal("15.0", tracks[2].Properties["Version"]);
        Assert.Equal("test", tracks[3].Properties["Place"]);
        var exception = JObject.Parse((string)tracks[3].Properties["Exception"]);
        Assert.Equal("boom", (string)exception["Message"]);
        Assert.Equal("InvalidOperationException", (string)exception["ExType"]);
        Assert.Contains("SessionReachesTheClient", (string)exception["Frames"][0]);
        Assert.Equal("ArgumentException", (string)exception["Inner"]["ExType"]);
        Assert.Equal(new[] { "SessionID" }, tracks[4].Properties.Keys);
    }

    [Fact]
    public void DisabledSessionSendsNothing()
    {
        Segment.Client.ClearCalls();
        var service = new AnalyticsService();
        service.Load(false);
        service.Track("Connection.Open", new { Provider = "PostgreSQL" });
        service.TrackClose();
        Assert.False(service.AnalyticEnabled);
        Assert.Empty(Segment.Client.Calls);
    }
}
