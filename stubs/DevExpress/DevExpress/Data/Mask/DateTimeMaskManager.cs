// Stand-in for DevExpress DevExpress.Data.Mask.DateTimeMaskManager: shows a DateTime through a .NET date pattern.
using System;
using System.Globalization;

namespace DevExpress.Data.Mask
{
    public class DateTimeMaskManager : MaskManager
    {
        private readonly string mask;
        private readonly CultureInfo culture;

        public DateTimeMaskManager(string mask, bool saveLiteral, CultureInfo culture, bool useFormatting)
        {
            this.mask = mask;
            this.culture = culture ?? CultureInfo.CurrentCulture;
        }

        public DateTime? CurrentValue { get; set; }

        public override string DisplayText => CurrentValue?.ToString(mask, culture) ?? string.Empty;
    }
}
