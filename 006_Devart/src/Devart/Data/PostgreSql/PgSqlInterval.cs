using System;
using System.Data.SqlTypes;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents a PostgreSQL interval value.
  /// </summary>
  [Serializable]
  public struct PgSqlInterval : IComparable, INullable, IXmlSerializable, IConvertible
  {
    #region Fields

    /// <summary>
    /// Canonical storage matching PostgreSQL's interval: months, days and fractional seconds are
    /// kept apart because month and day length vary.
    /// </summary>
    private int months;
    private int days;
    private double seconds;
    /// <summary>
    /// The usr* fields are the split-out view read by the Years..Milliseconds properties; each
    /// constructor must keep them in step with the canonical fields.
    /// </summary>
    private int usrYears;
    private int usrMonths;
    private int usrDays;
    private int usrHours;
    private int usrMinutes;
    private int usrSeconds;
    private int usrMilliseconds;
    private bool isNull;

    #endregion

    #region Static Variables

    /// <summary>
    /// Represents the largest value that can be assigned to a PgSqlInterval.
    /// </summary>
    public static readonly PgSqlInterval MaxValue = new PgSqlInterval(178000000, 11, 30, 23, 59, 59, 999);
    /// <summary>
    /// Represents the smallest value that can be assigned to a PgSqlInterval.
    /// </summary>
    public static readonly PgSqlInterval MinValue = new PgSqlInterval(-178000000, -11, -30, -23, -59, -59, -999);
    /// <summary>
    /// Represents zero value that can be assigned to a PgSqlInterval.
    /// </summary>
    public static readonly PgSqlInterval Zero = new PgSqlInterval(0, 0, 0);
    /// <summary>
    /// Represents a null value that can be assigned to a PgSqlInterval.
    /// </summary>
    public static readonly PgSqlInterval Null = new PgSqlInterval(true);

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the PgSqlInterval structure to a specified false or null.
    /// </summary>
    /// <param name="isNull">True or false, true if it is null</param>
    internal PgSqlInterval(bool isNull)
    {
      this.usrYears = 0;
      this.usrMonths = 0;
      this.usrDays = 0;
      this.usrHours = 0;
      this.usrMinutes = 0;
      this.usrSeconds = 0;
      this.usrMilliseconds = 0;
      this.months = 0;
      this.days = 0;
      this.seconds = 0;
      this.isNull = isNull;
    }

    /// <summary>
    /// Initializes a new instance of the PgSqlInterval structure using a TimeSpan value.
    /// </summary>
    /// <param name="ts">The TimeSpan to assign to PgSqlInterval</param>
    public PgSqlInterval(TimeSpan ts)
    {
      this.usrYears = 0;
      this.usrMonths = 0;
      this.usrDays = ts.Days;
      this.usrHours = ts.Hours;
      this.usrMinutes = ts.Minutes;
      this.usrSeconds = ts.Seconds;
      this.usrMilliseconds = ts.Milliseconds;
      this.months = 0;
      // The int cast comes before the division, so TotalSeconds beyond Int32 range overflows;
      // 90000 s gives days 1, seconds 3600.
      this.days = (int)ts.TotalSeconds / 86400;
      // seconds keeps the remainder below one day plus the fraction, so the TimeSpan round-trips
      // to ticks closely.
      this.seconds = ts.TotalSeconds - this.days * 86400;
      this.isNull = false;
    }

    /// <summary>
    /// Initializes a new instance of the PgSqlInterval structure using an integer that represents months and a double which represents seconds.
    /// </summary>
    /// <param name="months">The months value.</param>
    /// <param name="seconds">The seconds values.</param>
    public PgSqlInterval(int months, double seconds)
      : this(false)
    {
      this.months = months;
      // Checked before the cast so a huge seconds value throws instead of wrapping days.
      if (seconds / 86400 > Int32.MaxValue || seconds / 86400 < Int32.MinValue)
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");
      // Whole days move from seconds into days: 90061.5 s gives days 1, seconds 3661.5, with the
      // sign following seconds.
      days = (int)(seconds / 86400);
      this.seconds = seconds - days * 86400;
      if (!IsValidInterval(this.months, days, this.seconds))
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");
      // Must come after days and seconds are final, because the usr fields are derived from them.
      ChangeUserValues();
    }

    /// <summary>
    /// Initializes a new instance of the PgSqlInterval structure using specified integer values that represent months, days and double which represents seconds.
    /// </summary>
    /// <param name="months">The months value</param>
    /// <param name="days">The days value</param>
    /// <param name="seconds">The seconds value</param>
    public PgSqlInterval(int months, int days, double seconds)
      : this(false)
    {
      this.months = months;
      this.days = days;
      // seconds is kept as given, not normalized, so it may exceed a day; ChangeUserValues then
      // adds whole days into usrDays only.
      this.seconds = seconds;
      if (!IsValidInterval(this.months, this.days, this.seconds))
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");
      ChangeUserValues();
    }

    /// <summary>
    /// Initializes a new instance of the PgSqlInterval structure with specified integer values of years, months, days, hours, 	minutes, seconds and double value of milleseconds.
    /// </summary>
    /// <param name="years">The years value.</param>
    /// <param name="months">The month value.</param>
    /// <param name="days">The days value.</param>
    /// <param name="hours">The hours value.</param>
    /// <param name="minutes">The minutes value.</param>
    /// <param name="seconds">The seconds value.</param>
    /// <param name="milliseconds">The milliseconds value.</param>
    public PgSqlInterval(int years, int months, int days, int hours, int minutes, int seconds, double milliseconds)
    {
      // days is the only component with no range check here.
      if (years < -178000000 || years > 178000000)
        throw new ArgumentOutOfRangeException("year");
      if (months < -11 || months > 11)
        throw new ArgumentOutOfRangeException("month");
      if (hours < -23 || hours > 23)
        throw new ArgumentOutOfRangeException("hours");
      if (minutes < -59 || minutes > 59)
        throw new ArgumentOutOfRangeException("minutes");
      if (seconds < -59 || seconds > 59)
        throw new ArgumentOutOfRangeException("seconds");
      if (milliseconds < -999 || milliseconds > 999)
        throw new ArgumentOutOfRangeException("milliseconds");

      // Years fold into months: 2 years, 3 months gives 27; time parts fold into seconds, 1 h 2
      // min 3 s 500 ms gives 3723.5.
      this.months = years * 12 + months;
      this.days = days;
      this.seconds = seconds + minutes * 60 + hours * 3600 + milliseconds / 1000;

      // Milliseconds are truncated to an int here, so usrMilliseconds can drop a fraction that
      // seconds still carries.
      TimeSpan ts = new TimeSpan(0, hours, minutes, seconds, (int)milliseconds);
      this.usrYears = years;
      this.usrMonths = months;
      this.usrDays = days;
      this.usrHours = ts.Hours;
      this.usrMinutes = ts.Minutes;
      this.usrSeconds = ts.Seconds;
      this.usrMilliseconds = ts.Milliseconds;
      this.isNull = false;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets a value indicating whether this PgSqlInterval structure is the Null value.
    /// </summary>
    public bool IsNull
    {
      get
      {
        return isNull;
      }
    }

    /// <summary>
    /// Returns the hashcode for this PgSqlInterval.
    /// </summary>
    /// <returns>A hashcode of a type int.</returns>
    public override int GetHashCode()
    {
      // Halving each part before adding avoids int overflow in the sum.
      return seconds.GetHashCode() / 2 + (months + days).GetHashCode() / 2;
    }

    /// <summary>
    /// Gets the years component of the time interval represented by the current PgSqlInterval structure.
    /// </summary>
    public int Years
    {
      get
      {
        return usrYears;
      }
    }

    /// <summary>
    /// Gets the months component of the time interval represented by the current PgSqlInterval structure.
    /// </summary>
    public int Months
    {
      get
      {
        return usrMonths;
      }
    }

    /// <summary>
    /// Gets the days component of the time interval represented by the current PgSqlInterval structure.
    /// </summary>
    public int Days
    {
      get
      {
        return usrDays;
      }
    }

    /// <summary>
    /// Gets the hours component of the time interval represented by the current PgSqlInterval structure.
    /// </summary>
    public int Hours
    {
      get
      {
        return usrHours;
      }
    }

    /// <summary>
    /// Gets the minutes component of the time interval represented by the current PgSqlInterval structure.
    /// </summary>
    public int Minutes
    {
      get
      {
        return usrMinutes;
      }
    }

    /// <summary>
    /// Gets the seconds component of the time interval represented by the current PgSqlInterval structure.
    /// </summary>
    public int Seconds
    {
      get
      {
        return usrSeconds;
      }
    }

    /// <summary>
    /// Gets the milliseconds component of the time interval represented by the of the current PgSqlInterval structure.
    /// </summary>
    public int Milliseconds
    {
      get
      {
        return usrMilliseconds;
      }
    }

    /// <summary>
    /// Gets the value of the current PgSqlInterval structure expressed in whole and fractional months.
    /// </summary>
    public int TotalMonths
    {
      get
      {
        return this.months;
      }
    }

    /// <summary>
    /// Gets the value of the current PgSqlInterval structure expressed in whole and fractional days.
    /// </summary>
    public int TotalDays
    {
      get
      {
        return this.days;
      }
    }

    /// <summary>
    /// Gets the value of the current PgSqlInterval structure expressed in whole and fractional seconds.
    /// </summary>
    public double TotalSeconds
    {
      get
      {
        return this.seconds;
      }
    }

    #endregion

    #region Implementation

    /// <summary>
    /// Changes "User values" fields.
    /// </summary>
    private void ChangeUserValues()
    {
      // Integer division truncates toward zero, so -14 months gives -1 year and -2 months; the
      // signs of both parts agree.
      this.usrYears = this.months / 12;
      this.usrMonths = this.months - this.usrYears * 12;
      this.usrDays = this.days;
      // Goes through decimal so seconds like 0.001 become exact ticks instead of picking up double
      // rounding.
      TimeSpan ts = new TimeSpan((long)(Convert.ToDecimal(this.seconds) * 10000000));
      // Seconds above a day add whole days to usrDays only; the canonical days field is left as it
      // is.
      this.usrDays += ts.Days;
      this.usrHours = ts.Hours;
      this.usrMinutes = ts.Minutes;
      this.usrSeconds = ts.Seconds;
      this.usrMilliseconds = ts.Milliseconds;
    }

    /// <summary>
    /// Compares this instance to a specified object and returns an integer that indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.
    /// </summary>
    /// <param name="value">Object to test for comparison.</param>
    /// <returns>A signed number indicating the relative values of this instance and the value Parameter.</returns>
    public int CompareTo(object value)
    {
      if (value is PgSqlInterval)
        return this.CompareTo((PgSqlInterval)value);
      else
        throw new InvalidOperationException("Wrong value type.");
    }

    /// <summary>
    /// Compares this instance to a specified value and returns an integer that indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.
    /// </summary>
    /// <param name="value">PgSqlInterval value to test for comparison.</param>
    /// <returns>A signed number indicating the relative values of this instance and the comparison value.</returns>
    public int CompareTo(PgSqlInterval value)
    {
      // Null sorts before every non-null value, and two nulls compare equal.
      if (this.IsNull && value.IsNull)
        return 0;
      if (this.IsNull && !value.IsNull)
        return -1;
      if (!this.IsNull && value.IsNull)
        return 1;

      // Compares the split-out fields, not totals, so 12 months and 1 year are equal but 30 days
      // and 1 month are not.
      if (this.Years > value.Years)
        return 1;
      if (this.Years < value.Years)
        return -1;
      if (this.Months > value.Months)
        return 1;
      if (this.Months < value.Months)
        return -1;
      if (this.Days > value.Days)
        return 1;
      if (this.Days < value.Days)
        return -1;
      // TotalSeconds holds the canonical seconds, which can differ between values whose day counts
      // match.
      if (this.TotalSeconds > value.TotalSeconds)
        return 1;
      if (this.TotalSeconds < value.TotalSeconds)
        return -1;
      return 0;
    }

    /// <summary>
    /// Compares this instance to a specified object.
    /// </summary>
    /// <param name="value">Object to test for equality.</param>
    /// <returns>True if the objects are equal, false if not.</returns>
    public override bool Equals(object value)
    {
      // A null reference and DBNull both equal a null interval.
      if (value == null || value is DBNull)
        return this.IsNull;

      if (!(value is PgSqlInterval))
        return false;

      return PgSqlInterval.Equals(this, (PgSqlInterval)value);
    }

    /// <summary>
    /// Performs addition operation on two PgSqlInterval a value that represents the sum of value1 and value2.
    /// </summary>
    /// <param name="value1">The first value.</param>
    /// <param name="value2">The second value.</param>
    /// <returns>A PgSqlInterval value that represents the sum.</returns>
    public static PgSqlInterval Add(PgSqlInterval value1, PgSqlInterval value2)
    {
      if (value1.IsNull || value2.IsNull)
        return PgSqlInterval.Null;
      // Sign-based check for int wraparound: two positive month counts whose sum comes out
      // negative have overflowed.
      if ((value1.months > 0) && (value2.months > 0) && ((value1.months + value2.months) < 0)
        || ((value1.months < 0) && (value2.months < 0) && ((value1.months + value2.months) > 0)))
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");
      if ((value1.days > 0) && (value2.days > 0) && ((value1.days + value2.days) < 0)
        || ((value1.days < 0) && (value2.days < 0) && ((value1.days + value2.days) > 0)))
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");

      // The constructor then applies the range check from IsValidInterval and may still throw
      // OverflowException.
      return new PgSqlInterval(value1.months + value2.months,
        value1.days + value2.days,
        value1.seconds + value2.seconds);
    }

    /// <summary>
    /// Performs division operation on value and a double and returns a PgSqlInterval that represents the quotient of the value and the divisor;
    /// </summary>
    /// <param name="value">The value to be divided.</param>
    /// <param name="divisor">The divisor.</param>
    /// <returns>The quotient of division.</returns>
    public static PgSqlInterval Divide(PgSqlInterval value, double divisor)
    {
      if (value.IsNull)
        return PgSqlInterval.Null;
      // Months and days are truncated toward zero and their remainders dropped, not carried into
      // seconds: 3 months / 2 gives 1 month.
      return new PgSqlInterval((int)(value.months / divisor), (int)(value.days / divisor), value.seconds / divisor);
    }

    /// <summary>
    ///  Performs multiplication operation on value and a double and returns a PgSqlInterval that represents the product of the value and the multiplier;
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="multiplier">The multiplier.</param>
    /// <returns>The product of multiplication.</returns>
    public static PgSqlInterval Multiply(PgSqlInterval value, double multiplier)
    {
      if (value.IsNull)
        return PgSqlInterval.Null;
      // The fractional part of months and days times the multiplier is dropped: 1 month * 1.5
      // gives 1 month.
      return new PgSqlInterval((int)(value.months * multiplier), (int)(value.days * multiplier), value.seconds * multiplier);
    }

    /// <summary>
    /// Performs subtraction operation on two PgSqlInterval values and returns a PgSqlInterval that represents their difference;
    /// </summary>
    /// <param name="value1">The value to be subtracted.</param>
    /// <param name="value2">The value to subtract.</param>
    /// <returns>The difference of value1 and value2.</returns>
    public static PgSqlInterval Subtract(PgSqlInterval value1, PgSqlInterval value2)
    {
      if (value1.IsNull || value2.IsNull)
        return PgSqlInterval.Null;
      // Subtraction overflows only when the operands have opposite signs, so that is the only case
      // checked.
      if ((value1.months > 0) && (value2.months < 0) && ((value1.months - value2.months) < 0)
        || ((value1.months < 0) && (value2.months > 0) && ((value1.months - value2.months) > 0)))
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");
      if ((value1.days > 0) && (value2.days < 0) && ((value1.days - value2.days) < 0)
        || ((value1.days < 0) && (value2.days > 0) && ((value1.days - value2.days) > 0)))
        throw new OverflowException("Value was either too large or too small for an PgSqlInterval.");

      return new PgSqlInterval(value1.months - value2.months,
        value1.days - value2.days,
        value1.seconds - value2.seconds);
    }

    #endregion

    #region Operators

    /// <summary>
    /// Compares two PgSqlInterval values to see if they are equal.
    /// </summary>
    /// <param name="value1">The first PgSqlInterval value to compare.</param>
    /// <param name="value2">The second PgSqlInterval value to compare.</param>
    /// <returns>True if the two values have the same value, otherwise False.</returns>
    public static bool operator ==(PgSqlInterval value1, PgSqlInterval value2)
    {
      return PgSqlInterval.Equals(value1, value2);
    }

    /// <summary>
    /// Compares two PgSqlInterval values to see if they are not equal.
    /// </summary>
    /// <param name="value1">The first PgSqlInterval value to compare.</param>
    /// <param name="value2">The second PgSqlInterval value to compare.</param>
    /// <returns>True if the two values are not equal, otherwise False.</returns>
    public static bool operator !=(PgSqlInterval value1, PgSqlInterval value2)
    {
      return PgSqlInterval.NotEquals(value1, value2);
    }

    /// <summary>
    /// Compares two PgSqlInterval values to see if they are equal.
    /// </summary>
    /// <param name="value1">The first PgSqlInterval value to compare.</param>
    /// <param name="value2">The second PgSqlInterval value to compare.</param>
    /// <returns>True if the two values are equal, otherwise False.</returns>
    public static bool Equals(PgSqlInterval value1, PgSqlInterval value2)
    {
      return (value1.CompareTo(value2) == 0);
    }

    /// <summary>
    /// Compares two PgSqlInterval values to see if they are not equal.
    /// </summary>
    /// <param name="value1">The first PgSqlInterval value to compare.</param>
    /// <param name="value2">The second PgSqlInterval value to compare.</param>
    /// <returns>True if the two values are not equal, otherwise False.</returns>
    public static bool NotEquals(PgSqlInterval value1, PgSqlInterval value2)
    {
      return (value1.CompareTo(value2) != 0);
    }

    /// <summary>
    /// Performs additional operation on two PgSqlInterval values.
    /// </summary>
    /// <param name="value1">The first value.</param>
    /// <param name="value2">The second value.</param>
    /// <returns>The sum of the values.</returns>
    public static PgSqlInterval operator +(PgSqlInterval value1, PgSqlInterval value2)
    {
      return PgSqlInterval.Add(value1, value2);
    }

    /// <summary>
    /// Performs subtraction operation on two PgSqlInterval values.
    /// </summary>
    /// <param name="value1">The value from which value2 is subtracted.</param>
    /// <param name="value2">The value to subtract from value1.</param>
    /// <returns>The difference between the two values.</returns>
    public static PgSqlInterval operator -(PgSqlInterval value1, PgSqlInterval value2)
    {
      return PgSqlInterval.Subtract(value1, value2);
    }

    /// <summary>
    /// Performs multiplication operation on PgSqlInterval value0 and a multiplier.
    /// </summary>
    /// <param name="value1">The value.</param>
    /// <param name="multiplier">The multiplier.</param>
    /// <returns>The result of multiplication.</returns>
    public static PgSqlInterval operator *(PgSqlInterval value1, double multiplier)
    {
      return PgSqlInterval.Multiply(value1, multiplier);
    }

    /// <summary>
    /// Performs division operation on PgSqlInterval value and a divisor.
    /// </summary>
    /// <param name="value1">The value to be divided.</param>
    /// <param name="divisor">The divisor.</param>
    /// <returns>A PgSqlInterval value that represents the quotient of the division.</returns>
    public static PgSqlInterval operator /(PgSqlInterval value1, double divisor)
    {
      return PgSqlInterval.Divide(value1, divisor);
    }

    /// <summary>
    /// Performs conversion from PgSqlInterval to TimeSpan System.
    /// </summary>
    /// <param name="value">The value to be converted.</param>
    /// <returns>A TimeSpan value that represents converted value.</returns>
    public static explicit operator TimeSpan(PgSqlInterval value)
    {
      // Past about 29986 years, TimeSpan's range, the value clamps instead of throwing.
      if (value.months / 12 > 29986)
        return TimeSpan.MaxValue;
      if (value.months / 12 < -29986)
        return TimeSpan.MinValue;

      long days = value.days;
      // A year counts as 365 days and each month left over as 30 days, so 11 months map to 330
      // days.
      days += value.months / 12 * 365 + value.months % 12 * 30;

      // Checked in double so the product cannot wrap the long before it is compared with the
      // TimeSpan bounds.
      if ((double)((days * 86400 + value.seconds) * TimeSpan.TicksPerSecond) > TimeSpan.MaxValue.Ticks)
        return TimeSpan.MaxValue;
      if ((double)((days * 86400 + value.seconds) * TimeSpan.TicksPerSecond) < TimeSpan.MinValue.Ticks)
        return TimeSpan.MinValue;

      return new TimeSpan((long)((days * 86400 + value.seconds) * TimeSpan.TicksPerSecond));
    }


    /// <summary>
    /// Performs conversion from TimeSpan to PgSqlinterval.
    /// </summary>
    /// <param name="value">The value to be converted.</param>
    /// <returns>The PgSqlInterval value that represents the converted value.</returns>
    public static implicit operator PgSqlInterval(TimeSpan value)
    {
      return new PgSqlInterval(value);
    }

    #endregion

    #region Private

    /// <summary>
    /// Returns True if PgSqlInterval is valid, otherwise returns False.
    /// </summary>
    /// <param name="months">Months value.</param>
    /// <param name="days">Days value.</param>
    /// <param name="seconds">Seconds value.</param>
    /// <returns>True if PgSqlInterval is valid, otherwise returns False.</returns>
    private static bool IsValidInterval(int months, int days, double seconds)
    {
      // Lexicographic check on (months, days, seconds) against MinValue and MaxValue, matching the
      // way those fields are ordered.
      return ((months > MinValue.months || (months == MinValue.months && (days > MinValue.days || (days == MinValue.days && seconds >= MinValue.seconds))))
        && (months < MaxValue.months || (months == MaxValue.months && (days < MaxValue.days || (days == MaxValue.days && seconds <= MaxValue.seconds)))));
    }

    #endregion Private

    #region Parsers

    /// <summary>
    /// Converts the specified string to a PgSqlInterval value.
    /// </summary>
    /// <param name="value">System.String that represents a time; value to parse</param>
    /// <returns>The PgSqlInterval value equivalent to the time contained in value</returns>
    public static PgSqlInterval Parse(string value)
    {
      double seconds;
      // A plain number is read as seconds, parsed with the current culture's format settings.
      if (!String.IsNullOrEmpty(value) && double.TryParse(value, out seconds))
        return new PgSqlInterval(0, seconds);

      // A null value fails here, before the interval parser runs.
      byte[] sv = CryptoTransforms.EncodingProvider.GetEncoding().GetBytes(value);
      int years, month, days, weeks;
      sbyte[] h_m_s = null;
      double micros;
      int max_digits;

      PgSqlUtils.ParseInterval(sv, 0, sv.Length, out years, out month, out weeks, out days, ref h_m_s, out micros, out max_digits);

      // Weeks fold into days as 7 each; h_m_s holds hours, minutes and seconds, and micros is
      // added to the seconds as a value.
      return new PgSqlInterval(12 * years + month,
        days + 7 * weeks,
        h_m_s[0] * 3600.0 + h_m_s[1] * 60.0 + h_m_s[2] + micros);
    }
    #endregion Parsers

    #region IXmlSerializable Members

    XmlSchema IXmlSerializable.GetSchema()
    {
      return null;
    }

    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      if (PgSqlUtils.ReadNullValueFromXml(reader))
      {
        this.isNull = true;
        return;
      }
      // Parse builds a complete value, so each field is then copied into this struct, including
      // the usr fields.
      PgSqlInterval value = PgSqlInterval.Parse(reader.ReadElementString());
      this.months = value.months;
      this.days = value.days;
      this.seconds = value.seconds;
      this.usrYears = value.usrYears;
      this.usrMonths = value.usrMonths;
      this.usrDays = value.usrDays;
      this.usrHours = value.usrHours;
      this.usrMinutes = value.usrMinutes;
      this.usrSeconds = value.usrSeconds;
      this.usrMilliseconds = value.usrMilliseconds;
      this.isNull = value.isNull;
    }

    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      if (this.IsNull)
        PgSqlUtils.WriteNullValueToXml(writer);
      else
        writer.WriteString(this.ToString());
    }

    #endregion

    #region ToString

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>Returns a string that represents the current object.</returns>
    public override string ToString()
    {
      if (this.IsNull)
        return string.Empty;
      StringBuilder st = new StringBuilder();
      if (this.Years != 0)
      {
        st.Append(this.Years);
        st.Append(" Years ");
      }
      if (this.Months != 0)
      {
        st.Append(this.Months);
        st.Append(" Month ");
      }
      if (this.Days != 0)
      {
        st.Append(this.Days);
        st.Append(" Days ");
      }
      // One leading minus covers the whole time part whenever any time component is negative.
      if (this.Hours < 0 || this.Minutes < 0 || this.Seconds < 0 || this.Milliseconds < 0)
        st.Append('-');
      string str;
      str = Math.Abs(this.Hours).ToString();
      if (str.Length == 1)
        st.Append('0');
      st.Append(str);
      st.Append(':');
      str = Math.Abs(this.Minutes).ToString();
      if (str.Length == 1)
        st.Append('0');
      st.Append(str);
      st.Append(':');
      str = Math.Abs(this.Seconds).ToString();
      if (str.Length == 1)
        st.Append('0');
      st.Append(str);
      if (this.Milliseconds != 0)
        st.Append("." + Math.Abs(this.Milliseconds).ToString("000").TrimEnd('0'));
      return st.ToString();
    }

    #endregion

    #region IConvertible Members

    /// <summary>
    /// Returns the TypeCode for this PgSqlInterval instance.
    /// </summary>
    /// <returns>The enumerated constant that is the TypeCode of the class or value type that implements this interface.</returns>
    public TypeCode GetTypeCode()
    {
      // Reports DateTime, so Convert routes through ToDateTime, which adds this interval to
      // DateTime's zero value.
      return this.IsNull ? TypeCode.DBNull : TypeCode.DateTime;
    }

    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Boolean"));
    }

    char IConvertible.ToChar(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Char"));
    }

    sbyte IConvertible.ToSByte(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "SByte"));
    }

    byte IConvertible.ToByte(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Byte"));
    }

    short IConvertible.ToInt16(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Int16"));
    }

    ushort IConvertible.ToUInt16(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "UInt16"));
    }

    int IConvertible.ToInt32(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Int32"));
    }

    uint IConvertible.ToUInt32(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "UInt32"));
    }

    long IConvertible.ToInt64(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Int64"));
    }

    ulong IConvertible.ToUInt64(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "UInt64"));
    }

    float IConvertible.ToSingle(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Single"));
    }

    double IConvertible.ToDouble(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Double"));
    }

    decimal IConvertible.ToDecimal(IFormatProvider provider)
    {
      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", "Decimal"));
    }

    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
      // Goes through the TimeSpan conversion, so partial years are dropped and a negative interval
      // throws in DateTime addition.
      return new DateTime() + (TimeSpan)this;
    }

    string IConvertible.ToString(IFormatProvider provider)
    {
      return ToString();
    }

    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
    {
      if (conversionType == null)
        throw new ArgumentNullException("conversionType");
      if (conversionType == typeof(PgSqlInterval))
        return this;
      if (conversionType == typeof(DateTime))
        return ((IConvertible)this).ToDateTime(provider);
      if (conversionType == typeof(string))
        return ToString();

      throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlInterval", conversionType.FullName));
    }

    #endregion

  }
}
