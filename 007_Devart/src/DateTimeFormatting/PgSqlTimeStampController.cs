/*
 * Adapts PostgreSQL timestamp values to a generic date-time controller base. It creates them from
 * a DateTime, compares nullable values, reads or replaces single fields, parses text and formats
 * output. Each Set method builds a new timestamp from the current fields with one field swapped,
 * and carries WithTimeZone over unchanged. Format turns a .NET-style custom pattern into
 * PostgreSQL-style tokens through ConvertFormat, which relies on CountRepeats to consume each run
 * of a repeated specifier letter. The formatInfo and provider arguments are never read.
 */
namespace DateTimeFormatting
{
    internal class PgSqlTimeStampController : Devart.DbForge.DateTimeControllerBase<Devart.Data.PostgreSql.PgSqlTimeStamp>
    {
        public override Devart.Data.PostgreSql.PgSqlTimeStamp Create(System.DateTime dateTime)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(dateTime);
        }
        public override bool Equals(System.Nullable<Devart.Data.PostgreSql.PgSqlTimeStamp> first, System.Nullable<Devart.Data.PostgreSql.PgSqlTimeStamp> second)
        {
            System.Nullable<Devart.Data.PostgreSql.PgSqlTimeStamp> left = first;
            System.Nullable<Devart.Data.PostgreSql.PgSqlTimeStamp> right = second;
            // Two nulls count as equal and a null paired with a value counts as unequal; only when
            // both are present does the type's own == operator decide.
            if (left.HasValue != right.HasValue)
                return false;
            if (!left.HasValue)
                return true;
            return left.GetValueOrDefault() == right.GetValueOrDefault();
        }
        public override string Format(Devart.Data.PostgreSql.PgSqlTimeStamp value, string format, System.Globalization.DateTimeFormatInfo formatInfo)
        {
            // Culture data in formatInfo is ignored, so any month or day names in the output come
            // from the timestamp's own ToString.
            return value.ToString(ConvertFormat(format));
        }
        public override int GetDays(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Day;
        }
        public override int GetHours(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Hour;
        }
        public override int GetMicroseconds(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Microsecond;
        }
        public override int GetMilliseconds(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            // Milliseconds are derived by truncating the microsecond field, e.g. 123456 µs gives
            // 123.456, which becomes 123.
            return (int)((double)value.Microsecond / 1000);
        }
        public override int GetMinutes(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Minute;
        }
        public override int GetMonths(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Month;
        }
        public override int GetSeconds(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Second;
        }
        public override int GetYears(Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return value.Year;
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp Parse(string text, System.IFormatProvider provider)
        {
            // Parsing goes through PgSqlTimeStamp.Parse with the text only, so the caller's
            // provider has no effect on how the text is read.
            return Devart.Data.PostgreSql.PgSqlTimeStamp.Parse(text);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetDays(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            // The new number goes straight to the constructor without a range check here, so a day
            // such as 31 in a 30-day month is left for the constructor to accept or reject.
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, value.Month, number, value.Hour, value.Minute, value.Second, value.Microsecond, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetHours(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, value.Month, value.Day, number, value.Minute, value.Second, value.Microsecond, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetMicroseconds(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, number, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetMilliseconds(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            // The whole microsecond field is replaced, which drops any sub-millisecond part, e.g.
            // 123456 µs with SetMilliseconds(7) becomes 7000 µs.
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, number * 1000, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetMinutes(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, value.Month, value.Day, value.Hour, number, value.Second, value.Microsecond, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetMonths(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, number, value.Day, value.Hour, value.Minute, value.Second, value.Microsecond, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetSeconds(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(value.Year, value.Month, value.Day, value.Hour, value.Minute, number, value.Microsecond, value.WithTimeZone);
        }
        public override Devart.Data.PostgreSql.PgSqlTimeStamp SetYears(int number, Devart.Data.PostgreSql.PgSqlTimeStamp value)
        {
            return new Devart.Data.PostgreSql.PgSqlTimeStamp(number, value.Month, value.Day, value.Hour, value.Minute, value.Second, value.Microsecond, value.WithTimeZone);
        }
        public static string ConvertFormat(string format)
        {
            // For each recognised specifier, CountRepeats consumes the whole run and leaves index
            // on its last character, and the for-increment then steps past it; every other
            // character is handled one at a time.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int index = 0; index < format.Length; index++)
            {
                char symbol = format[index];
                int count;
                switch (symbol)
                {
                    case '%':
                        // A '%' emits nothing, so "%d" converts exactly as "d" does.
                        continue;
                    case 'd':
                        // Run length picks the token: 1–2 gives DD, 3 gives Dy, and 4 or more
                        // gives Day, e.g. "dddd" becomes "Day".
                        count = CountRepeats(format, ref index, 0);
                        if (count == 1 || count == 2)
                        {
                            builder.Append("DD");
                            continue;
                        }
                        else
                        {
                            if (count == 3)
                            {
                                builder.Append("Dy");
                                continue;
                            }
                        }
                        builder.Append("Day");
                        continue;
                    case 'F':
                    case 'f':
                        // Fraction runs shorter than 4 map to MS, and longer ones map to US, e.g.
                        // "fff" gives MS while "ffffff" gives US.
                        count = CountRepeats(format, ref index, 0);
                        if (count < 4)
                        {
                            builder.Append("MS");
                            continue;
                        }
                        builder.Append("US");
                        continue;
                    case 'g':
                        CountRepeats(format, ref index, 0);
                        builder.Append("BC");
                        continue;
                    case 'h':
                        CountRepeats(format, ref index, 0);
                        builder.Append("HH");
                        continue;
                    case 'H':
                        CountRepeats(format, ref index, 0);
                        builder.Append("HH24");
                        continue;
                    case 'K':
                        // 'K' skips CountRepeats, so each K is converted separately and "KK"
                        // yields "TZTZ".
                        builder.Append("TZ");
                        continue;
                    case 'z':
                        CountRepeats(format, ref index, 0);
                        builder.Append("TZ");
                        continue;
                    case 'm':
                        CountRepeats(format, ref index, 0);
                        builder.Append("MI");
                        continue;
                    case 'M':
                        // With the run capped at 4, "MMMMM" consumes four letters as "Month" and
                        // then starts a new run on the fifth letter, giving "MM", so the result is
                        // "MonthMM".
                        count = CountRepeats(format, ref index, 4);
                        if (count == 1 || count == 2)
                        {
                            builder.Append("MM");
                            continue;
                        }
                        else
                        {
                            if (count == 3)
                            {
                                builder.Append("Mon");
                                continue;
                            }
                        }
                        builder.Append("Month");
                        continue;
                    case 's':
                        CountRepeats(format, ref index, 0);
                        builder.Append("SS");
                        continue;
                    case 't':
                        CountRepeats(format, ref index, 0);
                        builder.Append("AM");
                        continue;
                    case 'y':
                        // A single y becomes YY, runs of 2–4 are copied in upper case, e.g. "yyy"
                        // becomes "YYY", and longer runs collapse to YYYY.
                        count = CountRepeats(format, ref index, 0);
                        if (count == 1)
                            builder.Append("YY");
                        else if (count < 5)
                            builder.Append(format.Substring(index + 1 - count, count).ToUpperInvariant());
                        else
                            builder.Append("YYYY");
                        continue;
                    default:
                        // Separators such as '-', ':' or ' ' are passed through unchanged.
                        builder.Append(symbol);
                        break;
                }
            }
            return builder.ToString();
        }
        private static int CountRepeats(string format, ref int index, int maxCount = 0)
        {
            // The run starts at index and includes the character there. A maxCount of 0 leaves it
            // unbounded, while any other value limits its length.
            char symbol = format[index];
            int position = index;
            position++;
            // For "MMMMM" from 0 with maxCount 4, positions 1–3 match, and the loop stops at 4
            // because 4 - 0 is not below 4. Count is 4 and index becomes 3.
            for (; position < format.Length && (maxCount == 0 || position - index < maxCount); position++)
            {
                if (format[position] != symbol)
                    break;
            }
            int count = position - index;
            // Leaving index on the last consumed character, not one past it, lets the caller's
            // loop increment land on the next unread character.
            index = position - 1;
            return count;
        }
    }
}
