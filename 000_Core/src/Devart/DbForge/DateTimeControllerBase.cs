using System;
using System.Globalization;

namespace Devart.DbForge
{
    /// <summary>
    /// What a date-time mask needs of a provider's date-time value type: making one from a DateTime, comparing,
    /// formatting with a .NET pattern, parsing, and reading or replacing each part.
    /// </summary>
    public abstract class DateTimeControllerBase<T> where T : struct
    {
        public abstract T Create(DateTime date);

        public abstract bool Equals(T? value1, T? value2);

        public abstract string Format(T value, string format, DateTimeFormatInfo formatInfo);

        public abstract T Parse(string value, IFormatProvider formatProvider);

        public abstract int GetYears(T value);

        public abstract int GetMonths(T value);

        public abstract int GetDays(T value);

        public abstract int GetHours(T value);

        public abstract int GetMinutes(T value);

        public abstract int GetSeconds(T value);

        public abstract int GetMilliseconds(T value);

        public abstract int GetMicroseconds(T value);

        public abstract T SetYears(int value, T dateTime);

        public abstract T SetMonths(int value, T dateTime);

        public abstract T SetDays(int value, T dateTime);

        public abstract T SetHours(int value, T dateTime);

        public abstract T SetMinutes(int value, T dateTime);

        public abstract T SetSeconds(int value, T dateTime);

        public abstract T SetMilliseconds(int value, T dateTime);

        public abstract T SetMicroseconds(int value, T dateTime);
    }
}
