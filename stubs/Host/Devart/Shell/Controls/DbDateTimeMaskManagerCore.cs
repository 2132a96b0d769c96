// Stand-in for the host IDE framework (Devart.Shell.Controls.DbDateTimeMaskManagerCore): a date-time mask over a provider's value type,
// working through the provider's DateTimeControllerBase.
using System;
using System.Globalization;
using Devart.DbForge;

namespace Devart.Shell.Controls
{
    public class DbDateTimeMaskManagerCore<T> where T : struct
    {
        private readonly string mask;
        private readonly CultureInfo culture;

        public DbDateTimeMaskManagerCore(string mask, bool saveLiteral, CultureInfo culture, bool useFormatting, DateTimeControllerBase<T> controller)
        {
            this.mask = mask;
            this.culture = culture ?? CultureInfo.CurrentCulture;
            Controller = controller;
        }

        public DateTimeControllerBase<T> Controller { get; }

        public T? CurrentValue { get; private set; }

        /// <summary>Sets the value; a DateTime is turned into the provider's type.</summary>
        public void SetValue(object value)
        {
            if (value == null || value is DBNull)
                CurrentValue = null;
            else if (value is DateTime dateTime)
                CurrentValue = Controller.Create(dateTime);
            else if (value is string text)
                CurrentValue = Controller.Parse(text, culture);
            else
                CurrentValue = (T)value;
        }

        /// <summary>The value formatted with the mask's pattern.</summary>
        public virtual string DisplayText
        {
            get { return CurrentValue == null ? string.Empty : Controller.Format(CurrentValue.Value, mask, culture.DateTimeFormat); }
        }
    }
}
