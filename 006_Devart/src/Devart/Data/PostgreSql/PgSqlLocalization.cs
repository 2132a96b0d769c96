/*
 * Holds server message severity names and a process-wide time zone that decides the UTC offset
 * used for timestamps. Setting TimeZone parses the zone once and caches the offset.
 * GetTimeZoneOffset returns that cached offset, or the local offset for the given moment when no
 * zone is set.
 */
using System;

namespace Devart.Data.PostgreSql {
  public static class PgSqlLocalization {
    public static string ServerMessageSeverityError = "ERROR";
    public static string ServerMessageSeverityFatal = "FATAL";
    public static string ServerMessageSeverityPanic = "PANIC";
    public static string ServerMessageSeverityWarning = "WARNING";
    public static string ServerMessageSeverityNotice = "NOTICE";
    public static string ServerMessageSeverityDebug = "DEBUG";
    public static string ServerMessageSeverityInfo = "INFO";
    public static string ServerMessageSeverityLog = "LOG";

    private static string timeZone = string.Empty;
    private static TimeSpan timeZoneOffset = TimeSpan.Zero;

    public static string TimeZone {
      get { return timeZone; }
      // Setting the same value again is skipped. Null or empty clears the offset. Any other value
      // is passed to ParseTimezone, whose result is taken as seconds, e.g. 3600 gives one hour.
      set {
        if (timeZone != value) {
          if (string.IsNullOrEmpty(value))
            timeZoneOffset = TimeSpan.Zero;
          else
            timeZoneOffset = new TimeSpan(0, 0, PgSqlTimeStamp.ParseTimezone(value));
          timeZone = value;
        }
      }
    }

    /// <summary>
    /// Clamping to two days inside the DateTime range keeps the DateTimeOffset constructor from
    /// failing when converting a local time would leave that range. A Utc-kind value yields a zero
    /// offset.
    /// </summary>
    internal static TimeSpan GetTimeZoneOffset(DateTime dateTime) {
      if (string.IsNullOrEmpty(timeZone))
      {
        if (dateTime < DateTime.MinValue.AddDays(2))
          dateTime = DateTime.MinValue.AddDays(2);
        if (dateTime > DateTime.MaxValue.AddDays(-2))
          dateTime = DateTime.MaxValue.AddDays(-2);
        return new DateTimeOffset(dateTime).Offset;
      }
      else
        return timeZoneOffset;
    }
  }
}
