using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// A PostgreSQL date, timestamp or timestamp with time zone: a date and time with microsecond
  /// precision, or one of the special values (null, infinity, -infinity). Text uses the
  /// PostgreSQL format tokens of PgSqlTime (YYYY, MM, DD, HH24, MI, SS, US, TZ...).
  /// </summary>
  [Serializable]
  public struct PgSqlTimeStamp : IComparable, INullable
  {
    private const int KindValue = 0;
    private const int KindNull = 1;
    private const int KindPositiveInfinity = 2;
    private const int KindNegativeInfinity = 3;

    private DateTime value;
    private int kind;
    private bool withTimeZone;
    private bool date;
    private TimeSpan? timeZone;
    /// <summary>The daylight-saving shift (seconds) found when a UTC value was moved into local time.</summary>
    internal int daylightSavingTimeDelta;

    public static readonly PgSqlTimeStamp Null = new PgSqlTimeStamp { kind = KindNull };
    public static readonly PgSqlTimeStamp MinValue = new PgSqlTimeStamp(DateTime.MinValue);
    public static readonly PgSqlTimeStamp MaxValue = new PgSqlTimeStamp(DateTime.MaxValue);
    public static readonly PgSqlTimeStamp Epoch = new PgSqlTimeStamp(new DateTime(1970, 1, 1));
    public static readonly PgSqlTimeStamp PositiveInfinity = new PgSqlTimeStamp { kind = KindPositiveInfinity, value = DateTime.MaxValue };
    public static readonly PgSqlTimeStamp NegativeInfinity = new PgSqlTimeStamp { kind = KindNegativeInfinity, value = DateTime.MinValue };

    public PgSqlTimeStamp(DateTime value)
    {
      this.value = value;
      kind = KindValue;
      withTimeZone = false;
      date = false;
      timeZone = null;
      daylightSavingTimeDelta = 0;
    }

    /// <summary>A value with the time zone given as text, such as "+02" or "-05:30".</summary>
    public PgSqlTimeStamp(DateTime value, string timeZone)
      : this(value)
    {
      this.timeZone = TimeSpan.FromSeconds(ParseTimezone(timeZone));
      withTimeZone = true;
    }

    public PgSqlTimeStamp(int year, int month, int day)
      : this(new DateTime(year, month, day))
    {
    }

    public PgSqlTimeStamp(int year, int month, int day, int hour, int minute, int second)
      : this(new DateTime(year, month, day, hour, minute, second))
    {
    }

    public PgSqlTimeStamp(int year, int month, int day, int hour, int minute, int second, int microsecond)
      : this(new DateTime(year, month, day, hour, minute, second).AddTicks(microsecond * 10L))
    {
    }

    public PgSqlTimeStamp(int year, int month, int day, int hour, int minute, int second, int microsecond, bool withTimeZone)
      : this(year, month, day, hour, minute, second, microsecond)
    {
      this.withTimeZone = withTimeZone;
    }

    public bool IsNull
    {
      get { return kind == KindNull; }
    }

    /// <summary>False for infinity and -infinity.</summary>
    public bool IsFinite
    {
      get { return kind == KindValue; }
    }

    public bool IsPositiveInfinity
    {
      get { return kind == KindPositiveInfinity; }
    }

    public bool IsNegativeInfinity
    {
      get { return kind == KindNegativeInfinity; }
    }

    public DateTime Value
    {
      get
      {
        if (kind == KindNull)
          throw new SqlNullValueException();
        return value;
      }
    }

    public bool WithTimeZone
    {
      get { return withTimeZone; }
      set { withTimeZone = value; }
    }

    /// <summary>True for a value of the date type, which has no time part in text.</summary>
    public bool Date
    {
      get { return date; }
      set { date = value; }
    }

    /// <summary>The time zone the text carried, or the local one.</summary>
    public TimeSpan TimeZone
    {
      get { return timeZone ?? PgSqlLocalization.GetTimeZoneOffset(value); }
    }

    public int Year { get { return value.Year; } }
    public int Month { get { return value.Month; } }
    public int Day { get { return value.Day; } }
    public int Hour { get { return value.Hour; } }
    public int Minute { get { return value.Minute; } }
    public int Second { get { return value.Second; } }
    public int Millisecond { get { return value.Millisecond; } }
    public int Microsecond { get { return (int)(value.Ticks % TimeSpan.TicksPerSecond / 10); } }
    public DayOfWeek DayOfWeek { get { return value.DayOfWeek; } }
    public int DayOfYear { get { return value.DayOfYear; } }

    /// <summary>Days since 0001-01-01.</summary>
    public int Days
    {
      get { return (int)(value.Ticks / TimeSpan.TicksPerDay); }
    }

    /// <summary>The value's offset from UTC in seconds (its time zone, or the local one).</summary>
    public int GetUtcOffset()
    {
      return (int)TimeZone.TotalSeconds;
    }

    /// <summary>Microseconds since midnight.</summary>
    public long TimeTicks
    {
      get { return value.TimeOfDay.Ticks / 10; }
    }

    public TimeSpan TimeOfDay
    {
      get { return value.TimeOfDay; }
    }

    public PgSqlTimeStamp AddDays(double days)
    {
      PgSqlTimeStamp result = this;
      result.value = value.AddTicks((long)Math.Round(days * TimeSpan.TicksPerDay));
      return result;
    }

    public PgSqlTimeStamp AddSeconds(double seconds)
    {
      PgSqlTimeStamp result = this;
      result.value = value.AddTicks((long)Math.Round(seconds * 1000000.0) * 10);
      return result;
    }

    public static implicit operator PgSqlTimeStamp(DateTime value)
    {
      return new PgSqlTimeStamp(value);
    }

    public static explicit operator DateTime(PgSqlTimeStamp value)
    {
      return value.Value;
    }

    public static int Compare(PgSqlTimeStamp x, PgSqlTimeStamp y)
    {
      if (x.IsNull || y.IsNull)
        return x.IsNull == y.IsNull ? 0 : (x.IsNull ? -1 : 1);
      int xr = x.kind == KindNegativeInfinity ? -1 : (x.kind == KindPositiveInfinity ? 1 : 0);
      int yr = y.kind == KindNegativeInfinity ? -1 : (y.kind == KindPositiveInfinity ? 1 : 0);
      if (xr != yr || xr != 0)
        return xr.CompareTo(yr);
      return x.UtcValue.CompareTo(y.UtcValue);
    }

    private DateTime UtcValue
    {
      get { return timeZone.HasValue ? value - timeZone.Value : value; }
    }

    public static bool operator ==(PgSqlTimeStamp x, PgSqlTimeStamp y) { return Compare(x, y) == 0; }
    public static bool operator !=(PgSqlTimeStamp x, PgSqlTimeStamp y) { return Compare(x, y) != 0; }
    public static bool operator <(PgSqlTimeStamp x, PgSqlTimeStamp y) { return Compare(x, y) < 0; }
    public static bool operator >(PgSqlTimeStamp x, PgSqlTimeStamp y) { return Compare(x, y) > 0; }
    public static bool operator <=(PgSqlTimeStamp x, PgSqlTimeStamp y) { return Compare(x, y) <= 0; }
    public static bool operator >=(PgSqlTimeStamp x, PgSqlTimeStamp y) { return Compare(x, y) >= 0; }

    public int CompareTo(object obj)
    {
      if (obj == null)
        return 1;
      if (obj is DateTime)
        obj = new PgSqlTimeStamp((DateTime)obj);
      if (!(obj is PgSqlTimeStamp))
        throw new ArgumentException("PgSqlTimeStamp expected.");
      return Compare(this, (PgSqlTimeStamp)obj);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlTimeStamp && Compare(this, (PgSqlTimeStamp)obj) == 0;
    }

    public override int GetHashCode()
    {
      return kind == KindValue ? UtcValue.GetHashCode() : kind;
    }

    /// <summary>The PostgreSQL ISO text: "YYYY-MM-DD[ HH24:MI:SS[.US]][TZ]", or infinity/-infinity.</summary>
    public override string ToString()
    {
      switch (kind)
      {
        case KindNull: return string.Empty;
        case KindPositiveInfinity: return "infinity";
        case KindNegativeInfinity: return "-infinity";
      }
      StringBuilder text = new StringBuilder(value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
      if (!date)
      {
        text.Append(value.ToString(" HH:mm:ss", CultureInfo.InvariantCulture));
        int microsecond = Microsecond;
        if (microsecond != 0)
          text.Append('.').Append(microsecond.ToString("000000", CultureInfo.InvariantCulture).TrimEnd('0'));
        if (withTimeZone)
          text.Append(FormatTimeZone(TimeZone));
      }
      return text.ToString();
    }

    public string ToString(string format)
    {
      if (kind != KindValue)
        return ToString();
      StringBuilder result = new StringBuilder();
      int pos = 0;
      while (pos < format.Length)
      {
        bool fm = Match(format, ref pos, "FM") || Match(format, ref pos, "fm");
        if (Match(format, ref pos, "YYYY")) result.Append(Pad(Year, fm ? 1 : 4));
        else if (Match(format, ref pos, "YY")) result.Append(Pad(Year % 100, fm ? 1 : 2));
        else if (Match(format, ref pos, "MM")) result.Append(Pad(Month, fm ? 1 : 2));
        else if (Match(format, ref pos, "DD")) result.Append(Pad(Day, fm ? 1 : 2));
        else if (Match(format, ref pos, "HH24")) result.Append(Pad(Hour, fm ? 1 : 2));
        else if (Match(format, ref pos, "HH12") || Match(format, ref pos, "HH")) result.Append(Pad(Hour % 12 == 0 ? 12 : Hour % 12, fm ? 1 : 2));
        else if (Match(format, ref pos, "MI")) result.Append(Pad(Minute, fm ? 1 : 2));
        else if (Match(format, ref pos, "SS")) result.Append(Pad(Second, fm ? 1 : 2));
        else if (Match(format, ref pos, "US")) result.Append(Pad(Microsecond, 6));
        else if (Match(format, ref pos, "MS")) result.Append(Pad(Millisecond, 3));
        else if (Match(format, ref pos, "TZH")) result.Append((TimeZone < TimeSpan.Zero ? "-" : "+") + Pad(Math.Abs(TimeZone.Hours), 2));
        else if (Match(format, ref pos, "TZM")) result.Append(Pad(Math.Abs(TimeZone.Minutes), 2));
        else if (Match(format, ref pos, "TZ")) result.Append(withTimeZone ? FormatTimeZone(TimeZone) : string.Empty);
        else if (Match(format, ref pos, "AM") || Match(format, ref pos, "PM")) result.Append(Hour < 12 ? "AM" : "PM");
        else if (Match(format, ref pos, "BC") || Match(format, ref pos, "AD")) result.Append("AD");
        else result.Append(format[pos++]);
      }
      return result.ToString();
    }

    private static string Pad(int number, int width)
    {
      return number.ToString(new string('0', width), CultureInfo.InvariantCulture);
    }

    private static bool Match(string text, ref int pos, string token)
    {
      if (string.Compare(text, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) == 0 && pos + token.Length <= text.Length)
      {
        pos += token.Length;
        return true;
      }
      return false;
    }

    private static string FormatTimeZone(TimeSpan zone)
    {
      string sign = zone < TimeSpan.Zero ? "-" : "+";
      zone = zone.Duration();
      string text = sign + zone.Hours.ToString("00", CultureInfo.InvariantCulture);
      if (zone.Minutes != 0 || zone.Seconds != 0)
        text += ":" + zone.Minutes.ToString("00", CultureInfo.InvariantCulture);
      if (zone.Seconds != 0)
        text += ":" + zone.Seconds.ToString("00", CultureInfo.InvariantCulture);
      return text;
    }

    /// <summary>A time zone text ("+05", "-03:30", "+01:02:03") in seconds east of UTC.</summary>
    public static int ParseTimezone(string value)
    {
      if (string.IsNullOrEmpty(value))
        return 0;
      value = value.Trim();
      int sign = 1;
      if (value[0] == '+' || value[0] == '-')
      {
        sign = value[0] == '-' ? -1 : 1;
        value = value.Substring(1);
      }
      string[] parts = value.Split(':');
      int seconds = 0;
      int[] factors = { 3600, 60, 1 };
      for (int i = 0; i < parts.Length && i < 3; i++)
        seconds += int.Parse(parts[i].Trim(), CultureInfo.InvariantCulture) * factors[i];
      return sign * seconds;
    }

    public static PgSqlTimeStamp Parse(string value)
    {
      return Parse(value, false);
    }

    public static PgSqlTimeStamp Parse(string value, bool withTimeZone)
    {
      PgSqlTimeStamp result = Parse(value, "YYYY-MM-DD HH24:MI:SS.USTZ");
      if (withTimeZone && !result.IsNull)
        result.withTimeZone = true;
      return result;
    }

    /// <summary>Parses text in the given PostgreSQL format; parts the text lacks are zero.</summary>
    public static PgSqlTimeStamp Parse(string value, string format)
    {
      if (value == null || value.Length == 0 || string.Compare(value, "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      string trimmed = value.Trim();
      switch (trimmed.ToLowerInvariant())
      {
        case "infinity": return PositiveInfinity;
        case "-infinity": return NegativeInfinity;
        case "epoch": return Epoch;
      }
      int year = 1, month = 1, day = 1, hour = 0, minute = 0, second = 0;
      long microsecond = 0;
      bool pm = false, hasMeridiem = false, bc = false;
      TimeSpan? zone = null;
      int pos = 0, vpos = 0;
      string text = trimmed;
      while (pos < format.Length && vpos <= text.Length)
      {
        if (Match(format, ref pos, "FM") || Match(format, ref pos, "fm"))
          continue;
        if (Match(format, ref pos, "YYYY")) year = ReadNumber(text, ref vpos, 9, year);
        else if (Match(format, ref pos, "YY")) year = 2000 + ReadNumber(text, ref vpos, 2, 0);
        else if (Match(format, ref pos, "MM")) month = ReadNumber(text, ref vpos, 2, month);
        else if (Match(format, ref pos, "DD")) day = ReadNumber(text, ref vpos, 2, day);
        else if (Match(format, ref pos, "HH24")) hour = ReadNumber(text, ref vpos, 2, 0);
        else if (Match(format, ref pos, "HH12") || Match(format, ref pos, "HH")) { hour = ReadNumber(text, ref vpos, 2, 0); hasMeridiem = true; }
        else if (Match(format, ref pos, "MI")) minute = ReadNumber(text, ref vpos, 2, 0);
        else if (Match(format, ref pos, "SS")) second = ReadNumber(text, ref vpos, 2, 0);
        else if (Match(format, ref pos, "US") || Match(format, ref pos, "MS"))
        {
          int start = vpos;
          while (vpos < text.Length && char.IsDigit(text[vpos]))
            vpos++;
          string digits = (text.Substring(start, vpos - start) + "000000").Substring(0, 6);
          microsecond = long.Parse(digits, CultureInfo.InvariantCulture);
        }
        else if (Match(format, ref pos, "TZ"))
        {
          if (vpos < text.Length && (text[vpos] == '+' || text[vpos] == '-'))
          {
            int start = vpos++;
            while (vpos < text.Length && (char.IsDigit(text[vpos]) || text[vpos] == ':'))
              vpos++;
            zone = TimeSpan.FromSeconds(ParseTimezone(text.Substring(start, vpos - start)));
          }
        }
        else if (Match(format, ref pos, "AM") || Match(format, ref pos, "PM"))
        {
          SkipSpaces(text, ref vpos);
          if (vpos + 1 < text.Length)
          {
            pm = char.ToUpperInvariant(text[vpos]) == 'P';
            vpos += 2;
          }
        }
        else if (Match(format, ref pos, "BC") || Match(format, ref pos, "AD"))
        {
          SkipSpaces(text, ref vpos);
          if (vpos + 1 < text.Length)
          {
            bc = string.Compare(text, vpos, "BC", 0, 2, StringComparison.OrdinalIgnoreCase) == 0;
            vpos += 2;
          }
        }
        else
        {
          char literal = format[pos++];
          if (vpos < text.Length && (text[vpos] == literal || (literal == ' ' && text[vpos] == 'T')))
            vpos++;
          else if (literal != ' ' && vpos < text.Length && char.IsDigit(text[vpos]))
            throw new FormatException(string.Format("The value '{0}' does not match the format '{1}'.", value, format));
        }
      }
      if (vpos < text.Length && text.Substring(vpos).Trim().Length > 0)
        throw new FormatException(string.Format("The value '{0}' does not match the format '{1}'.", value, format));
      if (bc)
        throw new FormatException(string.Format("The value '{0}' is before the first year this type can hold.", value));
      if (hasMeridiem)
      {
        if (pm && hour < 12)
          hour += 12;
        else if (!pm && hour == 12)
          hour = 0;
      }
      DateTime result = new DateTime(year, month, day).AddHours(hour).AddMinutes(minute).AddSeconds(second).AddTicks(microsecond * 10);
      PgSqlTimeStamp stamp = new PgSqlTimeStamp(result);
      if (zone.HasValue)
      {
        stamp.timeZone = zone;
        stamp.withTimeZone = true;
      }
      return stamp;
    }

    private static void SkipSpaces(string text, ref int pos)
    {
      while (pos < text.Length && text[pos] == ' ')
        pos++;
    }

    private static int ReadNumber(string text, ref int pos, int maxDigits, int defaultValue)
    {
      int start = pos;
      while (pos < text.Length && pos - start < maxDigits && char.IsDigit(text[pos]))
        pos++;
      if (pos == start)
        return defaultValue;
      return int.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Turns a .NET date/time pattern (for example the culture's short date pattern) into the
    /// PostgreSQL format tokens; the time part is converted by PgSqlTime.
    /// </summary>
    public static string ToPostgreFormat(string value, bool withTimeZone)
    {
      StringBuilder result = new StringBuilder();
      StringBuilder timePart = new StringBuilder();
      int pos = 0;
      while (pos < value.Length)
      {
        char c = value[pos];
        int count = 1;
        while (pos + count < value.Length && value[pos + count] == c)
          count++;
        string token = null;
        switch (c)
        {
          case 'y': token = count >= 3 ? "YYYY" : "YY"; break;
          case 'M': token = count >= 2 ? "MM" : "fmMM"; break;
          case 'd': token = count >= 2 ? "DD" : "fmDD"; break;
        }
        if (token != null)
        {
          if (timePart.Length > 0)
          {
            result.Append(PgSqlTime.ToPostgreFormat(timePart.ToString(), false));
            timePart.Length = 0;
          }
          result.Append(token);
        }
        else
          timePart.Append(value, pos, count);
        pos += count;
      }
      if (timePart.Length > 0)
        result.Append(PgSqlTime.ToPostgreFormat(timePart.ToString(), withTimeZone));
      else if (withTimeZone)
        result.Append("TZ");
      return result.ToString();
    }
  }
}
