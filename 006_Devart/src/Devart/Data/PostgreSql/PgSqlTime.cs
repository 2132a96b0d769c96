using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;


namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents a time limited to a period of one day.
  /// </summary>
  [Serializable]
  public struct PgSqlTime : IComparable, INullable, IXmlSerializable, IConvertible
  {
    #region Fields

    /// <summary>
    /// Time of day in microseconds since midnight, kept within 0..86400000000 by the long
    /// constructor, so 24:00:00 itself is a valid value.
    /// </summary>
    private long timeTicks;		// stored in 10e-6

    private bool isNull;

    /// <summary>
    /// TimeSpan.MinValue here means the value has no time zone; WithTimeZone, Equals, LessThan and
    /// the conversions all test for this marker rather than for a zero offset.
    /// </summary>
    private TimeSpan timeZone;

    /// <summary>
    /// Represents the minimum value that can be assigned to an PgSqlTime instance.
    /// </summary>
    public static readonly PgSqlTime MinValue = new PgSqlTime(0, 0, 0, 0);

    /// <summary>
    /// Represents the maximum value that can be assigned to an PgSqlTime instance.
    /// </summary>
    public static readonly PgSqlTime MaxValue = new PgSqlTime(24, 0, 0, 0);

    /// <summary>
    /// Represents a null value that can be assigned to a PgSqlTime instance.
    /// </summary>
    public static readonly PgSqlTime Null;

    /// <summary>
    /// Null cannot be built through a public constructor because each one sets isNull to false, so
    /// it is made from the default struct with the flag set afterwards.
    /// </summary>
    static PgSqlTime()
    {
      Null = new PgSqlTime();
      Null.isNull = true;
    }

    #endregion Fields


    #region Public constructors

    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class.
    /// </summary>
    /// <param name="time">Time this instance represents.</param>
    public PgSqlTime(TimeSpan time) : this(time.Ticks / 10)
    {
      // Chaining to the long constructor turns TimeSpan ticks (100 ns) into microseconds, dropping
      // the last digit: 10 TimeSpan ticks make one stored tick.
      TimeZone = TimeSpan.MinValue;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class.
    /// </summary>
    /// <param name="time">Time this instance represents.</param>
    /// <param name="timeZone">Time zone displacement form UTC.</param>
    public PgSqlTime(TimeSpan time, TimeSpan timeZone) : this(time)
    {
      // Set after the chained constructor has finished, so it replaces the "no time zone" marker
      // and passes through ValidateTimeZone.
      TimeZone = timeZone;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class.
    /// </summary>
    /// <param name="timeTicks">Ticks of time this instance represents.</param>
    public PgSqlTime(long timeTicks)
    {
      this.isNull = false;

      // The upper bound is inclusive so that MaxValue (24:00:00) can be stored. Arithmetic results
      // outside the range reach this check and raise OverflowException rather than wrapping.
      if (timeTicks < 0 || timeTicks > 86400000000)
		throw new OverflowException("TimeTicks was either too large or too small for an PgSqlTime.");

      this.timeTicks = timeTicks;
      // Assigned to the field directly so the TimeZone setter's validation is skipped for the "no
      // time zone" marker.
      timeZone = TimeSpan.MinValue;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class.
    /// </summary>
    /// <param name="timeTicks">Ticks of time this instance represents.</param>
    /// <param name="timeZone">Time zone displacement form UTC.</param>
    public PgSqlTime(long timeTicks, TimeSpan timeZone) : this(timeTicks)
    {
      // Replaces the marker set by the chained constructor and is range-checked by the TimeZone
      // setter.
      TimeZone = timeZone;
    }
    
    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class with the specified hour, minute and second.
    /// </summary>
    /// <param name="hour">PgSqlTime.Hour</param>
    /// <param name="minute">PgSqlTime.Minute</param>
    /// <param name="second">PgSqlTime.Second</param>
    public PgSqlTime(int hour, int minute, int second) : this(hour, minute, second, 0)
    {
    }
    
    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class with the specified hour, minute, second and microsecond.
    /// </summary>
    /// <param name="hour">PgSqlTime.Hour</param>
    /// <param name="minute">PgSqlTime.Minute</param>
    /// <param name="second">PgSqlTime.Second</param>
    /// <param name="microsecond">PgSqlTime.Microsecond</param>
    public PgSqlTime(int hour, int minute, int second, int microsecond)
    {
      // The structure is assigned field by field here, so every field must be set before the
      // constructor returns.
      isNull = false;

      if (hour < 0 || hour > 24)
        throw new InvalidOperationException("Hour is out of range.");

      // Hour 24 is accepted only as exactly 24:00:00.000000; these three checks come before the
      // general range checks so that case is handled first.
      if (hour == 24 && minute > 0)
        throw new InvalidOperationException("Minute is out of range.");

      if (hour == 24 && second > 0)
        throw new InvalidOperationException("Second is out of range.");

      if (hour == 24 && microsecond > 0)
        throw new InvalidOperationException("Microsecond is out of range.");

      // Leap seconds are not accepted: the second must be 0..59.
      if (minute < 0 || minute > 59)
        throw new InvalidOperationException("Minute is out of range.");

      if (second < 0 || second > 59)
        throw new InvalidOperationException("Second is out of range.");

      if (microsecond < 0 || microsecond > 999999)
        throw new InvalidOperationException("Microsecond is out of range.");

      // ToTime does no range check of its own; the checks above keep the result within
      // 0..86400000000.
      timeTicks = ToTime(hour, minute, second, microsecond);
      timeZone = TimeSpan.MinValue;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class with the specified hour, minute, second and time zone  displacement form UTC.
    /// </summary>
    /// <param name="hour">PgSqlTime.Hour</param>
    /// <param name="minute">PgSqlTime.Minute</param>
    /// <param name="second">PgSqlTime.Second</param>
    /// <param name="timeZone">Time zone displacement form UTC.</param>
    public PgSqlTime(int hour, int minute, int second, TimeSpan timeZone) : this(hour, minute, second)
    {
      TimeZone = timeZone;
    }
    
    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class with the specified hour, minute, second, microsecond and time zone displacement form UTC.
    /// </summary>
    /// <param name="hour">PgSqlTime.Hour</param>
    /// <param name="minute">PgSqlTime.Minute</param>
    /// <param name="second">PgSqlTime.Second</param>
    /// <param name="microsecond">SqlTime.Microsecond</param>
    /// <param name="timeZone">Time zone displacement form UTC.</param>
    public PgSqlTime(int hour, int minute, int second, int microsecond, TimeSpan timeZone) : this(hour, minute, second, microsecond)
    {
      TimeZone = timeZone;
    }

    #endregion Public constructors


    #region Internal constructors

	/// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class with the specified <see cref="DateTime"/>.
    /// </summary>
    /// <param name="value">The <see cref="DateTime"/> value.</param>
    internal PgSqlTime(DateTime value)
    {
      // Takes the part of TimeOfDay below one millisecond. For example, a TimeOfDay ending in
      // 1234567 ticks gives Milliseconds 123 and a fraction of 4567 ticks, which is 456
      // microseconds.
      TimeSpan fraction = value.TimeOfDay - 
        new TimeSpan(0, value.TimeOfDay.Hours, value.TimeOfDay.Minutes, value.TimeOfDay.Seconds, value.TimeOfDay.Milliseconds);

      // Microseconds are rebuilt as milliseconds * 1000 + the sub-millisecond fraction / 10, so
      // 123 ms plus 4567 ticks gives 123456. The date part of the DateTime is discarded.
      this = new PgSqlTime(
        value.Hour, value.Minute, value.Second,
        (int)(value.Millisecond * 1000 + fraction.Ticks / 10));
      // This overwrites the marker already set by the chained constructor with the same value.
      TimeZone = TimeSpan.MinValue;
    }

    /// <summary>
    /// Creates an instance of the <see cref="PgSqlTime"/> class with the specified <see cref="DateTimeOffset"/>.
    /// </summary>
    /// <param name="value">The <see cref="DateTimeOffset"/> value.</param>
    internal PgSqlTime(DateTimeOffset value)
    {
      // Uses the offset's own clock time (DateTime), not its UTC time, so the stored time of day
      // matches what the offset value shows.
      this = new PgSqlTime(value.DateTime);
      // The offset is kept beside the clock time. TimeZone validates it, so offsets beyond ±15:59
      // throw ArgumentOutOfRangeException.
      TimeZone = value.Offset;
    }

    #endregion Internal constructors


    #region Conversions

    /// <summary>
    /// Converts a <see cref="DateTimeOffset"/> to PgSqlTime.
    /// </summary>
    /// <param name="value">A <see cref="DateTimeOffset"/>.</param>
    /// <returns>A PgSqlTime equal to the time of day and offset of the DateTimeOffset.</returns>
    public static implicit operator PgSqlTime(DateTimeOffset value)
    {
      return new PgSqlTime(value);
    }

    /// <summary>
    /// Converts a PgSqlTime to <see cref="DateTimeOffset"/>.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <returns>A DateTimeOffset equal to PgSqlTime.</returns>
    public static explicit operator DateTimeOffset(PgSqlTime x)
    {
      // Null has no time to convert, so it throws here rather than producing a value.
      if (x.IsNull)
        throw new OverflowException("Value was either too large or too small for an TimeSpan.");

      // Stored microseconds times 10 gives ticks counted from day one of the calendar, used as the
      // offset-local clock time.
      return new DateTimeOffset(x.timeTicks * 10, x.WithTimeZone ? x.TimeZone : TimeSpan.Zero);
    }

    /// <summary>
    /// Limits an offset to ±575400000000 ticks, which is 57540 seconds, or ±15:59.
    /// </summary>
    private static void ValidateTimeZone(TimeSpan timeZone)
    {
      long ticks = timeZone.Ticks;
      if (ticks < -575400000000L || ticks > 575400000000L)
        throw new ArgumentOutOfRangeException("timeZone", "Time zone displacement out of range.");
    }

    internal static long ToTime(int hour, int min, int sec, int mSec)
    {
      // Multiplies in long so that hour 24 does not overflow int. For example, 01:02:03.000004
      // gives ((1*60+2)*60+3)*1000000+4 = 3723000004.
      return (((hour * 60L) + min) * 60L + sec) * 1000000L + mSec;
    }

    /// <summary>
    /// Converts a <see cref="TimeSpan"/> to PgSqlTime.
    /// </summary>
    /// <param name="value">A <see cref="TimeSpan"/>.</param>
    /// <returns>A PgSqlTime equal to TimeSpan.</returns>
    public static implicit operator PgSqlTime(TimeSpan value)
    {
      return new PgSqlTime(value);
    }

    /// <summary>
    /// Converts a PgSqlTime to TimeSpan.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <returns>A TimeSpan equal to PgSqlTime.</returns>
    public static explicit operator TimeSpan(PgSqlTime x)
    {
      // Null has no time to convert, so it throws here rather than producing a value.
      if (x.IsNull)
        throw new OverflowException("Value was either too large or too small for an TimeSpan.");

      if (x.WithTimeZone)
      {
        // The result depends on the machine's current local UTC offset, daylight saving included,
        // so the same value can convert differently on different machines or at different times.
        TimeSpan correctionForDST = (System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now));
        // Moves the stored time from its own offset into the local offset. For example, 10:00 at
        // +03:00 on a machine at +01:00 gives 10:00 + (1h - 3h) = 08:00. The result is not checked
        // against the 0..24h range.
        return new TimeSpan(x.timeTicks * 10 + (correctionForDST.Ticks - x.TimeZone.Ticks));
      }
      else
        return new TimeSpan(x.timeTicks * 10);
    }

    /// <summary>
    /// Converts a PgSqlInterval to a PgSqlTime.
    /// If the value is PgSqlInterval.Null it is converted to PgSqlTime.Null.
    /// </summary>
    /// <param name="value">PgSqlInterval to convert.</param>
    /// <returns>A PgSqlTime equal to PgSqlInterval.</returns>
    public static implicit operator PgSqlTime(PgSqlInterval value)
    {
      // A null interval maps to Null instead of throwing.
      if (value.IsNull)
        return Null;
      // Intervals longer than a day are clamped to MaxValue and negative ones to MinValue rather
      // than rejected. The comparison uses whole seconds; the conversion below uses TotalSeconds.
      if ((double)((value.Days * 86400L + value.Seconds) * 1000000.0) > MaxValue.Ticks)
        return MaxValue;
      if ((double)((value.Days * 86400L + value.Seconds) * 1000000.0) < MinValue.Ticks)
        return MinValue;
      return new PgSqlTime((long)(((double)value.Days * 86400 + value.TotalSeconds) * 1000000.0));
    }

    /// <summary>
    /// Converts a PgSqlTime to a PgSqlInterval.
    /// </summary>
    /// <param name="x">PgSqlTime to convert.</param>
    /// <returns>A PgSqlInterval equal to PgSqlTime.</returns>
    public static explicit operator PgSqlInterval(PgSqlTime x)
    {
      if (x.IsNull)
        return PgSqlInterval.Null;
      // Goes through the TimeSpan conversion, so a value with a time zone is first shifted into
      // the machine's current local offset.
      return new PgSqlInterval((TimeSpan)x);
    }

    /// <summary>
    /// Converts a <see cref="DateTime"/> to PgSqlTime.
    /// </summary>
    /// <param name="value">A <see cref="DateTime"/>.</param>
    /// <returns>A PgSqlTime equal to TimeOfDay of the DateTime.</returns>
    public static implicit operator PgSqlTime(DateTime value)
    {
      return new PgSqlTime(value);
    }

    /// <summary>
    /// Converts a PgSqlTime to <see cref="DateTime"/>.
    /// </summary>
    /// <param name="x">A <see cref="PgSqlTime"/>.</param>
    /// <returns>A <see cref="DateTime"/> equal to PgSqlTime.</returns>
    public static explicit operator DateTime(PgSqlTime x)
    {
      if (x.IsNull)
        throw new OverflowException("Value was either too large or too small for an TimeSpan.");

      // With a time zone the offset is taken from the clock time, as Equals does, and the result
      // kept within day one. For example, 10:00 at +02:00 becomes 08:00 and 01:00 at +02:00
      // becomes 23:00. Without one, the clock time is used as is.
      if (x.WithTimeZone)
        return new DateTime((x.timeTicks * 10 - x.TimeZone.Ticks + TimeSpan.TicksPerDay) % TimeSpan.TicksPerDay);
      else
        return new DateTime(x.timeTicks * 10);
    }

    #endregion Conversions

    #region Operators

    /// <summary>
    /// Represents the sum of the values of two PgSqlTime structures.
    /// This is a commutative operation.
    /// </summary>
    /// <param name="t1">A PgSqlTime.</param>
    /// <param name="t2">A PgSqlTime.</param>
    /// <returns>A PgSqlTime whose value is the sum of the values of t1 and t2.</returns>
    public static PgSqlTime operator +(PgSqlTime t1, PgSqlTime t2)
    {
      return PgSqlTime.Add(t1, t2);
    }

    /// <summary>
    /// Adds a TimeSpan to a PgSqlTime.
    /// This is a commutative operation.
    /// </summary>
    /// <param name="t1">A PgSqlTime.</param>
    /// <param name="t2">A TimeSpan.</param>
    /// <returns>A PgSqlTime equal to the sum of t1 and t2.</returns>
    public static PgSqlTime operator +(PgSqlTime t1, TimeSpan t2)
    {
      return PgSqlTime.Add(t1, t2);
    }

    /// <summary>
    /// Adds a PgSqlInterval to a PgSqlTime.
    /// This is a commutative operation.
    /// If any value is PgSqlInterval.Null, or PgSqlTime.Null PgSqlTime.Null will be returned.
    /// </summary>
    /// <param name="t1">The PgSqlTime.</param>
    /// <param name="t2">The PgSqlInterval.</param>
    /// <returns>A PgSqlTime equal to the sum of t1 and t2.</returns>
    public static PgSqlTime operator +(PgSqlTime t1, PgSqlInterval t2)
    {
      return PgSqlTime.Add(t1, t2);
    }

    /// <summary>
    /// Represents the difference between a PgSqlTime and a TimeSpan.
    /// </summary>
    /// <param name="t1">A PgSqlTime.</param>
    /// <param name="t2">A TimeSpan.</param>
    /// <returns>A PgSqlTime equal to the difference between t1 and t2.</returns>
    public static PgSqlTime operator -(PgSqlTime t1, TimeSpan t2)
    {
      return PgSqlTime.Subtract(t1, t2);
    }

    /// <summary>
    /// Represents the substraction of the PgSqlInterval and a PgSqlTime.
    /// If any value is PgSqlInterval.Null, or PgSqlTime.Null PgSqlTime.Null will be returned.
    /// </summary>
    /// <param name="t1">The PgSqlTime.</param>
    /// <param name="t2">The PgSqlInterval.</param>
    /// <returns>A PgSqlTime equal to the difference between t1 and t2.</returns>
    public static PgSqlTime operator -(PgSqlTime t1, PgSqlInterval t2)
    {
      return PgSqlTime.Subtract(t1, t2);
    }

    /// <summary>
    /// Represents the difference between two PgSqlTime structures.
    /// The result is the number of microseconds wich must be added to t2 to gain t1.
    /// </summary>
    /// <param name="t1">A PgSqlTime.</param>
    /// <param name="t2">A PgSqlTime.</param>
    /// <returns>A PgSqlInterval equal to the difference between t1 and t2.</returns>
    public static PgSqlInterval operator -(PgSqlTime t1, PgSqlTime t2)
    {
      return PgSqlTime.Subtract(t1, t2);
    }

    /// <summary>
    /// Determines whether two specified PgSqlTime structures are equal in terms of Value propetry.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x and y are equal; otherwise, false.</returns>
    public static bool operator ==(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.Equals(x, y);
    }

    /// <summary>
    /// Determines whether two specified PgSqlTime structures are not equal in terms of Value property.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x and y are not equal; otherwise, false.</returns>
    public static bool operator !=(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.NotEquals(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is less than another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime</param>
    /// <returns>true if x is less than y; otherwise, false.</returns>
    public static bool operator <(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.LessThan(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is greater than another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime</param>
    /// <param name="y">A PgSqlTime</param>
    /// <returns>true if x is greater than y; otherwise, false.</returns>
    public static bool operator >(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.GreaterThan(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is less than or equal to another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x is less than or equal to y; otherwise, false.</returns>
    public static bool operator <=(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.LessThanOrEqual(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is greater than or equal to another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x is greater than or equal to y; otherwise, false.</returns>
    public static bool operator >=(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.GreaterThanOrEqual(x, y);
    }

    #endregion Operators


    #region Arithmetic, comparison and logical operations

    /// <summary>
    /// Performs logical addition on two PgSqlTime values and returns the result.
    /// </summary>
    /// <param name="x">The left first PgSqlTime operand.</param>
    /// <param name="t">The <see cref="TimeSpan"/> to add.</param>
    /// <returns>The sum of the two operands.</returns>
    public static PgSqlTime Add(PgSqlTime x, TimeSpan t)
    {
      if (x.IsNull)
        return Null;
      // Removes whole days from the TimeSpan first: 24 * 36000000000 ticks is one day. Then it
      // converts ticks to microseconds. For example, 10:00 + 25h adds 1h and gives 11:00, but
      // 23:00 + 2h gives 25:00 and the constructor throws OverflowException. The time zone is
      // carried over unchanged.
      return new PgSqlTime((long)(x.Ticks + t.Ticks % ((double)24 * 36000000000.0) / 10.0), x.TimeZone);
    }

    /// <summary>
    /// Performs logical addition on two PgSqlTime values and returns the result.
    /// </summary>
    /// <param name="x">The left first PgSqlTime operand.</param>
    /// <param name="t">The PgSqlInterval to add.</param>
    /// <returns>The sum of the two operands.</returns>
    public static PgSqlTime Add(PgSqlTime x, PgSqlInterval t)
    {
      if (x.IsNull || t.IsNull)
        return PgSqlTime.Null;
      // Unlike the TimeSpan overload, whole days are not removed first, so any interval that
      // pushes the result outside 0..24h throws OverflowException.
      return new PgSqlTime((long)(x.Ticks + t.TotalSeconds * 1000000.0), x.TimeZone);
    }

	/// <summary>
	/// Performs logical addition on two PgSqlTime values and returns the result.
	/// </summary>
	/// <param name="x">The left first PgSqlTime operand.</param>
	/// <param name="t">The t operand.</param>
	/// <returns>A PgSqlTime structure whose value is the sum of the two operands.</returns>
	public static PgSqlTime Add(PgSqlTime x, PgSqlTime t)
    {
      if (x.IsNull || t.IsNull)
        return Null;
      // Adds raw microseconds with no wrap and ignores t's time zone. The result keeps x's offset,
      // and a sum above 24:00 throws.
      return new PgSqlTime(x.Ticks + t.Ticks, x.TimeZone);
    }

    /// <summary>
    /// Represents the difference between a PgSqlTime and a TimeSpan.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="t">A TimeSpan.</param>
    /// <returns>A PgSqlTime equal to the difference between t1 and t2.</returns>
    public static PgSqlTime Subtract(PgSqlTime x, TimeSpan t)
    {
      if (x.IsNull)
        return Null;
      // Mirrors Add: whole days are removed from t first, and a result below 00:00 throws
      // OverflowException. For example, 01:00 - 2h throws.
      return new PgSqlTime((long)(x.Ticks - t.Ticks % ((double)24 * 36000000000.0) / 10.0), x.TimeZone);
    }

    /// <summary>
    /// Represents the substraction of the PgSqlInterval and a PgSqlTime.
    /// If any value is PgSqlInterval.Null, or PgSqlTime.Null PgSqlTime.Null will be returned.
    /// </summary>
    /// <param name="x">The PgSqlTime.</param>
    /// <param name="t">The PgSqlInterval.</param>
    /// <returns>A PgSqlTime equal to the difference between t1 and t2.</returns>
    public static PgSqlTime Subtract(PgSqlTime x, PgSqlInterval t)
    {
      if (x.IsNull || t.IsNull)
        return Null;
      // No day removal here either, so the interval must leave the result within 0..24h.
      return new PgSqlTime((long)(x.Ticks - t.TotalSeconds * 1000000.0), x.TimeZone);
    }

    /// <summary>
    /// Represents the difference between two PgSqlTime structures.
    /// The result is the number of microseconds wich must be added to t2 to gain t1.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>A PgSqlInterval equal to the difference between t1 and t2.</returns>
    public static PgSqlInterval Subtract(PgSqlTime x, PgSqlTime y)
    {
      if (x.IsNull || y.IsNull)
        return PgSqlInterval.Null;
      // Both operands go through the TimeSpan conversion, which shifts each value with a time zone
      // into the machine's current offset, so two zoned values are compared on a common base.
      return new PgSqlInterval((TimeSpan)x - (TimeSpan)y);
    }

    /// <summary>
    /// Determines whether two specified PgSqlTime structures are equal in terms of Value propetry.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x and y are equal; otherwise, false.</returns>
    public static bool Equals(PgSqlTime x, PgSqlTime y)
    {
      // Two nulls are equal and a null never equals a non-null. LessThan and the other comparisons
      // depend on this ordering of checks.
      if (x.IsNull && y.IsNull)
        return true;
      if (x.IsNull || y.IsNull)
        return false;
      long xTicks = x.timeTicks;
      // Values with a time zone are normalized to UTC before comparing, with the offset converted
      // from ticks to microseconds. So 10:00+02:00 equals 08:00+00:00. A value without a zone is
      // compared by its raw clock time.
      if (x.WithTimeZone)
        xTicks -= x.timeZone.Ticks / 10;
      long yTicks = y.timeTicks;
      if (y.WithTimeZone)
        yTicks -= y.timeZone.Ticks / 10;
      return xTicks == yTicks;
    }

    /// <summary>
    /// Determines whether two specified PgSqlTime structures are not equal in terms of Value property.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x and y are not equal; otherwise, false.</returns>
    public static bool NotEquals(PgSqlTime x, PgSqlTime y)
    {
      return !PgSqlTime.Equals(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is less than another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x is less than y; otherwise, false.</returns>
    public static bool LessThan(PgSqlTime x, PgSqlTime y)
    {
      // Tested first, so equal values, including two nulls, are never "less".
      if (PgSqlTime.Equals(x, y))
        return false;
      // Null sorts before every non-null value.
      if (x.IsNull)
      {
        if (!y.IsNull)
          return true;

        return false;
      }
      if (y.IsNull)
        return false;
      // Uses the same UTC normalization as Equals, so ordering and equality agree.
      long xTicks = x.timeTicks;
      if (x.WithTimeZone)
        xTicks -= x.timeZone.Ticks / 10;
      long yTicks = y.timeTicks;
      if (y.WithTimeZone)
        yTicks -= y.timeZone.Ticks / 10;
      return xTicks < yTicks;
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is greater than another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x is greater than y; otherwise, false.</returns>
    public static bool GreaterThan(PgSqlTime x, PgSqlTime y)
    {
      if (PgSqlTime.Equals(x, y))
        return false;
      // Because equality is excluded first, "not less" here means strictly greater. This also
      // makes any non-null greater than Null.
      return !PgSqlTime.LessThan(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is less than or equal to another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime</param>
    /// <returns>true if x is less than or equal to y; otherwise, false.</returns>
    public static bool LessThanOrEqual(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.Equals(x, y) || PgSqlTime.LessThan(x, y);
    }

    /// <summary>
    /// Determines whether a specified instance of PgSqlTime is greater than or equal to another specified PgSqlTime.
    /// </summary>
    /// <param name="x">A PgSqlTime.</param>
    /// <param name="y">A PgSqlTime.</param>
    /// <returns>true if x is greater than or equal to y; otherwise, false.</returns>
    public static bool GreaterThanOrEqual(PgSqlTime x, PgSqlTime y)
    {
      return PgSqlTime.Equals(x, y) || PgSqlTime.GreaterThan(x, y);
    }

    /// <summary>
    /// Indicates whether the current instance is less than, equal to, or greater than a specified <see cref="Object"/> instance.
    /// <para>Any non-null <see cref="Object"/> is greater than a null instance.</para>
    /// <para>If value does not represent an PgSqlTime, the current instance is considered greater than value.</para>
    /// </summary>
    /// <param name="value">An <see cref="Object"/> to compare to this instance.</param>
    /// <returns>A value less than zero if this instance is less than value, zero if this instance is equal to value, 
    /// or a value greater than zero if this instance is greater than value.</returns>
    public int CompareTo(object value)
    {
	    // Any other type, including null and DBNull, throws InvalidOperationException instead of
	    // being ordered.
	    if (value is PgSqlTime)
        return CompareTo((PgSqlTime) value);

      throw new InvalidOperationException("Wrong value type.");
    }

    /// <summary>
    /// Indicates whether the current instance is less than, equal to, or greater than a specified PgSqlTime instance.
    /// </summary>
    /// <param name="value">An PgSqlTime to compare to this instance.</param>
    /// <returns>A value less than zero if this instance is less than value, zero if this instance is equal to value,
    /// or a value greater than zero if this instance is greater than value.</returns>
    public int CompareTo(PgSqlTime value)
    {
      if (PgSqlTime.Equals(this, value))
        return 0;
      if (PgSqlTime.LessThan(this, value))
        return -1;
      return 1;
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified <see cref="Object"/> instance.
    /// </summary>
    /// <param name="value">An <see cref="Object"/> to compare to this instance.</param>
    /// <returns>true if value is an PgSqlTime and its Value is equal to this instance; otherwise, false.</returns>
    public override bool Equals(object value)
    {
      // A null reference or DBNull counts as equal only to a null PgSqlTime.
      if (value == null || value is DBNull)
        return this.IsNull;

      if (!(value is PgSqlTime))
        return false;

      return PgSqlTime.Equals(this, (PgSqlTime) value);
    }

	/// <summary>
	/// Returns a hashcode for this instance.
	/// </summary>
	/// <returns>A hashcode.</returns>
    public override int GetHashCode()
    {
      // Hashes the same UTC-normalized time that Equals compares.
      if (!this.IsNull)
      {
        long ticks = this.timeTicks;
        if (this.WithTimeZone)
          ticks -= this.timeZone.Ticks / 10;
        return ticks.GetHashCode();
      }
      return 0;
    }

    /// <summary>
    /// Returns an string representing the value of the current PgSqlTime using 
    /// the current long time pattern from the current date time format.
    /// </summary>
    /// <returns>A System.String containing the value of the current PgSqlTime in the current long time format.</returns>
    public override string ToString()
    {
      // The .NET long time pattern is first translated into the database pattern language that
      // ToString(string) understands.
      return ToString(PgSqlTime.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.LongTimePattern, this.WithTimeZone));
    }

    /// <summary>
    /// Translates a .NET time pattern into to_char-style tokens. For example, "HH:mm:ss" becomes
    /// "HH24:MI:SS.US" with ':' replaced by the culture's time separator. When withTimeZone is set
    /// and the pattern has no 'z', "TZ" is appended.
    /// </summary>
    internal static string ToPostgreFormat(string value, bool withTimeZone)
    {
      int start;
      string res = "";
      int pos = 0;
      bool timeZone = false;
      // Five spaces of padding let each case look one character ahead without an index check; the
      // loop still stops at the unpadded length.
      string str = value + "     ";

      while (pos < value.Length)
      {
        switch (str[pos])
        {
          case 't':
            pos++;
            // Both "t" and "tt" become the single meridiem token "AM"; ToString replaces it with
            // AM or PM from the hour.
            if (str[pos] == 't')
              pos++;
            res += "AM";
            break;

          case 'h':
            pos++;
            // A doubled letter becomes a zero-padded token. A single letter gets the fm prefix, so
            // ToString drops its leading zero.
            if (str[pos] == 'h')
            {
              pos++;
              res += "HH12";
            }
            else
              res += "fmHH12";
            break;

          case 'H':
            pos++;
            if (str[pos] == 'H')
            {
              pos++;
              res += "HH24";
            }
            else
              res += "fmHH24";
            break;

          case 'm':
            pos++;
            if (str[pos] == 'm')
            {
              pos++;
              res += "MI";
            }
            else
              res += "fmMI";
            break;

          case 's':
            pos++;
            string us;
            // Microseconds are appended after seconds only when the whole pattern has no 'f'
            // fraction specifier, so that the fraction is not emitted twice.
            if (str.IndexOf('f') < 0)
              us = ".US";
            else
              us = "";
            if (str[pos] == 's')
            {
              pos++;
              res += "SS" + us;
            }
            else
              res += "fmSS" + us;
            break;

          case 'F':
            pos++;
            int fCount = 1;
            // Counts up to seven following 'f' characters; the count is emitted right after "US".
            for (; (str[pos] == 'f') && (fCount <= 7); pos++, fCount++) ;
            res += "US" + fCount;
            break;

          case 'z':
            pos++;
            // Remembered so that the "TZ" suffix is not added a second time at the end.
            timeZone = true;
            if (str[pos] == 'z')
            {
              if (str[pos] == 'z')
              {
                pos++;
                res += "TZH:TZM";
              }
              else
                res += "TZH";
            }
            else
              res += "TZH";
            break;

          case '\'':
            // Single quotes are copied through as plain characters and are not treated as quoting.
            res += str[pos];
            pos++;
            break;

          case '"':
            start = pos;
            pos++;
            pos = str.IndexOf(str[start], pos);
            if (pos >= 0)
            {
              pos++;
              res += str.Substring(start, pos - start);
            }
            else
            {
              pos = value.Length;
              res += str.Substring(start, pos - start) + "\"";
            }
            break;

          case ':':
            pos++;
            // .NET's ':' placeholder means the culture's time separator, so the separator is
            // written out literally.
            res += DateTimeFormatInfo.CurrentInfo.TimeSeparator;
            break;

          default:
            res += str[pos];
            pos++;
            break;

        }
      }
      // Values that carry a time zone must show it even when the culture pattern has no zone
      // specifier.
      if (!timeZone && withTimeZone)
        res += "TZ";
      return res;

    }

    /// <summary>
    /// Returns a System.String that represents the value of the current PgSqlTime. 
    /// <para>Analog of PostgreSQL to_char function.</para>
    /// </summary>
    /// <param name="format">A System.String that contains a format specifier.</param>
    /// <remarks>
    /// The following table contains patterns that be used to create date formats:
    /// <para>Pattern Description</para>
    /// <para>AM, A.M., PM, or P.M. Meridiem indicator (without periods)</para>
    /// <para>FM Fill mode (suppress leading zeroes and trailing blanks)</para>
    /// <para>HH or HH12 Hour of day (01-12)</para>
    /// <para>HH24 Hour of day (00-23)</para>
    /// <para>MI Minute (00-59)</para>
    /// <para>SS Second								  (used in a format)</para>
    /// <para>MS Millisecond (000-999) </para>
    /// <para>US Microsecond (000000-999999) </para>
    /// <para>SSSS Seconds past midnight (0-86399)</para>
    /// <para>TZ Time zone (uppercase)</para>
    /// <para>tz Time zone (lowercase) </para>
    /// </remarks>
    /// <returns>A string containing the value of the current instance in the specified format.</returns>
    public string ToString(string format)
    {
      // Null and an empty format both produce an empty string rather than throwing.
      if (IsNull)
        return string.Empty;
      if ((format == null) || (format == string.Empty))
        return string.Empty;
      // Six spaces of padding let the tokens look up to three characters ahead with Substring
      // without going past the end. The same six characters are cut off again at the end.
      format += "      ";
      int h, m, s, ms;
      DecodeTime(out h, out m, out s, out ms);
      string res = "";
      bool fm = false;
      int pos = 0;
      bool appendSpace = false;
      StringBuilder result = new StringBuilder("");
      TimeSpan timeZone;
      // A value without a time zone shows the local offset for the current moment in TZ fields, so
      // the output depends on the machine and the date.
      if (WithTimeZone)
        timeZone = this.TimeZone;
      else
        timeZone = PgSqlLocalization.GetTimeZoneOffset(DateTime.Now);
      while (pos < format.Length)
      {
        appendSpace = false;
        res = "";
        switch (format[pos])
        {
          case 'A':
          case 'a':
            // appendSpace marks a recognized field token. Only after such a token are the suffixes
            // TH, th or SP skipped.
            appendSpace = true;
            pos++;
            if ((format[pos - 1] == 'A') && (format[pos] == 'M'))
            {
              pos++;
              if (h < 12)
                res = "AM";
              else
                res = "PM";
            }
            else if ((format[pos - 1] == 'A') && (format.Substring(pos, 3) == ".M."))
            {
              pos += 3;
              if (h < 12)
                res = "A.M.";
              else
                res = "P.M.";
            }
            else if ((format[pos - 1] == 'a') && (format[pos] == 'm'))
            {
              pos++;
              if (h < 12)
                res = "am";
              else
                res = "pm";
            }
            else if ((format[pos - 1] == 'a') && (format.Substring(pos, 3) == ".m."))
            {
              pos += 3;
              if (h < 12)
                res = "a.m.";
              else
                res = "p.m.";
            }
            else
            {
              // A letter that starts no known token is copied as is, and no suffix is skipped
              // after it.
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          case 'F':
          case 'f':
            pos++;
            appendSpace = false;
            // FM sets fill mode for the next token that produces text only, and then it is reset.
            // FX is accepted and ignored.
            if (((format[pos - 1] == 'F') && (format[pos] == 'M')) || ((format[pos - 1] == 'f') && (format[pos] == 'm')))
            {
              pos++;
              fm = true;
            }
            else if (((format[pos - 1] == 'F') && (format[pos] == 'X')) || ((format[pos - 1] == 'f') && (format[pos] == 'x')))
              pos++;
            else
              res = format[pos - 1].ToString();
            break;

          case 'H':
          case 'h':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'H') && (format[pos] == 'H')) || ((format[pos - 1] == 'h') && (format[pos] == 'h')))
            {
              pos++;
              if (format.Substring(pos, 2) == "24")
              {
                pos += 2;
                res = h.ToString("00");
              }
              else if (format.Substring(pos, 2) == "12")
              {
                pos += 2;
                // Maps 0..23 to 1..12: 0 gives 12, 12 gives 12 and 13 gives 1. A bare "HH" is
                // treated as HH12.
                res = ((h + 11) % 12 + 1).ToString("00");
              }
              else
                res = ((h + 11) % 12 + 1).ToString("00");
            }
            else
            {
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          case 'M':
          case 'm':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'M') && (format[pos] == 'I')) || ((format[pos - 1] == 'm') && (format[pos] == 'i')))
            {
              pos++;
              res = m.ToString("00");
            }
            else if (((format[pos - 1] == 'M') && (format[pos] == 'S')) || ((format[pos - 1] == 'm') && (format[pos] == 's')))
            {
              pos++;
              // ms holds microseconds here, so dividing by 1000 gives milliseconds. For example,
              // 123456 gives "123".
              res = (ms / 1000).ToString("000");
            }
            else
            {
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          case 'P':
          case 'p':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'P') && (format[pos] == 'M')))
            {
              pos++;
              if (h < 12)
                res = "AM";
              else
                res = "PM";
            }
            else if (((format[pos - 1] == 'p') && (format[pos] == 'm')))
            {
              pos++;
              if (h < 12)
                res = "am";
              else
                res = "pm";
            }
            else if ((format[pos - 1] == 'P') && (format.Substring(pos, 3) == ".M."))
            {
              pos += 3;
              if (h < 12)
                res = "A.M.";
              else
                res = "P.M.";
            }
            else if ((format[pos - 1] == 'p') && (format.Substring(pos, 3) == ".m."))
            {
              pos += 3;
              if (h < 12)
                res = "a.m.";
              else
                res = "p.m.";
            }
            else
            {
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          case 'S':
          case 's':
            pos++;
            appendSpace = true;
            // SSSS is tested before SS so that the four-letter token is not read as SS followed by
            // SS.
            if (((format[pos - 1] == 'S') && (format.Substring(pos, 3) == "SSS")) || ((format[pos - 1] == 's') && (format.Substring(pos, 3) == "sss")))
            {
              pos += 3;
              // Seconds since midnight, padded to five digits. For example, 01:02:03 gives 03723.
              res = ((h * 60 + m) * 60 + s).ToString("00000");
            }
            else if (((format[pos - 1] == 'S') && (format[pos] == 'S')) || ((format[pos - 1] == 's') && (format[pos] == 's')))
            {
              pos++;
              res = s.ToString("00");
            }
            else
            {
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          case 'T':
          case 't':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'T') && (format.Substring(pos, 2) == "ZH")) || ((format[pos - 1] == 't') && (format.Substring(pos, 2) == "zh")))
            {
              pos += 2;
              // The sign is taken from the hours, or from the minutes when the hours are zero, so
              // -00:30 prints as "-00".
              if ((timeZone.Hours < 0) || ((timeZone.Hours == 0) && (timeZone.Minutes < 0)))
                res = "-";
              else
                res = "+";
              res += Math.Abs(timeZone.Hours).ToString("00");
            }
            else if (((format[pos - 1] == 'T') && (format.Substring(pos, 2) == "ZM")) || ((format[pos - 1] == 't') && (format.Substring(pos, 2) == "zm")))
            {
              pos += 2;
              // TZM never carries a sign of its own; it always follows TZH.
              res += Math.Abs(timeZone.Minutes).ToString("00");
            }
            else if (((format[pos - 1] == 'T') && (format.Substring(pos, 1) == "Z")) || ((format[pos - 1] == 't') && (format.Substring(pos, 1) == "z")))
            {
              pos += 1;
              // TZ prints hours, adds minutes only when they are non-zero, and adds seconds only
              // when minutes are printed too. For example, +05:30 gives "+05:30" and +02:00 gives
              // "+02".
              if ((timeZone.Hours < 0) || ((timeZone.Hours == 0) && (timeZone.Minutes < 0)))
                res = "-";
              else
                res = "+";
              res += Math.Abs(timeZone.Hours).ToString("00");
              if (timeZone.Minutes != 0)
              {
                res += ":" + Math.Abs(timeZone.Minutes).ToString("00");
                if (timeZone.Seconds != 0)
                  res += ":" + Math.Abs(timeZone.Seconds).ToString("00");
              }
            }
            else
            {
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          case 'X':
          case 'x':
            pos++;
            appendSpace = true;
            // X stands for the culture's decimal separator, which matches the check in Parse.
            res = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            break;

          case '"':
            pos++;
            // Text between double quotes is copied literally, and the closing quote is skipped.
            for (; ((pos < format.Length) && (format[pos] != '"')); pos++)
              res += format[pos];
            pos++;
            break;

          case 'U':
          case 'u':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'U') && (format[pos] == 'S')) || ((format[pos - 1] == 'u') && (format[pos] == 's')))
            {
              pos++;
              res = ms.ToString("000000");
            }
            else
            {
              res = format[pos - 1].ToString();
              appendSpace = false;
            }
            break;

          default:
            res = format[pos].ToString();
            appendSpace = false;
            pos++;
            break;

        }
        if (appendSpace)
        {
          if ((format.Substring(pos, 2) == "TH") || (format.Substring(pos, 2) == "th") || (format.Substring(pos, 2) == "SP"))
            pos += 2;
        }
        // Fill mode removes leading zeros but keeps a leading sign and leaves at least one digit.
        // For example, "07" gives "7", "00" gives "0" and "+05" gives "+5".
        if (fm && res != "")
        {
          string sign = "";
          if (res[0] == '+' || res[0] == '-')
          {
            sign = res[0].ToString();
            res = res.Substring(1, res.Length - 1);
          }
          res = res.TrimStart('0');
          if (res == String.Empty)
            res = "0";
          res = sign + res;
          fm = false;
        }
        result.Append(res);
      }
      // Removes the six characters that the padding produced at the end of the output.
      return result.ToString().Substring(0, result.ToString().Length - 6);
    }

    /// <summary>
    /// Parses date (according to current date time format) 
    /// src string and creates new PgSqlTime instance from 
    /// parsed date.
    /// </summary>
    /// <param name="value">String to parse.</param>
    /// <returns>Parsed PgSqlTime.</returns>
    public static PgSqlTime Parse(string value)
    {
      // Parses with the culture's long time pattern, translated as for ToString, and without a
      // time zone.
      return Parse(value, PgSqlTime.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.LongTimePattern, false));
    }

    /// <summary>
    /// Parses date (according to current date time format) 
    /// src string and creates new PgSqlTime instance from 
    /// parsed date.
    /// </summary>
    /// <param name="value">String to parse.</param>
    /// <param name="withTimeZone">Specifies whether this PgSqlTime value will be expressed in local time or the time at Greenwich Mean Time (GMT).</param>
    /// <returns>Parsed PgSqlTime.</returns>
    public static PgSqlTime Parse(string value, bool withTimeZone)
    {
      return Parse(value, PgSqlTime.ToPostgreFormat(DateTimeFormatInfo.CurrentInfo.LongTimePattern, withTimeZone));
    }

    /// <summary>
    /// Parses date (according to specified format) 
    /// src string and creates new PgSqlTime instance from 
    /// parsed date.
    /// </summary>
    /// <remarks>
    /// See method ToString(format) for description.
    /// </remarks>
    /// <param name="value">String to parse.</param>
    /// <param name="format">Format.</param>
    /// <returns>Parsed SqlTime.</returns>
    public static PgSqlTime Parse(string value, string format)
    {
      // Null, an empty string and "NULL" in any case all parse to PgSqlTime.Null.
      if ((value == null) || (value == string.Empty) || (value.ToUpper() == "NULL"))
        return Null;

      // Two leading spaces let the FM checks look back up to six characters from a token. The 24
      // trailing spaces let lookahead read past the real text. Both indexes therefore start at 2.
      value = "  " + value + "                        ";
      format = "  " + format + "                        ";
      // MaxValue marks a field that has not been parsed, so missing fields can receive defaults
      // after the loop.
      int h = int.MaxValue, m = int.MaxValue, s = int.MaxValue, sss = int.MaxValue;
      long ms = long.MaxValue;
      int tzh = int.MaxValue, tzm = int.MaxValue, tzs = int.MaxValue;
      string front = "";
      // true means a 24-hour reading. HH12 or a bare HH clears it, so a parsed AM/PM marker is
      // applied.
      bool isOver12 = true;
      TimeSpan tz;

      int pos = 2, fcount = 2, sslength = 0;
      bool appendSpace = false;

      while (pos < format.Length)
      {
        appendSpace = false;
        switch (format[pos])
        {
          case 'A':
          case 'a':
            pos++;
            appendSpace = true;
            if ((format[pos - 1] == 'A') && (format[pos] == 'M'))
            {
              pos++;
              // The marker is only remembered here; it is applied to the hour after the whole
              // string is parsed.
              front = value.Substring(fcount, 2);
              fcount += 2;
              if (front != "AM" && front != "PM")
                throw new FormatException("AM || PM required.");
            }
            else if ((format[pos - 1] == 'A') && (format.Substring(pos, 3) == ".M."))
            {
              pos += 3;
              front = value.Substring(fcount, 4);
              fcount += 4;
              if (front != "A.M." && front != "P.M.")
                throw new FormatException("A.M. || P.M. required.");
            }
            else if ((format[pos - 1] == 'a') && (format[pos] == 'm'))
            {
              pos++;
              front = value.Substring(fcount, 2);
              fcount += 2;
              if (front != "am" && front != "pm")
                throw new FormatException("am || pm required.");
            }
            else if ((format[pos - 1] == 'a') && (format.Substring(pos, 3) == ".m."))
            {
              pos += 3;
              front = value.Substring(fcount, 4);
              fcount += 4;
              if (front != "a.m." && front != "p.m.")
                throw new FormatException("a.m. || p.m. required.");
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'F':
          case 'f':
            pos++;
            appendSpace = false;
            if (((format[pos - 1] == 'F') && (format[pos] == 'M')) || ((format[pos - 1] == 'f') && (format[pos] == 'm')))
              pos++;
            else if (((format[pos - 1] == 'F') && (format[pos] == 'X')) || ((format[pos - 1] == 'f') && (format[pos] == 'x')))
              pos++;
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'H':
          case 'h':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'H') && (format[pos] == 'H')) || ((format[pos - 1] == 'h') && (format[pos] == 'h')))
            {
              pos++;
              if (format.Substring(pos, 2) == "24")
              {
                isOver12 = true;
                pos += 2;
                // Looks back past the "HH24" token to see whether "FM" came right before it. In
                // fill mode a lone '0' is read as hour 0 and the digit loop is skipped.
                if ((format.Substring(pos - 6, 2) == "FM") || (format.Substring(pos - 6, 2) == "fm"))
                {
                  if (value[fcount] == '0')
                  {
                    fcount++;
                    h = 0;
                    break;
                  }
                }
                sslength = 0;
                // Reads one or two digits. No digit at all is a format error; a range check comes
                // only later, in the constructor.
                for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
                if (sslength == 0)
                  throw new FormatException("Time format not recognized.");
                h = Int32.Parse(value.Substring(fcount - sslength, sslength));
              }
              else if (format.Substring(pos, 2) == "12")
              {
                pos += 2;
                isOver12 = false;
                if ((format.Substring(pos - 6, 2) == "FM") || (format.Substring(pos - 6, 2) == "fm"))
                {
                  if (value[fcount] == '0')
                  {
                    fcount++;
                    h = 0;
                    break;
                  }
                }
                sslength = 0;
                for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
                if (sslength == 0)
                  throw new FormatException("Time format not recognized.");
                h = Int32.Parse(value.Substring(fcount - sslength, sslength));
              }
              else
              {
                isOver12 = false;
                // For a bare "HH" the "FM" prefix sits four characters back rather than six.
                if ((format.Substring(pos - 4, 2) == "FM") || (format.Substring(pos - 4, 2) == "fm"))
                {
                  if (value[fcount] == '0')
                  {
                    fcount++;
                    h = 0;
                    break;
                  }
                }
                sslength = 0;
                for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
                if (sslength == 0)
                  throw new FormatException("Time format not recognized.");
                h = Int32.Parse(value.Substring(fcount - sslength, sslength));
              }
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'M':
          case 'm':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'M') && (format[pos] == 'I')) || ((format[pos - 1] == 'm') && (format[pos] == 'i')))
            {
              pos++;
              if ((format.Substring(pos - 4, 2) == "FM") || (format.Substring(pos - 4, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  m = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              m = Int32.Parse(value.Substring(fcount - sslength, sslength));
            }
            else if (((format[pos - 1] == 'M') && (format[pos] == 'S')) || ((format[pos - 1] == 'm') && (format[pos] == 's')))
            {
              pos++;
              if ((format.Substring(pos - 4, 2) == "FM") || (format.Substring(pos - 4, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  if (ms == long.MaxValue)
                    ms = 0;

                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 3); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              // ms accumulates microseconds from MS and US. MS is scaled by 1000, so "MS" = "123"
              // adds 123000.
              if (ms == long.MaxValue)
                ms = Int64.Parse(value.Substring(fcount - sslength, sslength)) * 1000;
              else
                ms += Int64.Parse(value.Substring(fcount - sslength, sslength)) * 1000;
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'P':
          case 'p':
            pos++;
            appendSpace = true;
            if ((format[pos - 1] == 'P') && (format[pos] == 'M'))
            {
              pos++;
              front = value.Substring(fcount, 2);
              fcount += 2;
              if (front != "AM" && front != "PM")
                throw new FormatException("AM || PM required.");
            }
            else if ((format[pos - 1] == 'p') && (format[pos] == 'm'))
            {
              pos++;
              front = value.Substring(fcount, 2);
              fcount += 2;
              if (front != "am" && front != "pm")
                throw new FormatException("AM || PM required.");
            }
            else if ((format[pos - 1] == 'P') && (format.Substring(pos, 3) == ".M."))
            {
              pos += 3;
              front = value.Substring(fcount, 4);
              fcount += 4;
              if (front != "A.M." && front != "P.M.")
                throw new FormatException("AM || PM required.");
            }
            else if ((format[pos - 1] == 'p') && (format.Substring(pos, 3) == ".m."))
            {
              pos += 3;
              front = value.Substring(fcount, 4);
              fcount += 4;
              if (front != "a.m." && front != "p.m.")
                throw new FormatException("AM || PM required.");
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'S':
          case 's':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'S') && (format.Substring(pos, 3) == "SSS")) || ((format[pos - 1] == 's') && (format.Substring(pos, 3) == "sss")))
            {
              pos += 3;
              if ((format.Substring(pos - 6, 2) == "FM") || (format.Substring(pos - 6, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  sss = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 5); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              sss = Int32.Parse(value.Substring(fcount - sslength, sslength));
            }
            else if (((format[pos - 1] == 'S') && (format[pos] == 'S')) || ((format[pos - 1] == 's') && (format[pos] == 's')))
            {
              pos++;
              if ((format.Substring(pos - 4, 2) == "FM") || (format.Substring(pos - 4, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  s = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              s = Int32.Parse(value.Substring(fcount - sslength, sslength));
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'T':
          case 't':
            pos++;
            appendSpace = true;

            if (((format[pos - 1] == 'T') && (format.Substring(pos, 2) == "ZH")) || ((format[pos - 1] == 't') && (format.Substring(pos, 2) == "zh")))
            {
              pos += 2;
              bool negative = false;
              // Skips spaces before the sign. A sign is required, and a missing one throws
              // FormatException.
              for (; (value[fcount] == ' ') && (fcount < value.Length - 1); fcount++) ;
              if (value[fcount] != '-' && value[fcount] != '+')
                throw new FormatException("Timezone format not recognized.");
              if (value[fcount] == '-')
                negative = true;
              fcount++;
              if ((format.Substring(pos - 5, 2) == "FM") || (format.Substring(pos - 5, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  tzh = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              tzh = Int32.Parse(value.Substring(fcount - sslength, sslength));
              if (negative)
                tzh = -tzh;
            }
            else if (((format[pos - 1] == 'T') && (format.Substring(pos, 2) == "ZM")) || ((format[pos - 1] == 't') && (format.Substring(pos, 2) == "zm")))
            {
              pos += 2;
              if ((format.Substring(pos - 5, 2) == "FM") || (format.Substring(pos - 5, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  tzm = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              tzm = Int32.Parse(value.Substring(fcount - sslength, sslength));
            }
            else if (((format[pos - 1] == 'T') && (format.Substring(pos, 1) == "Z")) || ((format[pos - 1] == 't') && (format.Substring(pos, 1) == "z")))
            {
              pos += 1;
              bool negative = false;
              for (; (value[fcount] == ' ') && (fcount < value.Length - 1); fcount++) ;
              if (value[fcount] != '-' && value[fcount] != '+')
                throw new FormatException("Timezone format not recognized.");
              if (value[fcount] == '-')
                negative = true;
              fcount++;
              if ((format.Substring(pos - 4, 2) == "FM") || (format.Substring(pos - 4, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  tzh = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");
              tzh = Int32.Parse(value.Substring(fcount - sslength, sslength));
              if (negative)
                tzh = -tzh;
              // After TZ hours, optional minutes and then seconds may follow, each with or without
              // a ':' separator. For example, "+05:30" and "+0530" both give 5 hours 30 minutes.
              if ((value[fcount] == ':') || (char.IsDigit(value[fcount]) == true))
              {
                if (value[fcount] == ':')
                  fcount++;
                sslength = 0;
                for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
                if (sslength == 0)
                  throw new FormatException("Time format not recognized.");
                tzm = Int32.Parse(value.Substring(fcount - sslength, sslength));
                if (value[fcount] == ':')
                {
                  fcount++;
                  sslength = 0;
                  for (; (char.IsDigit(value[fcount]) == true) && (sslength < 2); fcount++, sslength++) ;
                  if (sslength == 0)
                    throw new FormatException("Time format not recognized.");
                  tzs = Int32.Parse(value.Substring(fcount - sslength, sslength));
                }
              }
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          case 'X':
          case 'x':
            pos++;
            appendSpace = true;
            // X must match the culture's decimal separator exactly, one character long.
            if (value.Substring(fcount, 1) != NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
              throw new FormatException("Time format not recognized.");
            fcount++;
            break;

          case '"':
            if (value[fcount] != '"')
              throw new FormatException("Time format not recognized.");
            pos++;
            fcount++;
            // Quoted text in the format must appear in the value, quotes included, character for
            // character.
            for (; ((pos < format.Length) && (format[pos] != '"' && (fcount < value.Length))); fcount++, pos++)
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
            }
            if ((fcount == value.Length) && (pos < format.Length))
              throw new FormatException("Time format not recognized.");
            if ((fcount < value.Length) && (value[fcount] != '"'))
              throw new FormatException("Time format not recognized.");
            pos++;
            fcount++;
            break;

          case 'U':
          case 'u':
            pos++;
            appendSpace = true;
            if (((format[pos - 1] == 'U') && (format[pos] == 'S')) || ((format[pos - 1] == 'u') && (format[pos] == 's')))
            {
              pos++;
              if ((format.Substring(pos - 6, 2) == "FM") || (format.Substring(pos - 6, 2) == "fm"))
              {
                if (value[fcount] == '0')
                {
                  fcount++;
                  if (ms == long.MaxValue)
                    ms = 0;
                  break;
                }
              }
              sslength = 0;
              for (; (char.IsDigit(value[fcount]) == true) && (sslength < 6); fcount++, sslength++) ;
              if (sslength == 0)
                throw new FormatException("Time format not recognized.");

              string temp = value.Substring(fcount - sslength, sslength);
              // US digits are padded on the right to six places, so a short fraction counts as its
              // leading digits. For example, "5" becomes 500000 microseconds.
              for (int i = sslength; i < 6; i++)
                temp += "0";

              if (ms == long.MaxValue)
                ms = Int64.Parse(temp);
              else
                ms += Int64.Parse(temp);
            }
            else
            {
              if (value[fcount] != format[pos])
                throw new FormatException("Time format not recognized.");
              appendSpace = false;
              fcount++;
            }
            break;

          default:
            if (value[fcount] != format[pos])
              throw new FormatException("Time format not recognized.");
            appendSpace = false;
            fcount++;
            pos++;
            break;

        }
        if (appendSpace)
        {
          if ((format.Substring(pos, 2) == "TH") || (format.Substring(pos, 2) == "th") || (format.Substring(pos, 2) == "SP"))
            pos += 2;
        }
        // The value and the format must run out together. 25 is the 24 padding spaces plus one, so
        // both indexes must be inside their padding. If only one is, the value does not match the
        // format and parsing fails.
        if ((fcount > value.Length - 25) && (pos > format.Length - 25))
          break;
        if (((fcount > value.Length - 25) && (pos < format.Length - 25)) || ((fcount < value.Length - 25) && (pos > format.Length - 25)))
          throw new FormatException("Time format not recognized.");
      }
      // SSSS, when present, overrides any parsed hour, minute and second, and forces a 24-hour
      // reading. For example, 3723 gives 01:02:03.
      if (sss != Int32.MaxValue)
      {
        if (sss < 0 || sss > 86399)
          throw new Exception("Total seconds must be between 0 && 86399.");
        else
        {
          h = sss / 3600;
          m = (sss / 60) % 60;
          s = sss % 60;
          isOver12 = true;
        }
      }
      // A missing hour defaults to 0 on a 24-hour reading and to 1 on a 12-hour reading.
      if (h == Int32.MaxValue)
      {
        if (isOver12)
          h = 0;
        else
          h = 1;
      }
      // For 12-hour input hour 12 is read as 0, then PM adds 12, so "12 AM" gives 0 and "12 PM" gives 12.
      if (!isOver12)
      {
        if (h == 12)
          h = 0;
        if (front == "PM" || front == "pm" || front == "P.M." || front == "p.m.")
          h += 12;
      }
      if (m == Int32.MaxValue)
        m = 0;
      if (s == Int32.MaxValue)
        s = 0;
      if (ms == long.MaxValue)
        ms = 0;

      tz = TimeSpan.MinValue;
      if (tzh != Int32.MaxValue)
      {
        // For a negative offset, minutes and seconds are negated too so that all parts share one
        // sign. For example, "-05:30" gives -5h -30m, not -4h 30m.
        if (tzh < 0)
          tz = new TimeSpan(tzh, (tzm != Int32.MaxValue ? (-1) * Math.Abs(tzm) : 0), (tzs != Int32.MaxValue ? (-1) * Math.Abs(tzs) : 0));
        else
          tz = new TimeSpan(tzh, (tzm != Int32.MaxValue ? Math.Abs(tzm) : 0), (tzs != Int32.MaxValue ? Math.Abs(tzs) : 0));
      }
      // The microseconds are cast to int, and out-of-range fields are not reported here. ToTime
      // trusts its inputs, and only the long constructor's 0..24h check and the TimeZone setter's
      // offset check apply.
      return new PgSqlTime(ToTime(h, m, s, (int)ms), tz);
    }
    
    /// <summary>
    /// Returns the PgSqlTime that is the value of this instance
    /// plus the specified number of the hours.
    /// If the specified number of the hours plus the value of  this instance is PgSqlTime.MaxValue, returns PgSqlTime.MaxValue.
    /// </summary>
    /// <param name="value">The number of hours.</param>
    /// <returns>A PgSqlTime that is the value of this instance plus the specified number of the hours.</returns>
    public PgSqlTime AddHours(double value)
    {
      // Decimal arithmetic keeps fractional hours exact and removes whole days first. For example,
      // 25.5 hours adds 1.5h, which is 5400000000 microseconds. A result beyond 24:00 throws
      // OverflowException.
      return new PgSqlTime(timeTicks + (long)(Convert.ToDecimal(value) % 24 * 3600000000), TimeZone);
    }

    /// <summary>
    /// Returns the PgSqlTime that is the value of this instance
    /// plus the specified number of the minutes.
    /// If the specified number of the minutes plus the value of  this instance is PgSqlTime.MaxValue, returns PgSqlTime.MaxValue.
    /// </summary>
    /// <param name="value">The number of minutes.</param>
    /// <returns>A PgSqlTime that is the value of this instance plus the specified number of the minutes.</returns>
    public PgSqlTime AddMinutes(double value)
    {
      // The same as AddHours with 1440 minutes per day. For example, 90 minutes adds 5400000000
      // microseconds.
      return new PgSqlTime(timeTicks + (long)(Convert.ToDecimal(value) % 1440 * 60000000m), TimeZone);
    }

    /// <summary>
    /// Returns the PgSqlTime that is the value of this instance
    /// plus the specified number of the seconds.
    /// If the specified number of the seconds plus the value of  this instance is PgSqlTime.MaxValue, returns PgSqlTime.MaxValue.
    /// </summary>
    /// <param name="value">The number of seconds.</param>
    /// <returns>A PgSqlTime that is the value of this instance plus the specified number of the seconds.</returns>
    public PgSqlTime AddSeconds(double value)
    {
      // The same as AddHours with 86400 seconds per day.
      return new PgSqlTime(timeTicks + (long)(Convert.ToDecimal(value) % 86400 * 1000000m), TimeZone);
    }
    
    /// <summary>
    /// Returns the PgSqlTime that is the value of this instance
    /// plus the specified number of the microseconds.
    /// If the specified number of the microseconds plus the value of  this instance is PgSqlTime.MaxValue, returns PgSqlTime.MaxValue.
    /// </summary>
    /// <param name="value">The number of microseconds.</param>
    /// <returns>A PgSqlTime that is the value of this instance plus the specified number of the microseconds.</returns>
    public PgSqlTime AddMicroseconds(long value)
    {
      // Whole days are removed by integer remainder. A negative value keeps its sign, so the
      // result can fall below zero and throw.
      return new PgSqlTime(timeTicks + value % 86400000000L, TimeZone);
    }

    /// <summary>
    /// Splits the stored microseconds into parts. For example, 3723000004 gives 1 h, 2 min, 3 s and
    /// 4 µs, and 24:00 gives hour 24.
    /// </summary>
    private void DecodeTime(out int hour, out int minute, out int second, out int microsecond)
    {
      long n = this.timeTicks;
      hour = (int)(n / 3600000000);
      n -= (long)hour * 3600000000;
      minute = (int)(n / 60000000);
      n -= (long)minute * 60000000;
      second = (int)(n / 1000000);
      microsecond = (int)(n - (long)second * 1000000);
    }

    #endregion Arithmetic, comparison and logical operations


    #region Properties

    /// <summary>
    /// Indicates whether this PgSqlTime is null.
    /// </summary>
    public bool IsNull
    {
      get { return isNull; }
    }

    /// <summary>
    /// The value of time represented by the current PgSqlTime instance.
    /// </summary>
    public TimeSpan Value
    {
      get
      {
        // Microseconds times 10 gives TimeSpan ticks. The clamps keep out-of-range values from
        // throwing.
        long ticks = this.timeTicks * 10;
        if (ticks >= TimeSpan.MaxValue.Ticks) return TimeSpan.MaxValue;
        if (ticks <= TimeSpan.MinValue.Ticks) return TimeSpan.MinValue;
        return new TimeSpan(ticks);
      }
    }
    
    /// <summary>
    /// Gets the hour component of the date represented by the current PgSqlTime instance.
    /// </summary>
    public int Hour
    {
      get
      {
        int hour, minute, second, microsecond;

        this.DecodeTime(out hour, out minute, out second, out microsecond);

        return hour;
      }
    }

    /// <summary>
    /// Gets the minute component of the date represented by the current PgSqlTime instance.
    /// </summary>
    public int Minute
    {
      get
      {
        int hour, minute, second, microsecond;

        this.DecodeTime(out hour, out minute, out second, out microsecond);

        return minute;
      }
    }
    
    /// <summary>
    /// Gets the second component of the date represented by the current PgSqlTime instance.
    /// </summary>
    public int Second
    {
      get
      {
        int hour, minute, second, microsecond;

        this.DecodeTime(out hour, out minute, out second, out microsecond);

        return second;
      }
    }

    /// <summary>
    /// Gets the microsecond component of the date represented by the current PgSqlTime instance.
    /// </summary>
    public int Microsecond
    {
      get
      {
        int hour, minute, second, microsecond;

        this.DecodeTime(out hour, out minute, out second, out microsecond);

        return microsecond;
      }
    }

    /// <summary>
    /// Gets the number of ticks that represent the time of this instance.
    /// </summary>
    public long Ticks
    {
      get { return this.timeTicks; }
    }

    /// <summary>
    /// Specifies whether this PgSqlTime value will be expressed in local time or the time at Greenwich Mean Time (GMT).
    /// </summary>
    public bool WithTimeZone
    {
      // Only the TimeSpan.MinValue marker means "no zone"; an offset of zero still counts as
      // having a time zone.
      get { return timeZone != TimeSpan.MinValue; }
    }

    /// <summary>
    /// Gets or sets the time zone displacement form UTC.
    /// </summary>
    public TimeSpan TimeZone
    {
      get { return timeZone; }
      set
      {
        // The marker bypasses validation so that a value can be made zone-less again. Any other
        // offset must lie within ±15:59.
        if (value != TimeSpan.MinValue)
          ValidateTimeZone(value);

        timeZone = value;
      }
    }

    #endregion Properties


    #region IXmlSerializable Members

    /// <summary>
    /// Always returns <langword>null</langword>.
    /// </summary>
    /// <returns>A <see cref="XmlSchema"/> object.</returns>
    XmlSchema IXmlSerializable.GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Generates an object from its XML representation.
    /// </summary>
    /// <param name="reader">The <see cref="XmlReader"/> stream from which the object is deserialized.</param>
    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      // On null XML only the flag is set, and the other fields keep whatever the instance already
      // held.
      if (PgSqlUtils.ReadNullValueFromXml(reader))
      {
        this.isNull = true;
      }
      else
      {
        // Reads with the culture's long time pattern, without a time zone and then with one, so the
        // reading depends on the current culture.
        string text = reader.ReadElementString();
        PgSqlTime t;
        try
        {
          t = PgSqlTime.Parse(text);
        }
        catch (FormatException)
        {
          t = PgSqlTime.Parse(text, true);
        }
        this.timeTicks = t.timeTicks;
        this.isNull = t.isNull;
        this.timeZone = t.timeZone;
      }
    }

    /// <summary>
    /// Converts an object into its XML representation.
    /// </summary>
    /// <param name="writer">The <see cref="XmlWriter"/> stream to which the object is serialized.</param>
    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      if (this.IsNull)
        PgSqlUtils.WriteNullValueToXml(writer);
      else
        writer.WriteString(this.ToString());
    }

    #endregion IXmlSerializable Members


    #region IConvertible members

    public TypeCode GetTypeCode()
    {
      // Null reports DBNull; any other value reports itself as a DateTime, matching ToDateTime.
      if (this.IsNull) return TypeCode.DBNull;
      return TypeCode.DateTime;
    }

    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      // Each numeric conversion passes the TimeSpan Value to Convert. The result is whatever
      // Convert does for a TimeSpan argument.
      return Convert.ToBoolean(this.Value);
    }

    char IConvertible.ToChar(IFormatProvider provider)
    {
      return Convert.ToChar(this.Value);
    }

    sbyte IConvertible.ToSByte(IFormatProvider provider)
    {
      return Convert.ToSByte(this.Value);
    }

    byte IConvertible.ToByte(IFormatProvider provider)
    {
      return Convert.ToByte(this.Value);
    }

    short IConvertible.ToInt16(IFormatProvider provider)
    {
      return Convert.ToInt16(this.Value);
    }

    ushort IConvertible.ToUInt16(IFormatProvider provider)
    {
      return Convert.ToUInt16(this.Value);
    }

    int IConvertible.ToInt32(IFormatProvider provider)
    {
      return Convert.ToInt32(this.Value);
    }

    uint IConvertible.ToUInt32(IFormatProvider provider)
    {
      return Convert.ToUInt32(this.Value);
    }

    long IConvertible.ToInt64(IFormatProvider provider)
    {
      return Convert.ToInt64(this.Value);
    }

    ulong IConvertible.ToUInt64(IFormatProvider provider)
    {
      return Convert.ToUInt64(this.Value);
    }

    float IConvertible.ToSingle(IFormatProvider provider)
    {
      return Convert.ToSingle(this.Value);
    }

    double IConvertible.ToDouble(IFormatProvider provider)
    {
      return Convert.ToDouble(this.Value);
    }

    decimal IConvertible.ToDecimal(IFormatProvider provider)
    {
      return Convert.ToDecimal(this.Value);
    }

    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
      // Uses the explicit DateTime conversion, so a time zone is applied to the clock time and
      // Null throws OverflowException.
      return (DateTime)this;
    }

    object IConvertible.ToType(Type type, IFormatProvider provider)
    {
      // Every other target type goes through the DateTime conversion first.
      return ((IConvertible)(DateTime)this).ToType(type, provider);
    }

    string IConvertible.ToString(IFormatProvider provider)
    {
      return ToString();
    }
    #endregion IConvertible members
  }
}
